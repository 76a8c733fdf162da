/*
 * Windows Forms screen that shows a read-only grid of operations, filtered by date range, date
 * type, shipment type, filing status, client text and, for one client configuration, a report
 * kind. On Load it fills the filter combos and sets the range to the last month. It then runs the
 * first search: configurarBusqueda turns the controls into a Search, and llenarGrilla binds what
 * the report access object returns. The Buscar button saves the grid layout, searches again and
 * reapplies the layout. Double-clicking a total cell opens a detail form with the filters as
 * Parameters. The ribbon exports to XLS or shows a print preview.
 */
#region USING DIRECTIVES
using System;
using System.Drawing.Printing;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using Alpha.AgentesRoles.BO;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util;
using Alpha.Util.Crud;
using DevExpress.XtraBars.Ribbon;
#endregion


namespace Alpha.Seguimiento
{
    /// <summary>
    /// Through IParameters a calling form can hand parameters in, read back the chosen row, and use
    /// the cancel flag to learn whether the user left without choosing.
    /// </summary>
    public class frmOperacionesOficializadasSinFacturar : Form, IParameters
    {
        #region + VARIABLES DE CLASE +

        /// <summary>
        /// Holds the instance that newForm handed out last, so newForm can close it before creating
        /// a new one.
        /// </summary>
        private static Form _me;
        /// <summary>
        /// Set by cancel(), which child dialogs reach through setParent, and read by isCancel();
        /// frmInsert refreshes the grid only when this is false after its dialog returns.
        /// </summary>
        private bool _isCancel = false;
        /// <summary>
        /// Stored by setParent; the Return key does anything only when this is CRUD.SELECT.
        /// </summary>
        private CRUD _paramMode;
        private Button btnEliminar;
        private Button btnModificar;
        private Button btnAgregar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem bbiVistaPrevia;
        private DevExpress.XtraBars.BarButtonItem bbiExportar;
        private DevExpress.XtraBars.BarButtonItem bbiCerrar;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup rpgImprimir;
        private RibbonPageGroup rpgExportar;
        private RibbonPageGroup rpgControl;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        public DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        /// <summary>
        /// Nothing in this class assigns it beyond the null start. When it is set, its name
        /// prefixes the export and print title and its document number goes to the detail form as
        /// "Cuit".
        /// </summary>
        private AgenteBO _AgenteBO = null;
        private CantidadCarpetasAbiertasOficializadasDA _CantidadCarpetasAbiertasOficializadasDA = SqlFactoryDA
                .getCantidadCarpetasAbiertasOficializadasDA();
        private DevExpress.XtraEditors.DateEdit dteHasta;
        private DevExpress.XtraEditors.DateEdit dteDesde;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton sbActualizar;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoFecha;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoDespacho;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton sbVaciaOficiliado;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.ComboBoxEdit cboOficializado;
        private DevExpress.XtraEditors.TextEdit txtCliente;
        private System.Windows.Forms.Label lblCliente;
        private DevExpress.XtraBars.BarButtonItem bbiBorrarCacheReporte;
        private DevExpress.XtraEditors.SimpleButton sbVaciarTipoDespacho;
        private System.Windows.Forms.Label lbl_ReporteGenerar;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_ReporteSeleccionado;
        private IParameters _parent = null;
        private Parameters _param = null;
        /// <summary>
        /// Holds the row that getTagFromSelectedRow or a right-click last picked; frmSelect passes
        /// it to the parent.
        /// </summary>
        private Object _selectedObject = null;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region +INIT METHODS+

        /// <summary>
        /// A second call closes the form returned by the first call before building a new one, so
        /// repeated calls through here leave at most one instance open.
        /// </summary>
        public static Form newForm()
        {
            if (_me == null)
                _me = new frmOperacionesOficializadasSinFacturar();
            else
            {
                _me.Close();
                _me = new frmOperacionesOficializadasSinFacturar();
            }
            return _me;
        }

        #endregion END ->

        #region +CONTEXTO IPARAMETERS+

        #region -- INTERFAZ IParameters --

        public void setSelectedObject(Object value)
        {
            _selectedObject = value;
        }

