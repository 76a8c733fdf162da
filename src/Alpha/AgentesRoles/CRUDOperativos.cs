using Alpha.AgentesRoles.BO;
using Alpha.AgentesRoles.Frm;
using Alpha.Util.Crud;

namespace Alpha.AgentesRoles
{
    /// <summary>
    /// Entry to the operators: the maintenance list and the picker.
    /// </summary>
    public class CRUDOperativos : CRUDBase
    {
        public void operativosABM()
        {
            frmListOperativos list = new frmListOperativos();
            list.setFormParent(this, CRUD.CONSULTAR);
            list.Show();
        }

        /// <summary>
        /// Lets the user pick an operator; null when none was picked.
        /// </summary>
        public OperativosBO seleccionar()
        {
            frmListOperativos list = new frmListOperativos();
            list.setFormParent(this, CRUD.CARGAR);
            int id = elegir(list);
            return id > 0 ? new OperativosDABO().selectById(id) : null;
        }
    }
}
