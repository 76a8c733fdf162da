using System.Windows.Forms;

namespace Alpha.Generica.Dao.Helper
{
    /// <summary>
    /// The rights of the logged-in user's profile on one module: add (Alta), change (Modificacion),
    /// delete (Baja) and look up or pick (Consulta). A right is granted when its flag is "1".
    /// </summary>
    public class HelperPermisos
    {
        private readonly int _idModulo;

        public HelperPermisos(int idModulo)
        {
            _idModulo = idModulo;
        }

        public bool Alta()
        {
            var perfil = Factory.getAccesosPerfilesPorModulo(_idModulo);
            return perfil != null && perfil.Alta == "1";
        }

        public bool Modificacion()
        {
            var perfil = Factory.getAccesosPerfilesPorModulo(_idModulo);
            return perfil != null && perfil.Modificacion == "1";
        }

        public bool Baja()
        {
            var perfil = Factory.getAccesosPerfilesPorModulo(_idModulo);
            return perfil != null && perfil.Baja == "1";
        }

        public bool Consulta()
        {
            var perfil = Factory.getAccesosPerfilesPorModulo(_idModulo);
            return perfil != null && perfil.Consulta == "1";
        }

        /// <summary>
        /// Takes off the list's toolbar the buttons of the rights the user lacks (the buttons are
        /// found by their names: strBtnInsert, strBtnOpen, strBtnDelete, strBtnSelect).
        /// </summary>
        public void setPermisos(Form form, ToolStrip toolStrip)
        {
            if (!Alta()) remove(toolStrip, "strBtnInsert");
            if (!Modificacion()) remove(toolStrip, "strBtnOpen");
            if (!Baja()) remove(toolStrip, "strBtnDelete");
            if (!Consulta()) remove(toolStrip, "strBtnSelect");
        }

        private static void remove(ToolStrip toolStrip, string name)
        {
            ToolStripItem item = toolStrip.Items[name];
            if (item != null)
                toolStrip.Items.Remove(item);
        }
    }
}
