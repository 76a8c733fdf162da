using Alpha.AgentesRoles.BO;
using Alpha.AgentesRoles.Frm;
using Alpha.Util.Crud;

namespace Alpha.AgentesRoles
{
    /// <summary>
    /// Entry to the sellers and buyers: the maintenance list and the picker.
    /// </summary>
    public class CRUDVendedores : CRUDBase
    {
        public void vendedorABM()
        {
            frmListVendedor list = new frmListVendedor();
            list.setFormParent(this, CRUD.ABM);
            list.Show();
        }

        /// <summary>
        /// Lets the user pick a seller or buyer; null when none was picked.
        /// </summary>
        public VendedorBO vendedorSeleccionar()
        {
            frmListVendedor list = new frmListVendedor();
            list.setFormParent(this, CRUD.SELECCIONAR);
            int id = elegir(list);
            return id > 0 ? new VendedorDABO().selectById(id) : null;
        }
    }
}
