/*
 * Shows a filterable report in a DevExpress grid. The date range, date type, dispatch type,
 * official status, client text and optional report choice are read into a Search by
 * configurarBusqueda, and llenarGrilla passes it to the report cache data access and binds the
 * result. The form implements IParameters so a parent can exchange a selected object and a cancel
 * flag with it; frmSelect and frmClose report to _parent before closing. Grid layout is stored per
 * Windows user, form name and grid name through SettingsDA, saved before each search and restored
 * after the rebind. Ribbon items export to XLS, preview the grid for printing and clear the report
 * cache.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;

using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Crud;
using Alpha.Util;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.AgentesRoles.BO;

using Alpha.Generica.Dao;

namespace Alpha.Seguimiento
{
    public partial class frmReporteReferencias : Form, IParameters
    {
        #region Variables

        /// <summary>
        /// When set, its Nombre prefixes the report title in getTitulo, and its Documento_Numero is
        /// passed as "Cuit" to the detail form on double click.
        /// </summary>
        private AgenteBO _AgenteBO = null;
        private CantidadCarpetasAbiertasOficializadasDA _CantidadCarpetasAbiertasOficializadasDA = SqlFactoryDA.getCantidadCarpetasAbiertasOficializadasDA();
        /// <summary>
        /// Static, so it is shared by every instance and holds the form most recently created
        /// through newForm.
        /// </summary>
        private static Form _me = null;
        private IParameters _parent = null;
        private Parameters _param = null;
        private Object _selectedObject = null;
        private Boolean _isCancel;
        private CRUD _paramMode;

        #endregion Variables

        #region Interfaces

        /// <summary>
        /// Closes any form previously created here before building a new one, so at most one form
        /// obtained through this factory is open at a time.
        /// </summary>
        public static Form newForm()
        {
            if (_me == null)
                _me = new frmReporteReferencias();
            else
            {
                _me.Close();
                _me = new frmReporteReferencias();
            }
            return _me;
        }

        public void setSelectedObject(System.Object value)
        {
            _selectedObject = value;
        }

        public System.Object getSelectedObject()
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
        /// The stored mode is read by both KeyDown handlers: the Return key only triggers frmUpdate
        /// when the mode is CRUD.SELECT.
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

        /// <summary>
        /// Read by frmInsert after its child dialog closes; the child receives this form as parent
        /// and can set the flag through cancel.
        /// </summary>
        public bool isCancel()
        {
            return _isCancel;
        }

        public void cancel(bool value)
        {
            _isCancel = value;
        }

        #endregion Interfaces

        public frmReporteReferencias()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Acts only on a right click over a data row (RowIndex &gt; -1 excludes the header row):
        /// it clears the current selection, selects the clicked row and keeps that row's Tag as the
        /// selected object.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int rowWidth = 0, rowHeight = 0;
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                foreach (DataGridViewRow r in dgv.SelectedRows)
                    r.Selected = false;
                dgv.Rows[e.RowIndex].Selected = true;
                for (int k = 0; k < e.ColumnIndex; ++k)
                    if (dgv.Columns[k].Displayed)
                        rowWidth += dgv.Columns[k].Width;
                for (int k = 0; k < e.RowIndex; ++k)
                    if (dgv.Rows[k].Displayed)
                        rowHeight += dgv.Rows[k].Height;
                _selectedObject = dgv.Rows[e.RowIndex].Tag;
            }
        }

        /// <summary>
        /// Uses the grid's focused row rather than a selection; returns null when no row is focused
        /// or the row is not a CantidadCarpetasAbiertasOficializadas, because of the "as" cast.
        /// </summary>
        private DAO.Seguimiento.Entities.CantidadCarpetasAbiertasOficializadas getTagFromSelectedRow()
        {
            DAO.Seguimiento.Entities.CantidadCarpetasAbiertasOficializadas ani = null;
            ani = gridView1.GetFocusedRow() as DAO.Seguimiento.Entities.CantidadCarpetasAbiertasOficializadas;
            return ani;
        }

        /// <summary>
        /// A new data access object is taken from the factory on every call. The view options are
        /// applied only when a data source came back, and BestFitColumns runs after binding so
        /// widths match the new values; with ColumnAutoWidth off, the columns keep those widths
        /// instead of being squeezed into the grid's width.
        /// </summary>
        private void llenarGrilla(Search s)
        {
            ReporteStatusCacheDA reportes = SqlFactoryDA.getReporteStatusCacheDA();

            gridControl1.DataSource = reportes.getListadoReferencias(s);
            if (gridControl1.DataSource != null)
            {
                gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
                gridView1.OptionsBehavior.Editable = false;
                gridView1.OptionsFind.AlwaysVisible = true;
                gridView1.OptionsView.ShowGroupPanel = false;
                gridView1.OptionsView.ColumnAutoWidth = false;
                gridView1.BestFitColumns();
                gridView1.OptionsView.ShowFooter = true;
            }
        }

        private void frmListReintegros_Resize(object sender, EventArgs e)
        {
            this.doResize();
        }

        /// <summary>
        /// Uses fixed offsets from the form size: for the designer's 1010 x 600 client size, the
        /// form's outer size is a little larger, so the grid gets roughly 400 pixels of height at
        /// most and about 990 of width. Top 150 places it below the filter row at 112 and overrides
        /// the designer's 138.
        /// </summary>
        private void doResize()
        {
            gridControl1.Top = 150;
            gridControl1.Left = 1;
            gridControl1.Height = this.Height - 200;
            gridControl1.Width = this.Width - 20;
        }

        /// <summary>
        /// Reads the filter controls afresh on every call, so any reload reflects what is currently
        /// on screen.
        /// </summary>
        private void doFillGrid()
        {
            Search s = configurarBusqueda();
            llenarGrilla(s);
        }

        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CellMouseClick(e, (DataGridView)sender);
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        /// <summary>
        /// Opens frmReintegros modally in INSERT mode with this form as parent. The grid reloads
        /// only if isCancel is false once the dialog closes; _isCancel starts false, so if the
        /// dialog never calls cancel, the grid still reloads. Always returns 0.
        /// </summary>
        public int frmInsert()
        {
            frmReintegros frm = new frmReintegros();
            frm.setParent(this, CRUD.INSERT);
            frm.ShowDialog();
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

        /// <summary>
        /// Keeps the focused row as the selected object and, when there is one, reloads the grid
        /// with the current filters; no edit dialog is opened here. Always returns 0.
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

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        /// <summary>
        /// Unlike frmInsert, the grid reloads after the DELETE dialog whatever the cancel flag
        /// says. Nothing happens when no row is focused.
        /// </summary>
        public void frmDelete()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                frmReintegros frm = new frmReintegros();
                frm.setParent(this, CRUD.DELETE);
                frm.ShowDialog();
                doFillGrid();
            }
        }

        /// <summary>
        /// Passes the focused row to the parent and clears the parent's cancel flag before closing;
        /// with no focused row the form stays open.
        /// </summary>
        public void frmSelect()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                if (_parent != null)
                    _parent.setSelectedObject(_selectedObject);
                if (_parent != null) _parent.cancel(false);
                this.Close();
            }
        }

        /// <summary>
        /// Sets the parent's cancel flag so the caller can tell this close apart from a selection
        /// made through frmSelect.
        /// </summary>
        public void frmClose()
        {
            if (_parent != null) _parent.cancel(true);
            this.Close();
        }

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

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees these keys before the focused control. F6
        /// refreshes through frmUpdate and Escape closes with cancel. Return is marked handled in
        /// every mode but acts only in SELECT mode.
        /// </summary>
        private void frmListReintegros_KeyDown(object sender, KeyEventArgs e)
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
                case Keys.Return:
                    switch (_paramMode)
                    {
                        case CRUD.SELECT:
                            frmUpdate();
                            break;
                        default:
                            break;
                    }
                    e.Handled = true;
                    break;
                default: break;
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

        /// <summary>
        /// Slashes from the dates in the title are replaced because they would act as path
        /// separators in the file name. The number in the name is the Personal folder's last write
        /// time in ticks plus one. After the export, Explorer opens with "/select" so the new file
        /// is highlighted.
        /// </summary>
        private void bbiExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            String tit = this.getTitulo().Replace('/', '_');

            if (tit == "")
                tit = "tmp";
            String tempDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            DirectoryInfo dirInfo = new DirectoryInfo(tempDir);
            long ticks = dirInfo.LastWriteTime.Ticks + 1;
            String tempFile = String.Format("Exp_" + tit + "_{0}.XLS", ticks);
            tempFile = System.IO.Path.Combine(tempDir, tempFile);
            DevExpress.XtraPrinting.XlsExportOptions opts = new DevExpress.XtraPrinting.XlsExportOptions();
            opts.ShowGridLines = true;
            gridControl1.ExportToXls(tempFile, opts);
            Alpha.Util.Shell.execute("Explorer.exe", "/select ," + tempFile);
        }

        /// <summary>
        /// The date part is added only when both date editors hold text. Day and month are not
        /// zero-padded, so day 5 of month 3 appears as "5/3".
        /// </summary>
        private string getTitulo()
        {
            String titulo = "";

            if (_AgenteBO != null)
            {
                titulo = _AgenteBO.Nombre + " - ";
            }

            titulo += "Reporte Status";
            if (dteDesde.Text != "" && dteHasta.Text != "")
                titulo += " desde el " + dteDesde.DateTime.Day.ToString() + "/" + dteDesde.DateTime.Month.ToString() + "/" + dteDesde.DateTime.Year.ToString()
                    + " hasta " + dteHasta.DateTime.Day.ToString() + "/" + dteHasta.DateTime.Month.ToString() + "/" + dteHasta.DateTime.Year.ToString();

            return titulo;
        }

        /// <summary>
        /// The header's three slots are left, centre and right: an empty string, the title, and the
        /// printed-date placeholder. The footer shows the current user's name and a "page of pages"
        /// placeholder, and the page is landscape.
        /// </summary>
        private void bbiVistaPrevia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string titulo = this.getTitulo();

            DevExpress.XtraPrinting.PrintableComponentLink printableComponentLinkCatalogo = new DevExpress.XtraPrinting.PrintableComponentLink(this.printingSystem1);
            printableComponentLinkCatalogo.Component = this.gridControl1;
            printableComponentLinkCatalogo.Landscape = true;
            DevExpress.XtraPrinting.PageHeaderFooter phf = printableComponentLinkCatalogo.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { "", titulo, "[Date Printed]" });
            phf.Header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;
            phf.Footer.Content.AddRange(new string[] { "Por: [" + Generica.Dao.Factory.getUsuarios().UsuarioNombre + "]", " ", "Página [Page # of Pages #]   " });
            phf.Footer.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;
            printableComponentLinkCatalogo.ShowPreviewDialog();
        }

        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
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
                case Keys.Return:
                    switch (_paramMode)
                    {
                        case CRUD.SELECT:
                            frmUpdate();
                            break;
                        default:
                            break;
                    }
                    e.Handled = true;
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Calls ClearAgente, whose body is empty.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            ClearAgente();
        }

        /// <summary>
        /// Each filter starts as null and is set only when its control has a value, so empty date
        /// editors mean no lower or upper bound. Combo filters take the Codigo of the selected item
        /// through an "as" cast. ReporteGenerar is the report combo's index (0 for the first entry,
        /// 1 for the second) and stays null when that combo has no selected item, which is the case
        /// when it was never filled.
        /// </summary>
        private Search configurarBusqueda()
        {
            Search s = new Search();

            s.fechaCreacionInicio = null;
            if (dteDesde.Text != "")
                s.fechaCreacionInicio = dteDesde.DateTime;

            s.fechaCreacionFin = null;
            if (dteHasta.Text != "")
                s.fechaCreacionFin = dteHasta.DateTime;

            s.tipoFechaId = null;
            if (cboTipoFecha.SelectedItem != null)
                s.tipoFechaId = (cboTipoFecha.SelectedItem as FechasTipo).Codigo;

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
            if (txtCliente.Text != "")
                s.cliente = txtCliente.Text;

            s.ReporteGenerar = null;
            if (cbo_ReporteSeleccionado.SelectedItem != null)
            {
                s.ReporteGenerar = cbo_ReporteSeleccionado.SelectedIndex;
            }

            return s;
        }

        /// <summary>
        /// The view's layout is written to a temporary file and read back as text, then stored
        /// under the Windows user name, the form Name and the grid Name. An existing record is
        /// updated; otherwise a new one is inserted.
        /// </summary>
        private void saveLayout()
        {
            var fileNameLayout = Path.GetTempFileName();
            gridView1.SaveLayoutToXml(fileNameLayout);

            String xml = null;
            string NameComponent = gridControl1.Name;
            using (var sr = new StreamReader(fileNameLayout))
            {
                xml = sr.ReadToEnd();
            }

            var setting = SettingsDA.SelectByFirst(WindowsIdentity.GetCurrent().Name.ToString(), this.Name, NameComponent);

            if (setting == null)
            {
                setting = new Settings() { FormName = this.Name, NameComputer = WindowsIdentity.GetCurrent().Name.ToString(), Key = NameComponent, Value = xml };
                SettingsDA.SettingsInsert(setting);
            }
            else
            {
                setting.Value = xml;
                SettingsDA.SettingsUpDate(setting);
            }
        }

        /// <summary>
        /// Reverses saveLayout: the stored XML goes through a temporary file into
        /// RestoreLayoutFromXml. An empty or missing setting leaves the grid unchanged, and any
        /// exception is swallowed, so a failed restore never stops the form.
        /// </summary>
        private void loadLayout()
        {
            try
            {
                string controloadLayoutrName = gridControl1.Name;

                var setting = SettingsDA.SelectByFirst(WindowsIdentity.GetCurrent().Name.ToString(), this.Name, controloadLayoutrName);

                string xml = "";
                if (setting != null)
                {
                    xml = setting.Value;
                }

                if (xml != "")
                {
                    var fileNameLayout = Path.GetTempFileName();
                    var tw = new StreamWriter(fileNameLayout);
                    tw.WriteLine(xml);
                    tw.Close();
                    tw.Dispose();

                    gridView1.RestoreLayoutFromXml(fileNameLayout);
                }
            }
            catch { }
        }

        /// <summary>
        /// The button stays disabled and the wait cursor shows while the reload runs on the UI
        /// thread. The layout is saved before the rebind and restored after it, so column settings
        /// the user changed are applied again over the options set by llenarGrilla. The Desde text
        /// is also stored as a setting under the form name and the editor name.
        /// </summary>
        private void sbActualizar_Click(object sender, EventArgs e)
        {
            sbActualizar.Enabled = false;
            Cursor cr = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            SettingsBO.setSetting(this.Name, dteDesde.Name, dteDesde.Text);
            saveLayout();
            this.doFillGrid();
            loadLayout();
            sbActualizar.Enabled = true;
            this.Cursor = cr;
        }

        /// <summary>
        /// Builds its own Parameters, which shadows the _param field, so that field is left
        /// unchanged. Desde and Hasta are added only when their editors hold text, and Cuit only
        /// when _AgenteBO is set. The detail form opens in SELECT mode only when the call on the
        /// focused column's field name and the listed total column names returns more than zero;
        /// otherwise a message names the columns to double-click.
        /// </summary>
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                frmListCantidadesDetalleCampos frm = new frmListCantidadesDetalleCampos();
                DateTime? Hasta = null;
                DateTime? Desde = null;
                string Cuit = null;

                Parameters _param = new Parameters();

                if (dteDesde.Text != "")
                {
                    Desde = dteDesde.DateTime;
                    _param.addParam("Desde", Desde);
                }

                if (dteHasta.Text != "")
                {
                    Hasta = dteHasta.DateTime;
                    _param.addParam("Hasta", Hasta);
                }

                if (_AgenteBO != null)
                {
                    Cuit = _AgenteBO.Documento_Numero;
                    _param.addParam("Cuit", Cuit);
                }

                DevExpress.XtraGrid.Views.Base.ColumnView columna = gridControl1.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;

                if (columna != null)
                {
                    _param.addParam("ColumnaDetalle", columna.FocusedColumn.FieldName);
                }

                if (HelperString.InStr(0, "xxxxTotalAbiertas;TotalDjaiAbiertas;TotalPreAlertaAbiertas;TotalDjaiOficializadas;TotalImpoOficializadas;TotalExpoOficializadas;TotalOficializadas", columna.FocusedColumn.FieldName, false) > 0)
                {
                    _param.addParam("selectedObject", _selectedObject);
                    frm.setParameters(_param);
                    frm.setParent(this, CRUD.SELECT);
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Debe hacer doble click en la columna TotalAbiertas, TotalDjaiAbiertas, TotalPreAlertaAbiertas, TotalDjaiOficializadas, TotalImpoOficializadas, TotalExpoOficializadas, TotalOficializadas");
                }
            }
        }
        
        /// <summary>
        /// Rebuilds the date-type list from the items returned by FechasTipoDA.getEmpty. When
        /// NroCliente is 4464 and the second report (index 1) is chosen, only code 4 is added;
        /// otherwise codes 1, 2, 4, 6, 8 and 9 are added. Index 0 is then selected, so the first
        /// entry is the default filter.
        /// </summary>
        private void CargarFechasEnCbo()
        {
            cboTipoFecha.Properties.Items.Clear();
            List<FechasTipo> l = FechasTipoDA.getEmpty();

            if (ParametrosDA.Parametro.NroCliente == 4464 && cbo_ReporteSeleccionado.SelectedIndex == 1)
	        {
                l.Add(new FechasTipo(4, "Fecha de Oficialización"));
	        }
            else
            {
                l.Add(new FechasTipo(1, "Fecha de Creación"));
                l.Add(new FechasTipo(2, "Fecha de Arribo"));
                l.Add(new FechasTipo(4, "Fecha de Oficialización"));
                l.Add(new FechasTipo(6, "Fecha Presentada"));
                l.Add(new FechasTipo(8, "Fecha Liberado"));
                l.Add(new FechasTipo(9, "Fecha Ready"));
            }

            foreach (var item in l)
            {
                cboTipoFecha.Properties.Items.Add(item);
            }
            cboTipoFecha.SelectedIndex = 0;
        }

        /// <summary>
        /// Official status starts with no selection, so it sends no filter; dispatch type starts on
        /// its first item. The date range defaults to one month ago up to now. When NroCliente is
        /// 4464, setting the report combo to index 0 raises SelectedIndexChanged, which reloads the
        /// date types a second time. The layout is restored both before and after the first fill.
        /// </summary>
        private void frmListStatus_Load(object sender, EventArgs e)
        {
            List<SiYNo> l = SiYNoDA.getAlls();
            foreach (var item in l)
            {
                cboOficializado.Properties.Items.Add(item);
            }
            cboOficializado.SelectedIndex = -1;

            this.CargarFechasEnCbo();

            List<TipoDespacho> lTipoDespacho = TipoDespachoDA.getAlls();
            foreach (var item in lTipoDespacho)
            {
                cboTipoDespacho.Properties.Items.Add(item);
            }
            cboTipoDespacho.SelectedIndex = 0;

            formPresentacion f = new formPresentacion();
            ribbonControl1.Images = f.getLarge();
            ribbonControl1.LargeImages = f.getLarge();
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;

            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.BestFitColumns();
            gridView1.OptionsView.ShowFooter = true;

            dteDesde.DateTime = DateTime.Now.AddMonths(-1);
            dteHasta.DateTime = DateTime.Now;

            doResize();

            if (ParametrosDA.Parametro.NroCliente == 4464)
            {
                lbl_ReporteGenerar.Visible = true;
                cbo_ReporteSeleccionado.Visible = true;
                cbo_ReporteSeleccionado.Properties.Items.Add("Reporte Status DRAVARIO");
                cbo_ReporteSeleccionado.Properties.Items.Add("Reporte SIMI");
                cbo_ReporteSeleccionado.SelectedIndex = 0;
            }

            loadLayout();
            doFillGrid();
            loadLayout();
        }

        private void btnSeleccionarCliente_Click(object sender, EventArgs e)
        {
            doFindAgente();
        }
        /// <summary>
        /// Called by btnSeleccionarCliente_Click; its body is empty.
        /// </summary>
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
        /// Index -1 leaves SelectedItem null, so configurarBusqueda sends no official-status
        /// filter.
        /// </summary>
        private void sbVaciaOficiliado_Click(object sender, EventArgs e)
        {
            cboOficializado.SelectedIndex = -1;
        }

        /// <summary>
        /// Only clears the cache through the data access object; the grid keeps showing its current
        /// rows until the next search.
        /// </summary>
        private void bbiBorrarCacheReporte_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SqlFactoryDA.getReporteStatusCacheDA().deleteCacheDRAVARIO();
        }

        /// <summary>
        /// Index -1 leaves SelectedItem null, so configurarBusqueda sends no dispatch-type filter.
        /// </summary>
        private void sbVaciarTipoDespacho_Click(object sender, EventArgs e)
        {
            cboTipoDespacho.SelectedIndex = -1;
        }

        /// <summary>
        /// Any report other than index 0 hides the dispatch-type and official-status controls.
        /// Hiding does not clear their selections, and configurarBusqueda reads SelectedItem
        /// whether or not the control is visible. Both branches reload the date types, because
        /// CargarFechasEnCbo uses the selected index.
        /// </summary>
        private void cbo_ReporteSeleccionado_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbo_ReporteSeleccionado.SelectedIndex != 0)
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
        }
    }
}
