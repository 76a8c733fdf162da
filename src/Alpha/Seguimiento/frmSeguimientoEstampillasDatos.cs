/*
 * Edits the tracking-date record tied to one dispatch number that a parent IParameters window has
 * selected. The parent must call setParent with itself and a CRUD mode before the form loads. The
 * Load handler then prunes the toolbar and shortcut hint for that mode, and for UPDATE or DELETE
 * it calls frmLoad to fill the date editors from the record that selectByDespacho finds. Keys and
 * toolbar buttons route to frmEnter, frmUpdate, frmDelete or frmClose, which write through the
 * data-access object and report back to the parent through its cancel flag. frmClose sets that
 * flag to true, while the save, load and delete paths set it to false in their finally blocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Alpha.Util.Log;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Util.Crud;
using Alpha.Util;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Factory;


namespace Alpha.Seguimiento
{
	public partial class frmSeguimientoEstampillasDatos : Form, IParameters
	{
		/// <summary>
		/// State behind the IParameters contract: cancel writes it and isCancel reads it.
		/// </summary>
		private bool _isCancel = false;
		/// <summary>
		/// Written by setParent, and by frmLoad when the parent has no selected object (it switches
		/// to INSERT then). It drives the toolbar items, the hint text, the Load branch and what
		/// frmEnter commits.
		/// </summary>
		private CRUD _paramMode;
		private SeguimientoEstampillas _SeguimientoEstampillas = null;
		/// <summary>
		/// Assigned only in the Load handler; frmDelete uses it, so it stays null until the form
		/// has loaded.
		/// </summary>
		private SeguimientoEstampillasDatosDA _SeguimientoEstampillasDA = null;
		/// <summary>
		/// Load and the frm* methods dereference this in non-INSERT modes, so setParent has to run
		/// before the form is shown.
		/// </summary>
		private IParameters _parent = null;
		private Parameters _param = null;
		private Object _selectedObject = null;

		public void setSelectedObject(Object value)
		{
			this._selectedObject = value;
		}

		public Object getSelectedObject()
		{
			return this._selectedObject;
		}

		public void setParameters(Parameters value)
		{
			_param = value;
		}

		public Parameters getParameters()
		{
			return _param;
		}

		/// <summary>
		/// Call this before showing the form: both values are read during Load, not when they are
		/// set.
		/// </summary>
		public void setParent(IParameters parent, CRUD paramMode)
		{
			this._parent = parent;
			this._paramMode = paramMode;
		}

		public IParameters getParent()
		{
			return _parent;
		}

		public bool isCancel()
		{
			return this._isCancel;
		}

		public void cancel(bool value)
		{
			this._isCancel = value;
		}

		public frmSeguimientoEstampillasDatos()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Bit-flag test that is true only when every bit of value is also set in _toolbar. For
		/// example, with _toolbar = Insert|Delete and value = Delete, (Insert|Delete) &amp; Delete
		/// equals Delete, so it returns true.
		/// </summary>
		private bool isToolBar(eToolBar _toolbar, eToolBar value)
		{
			return (_toolbar & value) == value;
		}

		/// <summary>
		/// Items are looked up by their Name property, so the strings passed in must match the
		/// names given in the designer.
		/// </summary>
		private void RemoveItemToolBar(string nameItem)
		{
			toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
		}

		/// <summary>
		/// Each flag is tested on its own, so any combination can be removed in one call; names
		/// with no matching item in this form's toolbar are passed through unchanged.
		/// </summary>
		protected void RemoveItemToolBar(eToolBar _toolbar)
		{
			if ((this.isToolBar(_toolbar, eToolBar.Open)))
			{
				this.RemoveItemToolBar("strBtnOpen");
			}

			if ((this.isToolBar(_toolbar, eToolBar.Insert)))
			{
				this.RemoveItemToolBar("strBtnInsert");
			}

			if ((this.isToolBar(_toolbar, eToolBar.Delete)))
			{
				this.RemoveItemToolBar("strBtnDelete");
			}

			if ((this.isToolBar(_toolbar, eToolBar.Update)))
			{
				this.RemoveItemToolBar("strBtnUpdate");
			}

			if ((this.isToolBar(_toolbar, eToolBar.Save)))
			{
				this.RemoveItemToolBar("strBtnSave");
			}

			if ((this.isToolBar(_toolbar, eToolBar.Find)))
			{
				this.RemoveItemToolBar("");
			}

			if ((this.isToolBar(_toolbar, eToolBar.Search)))
			{
				this.RemoveItemToolBar("strBtnSearch");
			}

			if ((this.isToolBar(_toolbar, eToolBar.Print)))
			{
				this.RemoveItemToolBar("strBtnPrint");
			}

			if ((this.isToolBar(_toolbar, eToolBar.Close)))
			{
				this.RemoveItemToolBar("strBtnSalir");
			}

			if ((this.isToolBar(_toolbar, eToolBar.Select)))
			{
				this.RemoveItemToolBar("strBtnSelect");
			}

			if ((this.isToolBar(_toolbar, eToolBar.EmailGo)))
			{
				this.RemoveItemToolBar("strBtnEmailGo");
			}

			if ((this.isToolBar(_toolbar, eToolBar.EditSchedule)))
			{
				this.RemoveItemToolBar("strBtnEditSchedule");
			}

			if ((this.isToolBar(_toolbar, eToolBar.DeleteSchedule)))
			{
				this.RemoveItemToolBar("strBtnDeleteSchedule");
			}

			if ((this.isToolBar(_toolbar, eToolBar.AddSchedule)))
			{
				this.RemoveItemToolBar("strBtnAddSchedule");
			}
		}

		protected void enableToolbar(ToolStrip toolStripBar)
		{
			// Each mode removes everything except the items it keeps: FIND keeps Select and Close,
			// INSERT keeps Insert and Close, UPDATE keeps Update and Close, DELETE keeps Delete
			// and Close. Any other mode leaves the toolbar as designed.
			switch (_paramMode)
			{
				case CRUD.FIND:
					this.RemoveItemToolBar
					(
						eToolBar.Open
						| eToolBar.Insert
						| eToolBar.Delete
						| eToolBar.Update
						| eToolBar.Save
						| eToolBar.Find
						| eToolBar.Search
						| eToolBar.Print
						| eToolBar.EmailGo
						| eToolBar.DeleteSchedule
						| eToolBar.EditSchedule
						| eToolBar.AddSchedule
					);
					break;
				case CRUD.INSERT:
					this.RemoveItemToolBar
						(
							eToolBar.Open
							| eToolBar.Delete
							| eToolBar.Update
							| eToolBar.Save
							| eToolBar.Select
							| eToolBar.Find
							| eToolBar.Search
							| eToolBar.Print
							| eToolBar.EmailGo
							| eToolBar.DeleteSchedule
							| eToolBar.EditSchedule
							| eToolBar.AddSchedule
						);
					break;
				case CRUD.UPDATE:
					this.RemoveItemToolBar
						(
							eToolBar.Open
							| eToolBar.Insert
							| eToolBar.Delete
							| eToolBar.Save
							| eToolBar.Select
							| eToolBar.Find
							| eToolBar.Search
							| eToolBar.Print
							| eToolBar.EmailGo
							| eToolBar.DeleteSchedule
							| eToolBar.EditSchedule
							| eToolBar.AddSchedule
						);
					break;
				case CRUD.DELETE:
					this.RemoveItemToolBar
						(
							eToolBar.Open
							| eToolBar.Insert
							| eToolBar.Update
							| eToolBar.Save
							| eToolBar.Select
							| eToolBar.Find
							| eToolBar.Search
							| eToolBar.Print
							| eToolBar.EmailGo
							| eToolBar.DeleteSchedule
							| eToolBar.EditSchedule
							| eToolBar.AddSchedule
						);
					break;
			}
		}

		private void setTitulo()
		{
			// The text is reset before the mode suffix is appended, so a repeated call does not
			// stack suffixes. A mode not listed below shows only the Escape hint.
			lblShort.Text = "[ESC] Salir ";
			switch (_paramMode)
			{
				case CRUD.FIND:
					lblShort.Text += "- [F11] Guardar Cambios y Salir";
					break;
				case CRUD.INSERT:
					lblShort.Text += "- [F11] Agregar y Salir";
					break;
				case CRUD.UPDATE:
					lblShort.Text += "- [F11] Guardar Cambios y Salir";
					break;
				case CRUD.DELETE:
					lblShort.Text += "- [DEL] Borrar y Salir";
					break;
			}
		}

		/// <summary>
		/// The data-access object is fetched first because frmDelete depends on it. The toolbar and
		/// hint are then set from _paramMode. Finally the mode chooses the load path: FIND calls
		/// frmLoadFrom, UPDATE and DELETE call frmLoad, and INSERT leaves the editors empty.
		/// </summary>
		private void frmSeguimientoGarantiasDatos_Load(object sender, EventArgs e)
		{
			// busca la clase a trabajar
			this._SeguimientoEstampillasDA = SqlFactoryDA.getSeguimientoEstampillasDatosDA();

			this.LoadCombos();
			this.enableToolbar(this.toolStripMenu);
			Alpha.BO.Seguimiento.HelperVistas.SetFocus(Controls);
			Alpha.BO.Seguimiento.HelperVistas.SetEnterEventAllControl(Controls);
			this.setTitulo();

			// Outside INSERT this dereferences _parent, which has to be non-null by now.
			if (_paramMode != CRUD.INSERT)
			{
				_SeguimientoEstampillas = (SeguimientoEstampillas)_parent.getSelectedObject();

				if (_SeguimientoEstampillas != null)
				{
				}
			}
			// Elimino los botones estandar
			this.btnInsert.Visible = false;
			this.btnDelete.Visible = false;
			this.btnUpdate.Visible = false;
			switch (_paramMode)
			{
				case CRUD.FIND:
					this.frmLoadFrom();
					break;
				case CRUD.INSERT:
				case CRUD.UPDATE:
					if (this._paramMode == CRUD.INSERT)
					{
					}
					else
					{
						this.frmLoad();
					}
					break;
				case CRUD.DELETE:
					this.frmLoad();
					break;
			}
		}

		private void strBtnInsert_Click(object sender, EventArgs e)
		{
			this.frmInsert();
			this.Close();
		}

		private void strBtnDelete_Click(object sender, EventArgs e)
		{
			this.frmDelete();
			this.Close();
		}

		private void strBtnOpen_Click(object sender, EventArgs e)
		{
			this.frmUpdate();
			this.Close();
		}

		private void btnInsert_Click(object sender, EventArgs e)
		{
			this.frmInsert();
			this.Close();
		}

		private void btnLoad_Click(object sender, EventArgs e)
		{
			this.frmLoad();
		}

		private void btnUpdate_Click(object sender, EventArgs e)
		{
			this.frmUpdate();
			this.Close();
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			this.frmDelete();
			this.Close();
		}

		/// <summary>
		/// Closes only when a parent is set. It first marks the parent as cancelled, which lets the
		/// parent tell a dismissal apart from a save; the save and delete paths reset that flag to
		/// false.
		/// </summary>
		public void frmClose()
		{
			if (_parent != null)
			{
				_parent.cancel(true);
				this.Close();
			}
		}

		/// <summary>
		/// KeyPreview is on, so the form receives these keys before the focused editor does. Return
		/// and F11 both go through frmEnter, so pressing Enter in any field commits in the current
		/// mode. The Insert and Delete keys act only in the mode that matches them.
		/// </summary>
		private void frmSeguimientoGarantiasDatos_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Escape:
					e.Handled = true;
					this.frmClose();
					break;
				case Keys.Insert:
					if (_paramMode == CRUD.INSERT)
					{
						this.frmInsert();
						e.Handled = true;
					}
					break;
				case Keys.Delete:
					if (_paramMode == CRUD.DELETE)
					{
						this.frmDelete();
						this.Close();
						e.Handled = true;
					}
					break;
				case Keys.F11:
					frmEnter();
					e.Handled = true;
					break;
				case Keys.Return:
					frmEnter();
					e.Handled = true;
					break;
			}
		}

		private void strBtnSalir_Click(object sender, EventArgs e)
		{
			this.frmClose();
		}

		private void strBtnUpdate_Click(object sender, EventArgs e)
		{
			this.frmUpdate();
			this.Close();
		}

		private void strBtnSelect_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Commits according to _paramMode. A negative result from frmInsert or frmUpdate keeps the
		/// form open. frmDelete returns nothing, so the DELETE branch closes in every case,
		/// including after an error it has caught and shown.
		/// </summary>
		public void frmEnter()
		{
			switch (_paramMode)
			{
				case CRUD.INSERT:
					if (frmInsert() >= 0)
					{
						frmClose();
					}
					break;
				case CRUD.UPDATE:
					// frmUpdate returns -1 after a caught error, so the form stays open with the
					// user's edits once its message was shown.
					if (frmUpdate() >= 0)
					{
						frmClose();
					}
					break;
				case CRUD.DELETE:
					this.frmDelete();
					this.frmClose();
					break;
				// FIND commits through frmInsert and then closes directly, not through frmClose,
				// so the parent's flag ends up false rather than true.
				case CRUD.FIND:
					if (frmInsert() >= 0)
					{
						this.Close();
						this._parent.cancel(false);
					}
					break;
			}
		}

		private void txtInstBancaria_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void txtPriceList_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void txtCatalago_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void txtDeclaracionExpo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void txtMuestra_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void txtParcial2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void txtMONTO_AFECTADO_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void txtCODIGO_MOTIVO_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void txtNRO_GARANTIA_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void txtNRO_LINEA_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void strBtnUpdate_Click_1(object sender, EventArgs e)
		{
			this.frmUpdate();
			this.Close();
		}

		private void strBtnSalir_Click_1(object sender, EventArgs e)
		{
			this.frmClose();
		}

		private void cboIdTipoGarantia_Validating_1(object sender, CancelEventArgs e)
		{

		}

		private void cboIdEstadoGarantia_Validating_1(object sender, CancelEventArgs e)
		{

		}

		private void cboIdCompania_Validating_1(object sender, CancelEventArgs e)
		{

		}

		private void btnVaciarCompania_Click(object sender, EventArgs e)
		{
		}

		private void btnVaciarTipoGarantia_Click(object sender, EventArgs e)
		{
		}

		private void btnVaciarEstadoGarantia_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens the list form as a modal dialog in SELECT mode with no parent, then calls
		/// LoadCombos once the dialog closes.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			frmListCompaniaAseguradora _SeguimientoEstampillasFrm = new frmListCompaniaAseguradora();
			_SeguimientoEstampillasFrm.setFormParent(null, CRUD.SELECT);
			_SeguimientoEstampillasFrm.ShowDialog();
			LoadCombos();
		}

		private void strBtnInsert_Click_1(object sender, EventArgs e)
		{

		}

		private void strBtnSelect_Click_1(object sender, EventArgs e)
		{

		}

		private void dtpFechaSolicitudFinalizacion_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void dtpFechaLiberacionPlaza_EditValueChanged(object sender, EventArgs e)
		{
			// When a liberation date is present, this passes it and 30 to getFechaMasDiasHabiles
			// and writes the result into the finalization editor only if one is returned. Clearing
			// the liberation date leaves the finalization date as it was. frmLoad fills the
			// finalization editor after the liberation editor, so a stored finalization date takes
			// the place of any value proposed here during loading.
			if (dtpFechaLiberacionPlaza.Text != "")
			{
				DateTime? fechaFinalizacion = Alpha.DAO.Seguimiento.FuncionesUtiles.getFechaMasDiasHabiles(dtpFechaLiberacionPlaza.DateTime, 30);
				if (fechaFinalizacion.HasValue)
				{
					dtpFechaDeFinalizacion.DateTime = fechaFinalizacion.Value;
				}
			}
		}
	}
}