        public Object getSelectedObject()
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

        /// <summary>
        /// The mode is kept for the key handlers, which act on Return only in SELECT mode.
        /// </summary>
        public void setParent(IParameters parent, CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;
        }

        public IParameters getParent()
        {
            return _parent;
        }

        public bool isCancel()
        {
            return _isCancel;
        }

        /// <summary>
        /// Child forms opened with this form as parent call this to report whether the user
        /// cancelled.
        /// </summary>
        public void cancel(bool value)
        {
            _isCancel = value;
        }

        #endregion

        #endregion END ->

        #region +CONSTRUCTOR+

        public frmOperacionesOficializadasSinFacturar()
        {
            // Creates the controls and wires their events; the Load handler and every filter
            // method depend on these controls existing.
            InitializeComponent();
        }

        #endregion END ->

        #region +METODOS AUXILIARES GENERALES+

        // Mostrar menu emergente en una grilla
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            // The two sums below end as the pixel offset of the clicked cell within the grid,
            // counting only the rows and columns that are displayed.
            int widthColumn = 0;
            int heightRow = 0;
            // Only right clicks on data rows act, since header clicks arrive with row index -1.
            // The click clears every other selection, so exactly one row stays selected.
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                // Deseleccionar todo
                foreach (DataGridViewRow r in dgv.SelectedRows) r.Selected = false;

                // Seleccionar Row
                dgv.Rows[e.RowIndex].Selected = true;

                //Width de las columnas
                for (int j = 0; j < e.ColumnIndex; j++)
                {
                    // Only columns left of the clicked one count. For example, a click in column 2
                    // with visible columns 80 and 120 wide gives 200.
                    if (dgv.Columns[j].Displayed) widthColumn += dgv.Columns[j].Width;
                }

                //Heigth de las filas
                for (int i = 0; i < e.RowIndex; i++)
                {
                    if (dgv.Rows[i].Displayed) heightRow += dgv.Rows[i].Height;
                }

