/*
 * Lists the tab-name records (SolapasNombres) of the service chosen in a combo box, opens an edit
 * dialog on them, hands a chosen record back to a calling form, and moves records up or down to
 * change their Orden. Load fills the combo from the services data access, picks the first service,
 * then queries its records and draws the grid. The combo change handler, the Refrescar ribbon item
 * and every return from the edit dialog repeat that query-and-redraw. Each grid row's Tag holds
 * its SolapasNombres object, which the select, edit and reorder methods read back. Results reach
 * callers through the ICRUD form given to setFormParent and the IParameters parent given to
 * setParent, which receive the selected object and cancel flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{

	public class frmListSolapasNombres : Form, IParameters
	{
		/// <summary>
		/// Records of the currently selected service; the grid rows hold these same objects in
		/// their Tags, so changing a Tag's Orden also changes the list item that frmUp and frmDown
		/// later save.
		/// </summary>
		private List<SolapasNombres> _listSolapasNombres = null;
		private bool _cancel = false;
		/// <summary>
		/// Set from a row Tag on right-click, and to the record's Id in frmDelete; getID returns
		/// this rather than _id.
		/// </summary>
		private int _index = -1;
		/// <summary>
		/// Never assigned in this class, so getID2 keeps returning -1.
		/// </summary>
		private int _index2 = -1;
		private int _id = -1;							//	Indice del Objeto Pasado como Parametro

		private ICRUD _formParent = null;				//	Para Acceder al Formulario Generador
		/// <summary>
		/// Chooses what double-click and Enter do: CTRLVIEW_LIST edits, every other mode selects.
		/// </summary>
		private CRUD _modo;								//	Para Sacar de la Lista - Modo Seleccionar
		private bool _isCancel = false;

		private int _value = -1;						// Indice a ser Devuelto a quien me Invoca
		private IParameters _parent = null;				// Para Acceder al Padre - Me Invoco
		/// <summary>
		/// Read only by Load, which disables the Seleccionar ribbon item when this is
		/// CTRLVIEW_LIST.
		/// </summary>
		private CRUD _paramMode;						// Modo como invoco a los Formularios Parametros

		private Parameters _param = null;
		private object _selectedObject = null;

		#region Interfaz IParameters
		public void setRet(int ret) 
		{
			this._value = ret;
		}
		public int getRet()
		{
			return this._value;
		}
		/// <summary>
		/// Reads f.getID() immediately, so f must be non-null and already hold its ID when this is
		/// called.
		/// </summary>
		public void setFormParent(ICRUD f, CRUD modo)
		{
			this._formParent = f;
			this._modo = modo;
			this._id = f.getID();
		}
		public void setIndex(int value)
		{
			this._index = value;
		}
		public bool getCancel()
		{
			return this._cancel;
		}
		public void setCancel(bool cancel)
		{
			this._cancel = cancel;
		}		
		public int getID()
		{
			return this._index;
		}
		public int getID2()
		{
			return this._index2;
		}
		public void setSelectedObject(object value)
		{
			this._selectedObject = value;
		}
		public object getSelectedObject()
		{
			return this._selectedObject;
		}

		public void setParameters (Parameters value)
		{
			this._param = value;
		}
		public Parameters getParameters()
		{
			return this._param;
		}
		#endregion

		#region Interfaz IParameters2
		public void setParent(IParameters parent, CRUD paramMode)
		{
			this._parent = parent;
			this._paramMode = paramMode;
		}
		public IParameters getParent()
		{
			return this._parent;
		}
		/// <summary>
		/// isCancel and cancel use _isCancel, which is separate from the _cancel flag behind
		/// getCancel and setCancel.
		/// </summary>
		public bool isCancel()
		{
			return this._isCancel;
		}
		public void cancel(bool value)
		{
			this._isCancel = value;
		}
		#endregion
		
		private IContainer components = null;	// Required designer variable.

		private Button btnEliminar;
		private Button btnModificar;
		private Button btnAgregar;
		private Label label25;
		private MyDataGridView dgv;
		private ComboBox cboServicios;
		private Button btnUp;
		private Button btnDown;
		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
		private DevExpress.XtraBars.BarButtonItem bbiAgregar;
		private DevExpress.XtraBars.BarButtonItem bbiEditar;
		private DevExpress.XtraBars.BarButtonItem bbiEliminar;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem bbiAnterior;
		private DevExpress.XtraBars.BarButtonItem bbiProximo;
		private DevExpress.XtraBars.BarButtonItem bbiCerrarDetalles;
		private DevExpress.XtraBars.BarButtonItem bbiHome;
		private DevExpress.XtraBars.BarButtonItem bbiSave;
		private DevExpress.XtraBars.BarButtonItem bbiSaveExit;
		private DevExpress.XtraBars.BarButtonItem bbiCancel;
		private DevExpress.XtraBars.BarButtonItem bbiSaveG;
		private DevExpress.XtraBars.BarButtonItem bbiEliminarActual;
		private DevExpress.XtraBars.BarButtonItem bbiSeleccionar;
		private DevExpress.XtraBars.Ribbon.RibbonPage rpgABM;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMAdministracion;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMDetalles;

		public frmListSolapasNombres()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// On a right-click over a data row, clears any other selection so that only the clicked
		/// row stays selected, then converts that row's Tag to an int and stores it as _index.
		/// </summary>
		private void CellMouseClick(DataGridViewCellMouseEventArgs e,DataGridView dgv)
		{
			int thisColumnWidth = 0;
			int thisRowHeight = 0;

			if (e.Button == MouseButtons.Right && e.RowIndex > -1) 
			{
				foreach (DataGridViewRow row in dgv.SelectedRows)
				{
					row.Selected = false;
				}
				
				dgv.Rows[e.RowIndex].Selected = true;

				for(int i=0;i<e.ColumnIndex;i++)
				{
					if(dgv.Columns[i].Displayed)
					{
						thisColumnWidth = thisColumnWidth + dgv.Columns[i].Width;
					}
				}

				for(int i= 0;i<e.RowIndex;i++)
				{
					if(dgv.Rows[i].Displayed)
					   {
						   thisRowHeight = thisRowHeight + dgv.Rows[i].Height;
					   }
				}

				this._index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
				
			}
			this._index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
		}

		/// <summary>
		/// Uses the row of the current cell, not SelectedRows; returns null when the grid has no
		/// rows.
		/// </summary>
		private SolapasNombres getTagFromSelectedRow()
		{
			if(dgv.RowCount > 0)
			{
				SolapasNombres _solapasNombres;

				DataGridViewCell _selectedCell = dgv.CurrentCell;
				_solapasNombres = (SolapasNombres)dgv.Rows[_selectedCell.RowIndex].Tag;
            
				return _solapasNombres;
			}
			else
				return null;
		}

		/// <summary>
		/// Rebuilds the columns from nothing on every call, so repeated refreshes do not add
		/// duplicate columns. The cell index i must follow the column order Id, Label, Visible,
		/// Orden, Defecto, because frmUp and frmDown address Orden as cell 3.
		/// </summary>
		private void llenarGrilla(List<SolapasNombres> _listSolapasNombres)
		{
			dgv.Rows.Clear();
			dgv.Columns.Clear();

			dgv.AllowUserToAddRows		= false;
			dgv.AutoGenerateColumns		= false;
			dgv.AllowUserToDeleteRows	= false;
			DataGridViewTextBoxColumn columnUno = new DataGridViewTextBoxColumn();
			columnUno.DataPropertyName = "Id";
			columnUno.HeaderText = "Id";
			dgv.Columns.Add(columnUno);
			columnUno.Width = 100;
			DataGridViewTextBoxColumn columnDos = new DataGridViewTextBoxColumn();
			columnDos.DataPropertyName = "Label";
			columnDos.HeaderText = "Label";
			dgv.Columns.Add(columnDos);
			columnDos.Width = 250;
			DataGridViewTextBoxColumn columnTres = new DataGridViewTextBoxColumn();
			columnTres.DataPropertyName = "Visible";
			columnTres.HeaderText = "Visible";
			dgv.Columns.Add(columnTres);
			columnTres.Width = 100;
			DataGridViewTextBoxColumn columnCuatro = new DataGridViewTextBoxColumn();
			columnCuatro.DataPropertyName = "Orden";
			columnCuatro.HeaderText = "Orden";
			dgv.Columns.Add(columnCuatro);
			columnCuatro.Width = 25;
			DataGridViewTextBoxColumn columnCinco = new DataGridViewTextBoxColumn();
			columnCinco.DataPropertyName = "Defecto";
			columnCinco.HeaderText = "Defecto";
			dgv.Columns.Add(columnCinco);
			columnCinco.Width = 25;

			int j = 0;
			if(_listSolapasNombres!=null)
			{
				int idx = 1;
				// Sorts the caller's list in place using SolapasNombres' own comparison, then
				// renumbers Orden from 1 in that order. Three records therefore show Orden 1, 2, 3
				// whatever values they held before. The new numbers change only the objects in
				// memory; nothing is saved here.
				_listSolapasNombres.Sort();
				foreach(SolapasNombres item in _listSolapasNombres)
				{
					dgv.Rows.Add();
					dgv.Rows[j].Tag = item;
					int i = 0;

					dgv[i++, j].Value = item.Id;
					dgv[i++, j].Value = item.Label;
					dgv[i++, j].Value = item.Visible == 1 ? "Visible" : "No Visible";
					item.Orden = idx++;
					dgv[i++, j].Value = item.Orden.ToString();
					dgv[i++, j].Value = item.SolapaDefault == 1 ? "Si" : "No";
					j ++;
				}
			}
		}

		private void frmListSolapasNombres_Resize(object sender, EventArgs e)
		{
			doResize();
		}

		/// <summary>
		/// Keeps the grid 50 px narrower than the form and both arrow buttons 40 px from its right
		/// edge.
		/// </summary>
		private void doResize()
		{
			dgv.Width	= this.Width - 50;
			btnUp.Left		= this.Width - 40;
			btnDown.Left	= this.Width - 40;	
		}
		/// <summary>
		/// Appends to the combo without clearing it, so it is meant to run once, from Load; a null
		/// result leaves the combo empty.
		/// </summary>
		private void LoadCombos()
		{
			List<Servicios> items = SqlFactoryDA.getServiciosDA().selectAll();

			if (items!=null)
			{
				foreach (Servicios item in items)
				{
					this.cboServicios.Items.Add(item);
				}
			}
		}
		private void frmListSolapasNombres_Load(object sender, EventArgs e)
		{
			formPresentacion fp = new formPresentacion();
			this.ribbonControl1.Images = fp.getLarge();
			this.ribbonControl1.LargeImages = fp.getLarge();
			this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;

			this.rpgABM.Visible = true;
			this.rpgABM.Text = "Solapas";

			LoadCombos();
			// Setting SelectedIndex raises cboServicios_SelectedIndexChanged, which already
			// queries and draws the grid once before the query below runs again. With no services,
			// the list stays null and the grid shows only headers.
			if (cboServicios.Items.Count > 0)
			{
				cboServicios.SelectedIndex = 0;

				_listSolapasNombres = SqlFactoryDA.getSolapasNombresDA().selectByIdServicio((cboServicios.SelectedItem as Servicios).ID);
				_listSolapasNombres.Sort();
			}
			llenarGrilla(this._listSolapasNombres);
			doResize();

			// The Agregar and Eliminar ribbon items start disabled.
			this.bbiAgregar.Enabled = false;
			this.bbiEliminar.Enabled = false;

			if ( this._paramMode == CRUD.CTRLVIEW_LIST ) 
			{	
				this.bbiSeleccionar.Enabled = false;
			}

		}

		private void dgv_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			CellMouseClick(e, (DataGridView)sender);
		}

		private void btnAgregar_Click(object sender, System.EventArgs e)
		{
			frmInsert();
		}

		/// <summary>
		/// Opens the edit dialog modally in CTRLEDIT_NEW mode and reloads only if this form's
		/// _cancel flag is still false afterwards. A service must be selected for the reload, and
		/// the method always returns 0.
		/// </summary>
		public int frmInsert()
		{
			frmSolapasNombres f = new frmSolapasNombres();
			IParameters p = f;
			// Para el mantenimiento que se tiene que realizar sobre el todo.
			p.setParent(this, CRUD.CTRLEDIT_NEW);
			f.ShowDialog();

			if (this.getCancel() == false)
			{
				_listSolapasNombres = SqlFactoryDA.getSolapasNombresDA().selectByIdServicio((cboServicios.SelectedItem as Servicios).ID);
				llenarGrilla(this._listSolapasNombres);
			}
			return 0;
		}

		private void btnModificar_Click(object sender, System.EventArgs e)
		{
			frmUpdate();
		}
	
		/// <summary>
		/// Passes the selected record to the dialog under the key "solapas" and reloads after the
		/// dialog closes, whether or not anything was saved. It does nothing on an empty grid.
		/// </summary>
		public int frmUpdate()
		{
			SolapasNombres _solapasNombres = getTagFromSelectedRow();

			if(_solapasNombres!=null)
			{
				frmSolapasNombres f = new frmSolapasNombres();
				              Parameters p = new Parameters();
				// Para el mantenimiento que se tiene que realizar sobre el todo.
				p.addParam("solapas", _solapasNombres);
				f.setParameters(p);
				 IParameters p2 = f;
				p2.setParent(this, CRUD.CTRLEDIT_UPDATE);
				f.ShowDialog();
				_listSolapasNombres = SqlFactoryDA.getSolapasNombresDA().selectByIdServicio((cboServicios.SelectedItem as Servicios).ID);
				llenarGrilla(this._listSolapasNombres);
			}
			return 0;
		}
		
		private void btnEliminar_Click(object sender, System.EventArgs e)
		{
			frmDelete();
		}
	
		/// <summary>
		/// Records without a positive Id open no dialog. The dialog gets only its parent and the
		/// delete mode, no Parameters; the Id stays in _index, which getID returns.
		/// </summary>
		public void frmDelete()
		{
			SolapasNombres _solapaSeleccionada = getTagFromSelectedRow();
			if (_solapaSeleccionada == null) return;
			_index = _solapaSeleccionada.Id;

			if(_index > 0)
			{
				frmSolapasNombres f = new frmSolapasNombres();
				              IParameters p = f;
				// Para el mantenimiento que se tiene que realizar sobre el todo.
				p.setParent(this, CRUD.CTRLEDIT_DELETE);
				f.ShowDialog();
				_listSolapasNombres = SqlFactoryDA.getSolapasNombresDA().selectByIdServicio((cboServicios.SelectedItem as Servicios).ID);
				llenarGrilla(this._listSolapasNombres);
			}
		}

		/// <summary>
		/// On an empty grid nothing happens and the form stays open. Otherwise the parent receives
		/// the record and its cancel flag is cleared before this form closes.
		/// </summary>
		public void frmSelect()
		{
			_selectedObject = getTagFromSelectedRow();
			if (_selectedObject != null ) 
			{
				if (_parent != null)
				{
					_parent.setSelectedObject(_selectedObject);
				}
				if (_parent != null) _parent.cancel(false);
				this.Close();
			}
		}

		/// <summary>
		/// Marks both callers as cancelled so that neither treats the close as a selection.
		/// </summary>
		public void frmClose()
		{
			if (_formParent != null) _formParent.setCancel(true);
			if (_parent != null) _parent.cancel(true);
			this.Close();
		}


		private void strBtnInsert_Click(object sender, System.EventArgs e)
		{
			frmInsert();
		}

		private void strBtnDelete_Click(object sender, System.EventArgs e)
		{
			frmDelete();
		}

		private void strBtnOpen_Click(object sender, System.EventArgs e)
		{
			frmUpdate();
		}

		private void strBtnSalir_Click(object sender, System.EventArgs e)
		{
			frmClose();
		}

		private void strBtnSelect_Click(object sender, System.EventArgs e)
		{
			frmSelect();
		}

		/// <summary>
		/// Clicks on the header row (RowIndex -1) are ignored.
		/// </summary>
		private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex < 0) return;

			switch (this._modo)
			{
				case CRUD.CTRLVIEW_LIST:
					frmUpdate();
					break;
				case CRUD.SELECT: 
					frmSelect();
					break;
				default:   
					frmSelect();
					break;
			}
		}

		/// <summary>
		/// Receives keys typed anywhere on the form because the designer sets KeyPreview to true;
		/// Handled stops the grid from also processing F6, Escape and Enter.
		/// </summary>
		private void frmListSolapasNombres_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.F6: 
					frmUpdate();
					e.Handled = true;
					break;

				case Keys.Escape:
					frmClose();
					e.Handled = true;
					break;

				case Keys.Enter:
					switch (_modo)
					{
						case CRUD.CTRLVIEW_LIST:
							frmUpdate();
							break;
						case CRUD.SELECT: 
							frmSelect();
							break;
						default:         
							frmSelect();
							break;
					}
					e.Handled = true;
					break;

				default: 
					break;
			}     
		}

		/// <summary>
		/// Also runs during Load when the first service is picked; a null selection leaves the grid
		/// unchanged.
		/// </summary>
		private void cboServicios_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(cboServicios.SelectedItem!=null)
			{
				_listSolapasNombres = SqlFactoryDA.getSolapasNombresDA().selectByIdServicio((cboServicios.SelectedItem as Servicios).ID);
				llenarGrilla(this._listSolapasNombres);
			}
		}
		/// <summary>
		/// Swaps the Orden cell of the current row with the row above, both in the grid and in the
		/// Tag objects. It then saves every record's Orden and sorts the grid ascending with
		/// RowComparer3. Example: rows with Orden 1, 2, 3 and the cursor on the second row end up
		/// as 2, 1, 3, so after the sort the moved record is first.
		/// </summary>
		private void frmUp(MyDataGridView dgv, List<SolapasNombres> list)
		{
			int dgvCount = dgv.Rows.Count;
			DataGridViewCell _selectedCell = dgv.CurrentCell;
			if( _selectedCell == null ) return;
			int current	= _selectedCell.RowIndex;
			int lastRow	= current-1;

			// The first row has no row above it, so nothing changes.
			if( lastRow < 0 ) return;

			// intercambio de valores de Orden en el grid
			object valueCurrent = dgv.Rows[lastRow].Cells[3].Value;
			object valueLast	= dgv.Rows[current].Cells[3].Value;
			dgv.Rows[lastRow].Cells[3].Value = valueLast;
			dgv.Rows[current].Cells[3].Value = valueCurrent;

			//intercambio de valores de Orden en el tag
			((SolapasNombres)dgv.Rows[lastRow].Tag).Orden	= Convert.ToInt32(valueLast);
			((SolapasNombres)dgv.Rows[current].Tag).Orden	= Convert.ToInt32(valueCurrent);

			dgv.Rows[current].Selected = true;
			dgv.CurrentCell			   = dgv.Rows[current].Cells[3];

			// Because the list items are the Tag objects, this sort already sees the swapped Orden
			// values before each record is saved.
			list.Sort();

			foreach( SolapasNombres solapa in list)
			{
				this.updateOrden(solapa);
			}
			dgv.Sort(new RowComparer3(SortOrder.Ascending));
		}

		/// <summary>
		/// Mirror of frmUp: swaps the current row's Orden with the row below, saves all records,
		/// then re-sorts the grid.
		/// </summary>
		private void frmDown(MyDataGridView dgv, List<SolapasNombres> list)
		{
			int dgvCount = dgv.Rows.Count;
			DataGridViewCell _selectedCell = dgv.CurrentCell;
			if( _selectedCell == null ) return;
			int current	= _selectedCell.RowIndex;
			int nextRow	= current+1;

			// The last row has no row below it, so nothing changes.
			if( current + 1 >= dgvCount) return;

            // intercambio de valores de Orden en el grid
			object valueCurrent = dgv.Rows[nextRow].Cells[3].Value;
			object valueNext	= dgv.Rows[current].Cells[3].Value;
			dgv.Rows[nextRow].Cells[3].Value = valueNext;
			dgv.Rows[current].Cells[3].Value = valueCurrent;

			//intercambio de valores de Orden en el tag
			((SolapasNombres)dgv.Rows[nextRow].Tag).Orden = Convert.ToInt32(valueNext);
			((SolapasNombres)dgv.Rows[current].Tag).Orden = Convert.ToInt32(valueCurrent);

			dgv.Rows[current].Selected = true;
			dgv.CurrentCell			   = dgv.Rows[current].Cells[3];

			list.Sort();

			foreach( SolapasNombres solapa in list)
			{
				this.updateOrden(solapa);
			}
			dgv.Sort(new RowComparer3(SortOrder.Ascending));
		}

		/// <summary>
		/// Copies the record's Orden onto the SolapasServicios row found by SolapaSeguimiento and
		/// IdServicio and updates that row. Any exception is logged and swallowed, so the loops in
		/// frmUp and frmDown carry on with the next record.
		/// </summary>
		public void updateOrden(SolapasNombres solapa)
		{
			try
			{
				SolapasServicios sos = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSolapasServiciosDA().selectById(solapa.SolapaSeguimiento,solapa.IdServicio);
				sos.Orden = solapa.Orden;
				Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSolapasServiciosDA().update(sos);
			}
			catch(Exception ex)
			{
				MyLog.getLog().Error("frmSolapasNombres->frmUpdate() error:" + ex.Message );
			}
		}	
		
		private void btnUp_Click(object sender, System.EventArgs e)
		{
			frmUp(this.dgv,this._listSolapasNombres);
		}

		private void btnDown_Click(object sender, System.EventArgs e)
		{
			frmDown(this.dgv,this._listSolapasNombres);
		}

		private void bbiEditar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			frmUpdate();
		}

		private void bbiSeleccionar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			frmSelect();
		}

		private void bbiCerrarDetalles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			frmClose();
		}

		/// <summary>
		/// Refresh handler; it needs a selected service and re-reads the records from the database,
		/// discarding any in-memory Orden renumbering.
		/// </summary>
		private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			_listSolapasNombres = SqlFactoryDA.getSolapasNombresDA().selectByIdServicio((cboServicios.SelectedItem as Servicios).ID);
			_listSolapasNombres.Sort();
			llenarGrilla(this._listSolapasNombres);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Among the ribbon items, only Editar, Refrescar, Cerrar Vista de Detalles and Seleccionar
		/// get click handlers here. The ribbon page starts hidden, and Load makes it visible and
		/// renames it.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListSolapasNombres));
			this.btnEliminar = new System.Windows.Forms.Button();
			this.btnModificar = new System.Windows.Forms.Button();
			this.btnAgregar = new System.Windows.Forms.Button();
			this.label25 = new System.Windows.Forms.Label();
			this.cboServicios = new System.Windows.Forms.ComboBox();
			this.dgv = new MyDataGridView();
			this.btnUp = new System.Windows.Forms.Button();
			this.btnDown = new System.Windows.Forms.Button();
			this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.bbiAgregar = new DevExpress.XtraBars.BarButtonItem();
			this.bbiEditar = new DevExpress.XtraBars.BarButtonItem();
			this.bbiEliminar = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.bbiAnterior = new DevExpress.XtraBars.BarButtonItem();
			this.bbiProximo = new DevExpress.XtraBars.BarButtonItem();
			this.bbiCerrarDetalles = new DevExpress.XtraBars.BarButtonItem();
			this.bbiHome = new DevExpress.XtraBars.BarButtonItem();
			this.bbiSave = new DevExpress.XtraBars.BarButtonItem();
			this.bbiSaveExit = new DevExpress.XtraBars.BarButtonItem();
			this.bbiCancel = new DevExpress.XtraBars.BarButtonItem();
			this.bbiSaveG = new DevExpress.XtraBars.BarButtonItem();
			this.bbiEliminarActual = new DevExpress.XtraBars.BarButtonItem();
			this.bbiSeleccionar = new DevExpress.XtraBars.BarButtonItem();
			this.rpgABM = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.rpgABMAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgABMDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
			this.SuspendLayout();
			// 
			// btnEliminar
			// 
			this.btnEliminar.Location = new System.Drawing.Point(493, 564);
			this.btnEliminar.Name = "btnEliminar";
			this.btnEliminar.Size = new System.Drawing.Size(79, 24);
			this.btnEliminar.TabIndex = 113;
			this.btnEliminar.Text = "Eliminar";
			this.btnEliminar.UseVisualStyleBackColor = true;
			this.btnEliminar.Visible = false;
			this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
			// 
			// btnModificar
			// 
			this.btnModificar.Location = new System.Drawing.Point(361, 564);
			this.btnModificar.Name = "btnModificar";
			this.btnModificar.Size = new System.Drawing.Size(79, 24);
			this.btnModificar.TabIndex = 112;
			this.btnModificar.Text = "Modificar";
			this.btnModificar.UseVisualStyleBackColor = true;
			this.btnModificar.Visible = false;
			this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
			// 
			// btnAgregar
			// 
			this.btnAgregar.Location = new System.Drawing.Point(229, 564);
			this.btnAgregar.Name = "btnAgregar";
			this.btnAgregar.Size = new System.Drawing.Size(79, 24);
			this.btnAgregar.TabIndex = 111;
			this.btnAgregar.Text = "Agregar";
			this.btnAgregar.UseVisualStyleBackColor = true;
			this.btnAgregar.Visible = false;
			this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(24, 19);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(87, 13);
			this.label25.TabIndex = 109;
			this.label25.Text = "SolapasNombres";
			// 
			// cboServicios
			// 
			this.cboServicios.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.cboServicios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboServicios.FormattingEnabled = true;
			this.cboServicios.Location = new System.Drawing.Point(6, 141);
			this.cboServicios.Name = "cboServicios";
			this.cboServicios.Size = new System.Drawing.Size(386, 21);
			this.cboServicios.TabIndex = 158;
			this.cboServicios.SelectedIndexChanged += new System.EventHandler(this.cboServicios_SelectedIndexChanged);
			// 
			// dgv
			// 
			this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dgv.Location = new System.Drawing.Point(6, 168);
			this.dgv.Name = "dgv";
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.Size = new System.Drawing.Size(754, 438);
			this.dgv.TabIndex = 110;
			this.dgv.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDoubleClick);
			// 
			// btnUp
			// 
			this.btnUp.AllowDrop = true;
			this.btnUp.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnUp.FlatAppearance.BorderSize = 0;
			this.btnUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUp.Image = Properties.Resources.Arrow_UP_16;
			this.btnUp.Location = new System.Drawing.Point(771, 168);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(16, 16);
			this.btnUp.TabIndex = 172;
			this.btnUp.UseVisualStyleBackColor = true;
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// btnDown
			// 
			this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnDown.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnDown.FlatAppearance.BorderSize = 0;
			this.btnDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDown.Image = Properties.Resources.Arrow_DOWN_16;
			this.btnDown.Location = new System.Drawing.Point(772, 585);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(16, 16);
			this.btnDown.TabIndex = 171;
			this.btnDown.UseVisualStyleBackColor = true;
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// ribbonControl1
			// 
			this.ribbonControl1.AllowMinimizeRibbon = false;
			this.ribbonControl1.ApplicationButtonText = null;
			this.ribbonControl1.ExpandCollapseItem.Id = 0;
			this.ribbonControl1.ExpandCollapseItem.Name = "";
			this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.bbiAgregar,
            this.bbiEditar,
            this.bbiEliminar,
            this.barButtonItem1,
            this.bbiAnterior,
            this.bbiProximo,
            this.bbiCerrarDetalles,
            this.bbiHome,
            this.bbiSave,
            this.bbiSaveExit,
            this.bbiCancel,
            this.bbiSaveG,
            this.bbiEliminarActual,
            this.bbiSeleccionar});
			this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
			this.ribbonControl1.MaxItemId = 18;
			this.ribbonControl1.Name = "ribbonControl1";
			this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpgABM});
			this.ribbonControl1.SelectedPage = this.rpgABM;
			this.ribbonControl1.ShowToolbarCustomizeItem = false;
			this.ribbonControl1.Size = new System.Drawing.Size(792, 118);
			this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
			this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			// 
			// bbiAgregar
			// 
			this.bbiAgregar.Caption = "Agregar [INS]";
			this.bbiAgregar.Id = 1;
			this.bbiAgregar.LargeImageIndex = 0;
			this.bbiAgregar.Name = "bbiAgregar";
			// 
			// bbiEditar
			// 
			this.bbiEditar.Caption = "Editar [F6]";
			this.bbiEditar.Id = 2;
			this.bbiEditar.LargeImageIndex = 1;
			this.bbiEditar.Name = "bbiEditar";
			this.bbiEditar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditar_ItemClick);
			// 
			// bbiEliminar
			// 
			this.bbiEliminar.Caption = "Eliminar [DEL]";
			this.bbiEliminar.Id = 3;
			this.bbiEliminar.LargeImageIndex = 2;
			this.bbiEliminar.Name = "bbiEliminar";
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "Refrescar";
			this.barButtonItem1.Id = 4;
			this.barButtonItem1.LargeImageIndex = 3;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
			// 
			// bbiAnterior
			// 
			this.bbiAnterior.Caption = "Anterior";
			this.bbiAnterior.Id = 5;
			this.bbiAnterior.LargeImageIndex = 4;
			this.bbiAnterior.Name = "bbiAnterior";
			// 
			// bbiProximo
			// 
			this.bbiProximo.Caption = "Proximo";
			this.bbiProximo.Id = 6;
			this.bbiProximo.LargeImageIndex = 5;
			this.bbiProximo.Name = "bbiProximo";
			// 
			// bbiCerrarDetalles
			// 
			this.bbiCerrarDetalles.Caption = "Cerrar Vista de Detalles";
			this.bbiCerrarDetalles.Id = 9;
			this.bbiCerrarDetalles.LargeImageIndex = 10;
			this.bbiCerrarDetalles.Name = "bbiCerrarDetalles";
			this.bbiCerrarDetalles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCerrarDetalles_ItemClick);
			// 
			// bbiHome
			// 
			this.bbiHome.Caption = "Lista";
			this.bbiHome.Id = 10;
			this.bbiHome.LargeImageIndex = 11;
			this.bbiHome.Name = "bbiHome";
			// 
			// bbiSave
			// 
			this.bbiSave.Caption = "Guardar";
			this.bbiSave.Id = 11;
			this.bbiSave.ImageIndex = 13;
			this.bbiSave.Name = "bbiSave";
			// 
			// bbiSaveExit
			// 
			this.bbiSaveExit.Caption = "Guardar y Salir";
			this.bbiSaveExit.Id = 12;
			this.bbiSaveExit.ImageIndex = 12;
			this.bbiSaveExit.Name = "bbiSaveExit";
			// 
			// bbiCancel
			// 
			this.bbiCancel.Caption = "Cerrar";
			this.bbiCancel.Id = 13;
			this.bbiCancel.LargeImageIndex = 14;
			this.bbiCancel.Name = "bbiCancel";
			// 
			// bbiSaveG
			// 
			this.bbiSaveG.Caption = "Guardar";
			this.bbiSaveG.Id = 14;
			this.bbiSaveG.LargeImageIndex = 13;
			this.bbiSaveG.Name = "bbiSaveG";
			// 
			// bbiEliminarActual
			// 
			this.bbiEliminarActual.Caption = "Eliminar";
			this.bbiEliminarActual.Id = 16;
			this.bbiEliminarActual.ImageIndex = 2;
			this.bbiEliminarActual.Name = "bbiEliminarActual";
			// 
			// bbiSeleccionar
			// 
			this.bbiSeleccionar.Caption = "Seleccionar [ENTER]";
			this.bbiSeleccionar.Id = 17;
			this.bbiSeleccionar.LargeImageIndex = 15;
			this.bbiSeleccionar.Name = "bbiSeleccionar";
			this.bbiSeleccionar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSeleccionar_ItemClick);
			// 
			// rpgABM
			// 
			this.rpgABM.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgABMAdministracion,
            this.rpgABMDetalles});
			this.rpgABM.Name = "rpgABM";
			this.rpgABM.Text = "ABM";
			this.rpgABM.Visible = false;
			// 
			// rpgABMAdministracion
			// 
			this.rpgABMAdministracion.ItemLinks.Add(this.bbiSeleccionar);
			this.rpgABMAdministracion.ItemLinks.Add(this.bbiAgregar, true);
			this.rpgABMAdministracion.ItemLinks.Add(this.bbiEditar);
			this.rpgABMAdministracion.ItemLinks.Add(this.bbiEliminar);
			this.rpgABMAdministracion.ItemLinks.Add(this.barButtonItem1, true);
			this.rpgABMAdministracion.Name = "rpgABMAdministracion";
			this.rpgABMAdministracion.Text = "Administrar Registros";
			// 
			// rpgABMDetalles
			// 
			this.rpgABMDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
			this.rpgABMDetalles.Name = "rpgABMDetalles";
			this.rpgABMDetalles.Text = "Detalles";
			// 
			// frmListSolapasNombres
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 611);
			this.Controls.Add(this.ribbonControl1);
			this.Controls.Add(this.btnUp);
			this.Controls.Add(this.btnDown);
			this.Controls.Add(this.cboServicios);
			this.Controls.Add(this.btnEliminar);
			this.Controls.Add(this.btnModificar);
			this.Controls.Add(this.btnAgregar);
			this.Controls.Add(this.dgv);
			this.Controls.Add(this.label25);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "frmListSolapasNombres";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Lista de SolapasNombres";
			this.Load += new System.EventHandler(this.frmListSolapasNombres_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListSolapasNombres_KeyDown);
			this.Resize += new System.EventHandler(this.frmListSolapasNombres_Resize);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
