using System.Windows.Forms;
using Alpha.Util.Crud;

namespace Alpha.AgentesRoles
{
    /// <summary>
    /// The parent the entry classes hand to the lists they open: a pick comes back through setRet
    /// with the cancel flag cleared; closing the list without a pick sets the flag.
    /// </summary>
    public abstract class CRUDBase : ICRUD
    {
        private bool _cancel = false;
        private int _value = -1;

        public int getID() { return -1; }
        public int getID2() { return -1; }
        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }
        public void setIndex(int value) { }
        public void setFormParent(ICRUD f, CRUD modo) { }

        /// <summary>
        /// Shows the list as a dialog and gives the id picked in it, or -1 when none was.
        /// </summary>
        protected int elegir(Form list)
        {
            _cancel = true;
            _value = -1;
            list.ShowDialog();
            return _cancel ? -1 : _value;
        }
    }
}
