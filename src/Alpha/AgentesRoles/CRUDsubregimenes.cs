using Alpha.AgentesRoles.Frm;
using Alpha.Generica.Dao;
using Alpha.Util.Crud;

namespace Alpha.AgentesRoles
{
    /// <summary>
    /// Entry to the customs sub-regimes: the maintenance list and the picker. It is the parent of
    /// the list, which hands the picked sub-regime back through setSelectedObject.
    /// </summary>
    public class CRUDsubregimenes : IParameters
    {
        private bool _cancel = false;
        private object _selectedObject = null;
        private Parameters _param = null;

        public void cancel(bool value) { _cancel = value; }
        public void setParameters(Parameters value) { _param = value; }
        public Parameters getParameters() { return _param; }
        public void setSelectedObject(object value) { _selectedObject = value; }
        public object getSelectedObject() { return _selectedObject; }
        public void setParent(IParameters parent, CRUD paramMode) { }

        public void listSubRegimen()
        {
            frmListsubregimen list = new frmListsubregimen();
            list.setParent(this, CRUD.ABM);
            list.Show();
        }

        /// <summary>
        /// Lets the user pick a sub-regime; null when none was picked.
        /// </summary>
        public subregimen seleccionarSubRegimern()
        {
            _cancel = true;
            _selectedObject = null;
            frmListsubregimen list = new frmListsubregimen();
            list.setParent(this, CRUD.SELECT);
            list.ShowDialog();
            return _cancel ? null : (subregimen)_selectedObject;
        }
    }
}