                //Seleccionar objeto actual
                _selectedObject = dgv.Rows[e.RowIndex].Tag;
            }
        }

        /// <summary>
        /// Uses the focused row of the DevExpress view, not a selection. The "as" cast yields null
        /// when no row is focused or the row is not a CantidadCarpetasAbiertasOficializadas, and
        /// every caller treats null as "nothing to do".
        /// </summary>
        private CantidadCarpetasAbiertasOficializadas getTagFromSelectedRow()
        {
            CantidadCarpetasAbiertasOficializadas obj = null;
            obj = gridView1.GetFocusedRow() as CantidadCarpetasAbiertasOficializadas;
            return obj;
        }

        #endregion

        #region +METODOS DE GRILLAS+

        /// <summary>
        /// Replaces the grid's data on each call. The view options are applied only when the data
        /// source returned something, so a null result leaves the previous view settings as they
        /// were.
        /// </summary>
        private void llenarGrilla(Search s)
        {
            ReporteStatusCacheDA rpt = SqlFactoryDA.getReporteStatusCacheDA();

            gridControl1.DataSource = rpt.getReporteOperacionesOficializadasMasDeUnDia(s);
            if (gridControl1.DataSource != null)
            {
                //RESTRICCIONES DE LA GRILLA
                gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                // Together with Editable = false this makes the grid read-only, while the find
                // panel stays available for searching inside the results.
                gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
                gridView1.OptionsBehavior.Editable = false;
                gridView1.OptionsFind.AlwaysVisible = true;
                gridView1.OptionsView.ShowGroupPanel = false;
                //Para que no se cortes los titulos de las Columnas
                gridView1.OptionsView.ColumnAutoWidth = false;
                // Runs after binding so the widths follow the new content, which also replaces any
                // widths the user set; callers reapply the saved layout afterwards.
                gridView1.BestFitColumns();
                //Para que aparen los totales
                gridView1.OptionsView.ShowFooter = true;
            }
        }

        #endregion

        #region +METODOS GENERALES+

        /// <summary>
        /// Handles the form's Resize event and resizes the grid on every resize.
        /// </summary>
        private void frmListReintegros_Resize(object sender, System.EventArgs e)
        {
            doResize();
        }

        /// <summary>
        /// Fixed offsets: the grid starts below the ribbon and filter row at y=145. The height
        /// leaves 200 px and the width 20 px for borders and the bottom area. For example, a form
        /// 600 high gets a grid 400 high.
        /// </summary>
        private void doResize()
        {
            gridControl1.Top = 145;
            gridControl1.Left = 1;
            gridControl1.Height = Height - 200;
            gridControl1.Width = Width - 20;
        }

        /// <summary>
        /// The single search path: it reads every filter control at call time, so a refresh always
        /// uses what is currently on screen.
        /// </summary>
        private void doFillGrid()
        {
            Search s = configurarBusqueda();
            llenarGrilla(s);
        }


        #endregion

        #region +Metodos AdministrarDespachos - GENERICOS+

        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CellMouseClick(e, (DataGridView)sender);
        }

        #region INSERT/UPDATE/SELECT/DELETE

        private void btnAgregar_Click(object sender, System.EventArgs e)
        {
            frmInsert();
        }

        /// <summary>
        /// Opens frmReintegros modally in INSERT mode with this form as its parent. After it
        /// closes, the grid is refilled only if the child left the cancel flag false. The return
        /// value is always 0.
        /// </summary>
        public int frmInsert()
        {
            var f = new frmReintegros();
            f.setParent(this, CRUD.INSERT);
            f.ShowDialog();
            if (!isCancel())
            {
                Search s = configurarBusqueda();
                llenarGrilla(s);
            }
            return 0;
        }

        private void btnModificar_Click(object sender, System.EventArgs e)
        {
            frmUpdate();
        }

        /// <summary>
        /// Refills the grid with the current filters when a row is focused and does nothing
        /// otherwise; the return value is always 0.
        /// </summary>
        public int frmUpdate()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                doFillGrid();
            }
            return 0;
        }

        private void btnEliminar_Click(object sender, System.EventArgs e)
        {
            frmDelete();
        }

        /// <summary>
        /// Opens frmReintegros in DELETE mode for the focused row and refills the grid afterwards
        /// whatever the cancel flag says. With no focused row nothing opens.
        /// </summary>
        public void frmDelete()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                var f = new frmReintegros();
                f.setParent(this, CRUD.DELETE);
                f.ShowDialog();
                doFillGrid();
            }
        }

        #endregion

        #region SALIR/PARENT RETURN/OPEN

        /// <summary>
        /// Hands the focused row to the parent, clears the parent's cancel flag and closes. Without
        /// a focused row the form stays open, and without a parent it just closes.
        /// </summary>
        public void frmSelect()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                if (_parent != null) _parent.setSelectedObject(_selectedObject);
                if (_parent != null) _parent.cancel(false);
                Close();
            }
        }

        /// <summary>
        /// Marks the parent as cancelled before closing, so a parent waiting on ShowDialog can tell
        /// that no row was chosen.
        /// </summary>
        public void frmClose()
        {
            if (_parent != null) _parent.cancel(true);
            Close();
        }

        #endregion

        #region¨STRIP EVENTS¨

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

        #endregion

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is on in the designer, so this handler sees keys before the focused control.
        /// F6 refreshes and Escape closes. Return is marked handled in every mode but acts only in
        /// SELECT mode, so it never reaches the focused control.
        /// </summary>
        private void frmListReintegros_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                    #region¨KEYS OF FUNCTIONS¨

                case Keys.F6:
                    frmUpdate();
                    e.Handled = true;
                    break;

                    // Salir
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;

                case Keys.Return:
                    switch (_paramMode)
                    {
                        case CRUD.SELECT:
                            frmUpdate();
                            break;
                    }
                    e.Handled = true;
                    break;

                    #endregion
            }
        }

        #endregion

        #region¨Tool Bar Options¨

        private void bbiUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmUpdate();
        }

        private void bbiCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmClose();
        }

        /// <summary>
        /// The title is made file-name safe by turning the date slashes into underscores, so "desde
        /// el 5/3/..." becomes "desde el 5_3_...". An empty title falls back to "tmp".
        /// </summary>
        private void bbiExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var nombre = getTitulo().Replace('/', '_');
            if (nombre == "")
            {
                nombre = "tmp";
            }

            var targetFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            DirectoryInfo di = new DirectoryInfo(targetFolder);
            // The numeric suffix is the Documents folder's last write time in ticks plus one,
            // which keeps export names apart as that folder changes.
            long time = (di.LastWriteTime.Ticks + 1);

            // The result has the form "Exp_<title>_<ticks>.XLS" and sits directly in the user's
            // Documents folder.
            string p = string.Format("Exp_" + nombre + "_{0}.XLS", time);
            p = Path.Combine(targetFolder, p);

            var xlsExportOptions1 = new DevExpress.XtraPrinting.XlsExportOptions();
            //Aquí establecemos que se muestren las líneas en la hoja de cálculo. Por defeco estan desactivadas.
            xlsExportOptions1.ShowGridLines = true;
            //se exporta el control de la grilla, en este caso gridView1
            gridControl1.ExportToXls(p, xlsExportOptions1);

            // Explorer's /select switch opens the folder with the exported file highlighted.
            Shell.execute("Explorer.exe", @"/select ," + p);
        }

        /// <summary>
        /// The date part is added only when both date editors have text. Day and month are not
        /// zero-padded, so day 5 of month 3 prints as "5/3".
        /// </summary>
        private string getTitulo()
        {
            string titulo = "";
            if (_AgenteBO != null)
            {
                titulo = _AgenteBO.Nombre + " - ";
            }

            titulo += "Reporte Status";

            if ((dteDesde.Text != "") && (dteHasta.Text != ""))
            {
                titulo = titulo + " desde el " + dteDesde.DateTime.Day.ToString() + "/"
                         + dteDesde.DateTime.Month.ToString() + "/" + dteDesde.DateTime.Year.ToString() + " hasta "
                         + dteHasta.DateTime.Day.ToString() + "/" + dteHasta.DateTime.Month.ToString() + "/"
                         + dteHasta.DateTime.Year.ToString();
            }

            return titulo;
        }

        /// <summary>
        /// The preview prints the grid as it is shown, in landscape. The header has three cells,
        /// left empty, the title in the centre and the print date on the right. The footer shows
        /// the current user's name and then page numbers. The bracketed tokens are placeholders
        /// that the DevExpress printing system fills in when it renders.
        /// </summary>
        private void bbiVistaPrevia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //definir titulo
            string titulo = getTitulo();

            DevExpress.XtraPrinting.PrintableComponentLink link1 = new
                DevExpress.XtraPrinting.PrintableComponentLink(this.printingSystem1);
            link1.Component = gridControl1;
            link1.Landscape = true;

            DevExpress.XtraPrinting.PageHeaderFooter phf = link1.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;
            phf.Header.Content.Clear(); //'Dequeo lo que tiene por defecto a la vista previa
            phf.Header.Content.AddRange(new string[] {"", titulo, "[Date Printed]"});
            phf.Header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;

            //'Este área en cambio, es para el pie de la hoja
            phf.Footer.Content.AddRange(new string[]
            {
                "Por: [" + Alpha.Generica.Dao.Factory.getUsuarios().UsuarioNombre + "]", " ", "Página [Page # of Pages #]   "
            }); //'Entre la fecha y lo que va ingresar el usuario agregue un espacio vacío
            phf.Footer.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;

            link1.ShowPreviewDialog();
        }

        #endregion

        #region ¨OLD IMPLEMENTATION¨

        /// <summary>
        /// Uses the same key mapping as the form-level handler, for keys that reach the grid
        /// itself.
        /// </summary>
        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                    #region¨KEYS OF FUNCTIONS¨

                case Keys.F6:
                    frmUpdate();
                    e.Handled = true;
                    break;

                    // Salir
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;

                case Keys.Return:
                    switch (_paramMode)
                    {
                        case CRUD.SELECT:
                            frmUpdate();
                            break;
                    }
                    e.Handled = true;
                    break;

                    #endregion

            }
        }

        #endregion

        #region ¨Tool Bar Options¨

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            ClearAgente();
        }


        /// <summary>
        /// Each field is first set to null and then filled only when its control has a value, so an
        /// empty editor or a cleared combo leaves that filter out of the Search. With nothing
        /// selected besides the default dates, only the date fields and the date type are sent.
        /// </summary>
        private Search configurarBusqueda()
        {
            // Crear la clase con la que vas a buscar
            var s = new Search();
            s.fechaCreacionInicio = null;
            if (dteDesde.Text != "") s.fechaCreacionInicio = dteDesde.DateTime;

            s.fechaCreacionFin = null;
            if (dteHasta.Text != "") s.fechaCreacionFin = dteHasta.DateTime;

            s.tipoFechaId = null;
            if (cboTipoFecha.SelectedItem != null)
            {
                // The combos hold typed objects, so the code values come from those objects and
                // not from the text shown.
                s.tipoFechaId = (cboTipoFecha.SelectedItem as FechasTipo).Codigo;
            }

            s.tipoDespacho = null;
            if (cboTipoDespacho.SelectedItem != null)
            {
                s.tipoDespacho = (cboTipoDespacho.SelectedItem as TipoDespacho).Codigo;
            }

            s.oficializada = null;
            if (cboOficializado.SelectedItem != null)
            {
                s.oficializada = (cboOficializado.SelectedItem as SiYNo).Codigo;
            }

            s.cliente = null;
            if (txtCliente.Text != "") s.cliente = txtCliente.Text;

            s.ReporteGenerar = null;
            if (cbo_ReporteSeleccionado.SelectedItem != null)
            {
                // The report is sent as an index, not an item. Its meaning depends on the order in
                // which Load adds the two entries, which must match the values of
                // Enumeradores.Reportes.
                s.ReporteGenerar = cbo_ReporteSeleccionado.SelectedIndex;
            }

            return s;
        }

        /// <summary>
        /// The layout XML travels through a temp file because the view saves to a file path. It is
        /// stored under the Windows user name, the form name and the grid name; a missing record is
        /// inserted and an existing one updated.
        /// </summary>
        private void saveLayout()
        {
            //SAVE LAYOUT
            var fileTmp = Path.GetTempFileName();
            gridView1.SaveLayoutToXml(fileTmp);
            String strLayoutTmp = null;
            string gridControlName = gridControl1.Name;
            using (StreamReader sr_tmp = new StreamReader(fileTmp))
            {
                strLayoutTmp = sr_tmp.ReadToEnd();
            }

            var setting = SettingsDA.SelectByFirst(
                WindowsIdentity.GetCurrent().Name.ToString(),
                this.Name,
                gridControlName);

            if (setting == null)
            {
                setting = new Settings();
                setting.FormName = this.Name;
                setting.NameComputer = WindowsIdentity.GetCurrent().Name.ToString();
                setting.Key = gridControlName;
                setting.Value = strLayoutTmp;
                SettingsDA.SettingsInsert(setting);
            }
            else
            {
                setting.Value = strLayoutTmp;
                SettingsDA.SettingsUpDate(setting);
            }
        }

        /// <summary>
        /// Reverses saveLayout. A missing record or an empty value leaves the layout unchanged, and
        /// any exception from the lookup or the restore is ignored, so the grid keeps its current
        /// layout.
        /// </summary>
        private void loadLayout()
        {
            try
            {
                var gridControlName = gridControl1.Name;

                var setting = SettingsDA.SelectByFirst(
                    WindowsIdentity.GetCurrent().Name.ToString(),
                    this.Name,
                    gridControlName);


                var valueLayout = "";
                if (setting != null) valueLayout = setting.Value;

                if (valueLayout != "")
                {
                    //Creo una archivo tmp
                    var fileTmp = Path.GetTempFileName();
                    //Esribo la info en el archivo tmp
                    StreamWriter sw = new StreamWriter(fileTmp);
                    sw.WriteLine(valueLayout);
                    sw.Close();
                    sw.Dispose();
                    //Cargo la info desde el archivo tmp
                    gridView1.RestoreLayoutFromXml(fileTmp);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The button is disabled while the search runs so a second click cannot start another one.
        /// The layout is saved before the refill and loaded after it, because llenarGrilla's
        /// BestFitColumns would otherwise replace the user's column widths.
        /// </summary>
        private void sbActualizar_Click(object sender, EventArgs e)
        {
            //Inhabilitar el boton
            sbActualizar.Enabled = false;
            // The previous cursor is kept so it can be put back once the grid is filled.
            var cur = Cursor;
            Cursor = Cursors.WaitCursor;

            //Guardar la configuracion de los DateTime
            SettingsBO.setSetting(this.Name, dteDesde.Name, dteDesde.Text);
            saveLayout();

            //Llenar la Grilla
            doFillGrid();

            loadLayout();
            sbActualizar.Enabled = true;
            Cursor = cur;
        }

        #endregion

        /// <summary>
        /// The detail form gets Desde and Hasta only when those editors have text, Cuit only when
        /// an agent is set, and "ColumnaDetalle" as the focused column's field name, so the detail
        /// form can tell which total was clicked.
        /// </summary>
        private void gridControl1_DoubleClick(object sender, System.EventArgs e)
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                var f = new frmListCantidadesDetalleCampos();
                DateTime? Hasta = null;
                DateTime? Desde = null;
                string cuit = null;

                Parameters p = new Parameters();
                if (dteDesde.Text != "")
                {
                    Desde = dteDesde.DateTime;
                    p.addParam("Desde", Desde);
                }

                if (dteHasta.Text != "")
                {
                    Hasta = dteHasta.DateTime;
                    p.addParam("Hasta", Hasta);
                }

                if (_AgenteBO != null)
                {
                    cuit = _AgenteBO.Documento_Numero;
                    p.addParam("Cuit", cuit);
                }

                var grid = gridControl1.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
                if (grid != null) p.addParam("ColumnaDetalle", grid.FocusedColumn.FieldName);

                // The check looks for the focused field name inside one semicolon-separated string
                // rather than comparing it against each name. Any other column shows the message
                // box instead of opening the detail form.
                if (HelperString.InStr(0,
                        "xxxxTotalAbiertas;TotalDjaiAbiertas;TotalPreAlertaAbiertas;TotalDjaiOficializadas;TotalImpoOficializadas;TotalExpoOficializadas;TotalOficializadas",
                        grid.FocusedColumn.FieldName, false) > 0)
                {
                    #region cargardetallecampos

                    // The clicked row object goes along too, and the detail form opens in SELECT
                    // mode with this form as its parent.
                    p.addParam("selectedObject", _selectedObject);
                    f.setParameters(p);
                    f.setParent(this, CRUD.SELECT);
                    f.ShowDialog();

                    #endregion
                }
                else
                {
                    MessageBox.Show(
                        "Debe hacer doble click en la columna TotalAbiertas, TotalDjaiAbiertas, TotalPreAlertaAbiertas, TotalDjaiOficializadas, TotalImpoOficializadas, TotalExpoOficializadas, TotalOficializadas");
                }
            }
        }


        /// <summary>
        /// Rebuilds the date-type list from scratch each time. For one client and report
        /// combination the list holds only the filing date, code 4, and otherwise it holds the full
        /// list. The first entry is then selected, so the search carries a date type whenever the
        /// list is not empty.
        /// </summary>
        private void CargarFechasEnCbo()
        {
            cboTipoFecha.Properties.Items.Clear();
            var fechasList = FechasTipoDA.getEmpty();
            if (ParametrosDA.Parametro.NroCliente == (int) Enumeradores.Clientes.DRAVARIO
                && cbo_ReporteSeleccionado.SelectedIndex == (int) Enumeradores.Reportes.SIMI_FILE_MESUARA)
            {
                // The number given to each FechasTipo is what configurarBusqueda sends as
                // tipoFechaId.
                fechasList.Add(new FechasTipo(4, "Fecha de Oficialización"));
            }
            else
            {
                fechasList.Add(new FechasTipo(1, "Fecha de Creación"));
                fechasList.Add(new FechasTipo(2, "Fecha de Arribo"));
                fechasList.Add(new FechasTipo(2, "Fecha de Arribo"));
                fechasList.Add(new FechasTipo(4, "Fecha de Oficialización"));
                fechasList.Add(new FechasTipo(6, "Fecha Presentada"));
                fechasList.Add(new FechasTipo(8, "Fecha Liberado"));
                fechasList.Add(new FechasTipo(9, "Fecha Ready"));
            }

            foreach (var item in fechasList)
            {
                cboTipoFecha.Properties.Items.Add(item);
            }

            cboTipoFecha.SelectedIndex = 0;
        }

        /// <summary>
        /// The order matters here: the combos and the date range must be set before the first
        /// search, because doFillGrid reads them. The default range runs from one month ago to now,
        /// so a form opened on the 15th searches from the 15th of the previous month.
        /// </summary>
        private void frmOperacionesOficializadasSinFacturar_Load(object sender, EventArgs e)
        {
            var siYNoList = SiYNoDA.getAlls();
            foreach (var item in siYNoList)
            {
                cboOficializado.Properties.Items.Add(item);
            }

            // Leaving the combo unselected means the first search does not filter on filing
            // status.
            cboOficializado.SelectedIndex = -1;

            CargarFechasEnCbo();

            var tipoDespachoList = TipoDespachoDA.getAlls();

            foreach (var item in tipoDespachoList)
            {
                cboTipoDespacho.Properties.Items.Add(item);
            }

            // The first shipment type is preselected, so the first search filters on it unless the
            // user clears it.
            cboTipoDespacho.SelectedIndex = 0;


            var pres = new formPresentacion();
            ribbonControl1.Images = pres.getLarge();
            ribbonControl1.LargeImages = pres.getLarge();
            ribbonControl1.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            //RESTRICCIONES DE LA GRILLA
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            //Para que no se cortes los titulos de las Columnas
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.BestFitColumns();
            //Para que aparen los totales
            gridView1.OptionsView.ShowFooter = true;

            //DESDE HASTA
            dteDesde.DateTime = System.DateTime.Now.AddMonths(-1);
            dteHasta.DateTime = System.DateTime.Now;
            //INICIALIZAR
            doResize();

            #region Tipo de reporte

            // For this client number the report selector is shown. Setting its index to 0 raises
            // SelectedIndexChanged, which adjusts which filters are visible and rebuilds the
            // date-type list.
            if (ParametrosDA.Parametro.NroCliente == 4464)
            {
                lbl_ReporteGenerar.Visible = true;
                cbo_ReporteSeleccionado.Visible = true;
                cbo_ReporteSeleccionado.Properties.Items.Add("Reporte Status DRAVARIO");
                cbo_ReporteSeleccionado.Properties.Items.Add("Reporte SIMI");
                cbo_ReporteSeleccionado.SelectedIndex = 0;
            }

            #endregion

            // The saved layout is applied once to the empty view and again after the fill, because
            // llenarGrilla's BestFitColumns changes the column widths.
            loadLayout();
            doFillGrid();
            loadLayout();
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

        private void sbVaciaOficiliado_Click(object sender, EventArgs e)
        {
            // Index -1 makes SelectedItem null, so the next search leaves out the filing-status
            // filter.
            cboOficializado.SelectedIndex = -1;
        }

        /// <summary>
        /// Asks the report access object to delete its cached report; the grid is not refilled
        /// here.
        /// </summary>
        private void bbiBorrarCacheReporte_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SqlFactoryDA.getReporteStatusCacheDA().deleteCacheDRAVARIO();
       }

        private void sbVaciarTipoDespacho_Click(object sender, EventArgs e)
        {
            // With no shipment type selected, the next search leaves out the shipment-type filter.
            cboTipoDespacho.SelectedIndex = -1;
        }

        /// <summary>
        /// The shipment-type and filing-status filters, their labels and clear buttons are shown
        /// only for STATUS_DRAVARIO. In both branches the date-type list is reloaded, because its
        /// contents depend on the selected report.
        /// </summary>
        private void cbo_ReporteSeleccionado_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region validar que reporte es para anular o activar los cbo nesesarios.
            if (cbo_ReporteSeleccionado.SelectedIndex != (int)Enumeradores.Reportes.STATUS_DRAVARIO)
            {
                labelControl1.Visible = false;
                cboTipoDespacho.Visible = false;
                sbVaciarTipoDespacho.Visible = false;
                cboOficializado.Visible = false;
                label6.Visible = false;
                sbVaciaOficiliado.Visible = false;
                CargarFechasEnCbo();
            }
            else
            {
                labelControl1.Visible = true;
                cboTipoDespacho.Visible = true;
                sbVaciarTipoDespacho.Visible = true;
                cboOficializado.Visible = true;
                label6.Visible = true;
                sbVaciaOficiliado.Visible = true;
                CargarFechasEnCbo();
            }
            #endregion
        }

        /// <summary>
        /// The components container owns the image collection and the printing system created with
        /// it, so disposing it releases both before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Designer layout code. The BeginInit/EndInit pairs stop the DevExpress controls from
        /// applying their properties one at a time. It sets KeyPreview so the form-level key
        /// handler sees keys first, and it wires the Load, Resize, KeyDown, grid and ribbon events
        /// that the methods above handle.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOperacionesOficializadasSinFacturar));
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbVaciaOficiliado = new DevExpress.XtraEditors.SimpleButton();
            this.label6 = new System.Windows.Forms.Label();
            this.cboOficializado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCliente = new DevExpress.XtraEditors.TextEdit();
            this.lblCliente = new System.Windows.Forms.Label();
            this.sbVaciarTipoDespacho = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_ReporteGenerar = new System.Windows.Forms.Label();
            this.cbo_ReporteSeleccionado = new DevExpress.XtraEditors.ComboBoxEdit();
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
            this.gridControl1.Location = new System.Drawing.Point(11, 145);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(987, 413);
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
            this.ribbonControl1.Size = new System.Drawing.Size(1010, 96);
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
            this.dteHasta.Location = new System.Drawing.Point(746, 112);
            this.dteHasta.Name = "dteHasta";
            this.dteHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteHasta.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteHasta.Size = new System.Drawing.Size(128, 20);
            this.dteHasta.TabIndex = 123;
            // 
            // dteDesde
            // 
            this.dteDesde.EditValue = null;
            this.dteDesde.Location = new System.Drawing.Point(612, 112);
            this.dteDesde.Name = "dteDesde";
            this.dteDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDesde.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDesde.Size = new System.Drawing.Size(128, 20);
            this.dteDesde.TabIndex = 124;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(746, 97);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 13);
            this.labelControl3.TabIndex = 121;
            this.labelControl3.Text = "Hasta";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(615, 97);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 13);
            this.labelControl2.TabIndex = 122;
            this.labelControl2.Text = "Desde";
            // 
            // sbActualizar
            // 
            this.sbActualizar.Location = new System.Drawing.Point(880, 115);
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
            this.cboTipoFecha.Location = new System.Drawing.Point(493, 112);
            this.cboTipoFecha.Name = "cboTipoFecha";
            this.cboTipoFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTipoFecha.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTipoFecha.Size = new System.Drawing.Size(113, 20);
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
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 97);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 13);
            this.labelControl1.TabIndex = 220;
            this.labelControl1.Text = "Despachos";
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
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(153, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 223;
            this.label6.Text = "Oficializado:";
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
            // frmOperacionesOficializadasSinFacturar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 600);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.cbo_ReporteSeleccionado);
            this.Controls.Add(this.lbl_ReporteGenerar);
            this.Controls.Add(this.sbVaciarTipoDespacho);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.sbVaciaOficiliado);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboOficializado);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cboTipoDespacho);
            this.Controls.Add(this.cboTipoFecha);
            this.Controls.Add(this.dteHasta);
            this.Controls.Add(this.dteDesde);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.sbActualizar);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnAgregar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmOperacionesOficializadasSinFacturar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Operaciones Oficializadas Sin Facturar";
            this.Load += new System.EventHandler(this.frmOperacionesOficializadasSinFacturar_Load);
            this.Resize += new System.EventHandler(this.frmListReintegros_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListReintegros_KeyDown);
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

        #endregion
    }
}
