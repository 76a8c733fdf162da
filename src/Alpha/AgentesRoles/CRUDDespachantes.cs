using Alpha.AgentesRoles.BO;
using Alpha.AgentesRoles.Frm;
using Alpha.Util.Crud;

namespace Alpha.AgentesRoles
{
    /// <summary>
    /// Entry to the customs brokers: the maintenance list and the picker.
    /// </summary>
    public class CRUDDespachantes : CRUDBase
    {
        public void despachanteABM()
        {
            frmListDespadu list = new frmListDespadu();
            list.setFormParent(this, CRUD.CONSULTAR);
            list.Show();
        }

        /// <summary>
        /// Lets the user pick a broker; null when none was picked.
        /// </summary>
        public DespachanteBO seleccionarDespachante()
        {
            frmListDespadu list = new frmListDespadu();
            list.setFormParent(this, CRUD.SELECCIONAR);
            int id = elegir(list);
            return id > 0 ? new DespachanteDABO().selectById(id) : null;
        }
    }
}
