/*
 * Keeps selection, return and cancel state behind the ICRUD interface and opens frmListUsuarios
 * with itself as parent in List mode, either as a modal dialog or as an MDI child of a given form.
 */
using Alpha.Users.Frm;
using Alpha.Util.Crud;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Alpha.Users
{
	public class CRUDUsuarios:ICRUD
	{
		#region Campos
		private bool _cancel = false;
		private int	_index = -1;
		private int	_index2 = -1;
		private int _value = -1;
		private int _id;
		private ICRUD _formParent;
		private CRUD _modo;
		#endregion
		#region get, set
		public void setRet(int ret)
		{
			_value = ret;
		}

		public int getRet()
		{
			return _value;
		}

		
		#endregion

		#region Miembros de ICRUD

		public void setFormParent(ICRUD f,CRUD modo)
		{
			_formParent = f;
			_modo = modo;
			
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


		public int getID()
		{
			return _index;
		}

		public void setIndex(int value) { _index = value; }
		public int getID2()
		{
			return _index2;
		}

		#endregion
		#region MetodosPublicos

		public void ABM(Form parent)
		{
			frmListUsuarios frm = new frmListUsuarios();
			// Both indexes are cleared first, so getID and getID2 report -1 unless a new selection
			// is set during this session.
			_index = -1; _index2 = -1;
			frm.setFormParent(this, CRUD.List);
			frm.MdiParent = parent;
			// Show returns at once, so unlike the modal overload, the caller cannot read a
			// selection right after this call.
			frm.Show();
		}

		public void ABM()
		{
			frmListUsuarios frm = new frmListUsuarios();
			_index = -1; _index2 = -1;
			frm.setFormParent(this, CRUD.List);
			frm.ShowDialog();
		}
		#endregion

		#region MetodosProtegidos
		#endregion
	}
}
