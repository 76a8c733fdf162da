using Alpha.AgentesRoles.BO;
using Alpha.AgentesRoles.Frm;
using Alpha.Util.Crud;

namespace Alpha.AgentesRoles
{
    /// <summary>
    /// Entry to the agents (clients and suppliers) for the menu and the other parts: the
    /// maintenance list, the client picker and the lookup by id.
    /// </summary>
    public class CRUDAgentes : CRUDBase
    {
        public void AgentesABM_V2()
        {
            frmListAgentes list = new frmListAgentes();
            list.setFormParent(this, CRUD.Browse);
            list.Show();
        }

        /// <summary>
        /// The same agents list, under the suppliers' title.
        /// </summary>
        public void AgentesABM_Proveedores()
        {
            frmListAgentes list = new frmListAgentes();
            list.setFormParent(this, CRUD.Browse);
            list.Text = "Listado de Proveedores";
            list.Show();
        }

        /// <summary>
        /// Lets the user pick an agent; null when none was picked.
        /// </summary>
        public AgenteBO seleccionarAgentes()
        {
            frmListAgentes list = new frmListAgentes();
            list.setFormParent(this, CRUD.Select);
            int id = elegir(list);
            return id > 0 ? selectById(id) : null;
        }

        public AgenteBO selectById(decimal id)
        {
            return new AgentesDABO().selectById(id);
        }
    }
}
