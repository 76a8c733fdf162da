/*
 * Keeps selection, return and cancel state behind the ICRUD interface and opens frmListModulos
 * with itself as parent in List mode. ShowDialog blocks, so anything stored here during the dialog
 * can be read as soon as ABM returns.
 */
using Alpha.Users.Frm;
using Alpha.Util.Crud;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Alpha.Users
{
	public class CRUDModulos : ICRUD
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

		public void setFormParent(ICRUD f, CRUD modo)
		{
			_formParent = f;
			_modo = modo;
			
			// A null f throws NullReferenceException here, after _formParent and _modo are already
			// assigned. _id is a copy of the parent's ID at this moment, so later changes to the
			// parent's ID do not reach it.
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
		public void ABM()
		{
			frmListModulos frm = new frmListModulos();
			frm.setFormParent(this, CRUD.List);
			frm.ShowDialog();
		}
		#endregion

		#region MetodosProtegidos
		#endregion
	}
}
