/*
 * Holds the state behind the ICRUD exchange between this list and related forms: setFormParent
 * stores the parent and the mode, getID exposes the selected ID, setRet and getRet carry a
 * returned value, and setCancel and getCancel carry a cancel flag.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Users.DTO;
using Alpha.Util.Crud;


namespace Alpha.Users.Frm
{
    public partial class frmListNivelUsuario : System.Windows.Forms.Form, ICRUD
    {
        private int _id;
        private ICRUD _formParent;
        private CRUD _modo;

        private List<NivelUsuario> _listNivelUsuario = null;

        private bool _cancel = false;
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;
        
        public void setRet(int ret)
        {
            _value = ret;
        }

        public int getRet()
        {
            return _value;
        }
        
        public void setFormParent(ICRUD f, CRUD modo)
        {
            this._formParent = f;
            this._modo = modo;
            _id = f.getID();
        }

        public bool getCancel()
        {
            return _cancel;
        }

        public void setCancel(bool cancel)
        {
            _cancel = cancel;
        }

        /// <summary>
        /// Returns _index, the selected row's ID, not _id; dialogs read it when this form is their
        /// parent.
        /// </summary>
        public int getID()
        {
            return _index;
        }
        public void setIndex(int value) { _index = value; }
        public int getID2()
        {
            return _index2;
        }
        
       
    }
}
