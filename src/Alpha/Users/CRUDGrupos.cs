/*
 * Keeps selection, return and cancel state behind the ICRUD interface and opens frmListGrupos with
 * itself as parent in List mode. ABM blocks on ShowDialog, so values put in through setIndex,
 * setRet or setCancel while the dialog is open can be read through getID, getRet and getCancel
 * once ABM returns.
 */
using Alpha.Users.Frm;
using Alpha.Util.Crud;


namespace Alpha.Users
{
	public class CRUDGrupos: ICRUD
	{
		private bool _cancel = false;
		private int	_index = -1;
		/// <summary>
		/// Nothing in this class assigns _index2, so getID2 reports -1.
		/// </summary>
		private int	_index2 = -1;
		private int _value = -1;
		private int _id;
		private ICRUD _formParent;
		private CRUD _modo;

		#region get, set
		public void setRet(int ret)
		{
			_value = ret;
		}

        public int getRet()
        {
            return _value;
        }

		public void setIndex(int value)
		{
			_index = value;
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

		public int getID2()
		{
			return _index2;
		}


		#endregion

		#region MetodosProtegidos

		
		#endregion

		#region MetodosPublicos

		public void ABM()
		{
			frmListGrupos frm = new frmListGrupos();
			frm.setFormParent(this, CRUD.List);
			frm.ShowDialog();
		}

		#endregion
	}
}
