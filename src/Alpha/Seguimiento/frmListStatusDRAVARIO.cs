/*
 * Shows a read-only status report in a DevExpress grid, running a different report query for each
 * installation client number (ParametrosDA.Parametro.NroCliente). On load it fills the filter
 * combos, restores the saved Desde and Cliente values and the grid layout for the current Windows
 * account, and shows or hides filters for that client number. Buscar saves the text filters and
 * the layout, then configurarBusqueda reads the controls into a Search and llenarGrilla runs the
 * matching query. Double clicking a total column opens a detail list with the dates, the column
 * name and the focused row as parameters. The grid can also be exported to XLS or previewed for
 * printing, and newForm keeps one tracked instance in a static field.
 */
using Alpha.AgentesRoles.BO;
using Alpha.Util;
using Alpha.Util.Crud;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.DAO.Seguimiento.DA;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento;
using System.Security.Principal;
using Alpha.Generica.Dao;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Implements IParameters so a calling form can hand in parameters, receive the row picked here
    /// through setSelectedObject, and learn through cancel whether the user backed out.
    /// </summary>
    public class frmListStatusDRAVARIO : Form, IParameters
    {
        #region iParameters Members

        /// <summary>
        /// Last instance handed out by newForm, shared by every caller of that method.
        /// </summary>
        private static Form _me = null;
        

        /// <summary>
        /// Each call after the first closes the previously tracked instance before creating a new
        /// one, so only the newest form stays open. The returned form is not shown yet; the caller
        /// must show it.
        /// </summary>
        public static Form newForm()
        {
            if (_me == null)
                _me = new frmListStatusDRAVARIO();
            else
            {
                _me.Close(); // Force closing the other instance
                _me = new frmListStatusDRAVARIO();
            }
            return _me;
        }

        /// <summary>
        /// These accessors are the contract used between this form and its parent or child forms.
        /// frmInsert reads isCancel after a child dialog closes, and the key handlers read the mode
        /// stored by setParent.
        /// </summary>
        public void setSelectedObject(object value) { _selectedObject = value; }
        public object getSelectedObject() { return _selectedObject; }
        public void setParameters(Parameters value) { _param = value; }
        public Parameters getParameters() { return _param; }
        public void setParent(IParameters parent, CRUD paramMode) { _parent = parent; _paramMode = paramMode; }
        public IParameters getParent() { return _parent; }
        public bool isCancel() { return _isCancel; }
        public void cancel(bool value) { _isCancel = value; }

        #endregion
        /// <summary>
        /// When set, Nombre prefixes the report title and Documento_Numero is sent as the Cuit
        /// parameter of the detail list.
        /// </summary>
        private AgenteBO _AgenteBO = null;

        private CantidadCarpetasAbiertasOficializadasDA _CantidadCarpetasAbiertasOficializadasDA = SqlFactoryDA.getCantidadCarpetasAbiertasOficializadasDA();

        /// <summary>
        /// Form that opened this one. frmSelect and frmClose report to it only when it is not null.
        /// </summary>
        private IParameters _parent = null;
        private Parameters _param = null;
        private bool _isCancel;
        private CRUD _paramMode;
        /// <summary>
        /// Object of the row last focused or right-clicked. It is overwritten by each update,
        /// delete, select or double click.
        /// </summary>
        private object _selectedObject = null;
        private System.ComponentModel.IContainer components = null;

        public frmListStatusDRAVARIO()
		{
            InitializeComponent();
		}

        #region buttons

        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int OrigenX = 0;
            int OrigenY = 0;

            // Only a right click on a data row counts; the header row has index -1 and is
            // excluded.
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                //Unselecciona todas las filas
                foreach (DataGridViewRow Row in dgv.SelectedRows)
                {
                    Row.Selected = false;
                }

                //Selecciona sobre la que se hizo Click derecho
                dgv.Rows[e.RowIndex].Selected = true;
                //Calcula PopupX
                for (int i = 0; i < e.ColumnIndex; i++)
                {
                    if (dgv.Columns[i].Displayed)
                        OrigenX = OrigenX + dgv.Columns[i].Width;
                }

                //Calcula PopupY
                for (int i = 0; i < e.RowIndex; i++)
                {
                    if (dgv.Rows[i].Displayed)
                        OrigenY = OrigenY + dgv.Rows[i].Height;
                }

                // The clicked row's Tag becomes the selected object, so a later select passes that
                // object to the parent.
                _selectedObject = dgv.Rows[e.RowIndex].Tag;
            }
        }

        /// <summary>
        /// Returns the focused grid row cast with "as". The result is null when no row has focus or
        /// when the row object is of another type, and every caller treats null as "nothing
        /// selected".
        /// </summary>
        private CantidadCarpetasAbiertasOficializadas getTagFromSelectedRow()
        {
            CantidadCarpetasAbiertasOficializadas retorno = null;

            // GetFocusedRow returns the data object bound to the focused row, not the row control.
            retorno = gridView1.GetFocusedRow() as CantidadCarpetasAbiertasOficializadas;

            return retorno;
        }


        /// <summary>
        /// Chooses the query by client number: 9343, 7786, 4464 and 800 each have their own branch,
        /// and any other number leaves the grid's previous data untouched. Each branch reapplies
        /// the read-only grid options only when the query returns a non-null source, because
        /// BestFitColumns sizes the columns from the rows just bound.
        /// </summary>
        private void llenarGrilla(Search s)
        {
            // A new cache data access object is requested from the factory on every search.
            ReporteStatusCacheDA d = SqlFactoryDA.getReporteStatusCacheDA();

            if (ParametrosDA.Parametro.NroCliente == 9343)
            {
                // The dates are passed as nullable values, so an empty Desde or Hasta box reaches
                // the query as null.
                gridControl1.DataSource = d.selectStatusIXRATIA(s.tipoDespacho, s.tipoFechaId, s.fechaCreacionInicio, s.fechaCreacionFin, s.oficializada, s.cliente, s.ReporteGenerar);
                // Applied after binding, because a new DataSource can bring a new column set with
                // default options and widths.
                if (gridControl1.DataSource != null)
                { 
                    gridView1.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
                    gridView1.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
                    gridView1.OptionsBehavior.Editable = false;
                    gridView1.OptionsFind.AlwaysVisible = true;
                    gridView1.OptionsView.ShowGroupPanel = false;
                    gridView1.OptionsView.ColumnAutoWidth = false;
                    gridView1.BestFitColumns();
                    gridView1.OptionsView.ShowFooter = true;
                }
            }
            // The client-number tests are separate ifs, not else-ifs, but the four values are
            // distinct, so at most one branch runs.
            if (ParametrosDA.Parametro.NroCliente == 7786)
            {
                gridControl1.DataSource = d.selectStatusTaltenor(s.tipoDespacho, s.tipoFechaId, s.fechaCreacionInicio, s.fechaCreacionFin, s.oficializada, s.cliente, s.ReporteGenerar);
                if (gridControl1.DataSource != null)
                {
                    gridView1.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
                    gridView1.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
                    gridView1.OptionsBehavior.Editable = false;
                    gridView1.OptionsFind.AlwaysVisible = true;
                    gridView1.OptionsView.ShowGroupPanel = false;
                    gridView1.OptionsView.ColumnAutoWidth = false;
                    gridView1.BestFitColumns();
                    gridView1.OptionsView.ShowFooter = true;
                }
            }
            if (ParametrosDA.Parametro.NroCliente == 4464)
            {
                gridControl1.DataSource = d.selectStatusDravario_2(s.tipoDespacho, s.tipoFechaId, s.fechaCreacionInicio, s.fechaCreacionFin, s.oficializada, s.cliente, s.ReporteGenerar);
                if (gridControl1.DataSource != null)
                {
                    gridView1.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
                    gridView1.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
                    gridView1.OptionsBehavior.Editable = false;
                    gridView1.OptionsFind.AlwaysVisible = true;
                    gridView1.OptionsView.ShowGroupPanel = false;
                    gridView1.OptionsView.ColumnAutoWidth = false;
                    gridView1.BestFitColumns();
                    gridView1.OptionsView.ShowFooter = true;
                    //Conteo IMPORTADOR_EXPORTADOR
                    gridView1.Columns["IMPORTADOR_EXPORTADOR"].SummaryItem.SummaryType = SummaryItemType.Count;
                    gridView1.Columns["IMPORTADOR_EXPORTADOR"].SummaryItem.DisplayFormat = "Total:{0}";
                }
            }
            if (ParametrosDA.Parametro.NroCliente == 800)
            {
                // This query takes no report selector, so ReporteGenerar is ignored for client
                // 800.
                gridControl1.DataSource = d.selectStatusZalbevik(s.tipoDespacho, s.tipoFechaId, s.fechaCreacionInicio, s.fechaCreacionFin, s.oficializada, s.cliente);
                if (gridControl1.DataSource != null)
                { 
                    gridView1.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
                    gridView1.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
                    gridView1.OptionsBehavior.Editable = false;
                    gridView1.OptionsFind.AlwaysVisible = true;
                    gridView1.OptionsView.ShowGroupPanel = false;
                    gridView1.OptionsView.ColumnAutoWidth = false;
                    gridView1.BestFitColumns();
                    gridView1.OptionsView.ShowFooter = true;
                    //Conteo Carpeta
                    gridView1.Columns["Carpeta"].SummaryItem.SummaryType = SummaryItemType.Count;
                    gridView1.Columns["Carpeta"].SummaryItem.DisplayFormat = "Total:{0}";
                }
            }

        }

        private void frmListReintegros_Resize(object sender, EventArgs e)
        {
            doResize();
        }
        /// <summary>
        /// Places the grid at a fixed offset under the filter strip and fills the rest of the form.
        /// For a form 600 pixels high and 1105 wide, the grid gets height 400 and width 1085.
        /// </summary>
        private void doResize()
        {
            gridControl1.Top = 150;
            gridControl1.Left = 1;
            gridControl1.Height = this.Height - 200;
            gridControl1.Width = this.Width - 20;
        }

        private void doFillGrid()
        {
            // Shared path for every refresh: the filters are read from the controls at call time,
            // so a refresh always uses what is on screen.
            Search s = configurarBusqueda();
            llenarGrilla(s);
        }
  
        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CellMouseClick(e, sender as DataGridView);
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        public int frmInsert()
        {
            // Opens the editor form in Insert mode with this form as its parent, so the editor can
            // set this form's cancel flag.
            frmReintegros frm = new frmReintegros();
            frm.setParent(this, CRUD.Insert);
            frm.ShowDialog();
            // The grid is refilled only when the modal editor left the cancel flag false.
            if (!isCancel())
            {
                Search s = configurarBusqueda();
                llenarGrilla(s);
            }
            return 0;
        }
        
        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        public int frmUpdate()
        {
            // No editor opens here: with a row focused the current search is simply run again. The
            // method always returns 0.
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                doFillGrid();
            }
            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        public void frmDelete()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                // Unlike frmInsert, the grid is refilled after the delete dialog closes whatever
                // the cancel flag says.
                frmReintegros frm = new frmReintegros();
                frm.setParent(this, CRUD.Delete);
                frm.ShowDialog();
                doFillGrid();
            }
        }

        public void frmSelect()
        {
            // Without a focused row nothing happens and the form stays open.
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                // The parent receives the row object first and only then the "not cancelled" flag,
                // and the form closes last.
                if (_parent != null)
                    _parent.setSelectedObject(_selectedObject);
                if (_parent != null) _parent.cancel(false);
                Close();
            }
        }

        public void frmClose()
        {
            // Marks the parent as cancelled so it ignores any selection, then closes.
            if (_parent != null) _parent.cancel(true);
            Close();
        }

        #endregion

        #region EventsToolStrip
        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
        }
        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {
            frmSelect();
        }
        #endregion

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void frmListReintegros_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused control. F6
            // refreshes and Escape closes.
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
                // Enter refreshes only when the form was opened in Select mode, yet the key is
                // marked handled in every mode.
                case Keys.Enter:
                    {
                        switch (_paramMode)
                        {
                            case CRUD.Select:
                                frmUpdate();
                                break;
                        }
                        e.Handled = true;
                        break;
                    }
            }
        }

        private void bbiUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmUpdate();
        }

        private void bbiCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmClose();
        }

        private void bbiExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The title contains dates written with slashes, which are path separators, so each
            // '/' becomes '_' before the title is used as a file name.
            string nombreArchivo = getTitulo().Replace('/', '_');
            if (nombreArchivo == "")
            {
                nombreArchivo = "tmp";
            }
            // Personal resolves to the user's documents folder, where the export file is written.
            string tempPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            DirectoryInfo di = new DirectoryInfo(tempPath);
            // The numeric suffix is the folder's last write time in ticks plus one, which makes
            // the name depend on when that folder last changed.
            long i = di.LastWriteTime.Ticks + 1;
            string temp = string.Format("Exp_" + nombreArchivo + "_{0}.XLS", i);
            temp = Path.Combine(tempPath, temp);
            XlsExportOptions excelOpciones = new XlsExportOptions();
            excelOpciones.ShowGridLines = true;
            // Writes the grid as shown, with its current filters, sorting and layout, and with
            // cell grid lines turned on.
            gridControl1.ExportToXls(temp, excelOpciones);
            // Opens Explorer with the exported file selected instead of opening it in a
            // spreadsheet program.
            Shell.execute("Explorer.exe", "/select ," + temp); //Alternativa menos problemática...
        }

        private string getTitulo() {
            // Builds "[Nombre - ]Reporte Status" and appends the date range only when both date
            // boxes have text.
            string title = "";
            if (_AgenteBO != null)
            {
                title = _AgenteBO.Nombre + " - ";
            }
            title = title + "Reporte Status";
            // Day and month are not zero-padded, so day 5 of month 3 is written as "5/3".
            if (dteDesde.Text != "" && dteHasta.Text != "")
            {
                title = title + " desde el " + dteDesde.DateTime.Day.ToString() + "/" + dteDesde.DateTime.Month.ToString() + "/" + dteDesde.DateTime.Year.ToString() + " hasta " + dteHasta.DateTime.Day.ToString() + "/" + dteHasta.DateTime.Month.ToString() + "/" + dteHasta.DateTime.Year.ToString();
            }

            return title;
        }


        private void bbiVistaPrevia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The same title used for the export file name is printed as the page header.
            string title = getTitulo();
            //Creamos el sistema de impresión y le asignamos el control
            //que se va a imprimir. En este caso el Grid.
            PrintableComponentLink pcl = new PrintableComponentLink(printingSystem1);
            // The link prints gridControl1 through the form's printing system, so the preview
            // shows the grid's current view.
            pcl.Component = gridControl1;

            pcl.Landscape = true;

            //Obtenemos la seccion del documento para cabecera y pié de página
            PageHeaderFooter phf = pcl.PageHeaderFooter as PageHeaderFooter;
            //Indicamos qué debe pintar en la cabecera
            phf.Header.Content.Clear();
            // The three header strings fill the left, centre and right cells. The left is left
            // empty, and the bracketed text is a placeholder the printing system replaces with the
            // print date.
            phf.Header.Content.AddRange(new string[] { "", title, "[Date Printed]" });
            phf.Header.LineAlignment = BrickAlignment.Center;
            //Y en el pié de página evidentemente lo que debe pintar
            phf.Footer.Content.AddRange(new string[] { "Por: [" + Alpha.Generica.Dao.Factory.getUsuarios().UsuarioNombre + "]", " ", "Página [Page # of Pages #]   " });
            phf.Footer.LineAlignment = BrickAlignment.Center;
            //Se muestra todo junto en la vista previa
            pcl.ShowPreviewDialog();
        }
        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            // Repeats the form-level key handling so the same keys work while the grid has focus.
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
                    {
                        switch (_paramMode)
                        {
                            case CRUD.Select:
                                frmUpdate();
                                break;
                        }
                        e.Handled = true;
                        break;
                    }
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            ClearAgente();
        }


        #region busqueda

        private Search configurarBusqueda()
        {
            // Each filter starts as null and gets a value only when its control has one, so
            // cleared controls reach the query as null.
            Search retorno = new Search();
            retorno.fechaCreacionInicio = null;
            if (dteDesde.Text != "")
            {
                retorno.fechaCreacionInicio = new DateTime?(dteDesde.DateTime);
            }
            retorno.fechaCreacionFin = null;
            if (dteHasta.Text != "")
            {
                retorno.fechaCreacionFin = new DateTime?(dteHasta.DateTime);
            }

            // The selected items are the objects added in the load and rebuild methods, so casting
            // them back to their types and reading Codigo recovers the codes.
            retorno.tipoFechaId = null;
            if (cboTipoFecha.SelectedItem != null)
                retorno.tipoFechaId = (cboTipoFecha.SelectedItem as FechasTipo).Codigo;

            retorno.tipoDespacho = null;
            if (cboTipoDespacho.SelectedItem != null)
                retorno.tipoDespacho = (cboTipoDespacho.SelectedItem as TipoDespacho).Codigo;

            retorno.oficializada = null;
            if (cboOficializado.SelectedItem != null)
                retorno.oficializada = (cboOficializado.SelectedItem as SiYNo).Codigo;

            retorno.cliente = null;
            if (txtCliente.Text != "")
                retorno.cliente = txtCliente.Text;

            // The report selector is sent as its index: 0 for the status report and 1 for the SIMI
            // report, in the order the load handler adds them for client 4464. For other clients
            // the combo has no items and the value stays null.
            retorno.ReporteGenerar = null;
            if (cbo_ReporteSeleccionado.SelectedItem != null)
                retorno.ReporteGenerar = cbo_ReporteSeleccionado.SelectedIndex;
            
            return retorno;

            
        }
        #endregion

        private void saveLayout()
        {
            // DevExpress writes the layout to a file, so a temporary file carries the XML that is
            // then read back as one string.
            string tempXmlLayout = System.IO.Path.GetTempFileName();
            gridView1.SaveLayoutToXml(tempXmlLayout);
            string settingLayoutValue = null;
            //Cuando graba el archivo temporal todavía no lo puedo leer, por eso abro un stream y lo leo
            using (StreamReader readerTempFile = new StreamReader(tempXmlLayout))
            {
                settingLayoutValue = readerTempFile.ReadToEnd();
            }
            string gridControlName = gridControl1.Name;
            string persistedLayoutName = gridControlName;

            // Layouts are keyed by Windows account name, form name and grid control name; an
            // existing row is updated, otherwise a new one is inserted.
            Settings setting = SettingsDA.SelectByFirst(WindowsIdentity.GetCurrent().Name.ToString(), this.Name, persistedLayoutName);
            if (setting == null)
            {
                setting = new Settings();
                setting.FormName = this.Name;
                setting.NameComputer = WindowsIdentity.GetCurrent().Name.ToString();
                setting.Key = persistedLayoutName;
                setting.Value = settingLayoutValue;

                SettingsDA.SettingsInsert(setting);
            }
            else
            {
                setting.Value = settingLayoutValue;

                SettingsDA.SettingsUpDate(setting);
            }
        }

        private void sbActualizar_Click(object sender, EventArgs e)
        {
            // The button stays disabled during the synchronous query so a second click cannot
            // queue another search. It is restored even if the query throws.
            sbActualizar.Enabled = false;
            // The previous cursor is saved so the finally block restores exactly that cursor
            // rather than a default.
            Cursor cursor = this.Cursor;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
            // Only Desde, Hasta and Cliente are persisted, and they are saved before the query, so
            // they are kept even if the search then fails. The combo selections are not persisted.
            SettingsBO.setSetting(this.Name, dteDesde.Name, dteDesde.Text);
            SettingsBO.setSetting(this.Name, dteHasta.Name, dteHasta.Text);
            SettingsBO.setSetting(this.Name, txtCliente.Name, txtCliente.Text);
            saveLayout();
            doFillGrid();
            }
            finally
            {
            sbActualizar.Enabled = true;
            this.Cursor = cursor;
            }

        }
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {

            // A double click needs a focused row object of the detail type; otherwise nothing
            // opens.
            this._selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                frmListCantidadesDetalleCampos _selector = new frmListCantidadesDetalleCampos();
                DateTime? Hasta = null;
                DateTime? Desde = null;
                string Cuit = null;

                Parameters p = new Parameters();

                // Dates and Cuit are added only when they have values, so the detail form must
                // cope with those parameters being absent.
                if (dteDesde.Text != "")
                {
                    Desde = new DateTime?(dteDesde.DateTime);
                    p.addParam("Desde", Desde);
                }

                if (dteHasta.Text != "")
                {
                    Hasta = new DateTime?(dteHasta.DateTime);
                    p.addParam("Hasta", Hasta);
                }

                if (_AgenteBO != null)
                {
                    Cuit = _AgenteBO.Documento_Numero;
                    p.addParam("Cuit", Cuit);
                }

                // The detail form receives the field name of the column under focus, which tells
                // it which total to break down.
                ColumnView view = gridControl1.MainView as ColumnView;

                if (view != null)
                {
                    p.addParam("ColumnaDetalle", view.FocusedColumn.FieldName);
                }
                
                // The focused column's field name is searched for as text inside this semicolon
                // list. Only on a match are the row and the mode passed and the detail dialog
                // opened; otherwise a message lists the columns that accept a double click.
                if (Alpha.Util.HelperString.InStr(0, "xxxxTotalAbiertas;TotalDjaiAbiertas;TotalPreAlertaAbiertas;TotalDjaiOficializadas;TotalImpoOficializadas;TotalExpoOficializadas;TotalOficializadas", view.FocusedColumn.FieldName, false) > 0)
                {
                    p.addParam("selectedObject", _selectedObject);
                    _selector.setParameters(p);
                    _selector.setParent(this, CRUD.Select);
                    _selector.ShowDialog();
                } else { 
                    MessageBox.Show("Debe hacer doble click en la columna TotalAbiertas, TotalDjaiAbiertas, TotalPreAlertaAbiertas, TotalDjaiOficializadas, TotalImpoOficializadas, TotalExpoOficializadas, TotalOficializadas");
                }

            }

        }

        private void CargarFechasEnCbo(string tipo)
        {
            // Rebuilds the date-type list from scratch each time, starting from the list
            // FechasTipoDA.getEmpty returns.
            cboTipoFecha.Properties.Items.Clear();
            List<FechasTipo> fechaTipos = FechasTipoDA.getEmpty();
            // For client 7786 the choices depend on the dispatch type. A code equal to "x" in any
            // case gets only creation date 1, and any other code, including an empty one, gets
            // codes 1, 2, 4 and 9.
            if (ParametrosDA.Parametro.NroCliente == 7786)
            {
                if (tipo.ToUpper() == "X")
                {
                    fechaTipos.Add(new FechasTipo(1, "Fecha de Creación"));
                }
                else
                {
                    fechaTipos.Add(new FechasTipo(1, "Fecha de Creación SIMI"));
                    fechaTipos.Add(new FechasTipo(2, "Fecha de Arribo Definitiva"));
                    fechaTipos.Add(new FechasTipo(4, "Fecha de Oficialización SIMI"));
                    fechaTipos.Add(new FechasTipo(9, "Fecha de Vencimiento"));
                }
            }
            // For client 4464 oficialización date 4 is offered only while the SIMI report (index
            // 1) is selected, so changing the report must rebuild this list.
            if (ParametrosDA.Parametro.NroCliente == 4464 && cbo_ReporteSeleccionado.SelectedIndex == 1)
            {
                fechaTipos.Add(new FechasTipo(4, "Fecha de Oficialización"));
            }
            foreach (FechasTipo l in fechaTipos)
            {
                cboTipoFecha.Properties.Items.Add(l);
            }
            // The first entry is always reselected, so any date-type choice is reset after a
            // rebuild.
            cboTipoFecha.SelectedIndex = 0;
        }

        private void loadLayout()
        {
            // Any error while reading or applying the saved layout is swallowed, leaving the
            // grid's default layout in place.
            try
            {
                string gridControlName = gridControl1.Name;
                string persistedLayoutName = gridControlName;
                Settings setting = SettingsDA.SelectByFirst(WindowsIdentity.GetCurrent().Name.ToString(), this.Name, persistedLayoutName);
                string settingLayoutValue = "";
                if (setting != null)
                {
                    settingLayoutValue = setting.Value;
                }
                // An empty stored value, or no stored row at all, means there is no saved layout
                // to restore.
                if (settingLayoutValue != "")
                {
                    // This reverses saveLayout: the stored XML is written to a temporary file
                    // because RestoreLayoutFromXml reads from a file.
                    string tempXmlLayout = Path.GetTempFileName();
                    //Se escribe el contenido de layout en un archivo temporal
                    StreamWriter sw = new StreamWriter(tempXmlLayout);
                    sw.WriteLine(settingLayoutValue);
                    sw.Close();
                    sw.Dispose();
                    gridView1.RestoreLayoutFromXml(tempXmlLayout);
                }
            }
            catch
            {
            }
        }

        private void frmListStatus_Load(object sender, EventArgs e)
        {
            // The oficializado combo starts with no selection, so its filter is null until the
            // user picks a value.
            List<SiYNo> siNos = SiYNoDA.getAlls();
            foreach (SiYNo l in siNos)
            {
                cboOficializado.Properties.Items.Add(l);
            }
            cboOficializado.SelectedIndex = -1;
            List<TipoDespacho> tipoDespachos = TipoDespachoDA.getAlls();
            foreach (TipoDespacho l in tipoDespachos)
            {
                cboTipoDespacho.Properties.Items.Add(l);
            }
            // The first dispatch type is selected and its code read directly, which requires
            // TipoDespachoDA.getAlls to return at least one item.
            cboTipoDespacho.SelectedIndex = 0;
            string TipoDespacho = (cboTipoDespacho.SelectedItem as TipoDespacho).Codigo;
            CargarFechasEnCbo(TipoDespacho);
            formPresentacion fp = new formPresentacion();

            this.ribbonControl1.Images = fp.getLarge();
            this.ribbonControl1.LargeImages = fp.getLarge();
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            gridView1.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.BestFitColumns();
            gridView1.OptionsView.ShowFooter = true;
            // Desde defaults to one month back. A saved value then replaces the text, and the
            // month-back default is applied again only when nothing was saved.
            dteDesde.DateTime = DateTime.Now.AddMonths(-1);
            Settings setting = SettingsBO.getSetting(this.Name, dteDesde.Name);
            if (setting != null)
            {
                dteDesde.Text = setting.Value;
            }
            else
            {
                dteDesde.DateTime = DateTime.Now.AddMonths(-1);
            }
            Settings setting2 = SettingsBO.getSetting(this.Name, txtCliente.Name);
            if (setting2 != null)
            {
                txtCliente.Text = setting2.Value;
            }
            // The layout is restored after the grid options are set, so saved column settings win
            // over the defaults.
            loadLayout();
            // Hasta is always reset to now on load; the value saved by Buscar is not read back
            // here.
            dteHasta.DateTime = DateTime.Now;
            doResize();


            if (ParametrosDA.Parametro.NroCliente == 800)
            {
                this.Text = "Reporte suspensivas";
            }
            if (ParametrosDA.Parametro.NroCliente == 4464)
            {
                this.Text = "Reporte Status";
            }

            // Only client 4464 gets the report chooser. Its two entries fix the index meaning used
            // by configurarBusqueda and CargarFechasEnCbo, and index 0 (status) is selected.
            if (ParametrosDA.Parametro.NroCliente == 4464)
            {
                this.lbl_ReporteGenerar.Visible = true;
                this.cbo_ReporteSeleccionado.Visible = true;
                this.cbo_ReporteSeleccionado.Properties.Items.Add("Reporte Status DRAVARIO");
                this.cbo_ReporteSeleccionado.Properties.Items.Add("Reporte SIMI");
                
                this.cbo_ReporteSeleccionado.SelectedIndex = 0;
            }


            // Hiding a filter does not clear it: configurarBusqueda still sends whatever is
            // selected in the hidden combos.
            if (ParametrosDA.Parametro.NroCliente == 7786)
            {
                this.lblDespachos.Visible = false;
                this.cboOficializado.Visible = false;
                this.lblOficializado.Visible = false;
                this.txtCliente.Visible = false;
                this.lblCliente.Visible = false;
                this.sbVaciarTipoDespacho.Visible = false;
                this.sbVaciaOficiliado.Visible = false;
            }
            // For 9343 the dispatch-type and date-type combos are hidden, yet each keeps its first
            // entry selected, so their codes are still passed to the query.
            if (ParametrosDA.Parametro.NroCliente == 9343)
            {
                this.cboTipoDespacho.Visible = false;
                this.lblDespachos.Visible = false;
                this.sbVaciarTipoDespacho.Visible = false;
                this.cboOficializado.Visible = false;
                this.lblOficializado.Visible = false;
                this.sbVaciaOficiliado.Visible = false;
                this.lblCliente.Visible = true;
                this.txtCliente.Visible = true;
                this.cboTipoFecha.Visible = false;
                this.sbVaciarFechas.Visible = false;
                
            }


        }
        private void btnSeleccionarCliente_Click(object sender, EventArgs e)
        {
            doFindAgente();
        }

        private void doFindAgente()
        {

     
        }

        private void ClearAgente()
        {
        }

        private void sbVaciaServicio_Click(object sender, EventArgs e)
        {
   
        }

        /// <summary>
        /// Index -1 leaves SelectedItem null, which configurarBusqueda sends as a null oficializado
        /// filter.
        /// </summary>
        private void sbVaciaOficiliado_Click(object sender, EventArgs e)
        {
            cboOficializado.SelectedIndex = -1;
        }

        private void bbiBorrarCacheReporte_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears the report cache on the data side only; the grid keeps its rows until the
            // next search.
            SqlFactoryDA.getReporteStatusCacheDA().deleteCacheDRAVARIO();

        }

        private void sbVaciarTipoDespacho_Click(object sender, EventArgs e)
        {
            cboTipoDespacho.SelectedIndex = -1;
        }

        private void cbo_ReporteSeleccionado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any report other than the status report (index 0) hides the dispatch and
            // oficializado filters, and the date list is rebuilt for the new report.
            if (cbo_ReporteSeleccionado.SelectedIndex != 0)
            {
                this.lblDespachos.Visible = false;
                this.cboTipoDespacho.Visible = false;
                this.sbVaciarTipoDespacho.Visible = false;
                this.cboOficializado.Visible = false;
                this.lblOficializado.Visible = false;
                this.sbVaciaOficiliado.Visible = false; 
                // With no dispatch type selected an empty code is passed, which CargarFechasEnCbo
                // treats like any type other than "X".
                string TipoDespacho = cboTipoDespacho.SelectedItem != null ? (cboTipoDespacho.SelectedItem as TipoDespacho).Codigo : "";
                CargarFechasEnCbo(TipoDespacho);
            }
            else
            {
                this.lblDespachos.Visible = true;
                this.cboTipoDespacho.Visible = true;
                this.sbVaciarTipoDespacho.Visible = true;
                this.cboOficializado.Visible = true;
                this.lblOficializado.Visible = true;
                this.sbVaciaOficiliado.Visible = true;
                string TipoDespacho = cboTipoDespacho.SelectedItem != null ? (cboTipoDespacho.SelectedItem as TipoDespacho).Codigo : "";
                CargarFechasEnCbo(TipoDespacho);
            }
        }

        private void sbVaciarFechas_Click(object sender, EventArgs e)
        {
            cboTipoFecha.SelectedIndex = -1;
        }

        private void cboTipoDespacho_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the dispatch combo also fires this handler, and the date list is then
            // rebuilt with an empty code.
            string TipoDespacho = cboTipoDespacho.SelectedItem != null ? (cboTipoDespacho.SelectedItem as TipoDespacho).Codigo : "";
            CargarFechasEnCbo(TipoDespacho);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListStatusDRAVARIO));
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnModificar = new System.Windows.Forms.Button();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiVistaPrevia = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCerrar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiBorrarCacheReporte = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgExportar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgControl = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.dteHasta = new DevExpress.XtraEditors.DateEdit();
            this.dteDesde = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sbActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.cboTipoFecha = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboTipoDespacho = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDespachos = new DevExpress.XtraEditors.LabelControl();
            this.sbVaciaOficiliado = new DevExpress.XtraEditors.SimpleButton();
            this.lblOficializado = new System.Windows.Forms.Label();
            this.cboOficializado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCliente = new DevExpress.XtraEditors.TextEdit();
            this.lblCliente = new System.Windows.Forms.Label();
            this.sbVaciarTipoDespacho = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_ReporteGenerar = new System.Windows.Forms.Label();
            this.cbo_ReporteSeleccionado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbVaciarFechas = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHasta.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDesde.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoDespacho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOficializado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_ReporteSeleccionado.Properties)).BeginInit();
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
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(11, 138);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1082, 372);
            this.gridControl1.TabIndex = 119;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyDown);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            // 
            // 
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.bbiVistaPrevia,
            this.bbiExportar,
            this.bbiCerrar,
            this.bbiBorrarCacheReporte});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 9;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.ShowCategoryInCaption = false;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1105, 96);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // bbiVistaPrevia
            // 
            this.bbiVistaPrevia.Caption = "Vista Previa/Impresion";
            this.bbiVistaPrevia.Id = 1;
            this.bbiVistaPrevia.LargeImageIndex = 9;
            this.bbiVistaPrevia.Name = "bbiVistaPrevia";
            this.bbiVistaPrevia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiVistaPrevia_ItemClick);
            // 
            // bbiExportar
            // 
            this.bbiExportar.Caption = "Exportar Información";
            this.bbiExportar.Id = 2;
            this.bbiExportar.LargeImageIndex = 6;
            this.bbiExportar.Name = "bbiExportar";
            this.bbiExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportar_ItemClick);
            // 
            // bbiCerrar
            // 
            this.bbiCerrar.Caption = "Cerrar [ESC]";
            this.bbiCerrar.Id = 3;
            this.bbiCerrar.LargeImageIndex = 8;
            this.bbiCerrar.Name = "bbiCerrar";
            this.bbiCerrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCerrar_ItemClick);
            // 
            // bbiBorrarCacheReporte
            // 
            this.bbiBorrarCacheReporte.Caption = "Borrar Cache de Reporte";
            this.bbiBorrarCacheReporte.Id = 8;
            this.bbiBorrarCacheReporte.Name = "bbiBorrarCacheReporte";
            this.bbiBorrarCacheReporte.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiBorrarCacheReporte_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgExportar,
            this.rpgImprimir,
            this.rpgControl});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // rpgExportar
            // 
            this.rpgExportar.ItemLinks.Add(this.bbiExportar);
            this.rpgExportar.Name = "rpgExportar";
            this.rpgExportar.Text = "Exportar";
            // 
            // rpgImprimir
            // 
            this.rpgImprimir.ItemLinks.Add(this.bbiVistaPrevia);
            this.rpgImprimir.ItemLinks.Add(this.bbiBorrarCacheReporte);
            this.rpgImprimir.Name = "rpgImprimir";
            this.rpgImprimir.Text = "Imprimir";
            // 
            // rpgControl
            // 
            this.rpgControl.ItemLinks.Add(this.bbiCerrar);
            this.rpgControl.Name = "rpgControl";
            this.rpgControl.Text = "Control";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 5;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // dteHasta
            // 
            this.dteHasta.EditValue = null;
            this.dteHasta.Location = new System.Drawing.Point(809, 112);
            this.dteHasta.Name = "dteHasta";
            this.dteHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteHasta.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteHasta.Size = new System.Drawing.Size(104, 20);
            this.dteHasta.TabIndex = 123;
            // 
            // dteDesde
            // 
            this.dteDesde.EditValue = null;
            this.dteDesde.Location = new System.Drawing.Point(698, 112);
            this.dteDesde.Name = "dteDesde";
            this.dteDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDesde.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDesde.Size = new System.Drawing.Size(106, 20);
            this.dteDesde.TabIndex = 124;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(809, 97);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 13);
            this.labelControl3.TabIndex = 121;
            this.labelControl3.Text = "Hasta";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(701, 97);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 13);
            this.labelControl2.TabIndex = 122;
            this.labelControl2.Text = "Desde";
            // 
            // sbActualizar
            // 
            this.sbActualizar.Location = new System.Drawing.Point(920, 115);
            this.sbActualizar.Name = "sbActualizar";
            this.sbActualizar.Size = new System.Drawing.Size(101, 17);
            this.sbActualizar.TabIndex = 120;
            this.sbActualizar.Text = "Buscar";
            this.sbActualizar.Click += new System.EventHandler(this.sbActualizar_Click);
            // 
            // cboTipoFecha
            // 
            this.cboTipoFecha.AllowDrop = true;
            this.cboTipoFecha.EditValue = "";
            this.cboTipoFecha.EnterMoveNextControl = true;
            this.cboTipoFecha.Location = new System.Drawing.Point(504, 112);
            this.cboTipoFecha.Name = "cboTipoFecha";
            this.cboTipoFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTipoFecha.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTipoFecha.Size = new System.Drawing.Size(159, 20);
            this.cboTipoFecha.TabIndex = 217;
            // 
            // cboTipoDespacho
            // 
            this.cboTipoDespacho.AllowDrop = true;
            this.cboTipoDespacho.EditValue = "";
            this.cboTipoDespacho.EnterMoveNextControl = true;
            this.cboTipoDespacho.Location = new System.Drawing.Point(12, 112);
            this.cboTipoDespacho.Name = "cboTipoDespacho";
            this.cboTipoDespacho.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTipoDespacho.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTipoDespacho.Size = new System.Drawing.Size(113, 20);
            this.cboTipoDespacho.TabIndex = 219;
            this.cboTipoDespacho.SelectedIndexChanged += new System.EventHandler(this.cboTipoDespacho_SelectedIndexChanged);
            // 
            // lblDespachos
            // 
            this.lblDespachos.Location = new System.Drawing.Point(12, 97);
            this.lblDespachos.Name = "lblDespachos";
            this.lblDespachos.Size = new System.Drawing.Size(52, 13);
            this.lblDespachos.TabIndex = 220;
            this.lblDespachos.Text = "Despachos";
            // 
            // sbVaciaOficiliado
            // 
            this.sbVaciaOficiliado.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.sbVaciaOficiliado.Location = new System.Drawing.Point(236, 112);
            this.sbVaciaOficiliado.Name = "sbVaciaOficiliado";
            this.sbVaciaOficiliado.Size = new System.Drawing.Size(23, 20);
            this.sbVaciaOficiliado.TabIndex = 224;
            this.sbVaciaOficiliado.Click += new System.EventHandler(this.sbVaciaOficiliado_Click);
            // 
            // lblOficializado
            // 
            this.lblOficializado.AutoSize = true;
            this.lblOficializado.Location = new System.Drawing.Point(153, 97);
            this.lblOficializado.Name = "lblOficializado";
            this.lblOficializado.Size = new System.Drawing.Size(64, 13);
            this.lblOficializado.TabIndex = 223;
            this.lblOficializado.Text = "Oficializado:";
            // 
            // cboOficializado
            // 
            this.cboOficializado.AllowDrop = true;
            this.cboOficializado.EditValue = "";
            this.cboOficializado.EnterMoveNextControl = true;
            this.cboOficializado.Location = new System.Drawing.Point(156, 112);
            this.cboOficializado.Name = "cboOficializado";
            this.cboOficializado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOficializado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboOficializado.Size = new System.Drawing.Size(78, 20);
            this.cboOficializado.TabIndex = 222;
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new System.Drawing.Point(279, 113);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(208, 20);
            this.txtCliente.TabIndex = 227;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(287, 97);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(42, 13);
            this.lblCliente.TabIndex = 226;
            this.lblCliente.Text = "Cliente:";
            // 
            // sbVaciarTipoDespacho
            // 
            this.sbVaciarTipoDespacho.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.sbVaciarTipoDespacho.Location = new System.Drawing.Point(127, 112);
            this.sbVaciarTipoDespacho.Name = "sbVaciarTipoDespacho";
            this.sbVaciarTipoDespacho.Size = new System.Drawing.Size(23, 20);
            this.sbVaciarTipoDespacho.TabIndex = 230;
            this.sbVaciarTipoDespacho.Click += new System.EventHandler(this.sbVaciarTipoDespacho_Click);
            // 
            // lbl_ReporteGenerar
            // 
            this.lbl_ReporteGenerar.AutoSize = true;
            this.lbl_ReporteGenerar.Location = new System.Drawing.Point(385, 27);
            this.lbl_ReporteGenerar.Name = "lbl_ReporteGenerar";
            this.lbl_ReporteGenerar.Size = new System.Drawing.Size(140, 13);
            this.lbl_ReporteGenerar.TabIndex = 233;
            this.lbl_ReporteGenerar.Text = "Indique el reporte a generar:";
            this.lbl_ReporteGenerar.Visible = false;
            // 
            // cbo_ReporteSeleccionado
            // 
            this.cbo_ReporteSeleccionado.AllowDrop = true;
            this.cbo_ReporteSeleccionado.EditValue = "";
            this.cbo_ReporteSeleccionado.EnterMoveNextControl = true;
            this.cbo_ReporteSeleccionado.Location = new System.Drawing.Point(388, 43);
            this.cbo_ReporteSeleccionado.Name = "cbo_ReporteSeleccionado";
            this.cbo_ReporteSeleccionado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_ReporteSeleccionado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_ReporteSeleccionado.Size = new System.Drawing.Size(187, 20);
            this.cbo_ReporteSeleccionado.TabIndex = 234;
            this.cbo_ReporteSeleccionado.Visible = false;
            this.cbo_ReporteSeleccionado.SelectedIndexChanged += new System.EventHandler(this.cbo_ReporteSeleccionado_SelectedIndexChanged);
            // 
            // sbVaciarFechas
            // 
            this.sbVaciarFechas.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.sbVaciarFechas.Location = new System.Drawing.Point(669, 113);
            this.sbVaciarFechas.Name = "sbVaciarFechas";
            this.sbVaciarFechas.Size = new System.Drawing.Size(23, 20);
            this.sbVaciarFechas.TabIndex = 236;
            this.sbVaciarFechas.Click += new System.EventHandler(this.sbVaciarFechas_Click);
            // 
            // frmListStatusDRAVARIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1105, 600);
            this.Controls.Add(this.sbVaciarFechas);
            this.Controls.Add(this.cbo_ReporteSeleccionado);
            this.Controls.Add(this.lbl_ReporteGenerar);
            this.Controls.Add(this.sbVaciarTipoDespacho);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.sbVaciaOficiliado);
            this.Controls.Add(this.lblOficializado);
            this.Controls.Add(this.cboOficializado);
            this.Controls.Add(this.lblDespachos);
            this.Controls.Add(this.cboTipoDespacho);
            this.Controls.Add(this.cboTipoFecha);
            this.Controls.Add(this.dteHasta);
            this.Controls.Add(this.dteDesde);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.sbActualizar);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnAgregar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmListStatusDRAVARIO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Status";
            this.Load += new System.EventHandler(this.frmListStatus_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListReintegros_KeyDown);
            this.Resize += new System.EventHandler(this.frmListReintegros_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHasta.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDesde.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoDespacho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOficializado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_ReporteSeleccionado.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Button btnAgregar;
        /// <summary>
        /// Its DataSource is replaced on every search. Its main view, gridView1, holds the layout
        /// that is saved per user and restored on load.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem bbiVistaPrevia;
        private DevExpress.XtraBars.BarButtonItem bbiExportar;
        private DevExpress.XtraBars.BarButtonItem bbiCerrar;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgExportar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgControl;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        public DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraEditors.DateEdit dteHasta;
        private DevExpress.XtraEditors.DateEdit dteDesde;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton sbActualizar;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoFecha;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoDespacho;
        private DevExpress.XtraEditors.LabelControl lblDespachos;
        private DevExpress.XtraEditors.SimpleButton sbVaciaOficiliado;
        private System.Windows.Forms.Label lblOficializado;
        private DevExpress.XtraEditors.ComboBoxEdit cboOficializado;
        private DevExpress.XtraEditors.TextEdit txtCliente;
        private System.Windows.Forms.Label lblCliente;
        private DevExpress.XtraBars.BarButtonItem bbiBorrarCacheReporte;
        private DevExpress.XtraEditors.SimpleButton sbVaciarTipoDespacho;
        private System.Windows.Forms.Label lbl_ReporteGenerar;
        /// <summary>
        /// Visible only for client 4464. Its selected index is the ReporteGenerar value sent to the
        /// query.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbo_ReporteSeleccionado;
        private DevExpress.XtraEditors.SimpleButton sbVaciarFechas;

        #endregion

    }
}
