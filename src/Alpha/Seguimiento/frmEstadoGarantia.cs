/*
 * Edits one EstadoGarantia record (Nombre, Descripcion, EstadoAfip) in one of four CRUD modes that
 * the parent passes through setParent. On Load the form gets its data-access object from
 * SqlFactoryDA, cuts the toolbar down to the mode's own action plus close, and sets the hint and
 * title labels. In every mode except create, it also copies the parent's selected object into the
 * text boxes. Toolbar clicks and the Escape, Insert, Delete, F11 and Return keys lead to
 * frmInsert, frmUpdate or frmDelete in the other partial file. Results are reported back through
 * the parent's cancel flag. setParent must run before the form loads, because Load reads
 * _paramMode and, outside create mode, dereferences _parent.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;


using Alpha.Util;
using Alpha.Util.Log;
using Alpha.BO.Seguimiento;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento
{
	public partial class frmEstadoGarantia : Form, IParameters
	{

 		/// <summary>
 		/// Flag exposed through IParameters; the shown code only reads and writes it through
 		/// isCancel and cancel.
 		/// </summary>
 		private bool _isCancel = false;
		public void setSelectedObject(Object value){ _selectedObject = value; }
		public Object getSelectedObject(){ return _selectedObject; }
		public void setParameters(Alpha.Util.Crud.Parameters value) { _param = value; }
		public Alpha.Util.Crud.Parameters getParameters() { return _param; }

		/// <summary>
		/// Stores the parent whose selected object supplies the record, and the mode that drives
		/// the toolbar, the titles and Load.
		/// </summary>
		public void setParent(Alpha.Util.Crud.IParameters parent, CRUD paramMode){ _parent = parent; _paramMode=paramMode; }
		public Alpha.Util.Crud.IParameters getParent(){ return _parent; }
		public bool isCancel(){return _isCancel;}
		public void cancel(bool value){ _isCancel=value;}


		private EstadoGarantia _EstadoGarantia = null;
		private EstadoGarantiaDA _EstadoGarantiaDA = null;
		private IParameters _parent = null;
		private Parameters _param = null;
		private Object _selectedObject = null;


		public frmEstadoGarantia()
		{
			InitializeComponent();
		}

		/// <summary>
		/// True only when every bit of value is set in _toolbar, so a combined mask passes only if
		/// all of its flags are present.
		/// </summary>
		private bool isToolBar(eToolBar _toolbar, eToolBar value){
			return ((_toolbar & value) == value);
		}

		private void RemoveItemToolBar(string nameItem){
			toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
		}

		/// <summary>
		/// Removes the toolbar item named for each flag set in the mask; for example, eInsert maps
		/// to strBtnInsert.
		/// </summary>
		protected void RemoveItemToolBar(eToolBar _toolbar){

			if (isToolBar(_toolbar,eToolBar.eOpen)){
				RemoveItemToolBar("strBtnOpen");
			}
			if (isToolBar(_toolbar,eToolBar.eInsert)){
				RemoveItemToolBar("strBtnInsert");
			}
			if (isToolBar(_toolbar,eToolBar.eDelete)){
				RemoveItemToolBar("strBtnDelete");
			}
			if (isToolBar(_toolbar,eToolBar.eUpdate)){
				RemoveItemToolBar("strBtnUpdate");
			}
			if (isToolBar(_toolbar,eToolBar.eSave)){
				RemoveItemToolBar("strBtnSave");
			}
			if (isToolBar(_toolbar,eToolBar.ePreview)){
				RemoveItemToolBar("");
			}
			if (isToolBar(_toolbar,eToolBar.eSearch)){
				RemoveItemToolBar("strBtnSearch");
			}
			if (isToolBar(_toolbar,eToolBar.ePrint)){
				RemoveItemToolBar("strBtnPrint");
			}
			if (isToolBar(_toolbar,eToolBar.eClose)){
				RemoveItemToolBar("strBtnSalir");
			}
			if (isToolBar(_toolbar,eToolBar.eLoad)){
				RemoveItemToolBar("strBtnSelect");
			}
            if (isToolBar(_toolbar, eToolBar.eEmailGo))
            {
                RemoveItemToolBar("strBtnEmailGo");
            }
            if (isToolBar(_toolbar, eToolBar.eEditSchedule))
            {
                RemoveItemToolBar("strBtnEditSchedule");
            }
            if (isToolBar(_toolbar, eToolBar.eDeleteSchedule))
            {
                RemoveItemToolBar("strBtnDeleteSchedule");
            }
            if (isToolBar(_toolbar, eToolBar.eAddSchedule))
            {
                RemoveItemToolBar("strBtnAddSchedule");
            }
        
        }

		/// <summary>
		/// Keeps only the mode's action and close. For eUpdate, eAll &amp; ~eUpdate &amp; ~eClose
		/// leaves every flag set except those two, so only strBtnUpdate and strBtnSalir stay on the
		/// strip. A mode outside these four leaves the toolbar as it is.
		/// </summary>
		protected void enableToolbar(ToolStrip toolStripBar) {

			switch(_paramMode){
				case CRUD.ePidiendoDatos:
					RemoveItemToolBar(eToolBar.eAll & ~eToolBar.eLoad & ~eToolBar.eClose);
					break;
				case CRUD.eCreado:
					RemoveItemToolBar(eToolBar.eAll & ~eToolBar.eInsert & ~eToolBar.eClose);
					break;
				case CRUD.eUpdate:
					RemoveItemToolBar(eToolBar.eAll & ~eToolBar.eUpdate & ~eToolBar.eClose);
					break;
				case CRUD.eBorrado:
					RemoveItemToolBar(eToolBar.eAll & ~eToolBar.eDelete & ~eToolBar.eClose);
					break;
			}
		}


		/// <summary>
		/// lblShort is reset to the Escape hint before the mode's suffix is appended, so repeated
		/// calls do not pile up text.
		/// </summary>
		private void setTitulo(){
			lblShort.Text="[ESC] Salir ";
			switch(_paramMode){
				case CRUD.ePidiendoDatos:
					lblShort.Text+= "- [F11] Guardar Cambios y Salir";
					lblTitulo.Text="Modificando la Tarea Seleccionada.";
					break;
				case CRUD.eCreado:
					lblShort.Text+="- [F11] Agregar y Salir";
					lblTitulo.Text="Agregando Nueva Tarea.";
					break;
				case CRUD.eUpdate:
					lblShort.Text+="- [F11] Guardar Cambios y Salir";
					lblTitulo.Text="Modificando la Tarea Seleccionada.";
					break;
				case CRUD.eBorrado:
					lblShort.Text+="- [DEL] Borrar y Salir";
					lblTitulo.Text="Borrando la Tarea Seleccionada.";
					break;

			}
		
		}

		private void frmEstadoGarantia_Load(object sender, EventArgs e)
		{
			// The DA is fetched first because every insert, update and delete path below uses it.
			_EstadoGarantiaDA = SqlFactoryDA.getEstadoGarantiaDA();

			LoadCombos();
			enableToolbar(toolStripMenu);

			HelperVistas.SetFocus(Controls);
			HelperVistas.SetEnterEventAllControl(Controls);

			setTitulo();

			// In create mode no record is taken; in the other modes the cast throws if the
			// parent's selection is not an EstadoGarantia.
			if(_paramMode != CRUD.eCreado)
			{
				_EstadoGarantia = (EstadoGarantia)_parent.getSelectedObject();
			}

			// The designer buttons stay hidden; all actions come from the toolbar and the keys.
			btnInsert.Visible = false;
			btnDelete.Visible = false;
			btnUpdate.Visible = false;

			// eUpdate and eBorrado both fill the text boxes through frmLoad, while eCreado leaves
			// them blank.
			switch(_paramMode){
				case CRUD.ePidiendoDatos:
					frmLoadFrom();
					break;
				case CRUD.eCreado:
				case CRUD.eUpdate:
					if (_paramMode!=CRUD.eCreado){
						frmLoad();
					}
					break;
				case CRUD.eBorrado:
					frmLoad();
				break;
			}
		}

		private void strBtnInsert_Click(object sender, EventArgs e)
		{
			// Closes only on a non-negative result; on failure frmInsert has already shown the
			// error and returned -1, so the form stays open.
			if (frmInsert() >= 0)
				this.Close();
		}

		private void strBtnDelete_Click(object sender, EventArgs e)
		{
			// Closes whether or not the delete succeeded; frmDelete shows its own error.
			frmDelete();
			this.Close();
		}

		private void strBtnOpen_Click(object sender, EventArgs e)
		{
			frmUpdate();
			this.Close();
		}

		private void btnInsert_Click(object sender, EventArgs e)
		{
			frmInsert();
			this.Close();
		}

		private void btnLoad_Click(object sender, EventArgs e)
		{
			frmLoad();
		}

		private void btnUpdate_Click(object sender, EventArgs e)
		{
			frmUpdate();
			this.Close();
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			frmDelete();
			this.Close();
		}

		/// <summary>
		/// Marks the parent as cancelled before closing. With no parent the form stays open, so
		/// Escape does nothing.
		/// </summary>
		public void frmClose()
		{
			if (_parent != null){
				_parent.cancel(true);
				this.Close();
			}
		}

		private void frmEstadoGarantia_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Escape:
					e.Handled = true;
					frmClose();
					break;

				// Inserts without closing the form, and only in create mode.
				case Keys.Insert:
					if (_paramMode == CRUD.eCreado){
						frmInsert();
						e.Handled=true;
					}
					break;
				// In delete mode the record is deleted and the form closes.
				case Keys.Delete:
					if (_paramMode == CRUD.eBorrado){
						frmDelete();
						this.Close();
						e.Handled=true;
					}
					break;

				// F11 and Return both go through frmEnter, so either key commits the current mode.
				case Keys.F11:
					frmEnter();
					e.Handled=true;
					break;
			
				case Keys.Return:
					frmEnter();
					e.Handled=true;
					break;
			}		
		}

		private void strBtnSalir_Click(object sender, EventArgs e)
		{
			frmClose();
		}

		private void strBtnUpdate_Click(object sender, EventArgs e)
		{
			if (frmUpdate() >= 0)
				this.Close();
		}

		private void strBtnSelect_Click(object sender, EventArgs e)
		{
		}



		/// <summary>
		/// frmClose sets the parent's cancel flag to true, so each branch then resets it to false
		/// to report success. That reset must come after frmClose, or success would read as cancel.
		/// Delete closes whatever its outcome.
		/// </summary>
		public  void frmEnter(){
			switch(_paramMode){
				case CRUD.eCreado:
					if (frmInsert() >= 0){
						frmClose();
						if (_parent != null) _parent.cancel(false);
					}
					break;
				case CRUD.eUpdate:
					if (frmUpdate() >= 0){
						frmClose();
						if (_parent != null) _parent.cancel(false);
					}
					break;
				case CRUD.eBorrado:
					frmDelete();
					frmClose();
					if (_parent != null) _parent.cancel(false);
					break;
				case CRUD.ePidiendoDatos:
					if (frmInsert() >= 0){
						this.Close();
						_parent.cancel(false);
					}
					break;
			}
		}

	}
}
