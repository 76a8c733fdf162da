/*
 * Lists SeguimientoGarantias records in a grid and lets the user add, open, delete or pick one
 * through toolbar buttons, hidden buttons, double-click and keys. Records come from the
 * SqlFactoryDA data access object, and each grid row's Tag holds its entity so the chosen id can
 * be read back from the current row. Add, open and delete open frmSeguimientoGarantias modally
 * with this form as its parent, having first stored the selected id in _index, which getID
 * returns; the grid is rebuilt after the dialog closes. When a parent form is set, selecting
 * passes the id to it through setRet and setCancel(false), while closing reports setCancel(true).
 */
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Util.Crud;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Alpha.Seguimiento {
	public partial class frmListSeguimientoGarantias : Form, ICRUD {

		/// Atributos Privados
		private List<SeguimientoGarantias> _listSeguimientoGarantias = null;
		/// <summary>
		/// Set by a child form through setCancel; frmInsert reloads only while it is false, and it
		/// keeps its last value across calls.
		/// </summary>
		private bool _cancel = false;
		private int _id;
		/// <summary>
		/// Id of the record last chosen, -1 until a row is picked; returned by getID to child
		/// forms.
		/// </summary>
		private int _index = -1;
		private int _index2 = -1;
		/// <summary>
		/// Written by setRet and read by getRet, so a form this one opens can hand back a value.
		/// </summary>
		private int _value = -1;
		/// <summary>
		/// Form to notify on select or close; stays null when opened through setParent, so
		/// frmSelect and frmClose then just close.
		/// </summary>
		private ICRUD _formParent = null;
		private CRUD _modo;

    /// Public setter and getter para atributo _value
		public void setRet(int ret) { _value = ret; }
		public int getRet() { return _value; }

		/// Public setter and getter para atributo _index
		public void setIndex(int value) { _index = value; }
		/// <summary>
		/// Reads the parent's id at once, so the parent must already hold its selection when this
		/// is called.
		/// </summary>
		public void setFormParent(ICRUD f, CRUD modo) { _formParent = f; _modo = modo; _id = f.getID(); }
		public bool getCancel() { return _cancel; }
		public void setCancel(bool cancel) { this._cancel = cancel; }
		public int getID() { return _index; }
		public int getID2() { return _index2; }
	
		public frmListSeguimientoGarantias() {
			InitializeComponent();
		}

		/// MenuAccess opens the list through these two.
		public static Form newForm() { return new frmListSeguimientoGarantias(); }
		/// <summary>
		/// Only the mode is kept; the parent argument is not stored.
		/// </summary>
		public void setParent(IParameters parent, CRUD modo) { _modo = modo; }

		/// <summary>
		/// CellMouseClick 
		/// 
		/// Marcar la fila seleccionada y mantener un indice de la fila seleccionada
		/// </summary>
		/// <param name="e"></param>
		/// <param name="dgv"></param>
		private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv) {
			int Width = 0;
			int Height = 0;
			// A right click clears every other selected row so that only the clicked row stays
			// highlighted.
			if (e.Button == MouseButtons.Right && e.RowIndex > -1) {
				foreach (DataGridViewRow item in dgv.SelectedRows) {
					item.Selected = false;
				}
				dgv.Rows[e.RowIndex].Selected = true;

				for (int i = 0; i < e.ColumnIndex; i++) {
					if (dgv.Columns[i].Displayed)
						Width += dgv.Columns[i].Width;
				}
				for (int i = 0; i < e.RowIndex; i++) {
					if (dgv.Rows[i].Displayed)
						Height += dgv.Rows[i].Height;
				}
				_index = ((SeguimientoGarantias)dgv.Rows[e.RowIndex].Tag).Id;
			}
			// RowIndex is -1 on the header row, so header clicks leave _index unchanged.
			if (e.RowIndex > -1) _index = ((SeguimientoGarantias)dgv.Rows[e.RowIndex].Tag).Id;
		}

		/// <summary>
		/// getTagFromSelectedRow
		/// 
		/// Retorna el id del registro seleccionado, a partir del valor del atributo Tag
		/// </summary>
		/// <returns></returns>
		private int getTagFromSelectedRow() {
			// Por si no elige ningún record y trata de abrirlo
			if (dgv.RowCount > 0) {
				// Uses the current cell's row rather than SelectedRows; returns -1 when the grid
				// is empty, which callers reject through their _index > 0 check.
				int _id;
				DataGridViewCell selectedcell = dgv.CurrentCell;
				_id = ((SeguimientoGarantias)dgv.Rows[selectedcell.RowIndex].Tag).Id;
				return _id;
			} else {
				return -1;
			}
		}

		/// <summary>
		/// llenarGrilla
		/// 
		/// Llenar la lista que recibe por parámetro
		/// </summary>
		/// <param name="_listSeguimientoGarantias"></param>
		private void llenarGrilla(List<SeguimientoGarantias> _listSeguimientoGarantias) {
			// The list is fetched from selectAll on every call, so each refresh shows current
			// data; the result goes to the parameter, not the field.
			_listSeguimientoGarantias = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoGarantiasDA().selectAll();
			// Rows and columns are both cleared so that repeated refreshes rebuild the grid
			// instead of appending columns.
			dgv.Rows.Clear();
			dgv.Columns.Clear();
			dgv.AllowUserToAddRows = false;
			dgv.AutoGenerateColumns = false;
			dgv.AllowUserToDeleteRows = false;

			DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
			col1.DataPropertyName = "Id";
			col1.HeaderText = "Id";
			dgv.Columns.Add(col1);
			col1.Width = 100;
			DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
			col2.DataPropertyName = "IdSeguimiento";
			col2.HeaderText = "IdSeguimiento";
			dgv.Columns.Add(col2);
			col2.Width = 100;
			DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
			col3.DataPropertyName = "Carpeta";
			col3.HeaderText = "Carpeta";
			dgv.Columns.Add(col3);
			col3.Width = 100;
			DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();
			col6.DataPropertyName = "NRO_LINEA";
			col6.HeaderText = "NRO_LINEA";
			dgv.Columns.Add(col6);
			col6.Width = 100;
			DataGridViewTextBoxColumn col8 = new DataGridViewTextBoxColumn();
			col8.DataPropertyName = "NRO_GARANTIA";
			col8.HeaderText = "NRO_GARANTIA";
			dgv.Columns.Add(col8);
			col8.Width = 100;
			DataGridViewTextBoxColumn col9 = new DataGridViewTextBoxColumn();
			col9.DataPropertyName = "CODIGO_MOTIVO";
			col9.HeaderText = "CODIGO_MOTIVO";
			dgv.Columns.Add(col9);
			col9.Width = 100;
			DataGridViewTextBoxColumn col10 = new DataGridViewTextBoxColumn();
			col10.DataPropertyName = "MONTO_AFECTADO";
			col10.HeaderText = "MONTO_AFECTADO";
			dgv.Columns.Add(col10);
			col10.Width = 100;
			DataGridViewTextBoxColumn col11 = new DataGridViewTextBoxColumn();
			col11.DataPropertyName = "IDN_DESPACHO";
			col11.HeaderText = "IDN_DESPACHO";
			dgv.Columns.Add(col11);
			col11.Width = 100;
			DataGridViewTextBoxColumn col16 = new DataGridViewTextBoxColumn();
			col16.DataPropertyName = "IdCompania";
			col16.HeaderText = "IdCompania";
			dgv.Columns.Add(col16);
			col16.Width = 100;
			int i = 0;
			if (_listSeguimientoGarantias != null) {
				foreach (SeguimientoGarantias item in _listSeguimientoGarantias) {
					// Rows follow list order; i is the row index and Tag keeps the entity for
					// getTagFromSelectedRow.
					dgv.Rows.Add();
					dgv.Rows[i].Tag = item;
					// j walks the columns, so the value order must match the order in which the
					// columns were added above.
					int j = 0;
					dgv[j++, i].Value = item.Id; ;
					dgv[j++, i].Value = item.Id; ;
					dgv[j++, i].Value = item.Carpeta;
					dgv[j++, i].Value = item.NRO_LINEA;
					dgv[j++, i].Value = item.NRO_GARANTIA;
					dgv[j++, i].Value = item.CODIGO_MOTIVO;
					dgv[j++, i].Value = item.MONTO_AFECTADO;
					dgv[j++, i].Value = item.IDN_DESPACHO;
					dgv[j++, i].Value = item.IdCompania;
					i++;
				}
			}
		}

		private void frmListSeguimientoGarantias_Resize(object sender, EventArgs e) {
			doResize();
		}

		/// <summary>
		/// doResize
		/// 
		/// Redimensionar el contenido del formulario
		/// </summary>
		private void doResize() {
			// Fixed offsets from the form size: for an 800 by 600 form, the grid is 765 wide and
			// 480 high, and lblShort sits at top 555.
			dgv.Top = 70;
			dgv.Left = 15;
			dgv.Height = this.Height - 120;
			dgv.Width = this.Width - 35;
			lblDescripcion.Top = 55;
			lblDescripcion.Left = 15;
			lblShort.Top = this.Height - 45;
			// Centers lblShort horizontally using its own width.
			lblShort.Left = this.Width / 2 - lblShort.Width / 2;
		}

		private void frmListSeguimientoGarantias_Load(object sender, EventArgs e) {
			// The grid is filled before resizing; then, in SELECT mode, the select button is
			// removed.
			llenarGrilla(_listSeguimientoGarantias);
			doResize();
			if (_modo == CRUD.SELECT) {
        toolStripMenu.Items.Remove(toolStripMenu.Items["strBtnSelect"]);
			}
		}

		private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
			CellMouseClick(e, (DataGridView)sender);
		}

		private void btnAgregar_Click(object sender, EventArgs e) {
			frmInsert();
		}

		/// <summary>
		/// frmInsert
		/// 
		/// Abrir el formulario para la inserción
		/// </summary>
		/// <returns></returns>
		public int frmInsert() {
			frmSeguimientoGarantias frm = new frmSeguimientoGarantias();
			frm.setFormParent(this, CRUD.INSERT);
			frm.ShowDialog();
			// Only insert checks the cancel flag; update and delete always reload.
			if (!getCancel()) {
				llenarGrilla(_listSeguimientoGarantias);
			}
			return 0;
		}

		private void btnModificar_Click(object sender, EventArgs e) {
			frmUpdate();
		}

		/// <summary>
		/// frmUpdate
		/// 
		/// Abrir el formulario para la modificación
		/// </summary>
		/// <returns></returns>
		public int frmUpdate() {
			_index = getTagFromSelectedRow();
			// Requiring a value above 0 rejects the -1 from an empty grid.
			if (_index > 0) {
				frmSeguimientoGarantias frm = new frmSeguimientoGarantias();
				frm.setFormParent(this, CRUD.UPDATE);
				frm.ShowDialog();
				llenarGrilla(_listSeguimientoGarantias);
			}
			return 0;
		}

		private void btnEliminar_Click(object sender, EventArgs e) {
			frmDelete();
		}

		/// <summary>
		/// frmDelete
		/// 
		/// Abrir el formulario para la eliminación
		/// </summary>
		public void frmDelete() {
			_index = getTagFromSelectedRow();
			if (_index > 0) {
				frmSeguimientoGarantias frm = new frmSeguimientoGarantias();
				frm.setFormParent(this, CRUD.DELETE);
				frm.ShowDialog();
				llenarGrilla(_listSeguimientoGarantias);
			}
		}

		/// <summary>
		/// frmSelect
		/// 
		/// Seleccionar el registro y regresar al formulario padre
		/// </summary>
		public void frmSelect() {
			_index = getTagFromSelectedRow();
			if (_index > 0) {
				// The id is handed to the parent and its cancel flag cleared before this form
				// closes.
				if(_formParent != null) { _formParent.setRet(_index); }
				if(_formParent != null) _formParent.setCancel(false);
				this.Close();
			}
		}

		/// <summary>
		/// frmClose
		/// 
		/// Cerrar el formulario
		/// </summary>
		public void frmClose() {
			// Escape and the Salir button both report cancel to the parent.
			if(_formParent != null) _formParent.setCancel(true);
			this.Close();
		}

		private void strBtnInsert_Click(object sender, EventArgs e) {
			frmInsert();
		}

		private void strBtnDelete_Click(object sender, EventArgs e) {
			frmDelete();
		}

		private void strBtnOpen_Click(object sender, EventArgs e) {
			frmUpdate();
		}

		private void strBtnSalir_Click(object sender, EventArgs e) {
			frmClose();
		}

		private void strBtnSelect_Click(object sender, EventArgs e) {
			frmSelect();
		}

		private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
			if (e.RowIndex < 0) return;
			// In SELECT mode a double-click opens the record for update; every other mode selects
			// it and closes.
			switch (_modo) {
				case CRUD.SELECT:
					frmUpdate();
					break;
				case CRUD.VIEW:
					frmSelect();
					break;
				case CRUD.INQUIRE:
					frmSelect();
					break;
				default:
					frmSelect();
					break;
			}
		}

    /// <summary>
    /// Insert as Add.
    /// 
    /// Delegate F6 KeyCode to mimic behavior of MODIFY button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void frmListSeguimientoGarantias_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			// KeyPreview is on, so these keys reach the form before the grid; Handled keeps the
			// grid from acting on them too.
			switch (e.KeyCode) {
				case Keys.Escape:
					frmClose();
					e.Handled = true;
					break;
				case Keys.Return:
					// Enter follows the same mode rules as a double-click on a row.
					switch (_modo) {
						case CRUD.SELECT:
							frmUpdate();
							break;
						case CRUD.VIEW:
							frmSelect();
							break;
						case CRUD.INQUIRE:
							frmSelect();
							break;
						default:
							frmSelect();
							break;
					}
					e.Handled = true;
					break;
				// F6 opens the record for update, as the open button does.
				case Keys.F6:
          frmUpdate();
          e.Handled = true;
					break;
				// Delete opens the record in delete mode for the current row.
				case Keys.Delete:
          frmDelete();
          e.Handled = true;
					break;
				// Insert opens a blank form in insert mode.
				case Keys.Insert:
          frmInsert();
          e.Handled = true;
					break;
			}
		}
	}
}
