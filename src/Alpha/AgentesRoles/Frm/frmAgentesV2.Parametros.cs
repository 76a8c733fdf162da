using Alpha.Generica.Dao;
using Alpha.Util.Crud;

namespace Alpha.AgentesRoles.Frm
{
    /// <summary>
    /// The agents list opens this form as its edit screen through ICRUD: setFormParent with the
    /// mode and, for a change or a delete, the chosen agent's id in the list's getID(). This part
    /// hands that to the IParameters side the form is written against: the agent read by that id
    /// becomes the selected object, the list's cancel flag takes the form's cancel, and the list's
    /// "change" mode is the form's edit mode (LOAD).
    /// </summary>
    public partial class frmAgentesV2
    {
        public void setFormParent(ICRUD f, CRUD modo)
        {
            ListParent parent = new ListParent(f);
            if (modo != CRUD.INSERT)
                parent.setSelectedObject(AgentesDA.AgentesSelectById(f.getID()));
            setParent(parent, modo == CRUD.UPDATE ? CRUD.LOAD : modo);
        }

        /// <summary>
        /// The list seen as the IParameters parent of the form.
        /// </summary>
        private class ListParent : IParameters
        {
            private readonly ICRUD _list;
            private object _selectedObject = null;
            private Parameters _parameters = null;

            public ListParent(ICRUD list) { _list = list; }

            public void cancel(bool value) { _list.setCancel(value); }
            public void setParameters(Parameters value) { _parameters = value; }
            public Parameters getParameters() { return _parameters; }
            public void setSelectedObject(object value) { _selectedObject = value; }
            public object getSelectedObject() { return _selectedObject; }
            public void setParent(IParameters parent, CRUD paramMode) { }
        }
    }
}
