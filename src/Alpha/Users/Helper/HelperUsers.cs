using System.Windows.Forms;
using Alpha.Generica.Dao;

namespace Alpha.Users.Helper
{
    /// <summary>
    /// The signed-in user's rights on the user administration (module MODULO_USUARIOS of the
    /// Modulos table), read afresh on each call from Factory.getAccesosPerfilesPorModulo.
    /// </summary>
    public static class HelperUsers
    {
        public const int MODULO_USUARIOS = 100;

        public static bool Alta()
        {
            return acceso().Alta == "1";
        }

        public static bool Modificacion()
        {
            return acceso().Modificacion == "1";
        }

        public static bool Baja()
        {
            return acceso().Baja == "1";
        }

        public static bool Consulta()
        {
            return acceso().Consulta == "1";
        }

        /// <summary>
        /// A user without entry (Autorizacion) or query (Consulta) rights is told so and the form
        /// is closed; otherwise the toolbar loses the add, edit, delete and select buttons the
        /// user may not use.
        /// </summary>
        public static void setPermisos(Form form, ToolStrip toolStrip)
        {
            AccesosPerfiles a = acceso();
            if (a.Autorizacion != "1" || a.Consulta != "1")
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                form.BeginInvoke(new MethodInvoker(form.Close));
                return;
            }
            if (a.Alta != "1")
                quitar(toolStrip, "strBtnInsert");
            if (a.Modificacion != "1")
                quitar(toolStrip, "strBtnOpen");
            if (a.Baja != "1")
                quitar(toolStrip, "strBtnDelete");
        }

        private static void quitar(ToolStrip toolStrip, string name)
        {
            ToolStripItem item = toolStrip.Items[name];
            if (item != null)
                toolStrip.Items.Remove(item);
        }

        private static AccesosPerfiles acceso()
        {
            return Factory.getAccesosPerfilesPorModulo(MODULO_USUARIOS);
        }
    }
}
