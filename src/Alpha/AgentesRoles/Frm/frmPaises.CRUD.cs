/*
 * Moves one Paises record between the form's controls and PaisesDA, keyed by _id, which
 * setFormParent copies from the parent form. frmLoad fills the controls and falls back to create
 * mode when no record comes back. frmInsert and frmUpdate read the controls back and return -1
 * after logging and showing any error. Each method clears the parent's cancel flag in its finally
 * block.
 */
using System;
using System.Windows.Forms;
using Alpha.Util;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using Alpha.Generica.Dao;

namespace Alpha.AgentesRoles.Frm
{
    public partial class frmPaises
    {
		#region CRUD
		public int frmUpdate()
		{
			try
			{
				if (_Paises == null)
				{
					_Paises = new Paises();
				}

				_Paises.Generadorid = _id;
				// A blank Creadopor or Modificadopor box keeps the value already held in _Paises,
				// whether it came from frmLoad or from a new instance.
				if (txtCreadopor.Text != "")
				{
					_Paises.Creadopor = Convert.ToDecimal(txtCreadopor.Text);
				}
				_Paises.Creadoel = dtpCreadoel.Value;
				if (txtModificadopor.Text != "")
				{
					_Paises.Modificadopor = Convert.ToDecimal(txtModificadopor.Text);
				}
				_Paises.Modificadoel = dtpModificadoel.Value;
				_Paises.Pais = txtPais.Text;
				PaisesDA.PaisesUpDate(_Paises);
				_formParent.setCancel(false);
				return 1;
			}
			catch (Exception e)
			{
				MyLog.getLog().Error("frmPaises->frmUpdate() error:" + e.Message);
				MessageBox.Show(e.Message, "frmPaises->frmUpdate()");
				return -1;
			}
			finally
			{
				if (_formParent != null) { _formParent.setCancel(false); }
			}
		}

		public int frmInsert()
		{
			try
			{
				Paises r = new Paises();
				r.Generadorid = _id;
				if (txtCreadopor.Text != "")
				{
					r.Creadopor = Convert.ToDecimal(txtCreadopor.Text);
				}
				// Parses the picker's displayed text rather than its Value. With the default Long
				// format that text holds only the date, so the time of day becomes midnight.
				r.Creadoel = Convert.ToDateTime(dtpCreadoel.Text);
				if (txtModificadopor.Text != "")
				{
					r.Modificadopor = Convert.ToDecimal(txtModificadopor.Text);
				}
				r.Modificadoel = Convert.ToDateTime(dtpModificadoel.Text);
				r.Pais = txtPais.Text;

				return PaisesDA.PaisesInsert(r);
			}
			catch (Exception e)
			{
				MyLog.getLog().Error("frmPaises->frmInsert() error:" + e.Message);
				MessageBox.Show(e.Message, "frmPaises->frmInsert");
				return -1;
			}
			finally
			{
				if (_formParent != null) { _formParent.setCancel(false); }
			}
		}
		public void frmDelete()
		{
			try
			{
				PaisesDA.PaisesDeleteById(_id);
			}
			catch (Exception e)
			{
				MyLog.getLog().Error("frmPaises->frmDelete() error:" + e.Message);
				MessageBox.Show(e.Message, "frmPaises->frmDelete()");
			}
			finally
			{
				if (_formParent != null) { _formParent.setCancel(false); }
			}
		}
		public void frmLoad()
		{
			try
			{
				// Cleared first so that a select that throws leaves no stale record behind.
				_Paises = null;
				_Paises = PaisesDA.PaisesSelectById(_id);
				if (_Paises != null)
				{
					_Paises.Generadorid = _id;
					txtCreadopor.Text = _Paises.Creadopor.ToString();
					// A date outside the picker's MinDate to MaxDate range throws here, and the
					// catch then switches to create mode.
					dtpCreadoel.Value = _Paises.Creadoel;
					txtModificadopor.Text = _Paises.Modificadopor.ToString();
					dtpModificadoel.Value = _Paises.Modificadoel;
					txtPais.Text = _Paises.Pais;
				}
				else
				{
					_modo = CRUD.CREATE;
				}
			}
			catch (Exception e)
			{
				_modo = CRUD.CREATE;
				MyLog.getLog().Error("frmPaises->frmLoad() error:" + e.Message);
				MessageBox.Show(e.Message, "frmPaises->frmLoad()");
			}
			finally
			{
				if (_formParent != null) { _formParent.setCancel(false); }
			}
		}
		#endregion
	}
}
