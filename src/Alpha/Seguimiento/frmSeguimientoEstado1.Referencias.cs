/*
 * Manages the list of references attached to one tracking record shown in this form. Adding,
 * modifying and deleting each first checks the current profile's access flags for the module, then
 * opens a modal child dialog that is given this form and a CRUD mode. Once the dialog closes, the
 * parent record is stamped with the current user and time, saved, and the references for _id are
 * reloaded into the grid. _index, and for additions _index2, are set before the dialogs open. A
 * separate routine hides the main action buttons, and another sets the layout of the grid,
 * buttons, labels and inputs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Alpha.Util.Crud;
using Alpha.Seguimiento;
namespace Alpha.Seguimiento
{
	public partial class frmSeguimientoEstado1 : Form , ICRUD, IParameters, IFormTab
	{
		/// <summary>
		/// Runs in two modal steps: a reference picker in insert mode, then the reference detail
		/// dialog in insert mode, fed by the picker's result. A negative _id ends the method with
		/// no message, while a missing Alta permission shows one.
		/// </summary>
		public void  ReferenciasAgregar()
		{
			// _index takes _id before any check, so it is overwritten even when the method then
			// does nothing. Zero passes the check below, unlike the modify and delete paths, which
			// need a tag above zero.
			_index = _id;
			if (_index >= 0)
			{
				// The flag is compared as the string "1", so any other value, including "0", an
				// empty string or different casing, counts as no permission.
				if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
				{
					frmListReferencias f = new frmListReferencias();
					f.setFormParent(this, CRUD.INSERT);
					f.ShowDialog();
					// getCancel is read only after the picker has closed. When it reports a
					// cancel, nothing is saved and the grid is not reloaded.
					if (!getCancel())
					{
						// _index2 gets the picker's return value before the detail dialog opens,
						// so it already holds that value while the dialog runs.
						_index2 = getRet();
						frmSeguimientoReferencias l = new frmSeguimientoReferencias();
						l.setFormParent(this, CRUD.INSERT);
						l.ShowDialog();
						// No result from the detail dialog is checked, so the parent record is
						// stamped and saved however that dialog was closed.
						_SeguimientoEstado1.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
						_SeguimientoEstado1.FechaModificacion = System.DateTime.Now;
						SeguimientoEstado1DA.SeguimientoEstado1UpDate(_SeguimientoEstado1);
						// The grid is reloaded from storage by _id rather than edited in place, so
						// it shows whatever the dialog wrote.
						_seguimientoreferencias = SeguimientoReferenciasDA.SelectByIdSeguimiento(_id);
						llenarGrilla(dgvSeguimientoReferencias, _seguimientoreferencias);
					}
				}
				else
				{
					MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				}
			}
		}
		/// <summary>
		/// Checks the Modificacion flag before reading the selection. It acts only when the
		/// selected row's tag is above zero, so a tag of zero or below returns silently with no
		/// message.
		/// </summary>
		public void  ReferenciasModificar()
		{
			if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
			{
				// _index is set from the selected row before the dialog opens. This is the only
				// link between the grid selection and the dialog.
				_index = getTagFromSelectedRow(dgvSeguimientoReferencias);
				if (_index > 0)
				{
					frmSeguimientoReferencias f = new frmSeguimientoReferencias();
					f.setFormParent(this, CRUD.UPDATE);
					f.ShowDialog();
					// As in the add path, the parent record is saved and the grid is rebuilt after
					// the dialog closes, with no check of how it closed.
					_SeguimientoEstado1.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
					_SeguimientoEstado1.FechaModificacion = System.DateTime.Now;
					SeguimientoEstado1DA.SeguimientoEstado1UpDate(_SeguimientoEstado1);
					_seguimientoreferencias = SeguimientoReferenciasDA.SelectByIdSeguimiento(_id);
					llenarGrilla(dgvSeguimientoReferencias, _seguimientoreferencias);
				}
			}
			else
			{
				MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}
		}
		/// <summary>
		/// Same sequence as the modify path, but gated by the Baja flag and opening the detail
		/// dialog in DELETE mode. A tag of zero or below returns silently.
		/// </summary>
		public void  ReferenciasEliminar()
		{
			if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
			{
				// The row to delete comes from the grid's current selection, read into _index
				// before the dialog is created.
				_index = getTagFromSelectedRow(dgvSeguimientoReferencias);
				if (_index > 0)
				{
					frmSeguimientoReferencias f = new frmSeguimientoReferencias();
					f.setFormParent(this, CRUD.DELETE);
					f.ShowDialog();
					// The parent record is stamped and saved after the dialog closes, and then the
					// list is re-read by _id, so a removed reference drops out of the grid only
					// through this reload.
					_SeguimientoEstado1.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
					_SeguimientoEstado1.FechaModificacion = System.DateTime.Now;
					SeguimientoEstado1DA.SeguimientoEstado1UpDate(_SeguimientoEstado1);
					_seguimientoreferencias = SeguimientoReferenciasDA.SelectByIdSeguimiento(_id);
					llenarGrilla(dgvSeguimientoReferencias, _seguimientoreferencias);
				}
			}
			else
			{
				MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}
		}
		/// <summary>
		/// Hides the four main action buttons, including btnImprimir, which LoadState does not
		/// position. The three reference buttons are left as they are.
		/// </summary>
		public void  ocultarBotones()
		{
			btnUpdate.Visible = false;
			btnDelete.Visible = false;
			btnInsert.Visible = false;
			btnImprimir.Visible = false;
		}
		/// <summary>
		/// Sets only the position, size, name, tab index and text of the controls; no data is bound
		/// and no events are wired. Calling it again resets any layout changed at runtime back to
		/// these values.
		/// </summary>
		public void  LoadState()
		{
			this.dgvSeguimientoReferencias.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			// The grid at x 12 is 459 wide, so it ends at x 471, left of the reference buttons at
			// x 490. Those buttons are 24 high and stacked 30 apart (520, 550, 580), leaving a 6
			// px gap between them.
			this.dgvSeguimientoReferencias.Location = new System.Drawing.Point(12, 520);
			this.dgvSeguimientoReferencias.Name = "dgvSeguimientoReferencias";
			// Full-row selection lets a click on any cell select the whole row, which is what the
			// modify and delete paths read.
			this.dgvSeguimientoReferencias.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvSeguimientoReferencias.Size = new System.Drawing.Size(459, 68);
			this.dgvSeguimientoReferencias.TabIndex = 113;
			this.btnAgregarSeguimientoReferencias.Location = new System.Drawing.Point(490, 520);
			this.btnAgregarSeguimientoReferencias.Name = "btnAgregarSeguimientoReferencias";
			this.btnAgregarSeguimientoReferencias.Size = new System.Drawing.Size(204, 24);
			this.btnAgregarSeguimientoReferencias.TabIndex = 114;
			this.btnAgregarSeguimientoReferencias.Text = "AgregarSeguimientoReferencias";
			this.btnAgregarSeguimientoReferencias.UseVisualStyleBackColor = true;
			this.btnModificarSeguimientoReferencias.Location = new System.Drawing.Point(490, 550);
			this.btnModificarSeguimientoReferencias.Name = "btnModificarSeguimientoReferencias";
			this.btnModificarSeguimientoReferencias.Size = new System.Drawing.Size(204, 24);
			this.btnModificarSeguimientoReferencias.TabIndex = 115;
			this.btnModificarSeguimientoReferencias.Text = "ModificarSeguimientoReferencias";
			this.btnModificarSeguimientoReferencias.UseVisualStyleBackColor = true;
			this.btnEliminarSeguimientoReferencias.Location = new System.Drawing.Point(490, 580);
			this.btnEliminarSeguimientoReferencias.Name = "btnEliminarSeguimientoReferencias";
			this.btnEliminarSeguimientoReferencias.Size = new System.Drawing.Size(204, 24);
			this.btnEliminarSeguimientoReferencias.TabIndex = 116;
			this.btnEliminarSeguimientoReferencias.Text = "EliminarSeguimientoReferencias";
			this.btnEliminarSeguimientoReferencias.UseVisualStyleBackColor = true;
			// Fields form two columns: labels at x 30 with inputs at x 170, and labels at x 350
			// with inputs at x 490. Rows are 30 px apart, for example 180, 210, 240, 270.
			this.lblCarpeta.AutoSize = true;
			this.lblCarpeta.Location = new System.Drawing.Point(30, 90);
			this.lblCarpeta.Name = "lblCarpeta";
			this.lblCarpeta.Size = new System.Drawing.Size(44, 13);
			this.lblCarpeta.TabIndex = 2;
			this.lblCarpeta.Text = "Carpeta";
			this.txtCarpeta.Location = new System.Drawing.Point(170, 90);
			this.txtCarpeta.MaxLength = 50;
			this.txtCarpeta.Name = "txtCarpeta";
			this.txtCarpeta.Size = new System.Drawing.Size(150, 20);
			this.txtCarpeta.TabIndex = 3;
			this.lblDespachante.AutoSize = true;
			this.lblDespachante.Location = new System.Drawing.Point(30, 180);
			this.lblDespachante.Name = "lblDespachante";
			this.lblDespachante.Size = new System.Drawing.Size(71, 13);
			this.lblDespachante.TabIndex = 8;
			this.lblDespachante.Text = "Despachante";
			this.txtDespachante.Location = new System.Drawing.Point(170, 180);
			this.txtDespachante.MaxLength = 50;
			this.txtDespachante.Name = "txtDespachante";
			this.txtDespachante.Size = new System.Drawing.Size(150, 20);
			this.txtDespachante.TabIndex = 9;
			this.lblCliente.AutoSize = true;
			this.lblCliente.Location = new System.Drawing.Point(30, 210);
			this.lblCliente.Name = "lblCliente";
			this.lblCliente.Size = new System.Drawing.Size(39, 13);
			this.lblCliente.TabIndex = 10;
			this.lblCliente.Text = "Cliente";
			this.txtCliente.Location = new System.Drawing.Point(170, 210);
			this.txtCliente.MaxLength = 50;
			this.txtCliente.Name = "txtCliente";
			this.txtCliente.Size = new System.Drawing.Size(150, 20);
			this.txtCliente.TabIndex = 11;
			// Only the label for IdCondicionVenta is placed here. No input for it is positioned in
			// this routine.
			this.lblIdCondicionVenta.AutoSize = true;
			this.lblIdCondicionVenta.Location = new System.Drawing.Point(350, 90);
			this.lblIdCondicionVenta.Name = "lblIdCondicionVenta";
			this.lblIdCondicionVenta.Size = new System.Drawing.Size(91, 13);
			this.lblIdCondicionVenta.TabIndex = 34;
			this.lblIdCondicionVenta.Text = "IdCondicionVenta";
			this.lblFlete.AutoSize = true;
			this.lblFlete.Location = new System.Drawing.Point(350, 180);
			this.lblFlete.Name = "lblFlete";
			this.lblFlete.Size = new System.Drawing.Size(30, 13);
			this.lblFlete.TabIndex = 40;
			this.lblFlete.Text = "Flete";
			this.txtFlete.Location = new System.Drawing.Point(490, 180);
			this.txtFlete.MaxLength = 50;
			this.txtFlete.Name = "txtFlete";
			this.txtFlete.Size = new System.Drawing.Size(150, 20);
			this.txtFlete.TabIndex = 41;
			this.lblVia.AutoSize = true;
			this.lblVia.Location = new System.Drawing.Point(350, 210);
			this.lblVia.Name = "lblVia";
			this.lblVia.Size = new System.Drawing.Size(22, 13);
			this.lblVia.TabIndex = 42;
			this.lblVia.Text = "Via";
			// The combo box's Name is set to "txtVia", so any lookup of controls by Name string
			// finds it under that text, not its field name.
			this.cboVia.Location = new System.Drawing.Point(490, 210);
			this.cboVia.MaxLength = 50;
			this.cboVia.Name = "txtVia";
			this.cboVia.Size = new System.Drawing.Size(150, 20);
			this.cboVia.TabIndex = 43;
			this.lblFechaArribo.AutoSize = true;
			this.lblFechaArribo.Location = new System.Drawing.Point(350, 240);
			this.lblFechaArribo.Name = "lblFechaArribo";
			this.lblFechaArribo.Size = new System.Drawing.Size(64, 13);
			this.lblFechaArribo.TabIndex = 44;
			this.lblFechaArribo.Text = "FechaArribo";
			this.dtpFechaArribo.Location = new System.Drawing.Point(490, 240);
			this.dtpFechaArribo.Name = "dtpFechaArribo";
			this.dtpFechaArribo.Size = new System.Drawing.Size(150, 20);
			this.dtpFechaArribo.TabIndex = 45;
			this.lblGiro.AutoSize = true;
			this.lblGiro.Location = new System.Drawing.Point(350, 270);
			this.lblGiro.Name = "lblGiro";
			this.lblGiro.Size = new System.Drawing.Size(26, 13);
			this.lblGiro.TabIndex = 46;
			this.lblGiro.Text = "Giro";
			this.txtGiro.Location = new System.Drawing.Point(490, 270);
			this.txtGiro.MaxLength = 50;
			this.txtGiro.Name = "txtGiro";
			this.txtGiro.Size = new System.Drawing.Size(150, 20);
			this.txtGiro.TabIndex = 47;
			this.lblNroDocTransporte.AutoSize = true;
			this.lblNroDocTransporte.Location = new System.Drawing.Point(350, 360);
			this.lblNroDocTransporte.Name = "lblNroDocTransporte";
			this.lblNroDocTransporte.Size = new System.Drawing.Size(95, 13);
			this.lblNroDocTransporte.TabIndex = 52;
			this.lblNroDocTransporte.Text = "NroDocTransporte";
			this.txtNroDocTransporte.Location = new System.Drawing.Point(490, 360);
			this.txtNroDocTransporte.MaxLength = 50;
			this.txtNroDocTransporte.Name = "txtNroDocTransporte";
			this.txtNroDocTransporte.Size = new System.Drawing.Size(150, 20);
			this.txtNroDocTransporte.TabIndex = 53;
			this.lblNombreTransporte.AutoSize = true;
			this.lblNombreTransporte.Location = new System.Drawing.Point(350, 390);
			this.lblNombreTransporte.Name = "lblNombreTransporte";
			this.lblNombreTransporte.Size = new System.Drawing.Size(95, 13);
			this.lblNombreTransporte.TabIndex = 54;
			this.lblNombreTransporte.Text = "NombreTransporte";
			this.txtNombreTransporte.Location = new System.Drawing.Point(490, 390);
			this.txtNombreTransporte.MaxLength = 50;
			this.txtNombreTransporte.Name = "txtNombreTransporte";
			this.txtNombreTransporte.Size = new System.Drawing.Size(150, 20);
			this.txtNombreTransporte.TabIndex = 55;
			this.lblNroOrdenCompra.AutoSize = true;
			this.lblNroOrdenCompra.Location = new System.Drawing.Point(350, 420);
			this.lblNroOrdenCompra.Name = "lblNroOrdenCompra";
			this.lblNroOrdenCompra.Size = new System.Drawing.Size(89, 13);
			this.lblNroOrdenCompra.TabIndex = 56;
			this.lblNroOrdenCompra.Text = "NroOrdenCompra";
			this.txtNroOrdenCompra.Location = new System.Drawing.Point(490, 420);
			this.txtNroOrdenCompra.MaxLength = 50;
			this.txtNroOrdenCompra.Name = "txtNroOrdenCompra";
			this.txtNroOrdenCompra.Size = new System.Drawing.Size(150, 20);
			this.txtNroOrdenCompra.TabIndex = 57;
			this.lblNroReferencia.AutoSize = true;
			this.lblNroReferencia.Location = new System.Drawing.Point(350, 450);
			this.lblNroReferencia.Name = "lblNroReferencia";
			this.lblNroReferencia.Size = new System.Drawing.Size(76, 13);
			this.lblNroReferencia.TabIndex = 58;
			this.lblNroReferencia.Text = "NroReferencia";
			this.txtNroReferencia.Location = new System.Drawing.Point(490, 450);
			this.txtNroReferencia.MaxLength = 50;
			this.txtNroReferencia.Name = "txtNroReferencia";
			this.txtNroReferencia.Size = new System.Drawing.Size(150, 20);
			this.txtNroReferencia.TabIndex = 59;
			this.lblDescripcion.AutoSize = true;
			this.lblDescripcion.Location = new System.Drawing.Point(350, 480);
			this.lblDescripcion.Name = "lblDescripcion";
			this.lblDescripcion.Size = new System.Drawing.Size(63, 13);
			this.lblDescripcion.TabIndex = 60;
			this.lblDescripcion.Text = "Descripcion";
			this.txtDescripcion.Location = new System.Drawing.Point(490, 480);
			// The description input accepts up to 1000 characters, while the other text inputs
			// here are limited to 50.
			this.txtDescripcion.MaxLength = 1000;
			this.txtDescripcion.Name = "txtDescripcion";
			this.txtDescripcion.Size = new System.Drawing.Size(150, 20);
			this.txtDescripcion.TabIndex = 61;
			// The bottom button row sits at y 625 with buttons at x 30, 350 and 510. All three
			// share TabIndex 50, so this value does not order them among themselves.
			this.btnInsert.Location = new System.Drawing.Point(30, 625);
			this.btnInsert.Name = "btnInsert";
			this.btnInsert.Size = new System.Drawing.Size(130, 31);
			this.btnInsert.TabIndex = 50;
			this.btnInsert.Text = "Agregar";
			this.btnInsert.UseVisualStyleBackColor = true;
			this.btnUpdate.Location = new System.Drawing.Point(350, 625);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(130, 31);
			this.btnUpdate.TabIndex = 50;
			this.btnUpdate.Text = "Actualizar";
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnDelete.Location = new System.Drawing.Point(510, 625);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(130, 31);
			this.btnDelete.TabIndex = 50;
			this.btnDelete.Text = "Borrar";
			this.btnDelete.UseVisualStyleBackColor = true;
		}
	}
}
