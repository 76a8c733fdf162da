/*
 * Shows a searchable DevExpress grid of carpeta records and opens the dialogs that create, open,
 * copy and cancel them. Load checks access with setPermisos, fills the combos, restores saved
 * filter values and runs a first query. Later searches build a Search from the filter controls,
 * pass it to SearchBy2 and bind the returned DataTable to gridView1. Child dialogs get this form
 * as parent and read the chosen folder id back through getID, which returns the shared _index
 * field, so _index is set before each one is built. Column layouts are stored per Windows account,
 * form and view type, next to named favourites and one shared layout.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Alpha.AgentesRoles;
using Alpha.AgentesRoles.BO;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Generica.Dao;
using Alpha.Seguimiento.Presupuesto;
using Alpha.Util;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using LiveUpdate;
using SeguimientoProcesoRet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;
using Alpha.Seguimiento.Properties;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System.Resources;

namespace Alpha.Seguimiento
{
	public class frmListSeguimientoEstado1 : Form, ICRUD, IParameters
	{
		private System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
		private List<Aduanas> _aduanas = null;
		private List<OrigenDestino> _origendestina = null;
        
        private int? idSeguimientoTareaBusqueda=null;

		[DllImport("User32.dll", EntryPoint = "SetParent")]
		public static extern int SetParent(int hWndChild, int hWndNewParent);
        
        /// <summary>
        /// Keeps one instance in the static _me field. A second call closes the previous form
        /// before building a new one, so callers always get a fresh form that has not loaded yet.
        /// frmUpdate and frmUpdate2 also look at _me: once newForm has run, they show frmTabs as an
        /// MDI child instead of as a modal dialog.
        /// </summary>
        public static Form newForm()
		{
			if(_me == null)
			{
				_me = new frmListSeguimientoEstado1();
			}
			else
			{
				_me.Close();
				_me = new frmListSeguimientoEstado1();
			}
			return _me;
		}

		private static Form _me;

		public frmListSeguimientoEstado1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// _estado defaults to TODAS and is read only during Load, for the ribbon title and
		/// setToolbarButton. Callers must set Estado before the form is shown for it to have any
		/// effect.
		/// </summary>
		private SEGUIMIENTO_TIPO_ESTADOS _estado = SEGUIMIENTO_TIPO_ESTADOS.TODAS;

		public SEGUIMIENTO_TIPO_ESTADOS Estado
		{
			get { return _estado; }
			set { _estado = value; }
		}

		/// <summary>
		/// The IParameters members below are plain accessors over the fields declared after them.
		/// They are what a child dialog that holds this form as its IParameters parent can read and
		/// write.
		/// </summary>
		public void setSelectedObject(object value)
		{
			_selectedObject = value;
		}

		public object getSelectedObject()
		{
			return _selectedObject;
		}

		public void setParameters(Parameters value)
		{
			_param = value;
		}

		public Parameters getParameters()
		{
			return _param;
		}

		public void setParent(IParameters parent, CRUD paramMode)
		{
			_parent = parent;
			_paramMode = paramMode;
		}

		public IParameters getParent()
		{
			return _parent;
		}

		/// <summary>
		/// _isCancel is the flag that frmInsert, frmCopiar, verificarOficializado, doFindAduana,
		/// simpleButton2_Click and bbiCopiar_ItemClick test after a child dialog closes. It is
		/// separate from the ICRUD _cancel flag behind getCancel/setCancel, which only
		/// btnAgregar_Click tests.
		/// </summary>
		public bool isCancel()
		{
			return _isCancel;
		}

		public void cancel(bool value)
		{
			_isCancel = value;
		}

		public void setRet(int ret)
		{
			_value = ret;
		}

		public int getRet()
		{
			return _value;
		}

		/// <summary>
		/// Writes _index directly, the same field that getID hands to child forms.
		/// </summary>
		public void setIndex(int value)
		{
			_index = value;
		}

		/// <summary>
		/// _parent and _paramMode record who opened this form in IParameters mode. _param and
		/// _selectedObject are exchanged through the accessors above.
		/// </summary>
		IParameters _parent = null;
		Parameters _param = null;
		object _selectedObject = null;
		bool _isCancel = false;
		CRUD _paramMode;


		#region ICRUD Miembros

		/// <summary>
		/// Stores the ICRUD parent and mode and immediately calls f.getID(), so f must not be null.
		/// </summary>
		public void setFormParent(ICRUD f, CRUD modo)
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
		/// <summary>
		/// A child form given this form through setFormParent learns the folder to show from getID.
		/// getID returns _index, which getIndex, frmUpdate2, frmInsert, frmCopiar and
		/// bbiCopiar_ItemClick set first. getID2 returns _index2, which stays at -1 in this form.
		/// </summary>
		public int getID()
		{
			return _index;
		}

		public int getID2()
		{
			return _index2;
		}

		#endregion

		#region internals

		bool _cancel = false;
		int _id = 0;
		/// <summary>
		/// _index is the selected folder id, and -1 means none. Several paths overwrite it, so the
		/// value set by the last one to run is what the next child form sees.
		/// </summary>
		int _index = -1;
		int _index2 = -1;
		int _value = -1;

		ICRUD _formParent = null;
		CRUD _modo;
		#endregion

		/// <summary>
		/// Acts only on a right click over a data row; a header cell reports RowIndex -1 and
		/// changes nothing. It clears every selected row, selects just the clicked one and copies
		/// that row's Tag into _index through Convert.ToInt32.
		/// </summary>
		private void CellMouseClick(DataGridViewCellMouseEventArgs e,DataGridView dgv)
		{
			int xPosicion = 0;
			int yPosicion = 0;
			if(e.Button == MouseButtons.Right)
			{
				if(e.RowIndex > -1) 
				{
					foreach(DataGridViewRow _selectedRow in dgv.SelectedRows)
					{
						_selectedRow.Selected = false;
					}
					dgv.Rows[e.RowIndex].Selected = true;

					for (int i = 0; i < e.ColumnIndex; i++)
					{
						if(dgv.Columns[i].Displayed)
						{
							xPosicion += dgv.Columns[i].Width;
						}
					}

					for (int i = 0; i < e.RowIndex; i++)
					{
						if(dgv.Rows[i].Displayed)
						{
							yPosicion += dgv.Rows[i].Height;
						}
					}
					_index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
				}
			}
		}

		private ISeguimientoOperaciones getTagFromSelectedRowObject()
		{
			ISeguimientoOperaciones u = null;
			u = gridView1.GetFocusedRow() as ISeguimientoOperaciones;
			return u;
		}

		/// <summary>
		/// Returns the Id of the focused row when the grid's row object implements
		/// ISeguimientoOperaciones. It returns -1 when no row is focused or the object is of
		/// another type.
		/// </summary>
		private int getTagFromSelectedRow()
		{
			ISeguimientoOperaciones u = null;
			u = gridView1.GetFocusedRow() as ISeguimientoOperaciones;
			if(u!=null)
			{
				int id = u.Id;
				return id;
			}
			return -1;
		}

		#region getData

		/// <summary>
		/// Resolves an origin/destination code to its description. The full list is loaded once per
		/// form instance on first use and then scanned in order. A code that matches no ID returns
		/// an empty string.
		/// </summary>
		private string getOrigenDestino(string origen)
		{
			if(_origendestina == null)
				_origendestina = OrigenDestinoDA.SelectAll();
			foreach(var o in _origendestina)
			{
				if(origen == o.ID)
					return o.Descripcion;
			}
			return "";
		}

		/// <summary>
		/// Queries the operation by id on every call, with no cache. It returns Nombre, or an empty
		/// string when selectById returns null.
		/// </summary>
		private string getOperacion(int idOperacion)
		{
			Alpha.DAO.Seguimiento.Entities.Operaciones o = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getOperacionesDA().selectById(idOperacion);
			if (o != null)
				return o.Nombre;
			return "";
		}

        /// <summary>
        /// Returns the NumeroOficializacion of the state-4 record with this id. It returns "-" when
        /// the record or its number is null; an empty number string is returned as it is.
        /// </summary>
        private string getNroOficializacion(int idEstado)
        {
            SeguimientoEstado4 est = SeguimientoEstado4DA.SeguimientoEstado4SelectById(idEstado);
            if(est != null)
            {
                if(est.NumeroOficializacion != null)
                    return est.NumeroOficializacion;
            }
            return "-";
        }

        /// <summary>
        /// Same lazy-cache lookup as getOrigenDestino, over the Aduanas list: loaded on first use,
        /// scanned by ID, empty string when nothing matches.
        /// </summary>
        private string getAduana(string aduana)
		{
			if(_aduanas == null)
				_aduanas = SqlFactoryDA.getAduanasDA().selectAll();
			foreach(Aduanas a in _aduanas)
			{
				if(aduana == a.ID)
					return a.Descripcion;
			}
			return "";
		}
		#endregion

		/// <summary>
		/// Rebinds the grid for the reduced view. The DataSource is cleared and all columns are
		/// removed first, so columns from the previous source do not linger. The new list is then
		/// bound, and loadLayout reapplies the saved layout for the current view type. A null list
		/// leaves the grid empty.
		/// </summary>
		private void llenarGrillaClientesReducida(List<SeguimientoOperacionesReducida> _listSeguimientoOperaciones)
		{
			gridControl1.DataSource = null;
			gridView1.Columns.Clear();
			gridControl1.DataSource = _listSeguimientoOperaciones;
			gridView1.GridControl = gridControl1;
			gridView1.RefreshData();
			if (_listSeguimientoOperaciones != null)
				gridView1.GridControl = gridControl1;
			loadLayout();
		}

		/// <summary>
		/// Binds a list to the grid. When the list is null the footer block is skipped and the grid
		/// is simply cleared. Otherwise columns are best-fitted and the footer counts rows on the
		/// Carpeta column with the format "Total: {0}", so 37 rows display "Total: 37".
		/// </summary>
		private void llenarGrillaClientes(List<SeguimientoOperaciones> _listSeguimientoOperaciones)
		{
			ReporteStatusCacheDA rs = SqlFactoryDA.getReporteStatusCacheDA();
			gridControl1.DataSource = _listSeguimientoOperaciones;
			if (gridControl1.DataSource != null)
			{
				gridView1.BestFitColumns();
				gridView1.OptionsView.ShowFooter = true;
				gridView1.Columns["Carpeta"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
				gridView1.Columns["Carpeta"].SummaryItem.DisplayFormat = "Total: {0}";
			}
		}

		/// <summary>
		/// Same footer set-up as llenarGrillaClientes, but for the DataTable that SearchBy2
		/// returns; both llenarGrillaSearchAlls2 and the first query in Load bind results here. The
		/// table must contain a Carpeta column, because the summary is attached to that column by
		/// name.
		/// </summary>
		private void llenarGrillaClientes2(DataTable dt)
		{
			gridControl1.DataSource = dt;
			if (gridControl1.DataSource != null)
			{
				gridView1.BestFitColumns();
				gridView1.OptionsView.ShowFooter = true;
				gridView1.Columns["Carpeta"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
				gridView1.Columns["Carpeta"].SummaryItem.DisplayFormat = "Total: {0}";
			}
		}

		/// <summary>
		/// Builds the Search used only by the first query in Load. It ignores the establishment,
		/// service, customs, client and date pickers, and sets both creation dates to one day after
		/// now. Date type, officialised flag, containers and global text come from the controls. By
		/// this point Load has already restored chkIncluirEliminadas.
		/// </summary>
		private Search configurarBusquedaIni()
		{
			Search search = new Search();
			
			// listaoperaciones is 0 when deleted folders are to be included and 4 otherwise;
			// configurarBusqueda uses the same mapping.
			if (chkIncluirEliminadas.Checked)
			{
                search.listaoperaciones = 0;
			}
			else
			{
                search.listaoperaciones = 4;
			}
			
			search.codigoEstablecimiento = null;
			search.idServicio = null;
			search.aduana = null;
			search.cliente = null;
			search.fechaCreacionInicio = DateTime.Now.AddDays(1);
			search.fechaCreacionFin= DateTime.Now.AddDays(1);
			search.tipoFechaId = null;
			if (cboTipoFecha.SelectedItem != null)
			{
				search.tipoFechaId = (cboTipoFecha.SelectedItem as FechasTipo).Codigo;
			}
			search.oficializada = null;
			if (cboOficializado.SelectedItem != null)
			{
				search.oficializada = (cboOficializado.SelectedItem as SiYNo).Codigo;
			}

			search.contenedores = null;
			if (txtContenedores.Text != "")
			{
				search.contenedores = txtContenedores.Text;
			}
			// A non-blank global search wins here. The four specific text filters are set to null
			// and their boxes are cleared, so the screen matches what was actually searched.
			if (txtSearch.Text.Trim().Length == 0)
			{
				search.carpeta = null;
				search.vuestraReferencia = null;
				search.referencias = null;
				search.datosTransporte = null;
				search.search = null;
			}
			else
			{
				search.carpeta = null;
				search.vuestraReferencia = null;
				search.referencias = null;
				search.datosTransporte = null;
				search.search = txtSearch.Text;
				txtNroCarpeta.Text = "";
				txtVuestraReferencia.Text = "";
				txtReferencias.Text = "";
				txtDatosTransporte.Text = "";
			}
			return search;
		}

		/// <summary>
		/// Builds the Search for searches the user starts, reading every filter control. A filter
		/// left empty is sent as null rather than as an empty string, so SearchBy2 receives null
		/// for anything unset.
		/// </summary>
		private Search configurarBusqueda()
		{
			Search search = new Search();
			
			if (chkIncluirEliminadas.Checked)
			{
                search.listaoperaciones = 0;
			}
			else
			{
                search.listaoperaciones = 4;
			}
			
			search.codigoEstablecimiento = null;
			// SelectedItem is cast with as, so the combo is expected to hold Establecimientos
			// objects, which is what LoadCombos adds. The services combo below follows the same
			// rule with Servicios.
			if (cboEstablecimientos.SelectedItem != null)
			{
				search.codigoEstablecimiento = (cboEstablecimientos.SelectedItem as Alpha.DAO.Seguimiento.Entities.Establecimientos).Codigo;
			}
			
			search.idServicio = null;
			if(cboServicios.SelectedItem != null)
			{
				search.idServicio = ((cboServicios.SelectedItem as Alpha.DAO.Seguimiento.Entities.Servicios).ID);
			}


            search.aduana = null;
            // The customs code is trimmed, and a box holding only spaces counts as empty. The
            // client text, by contrast, is passed untrimmed, and only an exactly empty box is
            // skipped.
            if (txtAduana.Text.Trim() != "")
            {
                search.aduana = txtAduana.Text.Trim();
            }


			search.cliente = null;
			if(txtCliente.Text!="")
			{
				search.cliente = txtCliente.Text;
			}
			
			search.fechaCreacionInicio = null;
			// A date is sent only when its editor shows text; a cleared editor sends null for that
			// end of the range.
			if (dtpFechaCreacionIni.Text != "")
			{
				search.fechaCreacionInicio = dtpFechaCreacionIni.DateTime;
			}
			
			search.fechaCreacionFin = null;
			if (dtpFechaCreacionFin.Text != "")
			{
				search.fechaCreacionFin = dtpFechaCreacionFin.DateTime;
			}
			

			search.tipoFechaId = null;
			if(cboTipoFecha.SelectedItem != null)
			{
				search.tipoFechaId = (cboTipoFecha.SelectedItem as FechasTipo).Codigo;
			}


            search.oficializada = null;
            if (cboOficializado.SelectedItem != null)
            {
                search.oficializada = (cboOficializado.SelectedItem as SiYNo).Codigo;
            }

            search.contenedores = null;
            if (txtContenedores.Text != "")
            {
                search.contenedores = txtContenedores.Text;
            }

            // Global search takes precedence. When txtSearch has non-space text, the carpeta,
            // reference, other-references and transport filters are dropped and their boxes are
            // emptied, so a stale value there cannot narrow the global search.
            if (txtSearch.Text.Trim().Length == 0)
			{
				search.carpeta = null;
				if(txtNroCarpeta.Text!="")
				{
					search.carpeta = txtNroCarpeta.Text;
				}
				search.vuestraReferencia = null;
				if(txtVuestraReferencia.Text!="")
				{
					search.vuestraReferencia = txtVuestraReferencia.Text;
				}
				search.referencias = null;
				if(txtReferencias.Text!="")
				{
					search.referencias = txtReferencias.Text;
				}
				search.datosTransporte = null;
				if(txtDatosTransporte.Text!="")
				{
					search.datosTransporte= txtDatosTransporte.Text;
				}
				search.search = null;
				// This line is reached only when txtSearch trims to empty, yet a box holding only
				// spaces still passes Length > 0. So "   " is sent as search, with all the
				// specific filters kept.
				if (txtSearch.Text.Length > 0)
				{
					search.search = txtSearch.Text;
				}
			}
			else
			{
				search.carpeta = null;
				search.vuestraReferencia = null;
				search.referencias = null;
				search.datosTransporte = null;
				search.search = txtSearch.Text;
				txtNroCarpeta.Text="";
				txtVuestraReferencia.Text="";
				txtReferencias.Text="";
				txtDatosTransporte.Text="";
			}
			return search;
		}

		/// <summary>
		/// The search path used after Load: read the filters, then query and bind the results.
		/// </summary>
		private void llenarGrillaFiltrada()
		{
			Search search = configurarBusqueda();
			llenarGrillaSearchAlls2(search);
		}

        /// <summary>
        /// When esAlMenosJefeOperaciones is false, the search is limited to the user's own group by
        /// setting idGrupo to their Grupoid; otherwise idGrupo stays null. A null DataTable from
        /// SearchBy2 leaves the grid showing its previous rows.
        /// </summary>
        private void llenarGrillaSearchAlls2(Search search)
        {
            //--- seteo el grupo si el usuario es operador
            search.idGrupo = null;
            bool atMenosJefeOprts = Alpha.Generica.Dao.Factory.getUsuarios().esAlMenosJefeOperaciones();

            if (!atMenosJefeOprts)
            {
                search.idGrupo = Alpha.Generica.Dao.Factory.getUsuarios().Grupoid;
            }
            

            DataTable ds = SqlFactoryDA.getSeguimientoOperacionesDA().SearchBy2(search);
            if (ds != null)
            {
                llenarGrillaClientes2(ds);

            }
        }

        #region ICRUD Miembros


        /// <summary>
        /// These are direct casts. An ISeguimientoOperaciones of any other runtime type throws
        /// InvalidCastException, and null passes through as null.
        /// </summary>
        public static SeguimientoOperacionesReducida cambiar(ISeguimientoOperaciones i)
		{
			return ((SeguimientoOperacionesReducida) i);
		}

		public static SeguimientoOperaciones cambiar2(ISeguimientoOperaciones i)
		{
			return ((SeguimientoOperaciones) i);
		}
		#endregion

        #region Toolbar

        /// <summary>
        /// Tests flags on the eToolBar bit mask and is true only when every bit of value is set in
        /// _toolbar. For a mask of strBtnInsert | strBtnDelete, testing strBtnDelete gives true and
        /// testing strBtnOpen gives false.
        /// </summary>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
		{
			return (_toolbar & value) == value;
		}

		private void RemoveItemToolBar(string nameItem)
		{
		}

		private void DisableItemToolBar(string nameItem)
		{
		}

		private void VisibletemToolBar(string nameItem, bool visible)
		{
        }

		/// <summary>
		/// Checks each known button flag in turn and passes that button's name to the string
		/// overload, so one call can cover several buttons.
		/// </summary>
		protected virtual void DisableItemToolBar(eToolBar _toolbar)
		{
			if (isToolBar(_toolbar, eToolBar.strBtnOpen))
				DisableItemToolBar("strBtnOpen");
			if (isToolBar(_toolbar, eToolBar.strBtnInsert))
				DisableItemToolBar("strBtnInsert");
			if (isToolBar(_toolbar, eToolBar.strBtnDelete))
				DisableItemToolBar("strBtnDelete");
			if (isToolBar(_toolbar, eToolBar.strBtnUpdate))
				DisableItemToolBar("strBtnUpdate");
			if (isToolBar(_toolbar, eToolBar.strBtnSave))
				DisableItemToolBar("strBtnSave");
			if (isToolBar(_toolbar, eToolBar.strBtnLoad))
				DisableItemToolBar("");
			if (isToolBar(_toolbar, eToolBar.strBtnSearch))
				DisableItemToolBar("strBtnSearch");
			if (isToolBar(_toolbar, eToolBar.strBtnPrint))
				DisableItemToolBar("strBtnPrint");
			if (isToolBar(_toolbar, eToolBar.strBtnSalir))
				DisableItemToolBar("strBtnSalir");
			if (isToolBar(_toolbar, eToolBar.strBtnSelect))
				DisableItemToolBar("strBtnSelect");
			if (isToolBar(_toolbar, eToolBar.strBtnEmailGo))
				DisableItemToolBar("strBtnEmailGo");
			if (isToolBar(_toolbar, eToolBar.strBtnEditSchedule))
				DisableItemToolBar("strBtnEditSchedule");
			if (isToolBar(_toolbar, eToolBar.strBtnDeleteSchedule))
				DisableItemToolBar("strBtnDeleteSchedule");
			if (isToolBar(_toolbar, eToolBar.strBtnAddSchedule))
				DisableItemToolBar("strBtnAddSchedule");
		}
		#endregion

		/// <summary>
		/// Reads the access profile for module getIdModulo() at every check. A null profile, or an
		/// Autorizacion other than "1", shows the no-access message, closes the form and returns
		/// false. Otherwise it returns true and only restricts the toolbar for each of Consulta,
		/// Alta, Baja and Modificacion that is not "1". A profile without Consulta still returns
		/// true, after a warning.
		/// </summary>
		public bool setPermisos()
		{
			
			if(Factory.getAccesosPerfilesPorModulo(getIdModulo())!=null)
			{
				if(Factory.getAccesosPerfilesPorModulo(getIdModulo()).Autorizacion != "1")
				{
					MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento",
						MessageBoxButtons.OK,
						MessageBoxIcon.Asterisk,
						MessageBoxDefaultButton.Button1);
					Close();
					return false;
				}
				else
				{
					if(Factory.getAccesosPerfilesPorModulo(getIdModulo()).Consulta != "1")
					{
						this.DisableItemToolBar(eToolBar.strBtnOpen);
						MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento",
							MessageBoxButtons.OK,
							MessageBoxIcon.Asterisk,
							MessageBoxDefaultButton.Button1);
					}
					if(Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta != "1")
					{
						this.DisableItemToolBar(eToolBar.strBtnInsert);
					}
					if(Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja != "1")
					{
						this.DisableItemToolBar(eToolBar.strBtnDelete);
					}
					if(Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion != "1")
					{
						this.DisableItemToolBar(eToolBar.strBtnUpdate);
					}

					return true;
				}
			}
			else
			{
				MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento",
					MessageBoxButtons.OK,
					MessageBoxIcon.Asterisk,
					MessageBoxDefaultButton.Button1);
				Close();
				return false;
			}
		}

		/// <summary>
		/// Module id passed to every access-profile lookup in this form: setPermisos, frmUpdate,
		/// frmUpdate2, frmInsert and frmCopiar.
		/// </summary>
		protected int getIdModulo()
		{
			return 101;
		}

		/// <summary>
		/// Must run after LoadCombos, because index 0 refers to the items LoadCombos added. An
		/// establishment or a service is preselected only when the repository holds exactly one.
		/// cboTipoFecha is set to its first entry every time, which needs at least one FechasTipo
		/// loaded.
		/// </summary>
		public void frmLoadDefault()
		{
			List<Establecimientos> _listEstablecimientos = SqlFactoryDA.getEstablecimientosDA().selectAll();
			if (_listEstablecimientos.Count == 1)
			{
				cboEstablecimientos.SelectedIndex = 0;				
			}
			List<Servicios> _listServicios = SqlFactoryDA.getServiciosDA().selectAll();
			if (_listServicios.Count == 1)
			{
				cboServicios.SelectedIndex = 0;
			}
			cboTipoFecha.SelectedIndex = 0;
		}

		/// <summary>
		/// Fills each combo with repository objects rather than strings, so configurarBusqueda can
		/// cast SelectedItem back to the entity. Items are appended, so running this twice would
		/// list every entry twice; Load calls it once.
		/// </summary>
		private void LoadCombos()
		{
			#region Establecimiento
			List<Establecimientos> _listEstablecimientos = SqlFactoryDA.getEstablecimientosDA().selectAll();
			if(_listEstablecimientos != null)
			{
				foreach(Establecimientos _establecimientos in _listEstablecimientos)
				{
					cboEstablecimientos.Properties.Items.Add(_establecimientos);
				}
			}
			#endregion

			#region Servicios
			List<Servicios> _listServicios = SqlFactoryDA.getServiciosDA().selectAll();

			if(_listServicios != null)
			{
				foreach(Servicios _servicios in _listServicios)
				{
					cboServicios.Properties.Items.Add(_servicios);
				}
			}
			#endregion

            List<SiYNo> listFinalizado = SiYNoDA.getAlls();
            foreach (SiYNo sino in listFinalizado)
            {
                cboFinalizado.Properties.Items.Add(sino);
            }

            List<SiYNo> listOficializado = SiYNoDA.getAlls();
			foreach (SiYNo sino in listOficializado)
			{
				cboOficializado.Properties.Items.Add(sino);
			}
			// cboOficializado starts with nothing selected, so oficializada is null until the user
			// picks a value.
			cboOficializado.SelectedIndex = -1;


			List<FechasTipo> listFT = FechasTipoDA.getAlls();
			foreach (FechasTipo ft in listFT)
			{
				cboTipoFecha.Properties.Items.Add(ft);
			}
		}

		#region
		/// <summary>
		/// Mirrors DisableItemToolBar, passing each flagged button's name to the string removal
		/// overload; this version also covers strBtnClone.
		/// </summary>
		protected virtual void RemoveItemToolBar(eToolBar _toolbar)
		{
			if (isToolBar(_toolbar, eToolBar.strBtnOpen))
				RemoveItemToolBar("strBtnOpen");
			if (isToolBar(_toolbar, eToolBar.strBtnInsert))
				RemoveItemToolBar("strBtnInsert");
			if (isToolBar(_toolbar, eToolBar.strBtnDelete))
				RemoveItemToolBar("strBtnDelete");
			if (isToolBar(_toolbar, eToolBar.strBtnUpdate))
				RemoveItemToolBar("strBtnUpdate");
			if (isToolBar(_toolbar, eToolBar.strBtnSave))
				RemoveItemToolBar("strBtnSave");
			if (isToolBar(_toolbar, eToolBar.strBtnLoad))
				RemoveItemToolBar("");
			if (isToolBar(_toolbar, eToolBar.strBtnSearch))
				RemoveItemToolBar("strBtnSearch");
			if (isToolBar(_toolbar, eToolBar.strBtnPrint))
				RemoveItemToolBar("strBtnPrint");
			if (isToolBar(_toolbar, eToolBar.strBtnSalir))
				RemoveItemToolBar("strBtnSalir");
			if (isToolBar(_toolbar, eToolBar.strBtnSelect))
				RemoveItemToolBar("strBtnSelect");
			if (isToolBar(_toolbar, eToolBar.strBtnEmailGo))
				RemoveItemToolBar("strBtnEmailGo");
			if (isToolBar(_toolbar, eToolBar.strBtnEditSchedule))
				RemoveItemToolBar("strBtnEditSchedule");
			if (isToolBar(_toolbar, eToolBar.strBtnDeleteSchedule))
				RemoveItemToolBar("strBtnDeleteSchedule");
			if (isToolBar(_toolbar, eToolBar.strBtnAddSchedule))
				RemoveItemToolBar("strBtnAddSchedule");
			if (isToolBar(_toolbar, eToolBar.strBtnClone))
				RemoveItemToolBar("strBtnClone");

		}

		/// <summary>
		/// For CANCELADAS, insert and delete are also passed for removal. For every other Estado,
		/// open, insert and delete stay out of the mask and the remaining buttons are passed.
		/// </summary>
		private void setToolbarButton()
		{
			if (_estado == SEGUIMIENTO_TIPO_ESTADOS.CANCELADAS)
			{
				RemoveItemToolBar((eToolBar.strBtnInsert | eToolBar.strBtnDelete | eToolBar.strBtnUpdate | eToolBar.strBtnSave | eToolBar.strBtnSelect | eToolBar.strBtnSearch | eToolBar.strBtnPrint | eToolBar.strBtnEmailGo | eToolBar.strBtnEditSchedule | eToolBar.strBtnDeleteSchedule | eToolBar.strBtnAddSchedule | eToolBar.strBtnClone));
			}
			else
			{
				RemoveItemToolBar((eToolBar.strBtnUpdate | eToolBar.strBtnSave | eToolBar.strBtnSelect | eToolBar.strBtnSearch | eToolBar.strBtnPrint | eToolBar.strBtnEmailGo | eToolBar.strBtnEditSchedule | eToolBar.strBtnDeleteSchedule | eToolBar.strBtnAddSchedule | eToolBar.strBtnClone));
			}

		}



		#endregion

		#region Eventos

        /// <summary>
        /// The order of steps matters. Grid options and the end date are set first, and setPermisos
        /// can then close the form before any data access. Only after access is granted are the
        /// combos filled, defaults chosen, the title taken from Estado, saved filters restored and
        /// the first query run. loadLayout comes last, so the saved column layout applies to the
        /// columns that the new DataTable created.
        /// </summary>
        private void frmListSeguimientoEstado1_Load(object sender, EventArgs e)
		{
            formPresentacion formP = new formPresentacion();
            ribbonControl1.Images = formP.getLarge();
            ribbonControl1.LargeImages = formP.getLarge();
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            rpgABM.Visible = true;


            rpgABM.Text = "Seguimiento de Operaciones";
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsFind.AlwaysVisible = true;

            gridView1.OptionsView.ShowAutoFilterRow = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ColumnAutoWidth = true;
            // The end of the creation range defaults to now; only the start date is restored from
            // settings below.
            dtpFechaCreacionFin.DateTime = DateTime.Now;
            doResize();

            if (setPermisos())
			{
				LoadCombos();
                frmLoadDefault();

				if (_estado == SEGUIMIENTO_TIPO_ESTADOS.CANCELADAS)
				{
					rpgABM.Text = "Listado de carpetas canceladas.";
				}
				if (_estado == SEGUIMIENTO_TIPO_ESTADOS.ACTIVA)
				{
					rpgABM.Text = "Listado de carpetas Activas.";
				}
				if (_estado == SEGUIMIENTO_TIPO_ESTADOS.FINALIZADA)
				{
					rpgABM.Text = "Listado de carpetas Finalizadas.";
				}
				if (_estado == SEGUIMIENTO_TIPO_ESTADOS.TODAS)
				{
					rpgABM.Text = "Listado de carpetas.";

				}


				setToolbarButton();

                // Both values of UnicoInternoParaGrupoOperaciones remove the pending and orphan
                // tabs. Only tpOperaciones remains, so tabControl_SelectedIndexChanged sees index
                // 0.
                if(ParametrosDA.Parametro.UnicoInternoParaGrupoOperaciones == 0)              
                {
					tabControl.TabPages.Remove(tabControl.TabPages["tpPendientes"]);
					tabControl.TabPages.Remove(tabControl.TabPages["tpHuerfanas"]);
				}
				else
				{
					tabControl.TabPages.Remove(tabControl.TabPages["tpPendientes"]);
					tabControl.TabPages.Remove(tabControl.TabPages["tpHuerfanas"]);
				}
                //Hacer que la fecha "desde" no cambie
                
                Alpha.DAO.Seguimiento.Settings s = SettingsBO.getSetting(this.Name, chkTipoVista.Name);
                // Settings are looked up by form name and control name and hold the strings that
                // buscar wrote. "1" checks the box, any other value unchecks it, and a missing
                // setting leaves the designer default.
                if (s != null)
                {
                    chkTipoVista.Checked = s.Value == "1";

                }

                Alpha.DAO.Seguimiento.Settings s2 = SettingsBO.getSetting(this.Name, dtpFechaCreacionIni.Name);
                if (s2 != null)
                {
                    // The start date comes back as the text that buscar saved from
                    // dtpFechaCreacionIni.Text, so the editor parses it. With no saved value, the
                    // range starts one month before now.
                    dtpFechaCreacionIni.Text = s2.Value;

                }
                else
                {

                    dtpFechaCreacionIni.DateTime = DateTime.Now.AddMonths(-1);
                }

                Alpha.DAO.Seguimiento.Settings s3 = SettingsBO.getSetting(this.Name, chkIncluirEliminadas.Name);
                if (s3 != null)
                {
                    chkIncluirEliminadas.Checked = s3.Value == "1";

                }

                // The first query uses configurarBusquedaIni instead of configurarBusqueda, and
                // calls SearchBy2 directly rather than through llenarGrillaSearchAlls2, so idGrupo
                // keeps whatever Search assigns by default.
                Search search = configurarBusquedaIni();
                DataTable ds = SqlFactoryDA.getSeguimientoOperacionesDA().SearchBy2(search);

                llenarGrillaClientes2(ds);

                loadLayout();
            }
			else
			{
				Close();
			}
		}

        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			CellMouseClick(e,(DataGridView)sender);
		}

        /// <summary>
        /// Opens frmSeguimientoEstado1 in insert mode and refreshes the grid when the ICRUD flag
        /// read by getCancel is false afterwards. That flag is _cancel, not the _isCancel flag the
        /// other dialogs use.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
		{
			frmSeguimientoEstado1 frm = new frmSeguimientoEstado1();
			frm.setFormParent(this, CRUD._INSERT);
			frm.ShowDialog();
			if (getCancel() == false)
			{
				//Recargo la grilla

				llenarGrillaFiltrada();
			}
		}

        private void btnModificar_Click(object sender, EventArgs e)
		{
			frmUpdate();
		}

        private void btnEliminar_Click(object sender, EventArgs e)
		{
			frmDelete();
		}

        private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void doResize()
		{
        }

		private void frmListSeguimientoEstado1_Resize(object sender, EventArgs e)
		{			
			doResize();
		}

        /// <summary>
        /// Header cells report RowIndex below 0 and are ignored.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
				return;
			frmUpdate();
		}

		#endregion

		#region INTERFACE_FUNCTION

		/// <summary>
		/// Routes a toolbar command to the matching action; any other eToolBar value does nothing.
		/// </summary>
		public void frmEnter(eToolBar toolbarButton)
		{
			switch(toolbarButton)
			{
				case eToolBar.strBtnInsert:
					frmInsert();
					break;
				case eToolBar.strBtnDelete:
					frmDelete();
					break;
				case eToolBar.strBtnUpdate:
					frmUpdate();
					break;
				case eToolBar.strBtnSelect:
					frmSelect();
					break;
				case eToolBar.strBtnSalir:
					frmClose();
					break;
			}
		}

		#region Verificar oficializado
		/// <summary>
		/// Runs after frmInsert creates a folder. It loads the state-1, DJAI and state-4 records
		/// that share this id, then walks the sub-regime through up to five checks. The first four
		/// can show frmListCARATULA_CARATULA so the user picks the caratula to link, then propagate
		/// its despacho and trigger follow-up processes. A check that shows the picker returns at
		/// once; otherwise control falls through to the next check. Every path returns true.
		/// </summary>
		private bool verificarOficializado(int idSeguimiento)
		{

			SeguimientoEstado1 s1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idSeguimiento);
			SeguimientoEstadoDjai sDjai = SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectById(idSeguimiento);
			SeguimientoEstado4 s4 = SeguimientoEstado4DA.SeguimientoEstado4SelectById(idSeguimiento);

               // SIMI folders with EstadoDjai -1 are handled only when ProcesoRetEnable is 1 and
               // at least one caratula matches carpeta and destination. The chosen caratula, and
               // each child caratula with a different Despacho, get their officialisation set.
               if (UtilSeguimiento.isSIMI(s1.IdSubRegimen))
                {
                    if (sDjai.EstadoDjai == -1)
                    {
                            string Carpeta=s1.Carpeta;
                            string Destinacion=s1.IdSubRegimen;
                            if (ParametrosDA.Parametro.ProcesoRetEnable == 1)
                            {
                            List<Caratula> _Caratulas = CaratulaDA.getCaratulaBy(Carpeta, Destinacion);
                            if (_Caratulas.Count >= 1)
                            {
                            frmListCARATULA_CARATULA _frm = new frmListCARATULA_CARATULA();
                            Parameters _paramm = new Parameters();
                            _paramm.addParam("Interno", s1.Carpeta);
                            _paramm.addParam("Destinacion", s1.IdSubRegimen);
                            _frm.setParameters(_paramm);
                            _frm.setParent(this, CRUD._SELECT);
                            _frm.ShowDialog();
                            if (isCancel() == false)
                                {
                                Caratula mostrarEsta = (Caratula)_frm.getSelectedObject();
                                UtilSeguimiento.DispararProcesoRetSetOficializacion(mostrarEsta.IdentificadorPropio, mostrarEsta.Despacho, mostrarEsta.FechaOficializacion);
                                List<Caratula> _CaratulasHijas = CaratulaDA.getCaratulasByDJAIs(mostrarEsta.IdentificadorPropio);
                                foreach (Caratula c in _CaratulasHijas)
                                {
                                   if (c.Despacho != mostrarEsta.Despacho)
                                   {
                                      UtilSeguimiento.DispararProcesoRetSetOficializacion(c.IdentificadorPropio, c.Despacho, c.FechaOficializacion);
                                   }                                
                                }
                            }
                            // Returns true whether or not the picker was cancelled, and skips
                            // every later check.
                            return true;
                        }
                        }
                    }
                }

            // Handles definitive destinations. If not yet officialised and caratulas exist, the
            // picked Despacho is written to the folder and passed to
            // SeguimientoHuerfana_UpdateIC04. The officialised tag, creation tasks and opening tag
            // are fired, and each child caratula with a different Despacho gets a new folder. If
            // already officialised, only SeguimientoHuerfana_UpdateIC04 runs, with the stored
            // number, and the later checks still run.
            if (SqlFactoryDA.getSubRegimenAccionDA().esUnaDestinacionDefinitiva(s1.IdSubRegimen))
            {
                if (s4.EstadoOficializacion == 0)// si no esta oficializado 
                {
                    string Carpeta = s1.Carpeta;
                    string Destinacion = s1.IdSubRegimen;
                    List<Caratula> _Caratulas = CaratulaDA.getCaratulaBy(Carpeta, Destinacion);
                    if (_Caratulas.Count >= 1)
                    {
                        frmListCARATULA_CARATULA _frm = new frmListCARATULA_CARATULA();
                        Parameters _paramm = new Parameters();
                      
                            _paramm.addParam("Interno", s1.Carpeta);
                            _paramm.addParam("Destinacion", s1.IdSubRegimen);
                            _frm.setParameters(_paramm);
                            _frm.setParent(this, CRUD._SELECT);
                            _frm.ShowDialog();
                      
                        if (isCancel() == false)
                        {

                            Caratula mostrarEsta = (Caratula)_frm.getSelectedObject();
                            MessageBox.Show(mostrarEsta.Despacho);
                            UtilSeguimiento.updateDespachoFromRet(s1.Carpeta, mostrarEsta.Despacho);
                            UtilSeguimiento.SeguimientoHuerfana_UpdateIC04(s1.Id, mostrarEsta.Despacho);
                            UtilSeguimiento.DispararTagOficializado(s1.Id);

                            UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(s1.Id, s1.IdSubRegimen);
                            UtilSeguimiento.DispararByTagAperturaCarpeta(s1.Id);
                            List<Caratula> _CaratulasHijas = CaratulaDA.getCaratulasByICs(mostrarEsta.IdentificadorPropio, Destinacion);
                            foreach (Caratula c in _CaratulasHijas)
                            {
                                if (c.Despacho != mostrarEsta.Despacho)
                                {
                                    UtilSeguimiento.DispararProcesoRet_CreateCarpeta(mostrarEsta.IdentificadorPropio, c.Despacho, s1.IdOperacion, s1.UsuarioIdCreacion, s1.GrupoId,s1.CodigoEstablecimiento);
                                }
                            }
                        }
                        return true;
                    }
                }
                else
                {
                    UtilSeguimiento.SeguimientoHuerfana_UpdateIC04(s1.Id, s4.NumeroOficializacion);
                }
            }


            // The Length > 2 guard keeps Substring(0, 3) in range: "IDA4" has length 4 and yields
            // "IDA", while a two-character code skips this check. This branch repeats the
            // definitive-destination steps without the IC04 call or the child folders.
            if (s1.IdSubRegimen.Length > 2)
            {
                if (s1.IdSubRegimen.Substring(0,3) == "IDA")
                {
                    if (s4.EstadoOficializacion == 0)// si no esta oficializado 
                    {
                        string Carpeta = s1.Carpeta;
                        string Destinacion = s1.IdSubRegimen;
                        List<Caratula> _Caratulas = CaratulaDA.getCaratulaBy(Carpeta, Destinacion);
                        if (_Caratulas.Count >= 1)
                        {
                            frmListCARATULA_CARATULA _frm = new frmListCARATULA_CARATULA();
                            Parameters _paramm = new Parameters();

                            _paramm.addParam("Interno", s1.Carpeta);
                            _paramm.addParam("Destinacion", s1.IdSubRegimen);
                            _frm.setParameters(_paramm);
                            _frm.setParent(this, CRUD._SELECT);
                            _frm.ShowDialog();

                            if (isCancel() == false)
                            {

                                Caratula mostrarEsta = (Caratula)_frm.getSelectedObject();
                                MessageBox.Show(mostrarEsta.Despacho);
                                UtilSeguimiento.updateDespachoFromRet(s1.Carpeta, mostrarEsta.Despacho);
                                UtilSeguimiento.DispararTagOficializado(s1.Id);

                                UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(s1.Id, s1.IdSubRegimen);
                                UtilSeguimiento.DispararByTagAperturaCarpeta(s1.Id);
                            }
                            return true;
                        }
                    }
                   
                }
            }


            // IC06 destinations follow the definitive-destination steps, with
            // SeguimientoHuerfana_UpdateIC06 in place of the IC04 call, including when the folder
            // is already officialised.
            if (SqlFactoryDA.getSubRegimenAccionDA().esUnaDestinacionIC06(s1.IdSubRegimen))
            {
                if (s4.EstadoOficializacion == 0)// si no esta oficializado 
                {
                    string Carpeta = s1.Carpeta;
                    string Destinacion = s1.IdSubRegimen;
                    List<Caratula> _Caratulas = CaratulaDA.getCaratulaBy(Carpeta, Destinacion);
                    if (_Caratulas.Count >= 1)
                    {
                        frmListCARATULA_CARATULA _frm = new frmListCARATULA_CARATULA();
                        Parameters _paramm = new Parameters();

                        _paramm.addParam("Interno", s1.Carpeta);
                        _paramm.addParam("Destinacion", s1.IdSubRegimen);
                        _frm.setParameters(_paramm);
                        _frm.setParent(this, CRUD._SELECT);
                        _frm.ShowDialog();

                        if (isCancel() == false)
                        {

                            Caratula mostrarEsta = (Caratula)_frm.getSelectedObject();
                            MessageBox.Show(mostrarEsta.Despacho);
                            UtilSeguimiento.updateDespachoFromRet(s1.Carpeta, mostrarEsta.Despacho);
                            UtilSeguimiento.SeguimientoHuerfana_UpdateIC06(s1.Id, mostrarEsta.Despacho);
                            UtilSeguimiento.DispararTagOficializado(s1.Id);

                            UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(s1.Id, s1.IdSubRegimen);
                            UtilSeguimiento.DispararByTagAperturaCarpeta(s1.Id);
                            List<Caratula> _CaratulasHijas = CaratulaDA.getCaratulasByICs(mostrarEsta.IdentificadorPropio, Destinacion);
                            foreach (Caratula c in _CaratulasHijas)
                            {
                                if (c.Despacho != mostrarEsta.Despacho)
                                {
                                    UtilSeguimiento.DispararProcesoRet_CreateCarpeta(mostrarEsta.IdentificadorPropio, c.Despacho, s1.IdOperacion, s1.UsuarioIdCreacion, s1.GrupoId,s1.CodigoEstablecimiento);
                                }
                            }
                        }
                        return true;
                    }
                }
                else
                {
                    UtilSeguimiento.SeguimientoHuerfana_UpdateIC06(s1.Id, s4.NumeroOficializacion);
                }
            }


            // Last check, for codes other than "IDA4" that are not SIMI and have no
            // SubRegimenAccion entry. When the folder is not officialised, each matching
            // caratula's Despacho and date are sent with the folder's Carpeta, without asking the
            // user.
            if (s1.IdSubRegimen != "IDA4" && UtilSeguimiento.IsNotSIMI(s1.IdSubRegimen) && !SqlFactoryDA.getSubRegimenAccionDA().ExistInSubRegimenAccion(s1.IdSubRegimen))
            {
                if (s4.EstadoOficializacion == 0)// si no esta oficializado 
                {

                    string Carpeta = s1.Carpeta;
                    string Destinacion = s1.IdSubRegimen;
                    List<Caratula> _Caratulas = CaratulaDA.getCaratulaBy(Carpeta, Destinacion);

                    foreach (Caratula c in _Caratulas)
                    {

                        UtilSeguimiento.DispararProcesoRetSetOficializacion(s1.Carpeta, c.Despacho, c.FechaOficializacion);
                    }
                }
            }

            return true;
		}
        #endregion

        /// <summary>
        /// Opens the folder with the given id; the grid double-click uses this. The current layout
        /// is first written to a fixed registry key, and any exception there is swallowed. _index
        /// is set so the opened frmTabs can read the id through getID. Without Consulta permission
        /// it only shows a message. A null _me opens frmTabs modally; otherwise the frmTabs from
        /// frmTabs.newForm is shown as a child of this form's MdiParent.
        /// </summary>
        public int frmUpdate2(int id)
        {
            try
            {
                gridView1.SaveLayoutToRegistry(@"HKEY_LOCAL_MACHINE\SOFTWARE\Alpha2000Seguimiento\ListOperaciones");
            }
            catch
            {

            }


            _index = id;
            // Here -1 is the only id treated as no selection, whereas frmUpdate requires _index to
            // be above -1.
            if (_index != -1)
            {
                if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Consulta == "1")
                {
                    if (_me == null)
                    {
                        frmTabs frm = new frmTabs();
                        frm.setFormParent(this, CRUD._UPDATE);
                        
                        frm.ShowDialog();
                       
                    }
                    else
                    {
                        MessageBox.Show("3");
                        frmTabs frm2 = (frmTabs)frmTabs.newForm();
                        frm2.setFormParent(this, CRUD._UPDATE);
                        frm2.MdiParent = this.MdiParent;
                         frm2.Show();
                        frm2.BringToFront();
                        MessageBox.Show("4");
                    }
                }
                else
                {
                    MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk,
                                    MessageBoxDefaultButton.Button1);
                }
            }
            return 0;
        }
        /// <summary>
        /// Same as frmUpdate2, except the id comes from the focused grid row through getIndex,
        /// which also stores it in _index. When there is no focused data row, getIndex gives -1 and
        /// nothing opens.
        /// </summary>
        public int frmUpdate()
        {
            try
            {
                gridView1.SaveLayoutToRegistry(@"HKEY_LOCAL_MACHINE\SOFTWARE\Alpha2000Seguimiento\ListOperaciones");
            }
            catch
            {

            }


            _index = getIndex(gridView1);
            if (_index > -1)
            {
                if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Consulta == "1")
                {
                    if (_me == null)
                    {
                        frmTabs frm = new frmTabs();
                        frm.setFormParent(this, CRUD._UPDATE);
                        frm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("3");
                        frmTabs frm2 = (frmTabs)frmTabs.newForm();
                        frm2.setFormParent(this, CRUD._UPDATE);
                        frm2.MdiParent = this.MdiParent;
                        frm2.Show();
                        frm2.BringToFront();
                        MessageBox.Show("4");
                    }
                }
                else
                {
                    MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk,
                                    MessageBoxDefaultButton.Button1);
                }
            }
            return 0;
        }

       
        /// <summary>
        /// Asks for a cancellation state and comment first, and only afterwards reads the focused
        /// row, so the dialog appears even when no row is focused. Nothing is updated when
        /// SeguimientoEstado1SelectById returns null. The grid is re-queried whether or not the
        /// dialog was confirmed.
        /// </summary>
        public void frmDelete()
        {
            frmCancelarOperacion _frm = new frmCancelarOperacion();
            _frm.ShowDialog(this);

            if (_frm.getCancel() == false)
            {
                _index = getIndex(gridView1);
                SeguimientoEstado1 seg1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_index);
                if (seg1 != null)
                {
                    seg1.Estado = _frm.getEstadoSeleccionado();
                    seg1.ComentarioCancelacion = _frm.getComentarioIngresado();

                    SeguimientoEstado1DA.SeguimientoEstado1UpDate(seg1);
                }
            }
            llenarGrillaFiltrada();
        }
        public void frmLoad()
		{
            MessageBox.Show("Sin Implementacion");
		}
		public void frmSelect()
		{
            MessageBox.Show("Sin Implementacion");
        }

		/// <summary>
		/// Needs the Alta permission. It passes CopiarId, ServicioId and NuevaCopia to the
		/// new-folder form. When that form returns an Id parameter, the id becomes _index and the
		/// new folder opens in frmTabs.
		/// </summary>
		public int frmCopiar()
		{
			if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
			{
                IParameters frm = null;
                frm = Carpeta.getNewFrmCrearCarpeta();
				Parameters p = new Parameters();
				p.addParam("CopiarId", 1);
				p.addParam("ServicioId", 1);
				p.addParam("NuevaCopia", 1);
				frm.setParameters(p);
				frm.setParent(this, CRUD._INSERT);
				
                ((Form)frm).ShowDialog();
				if (isCancel() == false)
				{
					p = frm.getParameters();
					if (p.exists("Id"))
					{
						_index = p.getInt32("Id");
                        frmTabs frmo = new frmTabs();
                        frmo.setFormParent(this, CRUD._UPDATE);
                        frmo.ShowDialog();
                    }
                }
			}
			else
			{
				MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
				  MessageBoxButtons.OK,
				  MessageBoxIcon.Asterisk,
				  MessageBoxDefaultButton.Button1);
			}
			return 0;
		}
		/// <summary>
		/// Needs the Alta permission. The new-folder form opens in SELECT mode with no parameters.
		/// If it was not cancelled and returns parameters, their Id becomes _index. For an id other
		/// than -1, verificarOficializado runs, the folder opens in frmTabs, and the grid is
		/// re-queried after that dialog closes.
		/// </summary>
		public int frmInsert()
		{
			if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                IParameters frm = null;

                frm = Carpeta.getNewFrmCrearCarpeta();
                frm.setParent(this, CRUD._SELECT);
				((Form) frm).ShowDialog();
				
				if (isCancel() == false)
				{

					if (frm.getParameters() != null)
					{
						_index = frm.getParameters().getInt32("Id");
						
						if (_index != -1)
						{

							if (verificarOficializado(_index))
							{

							}
							frmTabs frm2 = new frmTabs();
							frm2.setFormParent(this, CRUD._UPDATE);
							frm2.ShowDialog();
							llenarGrillaFiltrada();
						}
					}
				}
				
			}
			else
			{
				MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento",
				  MessageBoxButtons.OK,
				  MessageBoxIcon.Asterisk,
				  MessageBoxDefaultButton.Button1);
			}
			return 0;
		}

		/// <summary>
		/// Saves the layout and closes. Close also raises FormClosing, whose handler saves the
		/// layout a second time.
		/// </summary>
		public void frmClose()
		{
            saveLayout();
            Close();
		}
        #endregion

        /// <summary>
        /// Fills txtCliente with the chosen agent's Nombre; a null result leaves the box unchanged.
        /// </summary>
        private void doFindAgente()
        {
            CRUDAgentes crud = new CRUDAgentes();

            AgenteBO ag = crud.seleccionarAgentes();
            if(ag != null)
            {
                txtCliente.Text = ag.Nombre;
            }
        }
        
        /// <summary>
        /// Fills txtAduana with the selected Aduanas ID, the same code that configurarBusqueda
        /// trims and sends. Exceptions are logged, not shown to the user.
        /// </summary>
        private void doFindAduana()
        {
            try
            {
                frmListAduanas frm = new frmListAduanas();
                frm.setParent(this, CRUD._SELECT);
                frm.ShowDialog(this);
                if (isCancel() == false)
                {
                    Aduanas a = (Aduanas)frm.getSelectedObject();
                    if (a != null)
                    {
                        txtAduana.Text = a.ID;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error("doFindAduana() - Error al abrir el selector de aduanas.", e);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form whichever control has focus. Enter
        /// searches from txtSearch and opens the focused folder anywhere else. Delete cancels a
        /// folder only while the grid has focus. F6 opens the agent or customs picker from those
        /// boxes and otherwise opens the folder. Each handled key sets Handled so the focused
        /// control does not process it too.
        /// </summary>
        private void frmListSeguimientoEstado1_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Escape:
					frmClose();
					e.Handled = true;
					break;
				case Keys.Enter:
					if (txtSearch.Focused == true)
					{
                        llenarGrillaFiltrada();
						e.Handled = true;
					}
					else
					{
						frmUpdate();
						e.Handled = true;
					}
					break;
				case Keys.Insert:
					frmInsert();
					e.Handled = true;
					break;
				case Keys.Delete:
					if(gridControl1.Focused == true)
					{
						frmDelete();
						e.Handled = true;
					}
					break;
				case Keys.F6:
                    if (txtCliente.ContainsFocus)
                    {
                        doFindAgente();
                    }
                    else if (txtAduana.ContainsFocus)
                    {
                        doFindAduana();
                    }
                    else
                    {
					    frmUpdate();
                    }
                    e.Handled = true;
					break;
			}
		}

        private void btnSearch_Click(object sender, EventArgs e)
		{
            llenarGrillaFiltrada();
		}

		/// <summary>
		/// Maps state codes 5 to 8, 20 and 30 to labels; any other value, such as 0 or 9, reads "En
		/// Proceso".
		/// </summary>
		private string getNameEstado(int estado)
		{
			if(estado == 5)
				return "Anulada Interna Oficializada";
			else
				if(estado == 6)
				return "Anulada Interna No Oficializada";
			else
				if(estado == 7)
				return "Anulada Externa Oficializada";
			else
				if(estado == 8)
				return "Anulada Externa No Oficializada";
			else
				if(estado == 20)
				return "Facturada";
			else
				if(estado == 30)
				return "Nota de credito.";
			else
				return "En Proceso";
		}

        /// <summary>
        /// These strBtn handlers forward to the same actions that the ribbon items and keys use.
        /// </summary>
        private void strBtnInsert_Click(object sender, EventArgs e)
		{
			frmInsert();
		}

        private void strBtnOpen_Click(object sender, EventArgs e)
		{
			frmUpdate();
		}

        private void strBtnSelect_Click(object sender, EventArgs e)
		{
			frmSelect();
		}

        private void strBtnSalir_Click(object sender, EventArgs e)
		{
			frmClose();
		}

        private void strBtnDelete_Click(object sender, EventArgs e)
		{
			frmDelete();
		}

        /// <summary>
        /// On tab 0 the grid is reset to an empty source of the view type that chkTipoVista
        /// selects; the reduced view also reloads its saved layout. Tabs 1 and 2 load nothing.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            int t1 = this.tabControl.SelectedIndex;
            if (t1 == 0)
            {
                VisibletemToolBar("strBtnInsert", true);
                VisibletemToolBar("strBtnDelete", true);
                VisibletemToolBar("strBtnOpen", true);
                VisibletemToolBar("strBtnSelect", true);
                VisibletemToolBar("strBtnSalir", true);
                
            }
            else
            {
                VisibletemToolBar("strBtnInsert", false);
                VisibletemToolBar("strBtnDelete", false);
                VisibletemToolBar("strBtnOpen", false);
                VisibletemToolBar("strBtnSelect", false);
                
            }
            doResize();
            switch (t1)
            {
                case 0:
                    if (chkTipoVista.Checked == true)
                        llenarGrillaClientesReducida(null);
                    else
                        llenarGrillaClientes(null);
                    break;
                case 1:
                    break;
                case 2:
                    break;
            }         
        }

		private void tpOperaciones_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Writes the layout to a fixed registry key, kept apart from the per-account copy that
		/// saveLayout stores in Settings.
		/// </summary>
		private void btnSaveGridColumns_Click(object sender, EventArgs e)
		{
            gridView1.SaveLayoutToRegistry(@"HKEY_LOCAL_MACHINE\SOFTWARE\Alpha2000Seguimiento\ListOperaciones\Favorito");

        }

		/// <summary>
		/// The save dialog offers .xls first; ExportToXls writes the grid view's data to the chosen
		/// file.
		/// </summary>
		private void btnExcel_Click(object sender, EventArgs e)
		{
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Archivo Excel (*.xls)|*.xls|Show Todos los Archivos (*.*)|*.*";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                gridView1.ExportToXls(sfd.FileName);
            }
        }

        /// <summary>
        /// Hides every column. The named calls that follow repeat this for specific field names,
        /// and each of those fields must exist, because the result of ColumnByFieldName is used
        /// directly.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {//oculta todas las columnas que no "queremos ver"
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                column.Visible = false;
            }
            gridView1.Columns.ColumnByFieldName("Id").Visible = false;
            gridView1.Columns.ColumnByFieldName("IdPresupuesto").Visible = false;
            gridView1.Columns.ColumnByFieldName("IdOperacion").Visible = false;
            gridView1.Columns.ColumnByFieldName("IdCliente").Visible = false;
            gridView1.Columns.ColumnByFieldName("IdCondicionVenta").Visible = false;
            gridView1.Columns.ColumnByFieldName("Giro").Visible = false;
            gridView1.Columns.ColumnByFieldName("UsuarioIdCreacion").Visible = false;
            gridView1.Columns.ColumnByFieldName("FechaModificacion").Visible = false;
            gridView1.Columns.ColumnByFieldName("UsuarioIdModificacion").Visible = false;
            gridView1.Columns.ColumnByFieldName("GrupoId").Visible = false;
            gridView1.Columns.ColumnByFieldName("EstadoLegajoActivo").Visible = false;
            gridView1.Columns.ColumnByFieldName("IdServicio").Visible = false;
            gridView1.Columns.ColumnByFieldName("CodigoEstablecimiento").Visible = false;
            gridView1.Columns.ColumnByFieldName("Via").Visible = false;
        }

        private void btnOcultarTodo_Click(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                column.Visible = false;
            }
        }

        /// <summary>
        /// The layout key depends on chkTipoVista, so the reduced and full views keep separate
        /// saved layouts: checked gives GridLayoutReducida, unchecked gives GridLayout.
        /// </summary>
        private string getTipoLayout()
        {
            string tipoLayout;
            if (chkTipoVista.Checked)
            {
                tipoLayout = "GridLayoutReducida";
            }
            else
            {
                tipoLayout = "GridLayout";
            }
            return tipoLayout;
        }


        /// <summary>
        /// Serialises the current layout through a temporary file into a string. It then upserts
        /// the string in Settings under the Windows account name, this form's Name and
        /// getTipoLayout(). The first save for that triple inserts a row; later saves update its
        /// Value.
        /// </summary>
        private void saveLayout()
        {
            string tempFile = Path.GetTempFileName();
            gridView1.SaveLayoutToXml(tempFile);
            string val = null;
            using (StreamReader sr = new StreamReader(tempFile))
            {
                val = sr.ReadToEnd();
            }

            string tipoLayout = getTipoLayout();
            
            Alpha.DAO.Seguimiento.Settings foundSetting = SettingsDA.SelectByFirst(System.Security.Principal.WindowsIdentity.GetCurrent().Name.ToString(), this.Name, tipoLayout);
            if (foundSetting == null)
            {
                Alpha.DAO.Seguimiento.Settings setting = new Alpha.DAO.Seguimiento.Settings();
                setting.FormName = this.Name;
                setting.NameComputer = System.Security.Principal.WindowsIdentity.GetCurrent().Name.ToString();
                setting.Key = getTipoLayout();
                setting.Value = val;
                SettingsDA.SettingsInsert(setting);
            }
            else
            {
                foundSetting.Value = val;
                SettingsDA.SettingsUpDate(foundSetting);
            }
        }

        /// <summary>
        /// Reverse of saveLayout: the stored XML is written to a temporary file and applied with
        /// RestoreLayoutFromXml. A missing setting or an empty Value leaves the layout untouched.
        /// Any exception is logged with the form name and key instead of reaching the caller.
        /// </summary>
        private void loadLayout()
        {
            try
            {
                string tipoLayout = getTipoLayout();
                Alpha.DAO.Seguimiento.Settings foundSetting = SettingsDA.SelectByFirst(System.Security.Principal.WindowsIdentity.GetCurrent().Name.ToString(), this.Name, tipoLayout);
                string val = "";
                if (foundSetting != null)
                {
                    val = foundSetting.Value;
                }
                if (val != "")
                {
                    string tempFile = Path.GetTempFileName();
                    StreamWriter writer = new StreamWriter(tempFile);
                    writer.WriteLine(val);
                    writer.Close();
                    writer.Dispose();
                    gridView1.RestoreLayoutFromXml(tempFile);
                }
            }
            catch (Exception e)
            {
                Alpha.Util.Log.Logger.Error("loadLayout() - Error al recuperar el layout de columnas. FormName=" + this.Name + ", Key=" + getTipoLayout(), e);
            }

        }

        

        private void cmdGuardarFavorito_Click(object sender, EventArgs e)
        {//guarda las grilla en la PC/Usuario
            saveLayout();
        }

        /// <summary>
        /// Makes every column visible again, keeping the current order.
        /// </summary>
        private void btnAgregarTodas_Click(object sender, EventArgs e)
        {//Vuelve a mostrar todas l a grilla
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                column.Visible = true;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            loadLayout();
        }

        /// <summary>
        /// Restores the layout that frmUpdate or frmUpdate2 last wrote to the registry.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            gridView1.RestoreLayoutFromRegistry(@"HKEY_LOCAL_MACHINE\SOFTWARE\Alpha2000Seguimiento\ListOperaciones");
        }

        private void lblEstablecimientos_Click(object sender, EventArgs e)
        {

        }

        private void cboEstablecimientos_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turns the filter controls and the grid on or off together; gridView1_DoubleClick uses it
        /// to block input while the folder form is open.
        /// </summary>
        private void doEnable(bool enable)
        {
            cboEstablecimientos.Enabled = enable;
            sbVaciarEstablecimiento.Enabled = enable;
            cboServicios.Enabled = enable;
            sbVaciaServicio.Enabled= enable;
            txtCliente.Enabled= enable;
            dtpFechaCreacionIni.Enabled= enable;
                        dtpFechaCreacionFin.Enabled= enable;
                        txtTareas.Enabled= enable;
            simpleButton2.Enabled = enable;
            sbVaciarTarea.Enabled= enable;
            cboFinalizado.Enabled= enable;
            sbVaciarFinalizado.Enabled= enable;
            chkTipoVista.Enabled = enable; 
            chkIncluirEliminadas.Enabled= enable;
            txtSearch.Enabled= enable;
            btnBuscar.Enabled= enable; 
            gridControl1.Enabled = enable;
            gridControl1.Enabled = enable;
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Disables Buscar and shows the wait cursor. It then persists the three filter values that
        /// Load restores, saves the column layout, re-queries, and reapplies the layout to the
        /// columns rebuilt from the new table. The button and cursor are restored at the end.
        /// </summary>
        private void buscar()
        {
            btnBuscar.Enabled = false;
            Cursor anterior = Cursor;
            Cursor = Cursors.WaitCursor;
            SettingsBO.setSetting(this.Name, chkTipoVista.Name, (chkTipoVista.Checked ? "1" : "0") );
            SettingsBO.setSetting(this.Name, dtpFechaCreacionIni.Name, dtpFechaCreacionIni.Text);
            SettingsBO.setSetting(this.Name, chkIncluirEliminadas.Name, (chkIncluirEliminadas.Checked ? "1" : "0"));
            saveLayout();
            llenarGrillaFiltrada();
            loadLayout();
            btnBuscar.Enabled = true;
            Cursor = anterior;
        }
        /// <summary>
        /// TimeSpan.Days counts whole days only. A range of 180 days and 23 hours runs without
        /// asking, while 181 days asks for confirmation, and answering No cancels the search. An
        /// end date before the start gives a negative value and never asks.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {

            DateTime fi = dtpFechaCreacionIni.DateTime;
            DateTime ff = dtpFechaCreacionFin.DateTime;
            TimeSpan diferencia;
            diferencia = ff - fi;
            if (diferencia.Days > 180)
            {
                if (MessageBox.Show("Está por realizar una consulta con un rango superior a los 180 días. ¿Esta Seguro?", "Lista de operaciones. ",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    buscar();
                }
            }
            else
            {
                buscar();
            }
        }

        /// <summary>
        /// Clearing a combo sets SelectedIndex to -1, which configurarBusqueda turns into a null
        /// filter.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            cboEstablecimientos.SelectedIndex = -1;
        }

        private void sbVaciarDespachante_Click(object sender, EventArgs e)
        {
            cboServicios.SelectedIndex = -1;
        }

        /// <summary>
        /// Stores the chosen task's Id in idSeguimientoTareaBusqueda and shows its Nombre;
        /// simpleButton4_Click clears both.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
			frmListTareas frm = new frmListTareas();
			frm.setParent(this, CRUD._SELECT);
			frm.ShowDialog();
			if (isCancel() == false)
			{
				object o= frm.getSelectedObject();
				if(o != null)
				{
					Tareas t = o as Tareas;
					idSeguimientoTareaBusqueda = t.Id;
					txtTareas.Text = t.Nombre;
				}
			}
		}

        private void simpleButton3_Click(object sender, EventArgs e)
        {

            cboFinalizado.SelectedIndex = -1;
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
			idSeguimientoTareaBusqueda = null;
			txtTareas.Text = "";
        }

        /// <summary>
        /// Publishes the current layout under the shared key "ListadoOperaciones". The old entry is
        /// deleted first and the new XML is then saved, so this save replaces the previous one.
        /// </summary>
        private void btnSaveColumnDB_Click(object sender, EventArgs e)
        {
            string tempFile = Path.GetTempFileName();
            gridView1.SaveLayoutToXml(tempFile);

            string val = null;
            using (StreamReader sr = new StreamReader(tempFile))
            {
                val = sr.ReadToEnd();
            }

            UtilSeguimiento.DeleteColumnasGrilla("ListadoOperaciones");
            UtilSeguimiento.SaveColumnasGrilla("ListadoOperaciones", val); 
        }

        /// <summary>
        /// Applies the shared "ListadoOperaciones" layout saved by this button's counterpart or by
        /// bbiCompartirColumnas_ItemClick.
        /// </summary>
        private void btnGetColumnBD_Click(object sender, EventArgs e)
        {
            string val = UtilSeguimiento.getColumnasGrilla("ListadoOperaciones");
            string tempFile = Path.GetTempFileName();
            StreamWriter writer = new StreamWriter(tempFile);
            writer.WriteLine(val);
            writer.Close();
            writer.Dispose();
            gridView1.RestoreLayoutFromXml(tempFile);
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {
        }

        private void btnModificar_Click_1(object sender, EventArgs e)
        {
            frmUpdate();
        }

        private void bbiQuitarTodasColumnas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //oculta todas las columnas que no "queremos ver"
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                column.Visible = false;
            }
        }

         //Guarda la configuración para recuperar luego
        private void bbiGuardarColumnasFavorito_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            guardarColumnasFavorito();
        }

        private void bbiRecuperarColumnasFavorito_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            recuperarColumnasFavorito();
        }

        //Guardar y recuperar configuración Favorito
        private void guardarColumnasFavorito()
        {
            // Asks for a favourite name and description; any dialog result other than OK saves
            // nothing. Favourites are keyed by Windows account, form Name, view type and Nombre.
            // An existing match is overwritten only after the user answers Yes; otherwise a new
            // row is inserted.
            using (frmGuardarColumnasFavorito frm = new frmGuardarColumnasFavorito(null, null, "Guardar Columnas Favorito"))
            {
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;

                string nameComputer = System.Security.Principal.WindowsIdentity.GetCurrent().Name.ToString();
                string tipoVista = getTipoLayout();
                
                // guardo el layout como RawXml
                string tempFile = Path.GetTempFileName();
                gridView1.SaveLayoutToXml(tempFile);
                string layoutXml = null;
                using (StreamReader sr = new StreamReader(tempFile))
                {
                    layoutXml = sr.ReadToEnd();
                }

                // Busco ver si no existe uno con esa misma configuración, nombre, grilla, usuario y PC
                SeguimientoGridFavoritos setting = SeguimientoGridFavoritosDA.SelectByNombre(nameComputer, this.Name, tipoVista, frm.Nombre);
                if (setting != null)
                {
                    DialogResult dr = MessageBox.Show("Ya existe una configuración llamada '" + frm.Nombre + "'. ¿Desea sobreescribirla?", "Guardar Columnas Favorito", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr != DialogResult.Yes)
                    {
                        return;
                    }
                    else
                    {
                        setting.Descripcion = frm.Descripcion;
                        setting.LayoutXml = layoutXml;
                        SeguimientoGridFavoritosDA.Update(setting, true);
                    }
                }
                else
                {
                    setting = new SeguimientoGridFavoritos();
                    setting.NameComputer = nameComputer;
                    setting.FormName = this.Name;
                    setting.TipoVista = tipoVista;
                    setting.Nombre = frm.Nombre;
                    setting.Descripcion = frm.Descripcion;
                    setting.LayoutXml = layoutXml;
                    SeguimientoGridFavoritosDA.Insert(setting);
                }
            }
        }

        /// <summary>
        /// Lists only the favourites stored for this account, form and current view type, and
        /// applies the chosen LayoutXml. Errors while applying are logged rather than shown.
        /// </summary>
        private void recuperarColumnasFavorito()
        {
            string nameComputer = System.Security.Principal.WindowsIdentity.GetCurrent().Name.ToString();
            string tipoVista = getTipoLayout();
            using (frmRecuperarColumnasFavorito frm = new frmRecuperarColumnasFavorito(nameComputer, this.Name, tipoVista))
            {
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;

                try
                {
                    // lo asigno como layout
                    string tempFile = Path.GetTempFileName();
                    StreamWriter writer = new StreamWriter(tempFile);
                    writer.WriteLine(frm.LayoutXmlSeleccionado);
                    writer.Close();
                    writer.Dispose();
                    gridView1.RestoreLayoutFromXml(tempFile);
                }
                catch (Exception e)
                {
                    Alpha.Util.Log.Logger.Error("recuperarColumnasFavorito() - Error al aplicar el layout de columnas seleccionado. FormName=" + this.Name, e);
                }
            }
        }

        /// <summary>
        /// Same shared-layout publish as btnSaveColumnDB_Click.
        /// </summary>
        private void bbiCompartirColumnas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string tempFile = Path.GetTempFileName();
            gridView1.SaveLayoutToXml(tempFile);

            string val = null;
            using (StreamReader sr = new StreamReader(tempFile))
            {
                val = sr.ReadToEnd();
            }

            UtilSeguimiento.DeleteColumnasGrilla("ListadoOperaciones");
            UtilSeguimiento.SaveColumnasGrilla("ListadoOperaciones", val);
        }

        /// <summary>
        /// Same shared-layout restore as btnGetColumnBD_Click.
        /// </summary>
        private void bbiRecuperarColumnas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string val = UtilSeguimiento.getColumnasGrilla("ListadoOperaciones");
            string tempFile = Path.GetTempFileName();
            StreamWriter writer = new StreamWriter(tempFile);
            writer.WriteLine(val);
            writer.Close();
            writer.Dispose();
            gridView1.RestoreLayoutFromXml(tempFile);
        }

        /// <summary>
        /// Ribbon items forward to the same insert, open and cancel actions as the keys and toolbar
        /// handlers.
        /// </summary>
        private void bbiAgregar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmInsert();
        }

        private void bbiEditar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmUpdate();
        }

        private void bbiEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDelete();
        }

        private void bbiExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Archivo Excel (*.xls)|*.xls|Show Todos los Archivos (*.*)|*.*";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                gridView1.ExportToXls(sfd.FileName);
            }
        }

        private void bbiCerrarDetalles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmClose();
        }

        /// <summary>
        /// Refrescar runs the full buscar sequence, so it also saves the filter settings and the
        /// layout.
        /// </summary>
        private void bbiRefrescar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            buscar();
        }

        /// <summary>
        /// Prints the grid with the page title in the header; rpgABM.Text was set from Estado
        /// during Load. The bracketed header and footer texts are DevExpress placeholders, filled
        /// in when the document is built. CreateDocument and the preview are queued with
        /// BeginInvoke, so they run after this click handler has returned.
        /// </summary>
        private void bbiPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string reportName = rpgABM.Text;
            PrintingSystem printingSystem1 = new PrintingSystem();

            // Create a link presenting the control.
            PrintableComponentLink link = new PrintableComponentLink(printingSystem1);
            link.Component = gridControl1;

            PageHeaderFooter pf = link.PageHeaderFooter as PageHeaderFooter;
            pf.Header.Content.Clear();
            pf.Header.Content.AddRange(new string[] { "Seguimiento", reportName, "[Date Printed]" });
            pf.Header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;

            pf.Footer.Content.AddRange(new string[] { "Por: [User Name]", "Seguimiento - Alpha 2000", "Página [Page # of Pages #]" });
            pf.Footer.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;

            this.BeginInvoke(new MethodInvoker(delegate ()
            {
                link.CreateDocument();
                link.ShowPreviewDialog(this);
            }));
        }

        private void ribbonControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches on every hidden column, leaving visible ones as they are.
        /// </summary>
        private void loadTodasLasColumnas()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                if(!column.Visible)
                    column.Visible = true;
            }
        }
        /// <summary>
        /// Hides every column, then shows twelve of them by field name, numbering their
        /// VisibleIndex with col++. Carpeta gets 0, ServicioNombre 1 and VuestraReferencia 11. Each
        /// of these fields must exist in the bound table.
        /// </summary>
        private void loadColumnasDefault()
        {
            //oculta todas las columnas que no "queremos ver"
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                column.Visible = false;
            }

            int col = 0;
            gridView1.Columns.ColumnByFieldName("Carpeta").VisibleIndex = col++;
            gridView1.Columns.ColumnByFieldName("Carpeta").Visible = true;

            gridView1.Columns.ColumnByFieldName("ServicioNombre").VisibleIndex = col++;
            gridView1.Columns.ColumnByFieldName("ServicioNombre").Visible = true;

            gridView1.Columns.ColumnByFieldName("SubRegimen").VisibleIndex = col++;
            gridView1.Columns.ColumnByFieldName("SubRegimen").Visible = true;

            gridView1.Columns.ColumnByFieldName("Aduana").VisibleIndex = col++;
            gridView1.Columns.ColumnByFieldName("Aduana").Visible = true;

            gridView1.Columns.ColumnByFieldName("Despacho").VisibleIndex = col++;
            gridView1.Columns.ColumnByFieldName("Despacho").Visible = true;

            gridView1.Columns.ColumnByFieldName("FechaOficializacion").VisibleIndex = col++;
            gridView1.Columns.ColumnByFieldName("FechaOficializacion").Visible = true;


            gridView1.Columns.ColumnByFieldName("Cliente").VisibleIndex = col++;
            gridView1.Columns.ColumnByFieldName("Cliente").Visible = true;

            gridView1.Columns.ColumnByFieldName("Cuit").VisibleIndex = col++;
            gridView1.Columns.ColumnByFieldName("Cuit").Visible = true;

            gridView1.Columns.ColumnByFieldName("VendedorComprador").VisibleIndex = col++;
            gridView1.Columns.ColumnByFieldName("VendedorComprador").Visible = true;

            gridView1.Columns.ColumnByFieldName("Costos").VisibleIndex = col++;
            gridView1.Columns.ColumnByFieldName("Costos").Visible = true;

            gridView1.Columns.ColumnByFieldName("DivisasCostos").VisibleIndex = col++;
            gridView1.Columns.ColumnByFieldName("DivisasCostos").Visible = true;

            gridView1.Columns.ColumnByFieldName("VuestraReferencia").VisibleIndex = col++;
            gridView1.Columns.ColumnByFieldName("VuestraReferencia").Visible = true;
        }

        /// <summary>
        /// Applies the default columns and stores them as this account's layout for the current
        /// view type.
        /// </summary>
        private void bbiDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            loadColumnasDefault();
            saveLayout();
        }

        /// <summary>
        /// The default pass first places the twelve default columns in order; every remaining
        /// hidden column is then switched on.
        /// </summary>
        private void bbiMotrarTodasLasColumnas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            loadColumnasDefault();
            loadTodasLasColumnas();
        }

        /// <summary>
        /// Moves focus one row handle up; bbiProximo_ItemClick moves it one down.
        /// </summary>
        private void bbiAnterior_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.FocusedRowHandle = gridView1.FocusedRowHandle - 1;
        }

        private void bbiProximo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.FocusedRowHandle = gridView1.FocusedRowHandle + 1;
        }

        /// <summary>
        /// Runs on every close, including those from frmClose, btnCancel_Click and the denied path
        /// in setPermisos.
        /// </summary>
        private void frmListSeguimientoEstado1_FormClosing(object sender, FormClosingEventArgs e)
        {
            saveLayout();            
        }

		private void sbVaciaOficiliado_Click(object sender, EventArgs e)
		{
			cboOficializado.SelectedIndex = -1;
		}

        /// <summary>
        /// Returns the Carpeta value of the focused DataRow. It returns an empty string when sender
        /// is not a GridView or the focused handle has no DataRow behind it.
        /// </summary>
        public string getCarpeta(object sender)
        {
            //este es el "DataGridView" que envía el evento
            GridView gv = sender as GridView;
            if (gv == null)
                return "";

            System.Data.DataRow drView = null;
            int rowHandle = gv.FocusedRowHandle;

            if (rowHandle >= 0)
            {
                drView = gv.GetDataRow(rowHandle);
                if(drView == null)
                    return "";
            }

            string carpeta = drView["Carpeta"].ToString();
            return carpeta;
        }

        /// <summary>
        /// Returns the focused row's Id and also stores it in _index. It returns -1 when sender is
        /// not a GridView, the handle is negative (no focused data row, or a group row), or there
        /// is no DataRow. The Id goes through ToString and then Convert.ToInt32, so a DBNull Id
        /// throws FormatException.
        /// </summary>
        public int getIndex(object sender)
        {
            //este es el "DataGridView" que envía el evento
            GridView gv = sender as GridView;
            if (gv == null)
                return -1;

            int rowHandle = gv.FocusedRowHandle;
            if (rowHandle < 0)
            {
                return -1;
            }
            else
            {
                System.Data.DataRow drView = gv.GetDataRow(rowHandle);
                if (drView == null)
                    return -1;

                int aux = Convert.ToInt32(drView["Id"].ToString());

                _index = aux;
                return _index;
            }
        }

        /// <summary>
        /// Copies the focused folder after the user confirms; an Id of 0 or less counts as no
        /// selection. The new-folder form receives IdClonar and EsClonada in CLONE mode. When it
        /// returns an Id, the copy opens in frmTabs.
        /// </summary>
        private void bbiCopiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int tag = getIndex(gridView1);
            if (tag > 0)
            {
                string carpeta = getCarpeta(gridView1);
                if (MessageBox.Show("Seleccionó la carpeta: " + carpeta +". Presione OK para copiar o Cancelar. ", "Copía de Carpetas", 
                                    MessageBoxButtons.OKCancel ,
                                    MessageBoxIcon.Asterisk , 
                                    MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    IParameters frm = null;
                    frm = Carpeta.getNewFrmCrearCarpeta();

                    Parameters p = new Parameters();
                    p.addParam("IdClonar", tag); //la carpeta a clonar
                    p.addParam("EsClonada", 1);
                    frm.setParameters(p);
                    frm.setParent(this, CRUD._CLONE);

                    ((Form)frm).ShowDialog();

                    if (isCancel() == false)
                    {
                        p = frm.getParameters();
                        if (p.exists("Id"))
                        {
                            // frmTabs reads getID(), which returns _index: the new folder's Id.
                            _index = p.getInt32("Id");
                            frmTabs frmo = new frmTabs();
                            frmo.setFormParent(this, CRUD._UPDATE);
                            
                            frmo.ShowDialog();
                        }
                    }


                }
            }
            else
            {
                MessageBox.Show("No Seleccionó una carpeta para copiar", "Copía de Carpetas",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens the double-clicked folder through frmUpdate2, with the filters and grid disabled
        /// and a wait cursor shown. Both are restored after frmUpdate2 returns, which on the modal
        /// path is when frmTabs closes.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            GridView gv = sender as GridView;
            if (gv == null)
                return;

            int rowHandle = gv.FocusedRowHandle;

            if (rowHandle >= 0)
            {
                System.Data.DataRow drView = gv.GetDataRow(rowHandle);
                if (drView != null)
                {
                    int aux = Convert.ToInt32(drView["Id"].ToString());
                    Cursor anterior = Cursor;
                    Cursor = Cursors.WaitCursor;
                    doEnable(false);
                    frmUpdate2(aux);
                    doEnable(true);
                    Cursor = anterior;
                }
            }
        }

        /// <summary>
        /// Disposes the components held in the designer container, then lets Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region
        /// <summary>
        /// Designer-built layout. Besides placing the controls, it wires the event handlers used
        /// above. It also sets KeyPreview so frmListSeguimientoEstado1_KeyDown sees keys first, and
        /// makes btnBuscar the AcceptButton.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListSeguimientoEstado1));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpOperaciones = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.txtContenedores = new DevExpress.XtraEditors.TextEdit();
            this.sbVaciaOficiliado = new DevExpress.XtraEditors.SimpleButton();
            this.label6 = new System.Windows.Forms.Label();
            this.cboOficializado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboTipoFecha = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkIncluirEliminadas = new DevExpress.XtraEditors.CheckEdit();
            this.chkTipoVista = new DevExpress.XtraEditors.CheckEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDatosTransporte = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.sbVaciarTarea = new DevExpress.XtraEditors.SimpleButton();
            this.txtTareas = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtReferencias = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtVuestraReferencia = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNroCarpeta = new DevExpress.XtraEditors.TextEdit();
            this.lblAduana = new System.Windows.Forms.Label();
            this.txtAduana = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnModificar = new System.Windows.Forms.Button();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.dtpFechaCreacionFin = new DevExpress.XtraEditors.DateEdit();
            this.dtpFechaCreacionIni = new DevExpress.XtraEditors.DateEdit();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.txtCliente = new DevExpress.XtraEditors.TextEdit();
            this.cboEstablecimientos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboServicios = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.sbVaciarEstablecimiento = new DevExpress.XtraEditors.SimpleButton();
            this.sbVaciaServicio = new DevExpress.XtraEditors.SimpleButton();
            this.lblCliente = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblServicios = new System.Windows.Forms.Label();
            this.lblFechaCreacionFinal = new System.Windows.Forms.Label();
            this.lblFechaCreacionInicio = new System.Windows.Forms.Label();
            this.lblEstablecimientos = new System.Windows.Forms.Label();
            this.tpPendientes = new System.Windows.Forms.TabPage();
            this.tpHuerfanas = new System.Windows.Forms.TabPage();
            this.sbVaciarFinalizado = new DevExpress.XtraEditors.SimpleButton();
            this.cboFinalizado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.bbiAgregar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEditar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEliminar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRefrescar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAnterior = new DevExpress.XtraBars.BarButtonItem();
            this.bbiProximo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCerrarDetalles = new DevExpress.XtraBars.BarButtonItem();
            this.bbiHome = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSave = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveExit = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCancel = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveG = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEliminarActual = new DevExpress.XtraBars.BarButtonItem();
            this.bsiColumnas = new DevExpress.XtraBars.BarSubItem();
            this.bbiDefault = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGuardarColumnasFavorito = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRecuperarColumnasFavorito = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCompartirColumnas = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRecuperarColumnas = new DevExpress.XtraBars.BarButtonItem();
            this.bbiQuitarTodasColumnas = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMotrarTodasLasColumnas = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCopiar = new DevExpress.XtraBars.BarButtonItem();
            this.rpgABM = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgABMAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgABMNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgABMImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgColumnas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgABMDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.tabControl.SuspendLayout();
            this.tpOperaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContenedores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOficializado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncluirEliminadas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTipoVista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatosTransporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTareas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferencias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVuestraReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNroCarpeta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAduana.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaCreacionFin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaCreacionFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaCreacionIni.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaCreacionIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEstablecimientos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServicios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinalizado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tpOperaciones);
            this.tabControl.Controls.Add(this.tpPendientes);
            this.tabControl.Controls.Add(this.tpHuerfanas);
            this.tabControl.Location = new System.Drawing.Point(2, 118);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1051, 553);
            this.tabControl.TabIndex = 1;
            this.tabControl.Tag = "6";
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tpOperaciones
            // 
            this.tpOperaciones.Controls.Add(this.label7);
            this.tpOperaciones.Controls.Add(this.txtContenedores);
            this.tpOperaciones.Controls.Add(this.sbVaciaOficiliado);
            this.tpOperaciones.Controls.Add(this.label6);
            this.tpOperaciones.Controls.Add(this.cboOficializado);
            this.tpOperaciones.Controls.Add(this.cboTipoFecha);
            this.tpOperaciones.Controls.Add(this.chkIncluirEliminadas);
            this.tpOperaciones.Controls.Add(this.chkTipoVista);
            this.tpOperaciones.Controls.Add(this.label5);
            this.tpOperaciones.Controls.Add(this.txtDatosTransporte);
            this.tpOperaciones.Controls.Add(this.simpleButton2);
            this.tpOperaciones.Controls.Add(this.sbVaciarTarea);
            this.tpOperaciones.Controls.Add(this.txtTareas);
            this.tpOperaciones.Controls.Add(this.label4);
            this.tpOperaciones.Controls.Add(this.label3);
            this.tpOperaciones.Controls.Add(this.txtReferencias);
            this.tpOperaciones.Controls.Add(this.label2);
            this.tpOperaciones.Controls.Add(this.txtVuestraReferencia);
            this.tpOperaciones.Controls.Add(this.label1);
            this.tpOperaciones.Controls.Add(this.txtNroCarpeta);
            this.tpOperaciones.Controls.Add(this.lblAduana);
            this.tpOperaciones.Controls.Add(this.txtAduana);
            this.tpOperaciones.Controls.Add(this.btnCancel);
            this.tpOperaciones.Controls.Add(this.btnEliminar);
            this.tpOperaciones.Controls.Add(this.btnModificar);
            this.tpOperaciones.Controls.Add(this.btnAgregar);
            this.tpOperaciones.Controls.Add(this.dtpFechaCreacionFin);
            this.tpOperaciones.Controls.Add(this.dtpFechaCreacionIni);
            this.tpOperaciones.Controls.Add(this.txtSearch);
            this.tpOperaciones.Controls.Add(this.txtCliente);
            this.tpOperaciones.Controls.Add(this.cboEstablecimientos);
            this.tpOperaciones.Controls.Add(this.cboServicios);
            this.tpOperaciones.Controls.Add(this.btnBuscar);
            this.tpOperaciones.Controls.Add(this.sbVaciarEstablecimiento);
            this.tpOperaciones.Controls.Add(this.sbVaciaServicio);
            this.tpOperaciones.Controls.Add(this.lblCliente);
            this.tpOperaciones.Controls.Add(this.gridControl1);
            this.tpOperaciones.Controls.Add(this.lblServicios);
            this.tpOperaciones.Controls.Add(this.lblFechaCreacionFinal);
            this.tpOperaciones.Controls.Add(this.lblFechaCreacionInicio);
            this.tpOperaciones.Controls.Add(this.lblEstablecimientos);
            this.tpOperaciones.Location = new System.Drawing.Point(4, 22);
            this.tpOperaciones.Name = "tpOperaciones";
            this.tpOperaciones.Padding = new System.Windows.Forms.Padding(3);
            this.tpOperaciones.Size = new System.Drawing.Size(1043, 527);
            this.tpOperaciones.TabIndex = 19;
            this.tpOperaciones.Tag = "104";
            this.tpOperaciones.Text = "Operaciones";
            this.tpOperaciones.UseVisualStyleBackColor = true;
            this.tpOperaciones.Click += new System.EventHandler(this.tpOperaciones_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(473, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 13);
            this.label7.TabIndex = 221;
            this.label7.Text = "Contenedores:";
            // 
            // txtContenedores
            // 
            this.txtContenedores.Location = new System.Drawing.Point(475, 62);
            this.txtContenedores.Name = "txtContenedores";
            this.txtContenedores.Size = new System.Drawing.Size(106, 20);
            this.txtContenedores.TabIndex = 220;
            // 
            // sbVaciaOficiliado
            // 
            this.sbVaciaOficiliado.Image = Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.sbVaciaOficiliado.Location = new System.Drawing.Point(571, 21);
            this.sbVaciaOficiliado.Name = "sbVaciaOficiliado";
            this.sbVaciaOficiliado.Size = new System.Drawing.Size(23, 20);
            this.sbVaciaOficiliado.TabIndex = 219;
            this.sbVaciaOficiliado.Click += new System.EventHandler(this.sbVaciaOficiliado_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(488, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 218;
            this.label6.Text = "Oficializado:";
            // 
            // cboOficializado
            // 
            this.cboOficializado.AllowDrop = true;
            this.cboOficializado.EditValue = "";
            this.cboOficializado.EnterMoveNextControl = true;
            this.cboOficializado.Location = new System.Drawing.Point(487, 21);
            this.cboOficializado.Name = "cboOficializado";
            this.cboOficializado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOficializado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboOficializado.Size = new System.Drawing.Size(78, 20);
            this.cboOficializado.TabIndex = 217;
            // 
            // cboTipoFecha
            // 
            this.cboTipoFecha.AllowDrop = true;
            this.cboTipoFecha.EditValue = "";
            this.cboTipoFecha.EnterMoveNextControl = true;
            this.cboTipoFecha.Location = new System.Drawing.Point(685, 21);
            this.cboTipoFecha.Name = "cboTipoFecha";
            this.cboTipoFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTipoFecha.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTipoFecha.Size = new System.Drawing.Size(113, 20);
            this.cboTipoFecha.TabIndex = 216;
            // 
            // chkIncluirEliminadas
            // 
            this.chkIncluirEliminadas.Location = new System.Drawing.Point(924, 63);
            this.chkIncluirEliminadas.Name = "chkIncluirEliminadas";
            this.chkIncluirEliminadas.Properties.Caption = "Incluir borradas";
            this.chkIncluirEliminadas.Size = new System.Drawing.Size(110, 19);
            this.chkIncluirEliminadas.TabIndex = 208;
            // 
            // chkTipoVista
            // 
            this.chkTipoVista.Location = new System.Drawing.Point(614, 295);
            this.chkTipoVista.Name = "chkTipoVista";
            this.chkTipoVista.Properties.Caption = "Vista Reducida";
            this.chkTipoVista.Size = new System.Drawing.Size(96, 19);
            this.chkTipoVista.TabIndex = 207;
            this.chkTipoVista.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(363, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 215;
            this.label5.Text = "Datos Transporte:";
            // 
            // txtDatosTransporte
            // 
            this.txtDatosTransporte.Location = new System.Drawing.Point(363, 62);
            this.txtDatosTransporte.Name = "txtDatosTransporte";
            this.txtDatosTransporte.Size = new System.Drawing.Size(106, 20);
            this.txtDatosTransporte.TabIndex = 214;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(629, 248);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(23, 20);
            this.simpleButton2.TabIndex = 199;
            this.simpleButton2.Text = "...";
            this.simpleButton2.Visible = false;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // sbVaciarTarea
            // 
            this.sbVaciarTarea.Image = Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.sbVaciarTarea.Location = new System.Drawing.Point(574, 248);
            this.sbVaciarTarea.Name = "sbVaciarTarea";
            this.sbVaciarTarea.Size = new System.Drawing.Size(23, 20);
            this.sbVaciarTarea.TabIndex = 202;
            this.sbVaciarTarea.Visible = false;
            this.sbVaciarTarea.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // txtTareas
            // 
            this.txtTareas.Location = new System.Drawing.Point(535, 342);
            this.txtTareas.Name = "txtTareas";
            this.txtTareas.Size = new System.Drawing.Size(190, 20);
            this.txtTareas.TabIndex = 197;
            this.txtTareas.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(687, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 213;
            this.label4.Text = "Busqueda Global:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(252, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 13);
            this.label3.TabIndex = 212;
            this.label3.Text = "Referencias varias:";
            // 
            // txtReferencias
            // 
            this.txtReferencias.Location = new System.Drawing.Point(251, 62);
            this.txtReferencias.Name = "txtReferencias";
            this.txtReferencias.Size = new System.Drawing.Size(106, 20);
            this.txtReferencias.TabIndex = 211;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(136, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 210;
            this.label2.Text = "Vuestra Referencia:";
            // 
            // txtVuestraReferencia
            // 
            this.txtVuestraReferencia.Location = new System.Drawing.Point(139, 62);
            this.txtVuestraReferencia.Name = "txtVuestraReferencia";
            this.txtVuestraReferencia.Size = new System.Drawing.Size(106, 20);
            this.txtVuestraReferencia.TabIndex = 209;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 208;
            this.label1.Text = "Carpeta:";
            // 
            // txtNroCarpeta
            // 
            this.txtNroCarpeta.Location = new System.Drawing.Point(17, 62);
            this.txtNroCarpeta.Name = "txtNroCarpeta";
            this.txtNroCarpeta.Size = new System.Drawing.Size(106, 20);
            this.txtNroCarpeta.TabIndex = 207;
            // 
            // lblAduana
            // 
            this.lblAduana.AutoSize = true;
            this.lblAduana.Location = new System.Drawing.Point(589, 46);
            this.lblAduana.Name = "lblAduana";
            this.lblAduana.Size = new System.Drawing.Size(47, 13);
            this.lblAduana.TabIndex = 222;
            this.lblAduana.Text = "Aduana:";
            // 
            // txtAduana
            // 
            this.txtAduana.Location = new System.Drawing.Point(592, 62);
            this.txtAduana.Name = "txtAduana";
            this.txtAduana.Size = new System.Drawing.Size(60, 20);
            this.txtAduana.TabIndex = 223;
            this.txtAduana.ToolTip = "Código de aduana (ej. 001, 059). Presione F6 para buscar.";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(782, 175);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 28);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Location = new System.Drawing.Point(782, 154);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(91, 24);
            this.btnEliminar.TabIndex = 13;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Visible = false;
            // 
            // btnModificar
            // 
            this.btnModificar.Location = new System.Drawing.Point(782, 129);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(91, 24);
            this.btnModificar.TabIndex = 12;
            this.btnModificar.Text = "Modificar";
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Visible = false;
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click_1);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Location = new System.Drawing.Point(782, 200);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(91, 24);
            this.btnAgregar.TabIndex = 15;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Visible = false;
            // 
            // dtpFechaCreacionFin
            // 
            this.dtpFechaCreacionFin.EditValue = null;
            this.dtpFechaCreacionFin.Location = new System.Drawing.Point(918, 21);
            this.dtpFechaCreacionFin.Name = "dtpFechaCreacionFin";
            this.dtpFechaCreacionFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaCreacionFin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFechaCreacionFin.Size = new System.Drawing.Size(116, 20);
            this.dtpFechaCreacionFin.TabIndex = 196;
            // 
            // dtpFechaCreacionIni
            // 
            this.dtpFechaCreacionIni.EditValue = null;
            this.dtpFechaCreacionIni.Location = new System.Drawing.Point(804, 21);
            this.dtpFechaCreacionIni.Name = "dtpFechaCreacionIni";
            this.dtpFechaCreacionIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaCreacionIni.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFechaCreacionIni.Size = new System.Drawing.Size(108, 20);
            this.dtpFechaCreacionIni.TabIndex = 195;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(690, 62);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(121, 20);
            this.txtSearch.TabIndex = 194;
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new System.Drawing.Point(365, 21);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(116, 20);
            this.txtCliente.TabIndex = 193;
            // 
            // cboEstablecimientos
            // 
            this.cboEstablecimientos.AllowDrop = true;
            this.cboEstablecimientos.EnterMoveNextControl = true;
            this.cboEstablecimientos.Location = new System.Drawing.Point(17, 21);
            this.cboEstablecimientos.Name = "cboEstablecimientos";
            this.cboEstablecimientos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEstablecimientos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboEstablecimientos.Size = new System.Drawing.Size(139, 20);
            this.cboEstablecimientos.TabIndex = 192;
            // 
            // cboServicios
            // 
            this.cboServicios.AllowDrop = true;
            this.cboServicios.EnterMoveNextControl = true;
            this.cboServicios.Location = new System.Drawing.Point(196, 21);
            this.cboServicios.Name = "cboServicios";
            this.cboServicios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboServicios.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboServicios.Size = new System.Drawing.Size(132, 20);
            this.cboServicios.TabIndex = 191;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(817, 61);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(101, 21);
            this.btnBuscar.TabIndex = 190;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // sbVaciarEstablecimiento
            // 
            this.sbVaciarEstablecimiento.Image = Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.sbVaciarEstablecimiento.Location = new System.Drawing.Point(160, 21);
            this.sbVaciarEstablecimiento.Name = "sbVaciarEstablecimiento";
            this.sbVaciarEstablecimiento.Size = new System.Drawing.Size(23, 20);
            this.sbVaciarEstablecimiento.TabIndex = 189;
            this.sbVaciarEstablecimiento.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // sbVaciaServicio
            // 
            this.sbVaciaServicio.Image = Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.sbVaciaServicio.Location = new System.Drawing.Point(333, 21);
            this.sbVaciaServicio.Name = "sbVaciaServicio";
            this.sbVaciaServicio.Size = new System.Drawing.Size(23, 20);
            this.sbVaciaServicio.TabIndex = 188;
            this.sbVaciaServicio.Click += new System.EventHandler(this.sbVaciarDespachante_Click);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(365, 6);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(42, 13);
            this.lblCliente.TabIndex = 186;
            this.lblCliente.Text = "Cliente:";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(17, 102);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1018, 419);
            this.gridControl1.TabIndex = 16;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.PaintStyleName = "Flat";
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // lblServicios
            // 
            this.lblServicios.AutoSize = true;
            this.lblServicios.Location = new System.Drawing.Point(196, 6);
            this.lblServicios.Name = "lblServicios";
            this.lblServicios.Size = new System.Drawing.Size(83, 13);
            this.lblServicios.TabIndex = 2;
            this.lblServicios.Text = "Tipo Operación:";
            // 
            // lblFechaCreacionFinal
            // 
            this.lblFechaCreacionFinal.AutoSize = true;
            this.lblFechaCreacionFinal.Location = new System.Drawing.Point(918, 6);
            this.lblFechaCreacionFinal.Name = "lblFechaCreacionFinal";
            this.lblFechaCreacionFinal.Size = new System.Drawing.Size(62, 13);
            this.lblFechaCreacionFinal.TabIndex = 6;
            this.lblFechaCreacionFinal.Text = "Fecha Final";
            // 
            // lblFechaCreacionInicio
            // 
            this.lblFechaCreacionInicio.AutoSize = true;
            this.lblFechaCreacionInicio.Location = new System.Drawing.Point(804, 6);
            this.lblFechaCreacionInicio.Name = "lblFechaCreacionInicio";
            this.lblFechaCreacionInicio.Size = new System.Drawing.Size(67, 13);
            this.lblFechaCreacionInicio.TabIndex = 4;
            this.lblFechaCreacionInicio.Text = "Fecha Inicial";
            // 
            // lblEstablecimientos
            // 
            this.lblEstablecimientos.AutoSize = true;
            this.lblEstablecimientos.Location = new System.Drawing.Point(17, 6);
            this.lblEstablecimientos.Name = "lblEstablecimientos";
            this.lblEstablecimientos.Size = new System.Drawing.Size(51, 13);
            this.lblEstablecimientos.TabIndex = 0;
            this.lblEstablecimientos.Text = "Empresa:";
            this.lblEstablecimientos.Click += new System.EventHandler(this.lblEstablecimientos_Click);
            // 
            // tpPendientes
            // 
            this.tpPendientes.Location = new System.Drawing.Point(4, 22);
            this.tpPendientes.Name = "tpPendientes";
            this.tpPendientes.Padding = new System.Windows.Forms.Padding(3);
            this.tpPendientes.Size = new System.Drawing.Size(989, 527);
            this.tpPendientes.TabIndex = 20;
            this.tpPendientes.Tag = "105";
            this.tpPendientes.Text = "Pendientes";
            this.tpPendientes.UseVisualStyleBackColor = true;
            // 
            // tpHuerfanas
            // 
            this.tpHuerfanas.Location = new System.Drawing.Point(4, 22);
            this.tpHuerfanas.Name = "tpHuerfanas";
            this.tpHuerfanas.Padding = new System.Windows.Forms.Padding(3);
            this.tpHuerfanas.Size = new System.Drawing.Size(989, 527);
            this.tpHuerfanas.TabIndex = 21;
            this.tpHuerfanas.Text = "Despacho No asociados o Inexistentes";
            this.tpHuerfanas.UseVisualStyleBackColor = true;
            // 
            // sbVaciarFinalizado
            // 
            this.sbVaciarFinalizado.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.sbVaciarFinalizado.Location = new System.Drawing.Point(1047, 82);
            this.sbVaciarFinalizado.Name = "sbVaciarFinalizado";
            this.sbVaciarFinalizado.Size = new System.Drawing.Size(23, 20);
            this.sbVaciarFinalizado.TabIndex = 201;
            this.sbVaciarFinalizado.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // cboFinalizado
            // 
            this.cboFinalizado.AllowDrop = true;
            this.cboFinalizado.EnterMoveNextControl = true;
            this.cboFinalizado.Location = new System.Drawing.Point(999, 82);
            this.cboFinalizado.Name = "cboFinalizado";
            this.cboFinalizado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFinalizado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFinalizado.Size = new System.Drawing.Size(42, 20);
            this.cboFinalizado.TabIndex = 200;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMinimizeRibbon = false;
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Images = this.imageCollection1;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.bbiAgregar,
            this.bbiEditar,
            this.bbiEliminar,
            this.bbiRefrescar,
            this.bbiAnterior,
            this.bbiProximo,
            this.bbiPrintPreview,
            this.bbiExportar,
            this.bbiCerrarDetalles,
            this.bbiHome,
            this.bbiSave,
            this.bbiSaveExit,
            this.bbiCancel,
            this.bbiSaveG,
            this.bbiEliminarActual,
            this.bsiColumnas,
            this.bbiQuitarTodasColumnas,
            this.bbiGuardarColumnasFavorito,
            this.bbiRecuperarColumnasFavorito,
            this.bbiCompartirColumnas,
            this.bbiRecuperarColumnas,
            this.bbiDefault,
            this.bbiMotrarTodasLasColumnas,
            this.bbiCopiar});
            this.ribbonControl1.LargeImages = this.imageCollection1;
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 27;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpgABM});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.ribbonControl1.SelectedPage = this.rpgABM;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1053, 118);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl1.Click += new System.EventHandler(this.ribbonControl1_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // bbiAgregar
            // 
            this.bbiAgregar.Caption = "Agregar [INS]";
            this.bbiAgregar.Id = 1;
            this.bbiAgregar.LargeImageIndex = 0;
            this.bbiAgregar.Name = "bbiAgregar";
            this.bbiAgregar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAgregar_ItemClick);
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
            this.bbiEliminar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEliminar_ItemClick);
            // 
            // bbiRefrescar
            // 
            this.bbiRefrescar.Caption = "Refrescar";
            this.bbiRefrescar.Id = 4;
            this.bbiRefrescar.LargeImageIndex = 3;
            this.bbiRefrescar.Name = "bbiRefrescar";
            this.bbiRefrescar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRefrescar_ItemClick);
            // 
            // bbiAnterior
            // 
            this.bbiAnterior.Caption = "Anterior";
            this.bbiAnterior.Id = 5;
            this.bbiAnterior.LargeImageIndex = 4;
            this.bbiAnterior.Name = "bbiAnterior";
            this.bbiAnterior.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAnterior_ItemClick);
            // 
            // bbiProximo
            // 
            this.bbiProximo.Caption = "Proximo";
            this.bbiProximo.Id = 6;
            this.bbiProximo.LargeImageIndex = 5;
            this.bbiProximo.Name = "bbiProximo";
            this.bbiProximo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiProximo_ItemClick);
            // 
            // bbiPrintPreview
            // 
            this.bbiPrintPreview.Caption = "Vista Previa";
            this.bbiPrintPreview.Id = 7;
            this.bbiPrintPreview.LargeImageIndex = 9;
            this.bbiPrintPreview.Name = "bbiPrintPreview";
            this.bbiPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPrintPreview_ItemClick);
            // 
            // bbiExportar
            // 
            this.bbiExportar.Caption = "Exportar";
            this.bbiExportar.Id = 8;
            this.bbiExportar.LargeImageIndex = 6;
            this.bbiExportar.Name = "bbiExportar";
            this.bbiExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportar_ItemClick);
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
            // bsiColumnas
            // 
            this.bsiColumnas.Caption = "Organizar Columnas";
            this.bsiColumnas.Id = 18;
            this.bsiColumnas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDefault),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGuardarColumnasFavorito),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiRecuperarColumnasFavorito),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCompartirColumnas),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiRecuperarColumnas),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiQuitarTodasColumnas),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiMotrarTodasLasColumnas)});
            this.bsiColumnas.Name = "bsiColumnas";
            // 
            // bbiDefault
            // 
            this.bbiDefault.Caption = "Columnas Default";
            this.bbiDefault.Id = 24;
            this.bbiDefault.Name = "bbiDefault";
            this.bbiDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDefault_ItemClick);
            // 
            // bbiGuardarColumnasFavorito
            // 
            this.bbiGuardarColumnasFavorito.Caption = "Guardar Columnas Favorito";
            this.bbiGuardarColumnasFavorito.Id = 20;
            this.bbiGuardarColumnasFavorito.Name = "bbiGuardarColumnasFavorito";
            this.bbiGuardarColumnasFavorito.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGuardarColumnasFavorito_ItemClick);
            // 
            // bbiRecuperarColumnasFavorito
            // 
            this.bbiRecuperarColumnasFavorito.Caption = "Recuperar Columnas de Favorito";
            this.bbiRecuperarColumnasFavorito.Id = 21;
            this.bbiRecuperarColumnasFavorito.Name = "bbiRecuperarColumnasFavorito";
            this.bbiRecuperarColumnasFavorito.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRecuperarColumnasFavorito_ItemClick);
            // 
            // bbiCompartirColumnas
            // 
            this.bbiCompartirColumnas.Caption = "Compartir Columnas";
            this.bbiCompartirColumnas.Id = 22;
            this.bbiCompartirColumnas.Name = "bbiCompartirColumnas";
            this.bbiCompartirColumnas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCompartirColumnas_ItemClick);
            // 
            // bbiRecuperarColumnas
            // 
            this.bbiRecuperarColumnas.Caption = "Recuperar Columnas";
            this.bbiRecuperarColumnas.Id = 23;
            this.bbiRecuperarColumnas.Name = "bbiRecuperarColumnas";
            this.bbiRecuperarColumnas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRecuperarColumnas_ItemClick);
            // 
            // bbiQuitarTodasColumnas
            // 
            this.bbiQuitarTodasColumnas.Caption = "Quita Todas las Columnas";
            this.bbiQuitarTodasColumnas.Id = 19;
            this.bbiQuitarTodasColumnas.Name = "bbiQuitarTodasColumnas";
            this.bbiQuitarTodasColumnas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiQuitarTodasColumnas_ItemClick);
            // 
            // bbiMotrarTodasLasColumnas
            // 
            this.bbiMotrarTodasLasColumnas.Caption = "Mostrar Todas las Columnas";
            this.bbiMotrarTodasLasColumnas.Id = 25;
            this.bbiMotrarTodasLasColumnas.Name = "bbiMotrarTodasLasColumnas";
            this.bbiMotrarTodasLasColumnas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMotrarTodasLasColumnas_ItemClick);
            // 
            // bbiCopiar
            // 
            this.bbiCopiar.Caption = "Copiar";
            this.bbiCopiar.Id = 26;
            this.bbiCopiar.LargeImageIndex = 16;
            this.bbiCopiar.Name = "bbiCopiar";
            this.bbiCopiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCopiar_ItemClick);
            // 
            // rpgABM
            // 
            this.rpgABM.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgABMAdministracion,
            this.rpgABMNavegacion,
            this.rpgABMImprimir,
            this.rpgColumnas,
            this.rpgABMDetalles});
            this.rpgABM.Name = "rpgABM";
            this.rpgABM.Text = "Carpetas Abiertas";
            this.rpgABM.Visible = false;
            // 
            // rpgABMAdministracion
            // 
            this.rpgABMAdministracion.ItemLinks.Add(this.bbiAgregar);
            this.rpgABMAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rpgABMAdministracion.ItemLinks.Add(this.bbiCopiar);
            this.rpgABMAdministracion.ItemLinks.Add(this.bbiEliminar);
            this.rpgABMAdministracion.ItemLinks.Add(this.bbiRefrescar, true);
            this.rpgABMAdministracion.Name = "rpgABMAdministracion";
            this.rpgABMAdministracion.Text = "Administrar Registros";
            // 
            // rpgABMNavegacion
            // 
            this.rpgABMNavegacion.ItemLinks.Add(this.bbiAnterior);
            this.rpgABMNavegacion.ItemLinks.Add(this.bbiProximo);
            this.rpgABMNavegacion.Name = "rpgABMNavegacion";
            this.rpgABMNavegacion.Text = "Navegacion";
            // 
            // rpgABMImprimir
            // 
            this.rpgABMImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgABMImprimir.ItemLinks.Add(this.bbiExportar);
            this.rpgABMImprimir.Name = "rpgABMImprimir";
            this.rpgABMImprimir.Text = "Imprimir y Exportar";
            // 
            // rpgColumnas
            // 
            this.rpgColumnas.ItemLinks.Add(this.bsiColumnas);
            this.rpgColumnas.Name = "rpgColumnas";
            this.rpgColumnas.Text = "Columnas";
            // 
            // rpgABMDetalles
            // 
            this.rpgABMDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgABMDetalles.Name = "rpgABMDetalles";
            this.rpgABMDetalles.Text = "Detalles";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // frmListSeguimientoEstado1
            // 
            this.AcceptButton = this.btnBuscar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1053, 675);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.cboFinalizado);
            this.Controls.Add(this.sbVaciarFinalizado);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmListSeguimientoEstado1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Historial de Operaciones Elena";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmListSeguimientoEstado1_FormClosing);
            this.Load += new System.EventHandler(this.frmListSeguimientoEstado1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListSeguimientoEstado1_KeyDown);
            this.Resize += new System.EventHandler(this.frmListSeguimientoEstado1_Resize);
            this.tabControl.ResumeLayout(false);
            this.tpOperaciones.ResumeLayout(false);
            this.tpOperaciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContenedores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOficializado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncluirEliminadas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTipoVista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatosTransporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTareas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferencias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVuestraReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNroCarpeta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAduana.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaCreacionFin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaCreacionFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaCreacionIni.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaCreacionIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEstablecimientos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboServicios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinalizado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion 

        /// <summary>
        /// Holds the non-visual components created in InitializeComponent, the image collection and
        /// the printing system, so Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl;
        private TabPage tpOperaciones;
        private Label lblServicios;
        private Label lblFechaCreacionFinal;
        private Label lblFechaCreacionInicio;
        private Label lblEstablecimientos;
        private Button btnCancel;
        private Button btnEliminar;
        private Button btnModificar;
        private Button btnAgregar;
        private TabPage tpPendientes;
        private TabPage tpHuerfanas;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Label lblCliente;
        private DevExpress.XtraEditors.SimpleButton btnBuscar;
        private DevExpress.XtraEditors.SimpleButton sbVaciarEstablecimiento;
        private DevExpress.XtraEditors.SimpleButton sbVaciaServicio;
        private DevExpress.XtraEditors.ComboBoxEdit cboServicios;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.TextEdit txtCliente;
        private DevExpress.XtraEditors.ComboBoxEdit cboEstablecimientos;
        private DevExpress.XtraEditors.DateEdit dtpFechaCreacionIni;
        private DevExpress.XtraEditors.DateEdit dtpFechaCreacionFin;
        private DevExpress.XtraEditors.TextEdit txtTareas;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.ComboBoxEdit cboFinalizado;
        private DevExpress.XtraEditors.SimpleButton sbVaciarFinalizado;
        private DevExpress.XtraEditors.SimpleButton sbVaciarTarea;
        private DevExpress.XtraEditors.CheckEdit chkTipoVista;
        private DevExpress.XtraEditors.CheckEdit chkIncluirEliminadas;
        private Label label4;
        private Label label3;
        private DevExpress.XtraEditors.TextEdit txtReferencias;
        private Label label2;
        private DevExpress.XtraEditors.TextEdit txtVuestraReferencia;
        private Label label1;
        private DevExpress.XtraEditors.TextEdit txtNroCarpeta;
        private Label lblAduana;
        private DevExpress.XtraEditors.TextEdit txtAduana;
        private Label label5;
        private DevExpress.XtraEditors.TextEdit txtDatosTransporte;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        public DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem bbiAgregar;
        private DevExpress.XtraBars.BarButtonItem bbiEditar;
        private DevExpress.XtraBars.BarButtonItem bbiEliminar;
        private DevExpress.XtraBars.BarButtonItem bbiRefrescar;
        private DevExpress.XtraBars.BarButtonItem bbiAnterior;
        private DevExpress.XtraBars.BarButtonItem bbiProximo;
        private DevExpress.XtraBars.BarButtonItem bbiPrintPreview;
        private DevExpress.XtraBars.BarButtonItem bbiExportar;
        private DevExpress.XtraBars.BarButtonItem bbiCerrarDetalles;
        private DevExpress.XtraBars.BarButtonItem bbiHome;
        private DevExpress.XtraBars.BarButtonItem bbiSave;
        private DevExpress.XtraBars.BarButtonItem bbiSaveExit;
        private DevExpress.XtraBars.BarButtonItem bbiCancel;
        private DevExpress.XtraBars.BarButtonItem bbiSaveG;
        private DevExpress.XtraBars.BarButtonItem bbiEliminarActual;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpgABM;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMNavegacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMDetalles;

        private DevExpress.XtraBars.BarSubItem bsiColumnas;
        private DevExpress.XtraBars.BarButtonItem bbiQuitarTodasColumnas;
        private DevExpress.XtraBars.BarButtonItem bbiGuardarColumnasFavorito;
        private DevExpress.XtraBars.BarButtonItem bbiRecuperarColumnasFavorito;
        private DevExpress.XtraBars.BarButtonItem bbiCompartirColumnas;
        private DevExpress.XtraBars.BarButtonItem bbiRecuperarColumnas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgColumnas;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;

        private DevExpress.XtraBars.BarButtonItem bbiDefault;

        private DevExpress.XtraBars.BarButtonItem bbiMotrarTodasLasColumnas;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoFecha;
        private DevExpress.XtraEditors.SimpleButton sbVaciaOficiliado;
        private Label label6;
        private DevExpress.XtraEditors.ComboBoxEdit cboOficializado;
        private DevExpress.XtraBars.BarButtonItem bbiCopiar;
        private Label label7;
        private DevExpress.XtraEditors.TextEdit txtContenedores;
    }
}
