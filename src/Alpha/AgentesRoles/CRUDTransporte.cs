using Alpha.AgentesRoles.BO;
using Alpha.AgentesRoles.Frm;
using Alpha.Util.Crud;

namespace Alpha.AgentesRoles
{
    /// <summary>
    /// Entry to the carriers: the maintenance list and the picker.
    /// </summary>
    public class CRUDTransporte : CRUDBase
    {
        public void transporteABM()
        {
            frmListTransporte list = new frmListTransporte();
            list.setFormParent(this, CRUD.INACTIVE);
            list.Show();
        }

        /// <summary>
        /// Lets the user pick a carrier; null when none was picked.
        /// </summary>
        public TransporteBO seleccionarTransporte()
        {
            frmListTransporte list = new frmListTransporte();
            list.setFormParent(this, CRUD.SELECTFROMLIST);
            int id = elegir(list);
            return id > 0 ? new TransporteDABO().selectById(id) : null;
        }
    }
}
