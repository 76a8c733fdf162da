/*
 * Shows a report in a read-only DevExpress grid. The filter controls become a Search, which goes
 * with the stored-procedure name from setConfig to ReporteStatusCacheDA.getReporteSP, and the
 * result becomes the grid's data source. Load fills the lookup combos and sets the date range to
 * the last month. It then fills the grid and reapplies the user's saved column layout, kept in
 * Settings under the Windows user, form name and grid name. Each search saves the layout, reloads
 * and restores it. The ribbon offers print preview and XLS export, and double-clicking a total
 * cell opens a detail list. The IParameters members let the form report a selection or
 * cancellation to a parent and act as parent to its own dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;

using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Alpha.AgentesRoles.BO;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util;
using Alpha.Util.Crud;

namespace Alpha.Seguimiento
{
    public class frmReporteVista : Form, IParameters
    {
         #region Properties 

        /// <summary>
        /// Supplies the agent name for the title and the document number sent as Cuit to the detail
        /// form; both uses are skipped while it is null.
        /// </summary>
        private AgenteBO _AgenteBO               = null;
        /// <summary>
        /// Stored-procedure name handed to getReporteSP. It stays null until setConfig runs, and
        /// Load already fills the grid with it, so setConfig has to be called before the form is
        /// shown.
        /// </summary>
        private String _sp                       = null;
        private String _titulo                   = null;
        private CantidadCarpetasAbiertasOficializadasDA _CantidadCarpetasAbiertasOficializadasDA = SqlFactoryDA.getCantidadCarpetasAbiertasOficializadasDA();
        /// <summary>
        /// Last form created by newForm; being static, it is shared by every instance of this
        /// class.
        /// </summary>
        private static Form _me                  = null;
        /// <summary>
        /// Parent given through setParent; frmSelect and frmClose report back to it only when it is
        /// non-null.
        /// </summary>
        private IParameters _parent              = null;
        private Parameters _param                = null;
        /// <summary>
        /// Row object last picked by right-click, focus or double-click; the IParameters getter and
        /// setter read and write the same field.
        /// </summary>
        private object _selectedObject           = null;

        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// Keeps one tracked instance: a form already held in _me is closed before a new one takes
        /// its place. The returned form still needs setConfig before it is shown.
        /// </summary>
        public static Form newForm()
        {
            if (_me == null)
            {
                _me = new frmReporteVista();
            }
            else
            {
                _me.Close();
                _me = new frmReporteVista();
            }
            return _me;
        }

        public frmReporteVista()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the procedure name and title; the title also becomes the window caption, while
        /// export and print titles come from getTitulo instead.
        /// </summary>
        public void setConfig(String sp, String titulo)
        {
            _sp                 = sp;
            _titulo             = titulo;
            this.Text           = _titulo;
        }

        #region Custom Code - Visual Functions

        /// <summary>
        /// Only right-clicks on data rows act, since a header cell reports RowIndex -1. Every
        /// selected row is cleared first so the clicked row ends up as the only selection, and its
        /// Tag becomes _selectedObject.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int c = 0;
            int r = 0;
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                foreach (DataGridViewRow row in dgv.SelectedRows)
                    row.Selected = false;

                dgv.Rows[e.RowIndex].Selected = true;
                for (int i = 0; i < e.ColumnIndex; i++)
                    if (dgv.Columns[i].Displayed) c += dgv.Columns[i].Width;

                for (int i = 0; i < e.RowIndex; i++)
                    if (dgv.Rows[i].Displayed) r += dgv.Rows[i].Height;

                this._selectedObject = dgv.Rows[e.RowIndex].Tag;
            }
        }

        /// <summary>
        /// Casts the grid's focused row to CantidadCarpetasAbiertasOficializadas; the result is
        /// null when no row is focused or the row is another type, and every caller checks for that
        /// before acting.
        /// </summary>
        private CantidadCarpetasAbiertasOficializadas getTagFromSelectedRow()
        {
            CantidadCarpetasAbiertasOficializadas registro = null;

            registro = this.gridView1.GetFocusedRow() as CantidadCarpetasAbiertasOficializadas;

            return registro;
        }

        #endregion

        #region Custom Code - Business Functions

        /// <summary>
        /// Replaces the grid data with what getReporteSP returns for _sp and the given filters. The
        /// view options are reapplied only when the result is non-null, and BestFitColumns runs
        /// last so the widths fit the new rows.
        /// </summary>
        private void llenarGrilla(Search s)
        {
            ReporteStatusCacheDA da = SqlFactoryDA.getReporteStatusCacheDA();
            
            this.gridControl1.DataSource = da.getReporteSP(this._sp, s);

            if (this.gridControl1.DataSource != null)
            {
                this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
                this.gridView1.OptionsBehavior.Editable = false;
                this.gridView1.OptionsFind.AlwaysVisible = true;
                this.gridView1.OptionsView.ShowGroupPanel = false;
                // With ColumnAutoWidth off, each column keeps its own width, so BestFitColumns can
                // size columns to their content instead of squeezing them into the grid's width.
                this.gridView1.OptionsView.ColumnAutoWidth = false;


                
                this.gridView1.BestFitColumns();
            }
        }


        #endregion

        #region Custom Code - Event Procedures

        private void frmListReintegros_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        /// <summary>
        /// Puts the grid below the filter row and stretches it to the window minus fixed margins; a
        /// form 1026 wide and 640 high gives a grid 1006 by 440.
        /// </summary>
        private void doResize()
        {
            //SETEO DE TAMANIOS PARA GRILLA. 
            gridControl1.Top = 145;
            gridControl1.Left = 1;
            gridControl1.Height = this.Height - 200;
            gridControl1.Width = this.Width - 20;
        }

        /// <summary>
        /// Builds filters from the current controls and reloads. Every refresh path uses it except
        /// frmInsert, which repeats the same two steps inline.
        /// </summary>
        private void doFillGrid()
        {
            Alpha.DAO.Seguimiento.DA.Search s = this.configurarBusqueda();
            this.llenarGrilla(s);
        }


        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CellMouseClick(e, (DataGridView)sender);
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            this.frmInsert();
        }

        /// <summary>
        /// Opens frmReintegros modally in Insert mode with this form as parent, then reloads only
        /// when isCancel reports false afterwards. Always returns 0.
        /// </summary>
        public int frmInsert()
        {
            frmReintegros frm = new frmReintegros();
            frm.setParent(this, CRUD.Insert);
            frm.ShowDialog();

            if (!isCancel())
            {
                Alpha.DAO.Seguimiento.DA.Search s = this.configurarBusqueda();
                this.llenarGrilla(s);
            }
            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            this.frmUpdate();
        }

        /// <summary>
        /// Opens no editor: with a focused row it only reloads the grid with the current filters.
        /// F6, Enter in Select mode and the update buttons all end here. Always returns 0.
        /// </summary>
        public int frmUpdate()
        {
            this._selectedObject = this.getTagFromSelectedRow();
            if (this._selectedObject != null)
            {
                this.doFillGrid();
            }
            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            this.frmDelete();
        }


        /// <summary>
        /// With a focused row, opens frmReintegros in Delete mode and reloads afterwards whether or
        /// not the dialog was cancelled; without one nothing happens.
        /// </summary>
        public void frmDelete()
        {
            this._selectedObject = this.getTagFromSelectedRow();
            if (this._selectedObject != null)
            {
                frmReintegros frm = new frmReintegros();
                frm.setParent(this, CRUD.Delete);
                frm.ShowDialog();

                this.doFillGrid();
            }
        }

        /// <summary>
        /// Hands the focused row to the parent, clears the parent's cancel flag and closes. With no
        /// focused row the form stays open and the parent hears nothing.
        /// </summary>
        public void frmSelect()
        {
            this._selectedObject = this.getTagFromSelectedRow();
            if (this._selectedObject != null)
            {
                if (_parent != null)
                    this._parent.setSelectedObject(this._selectedObject);

                if (_parent != null) _parent.cancel(false);
                this.Close();
            }
        }

        /// <summary>
        /// Marks the parent as cancelled before closing, so a parent that checks isCancel after
        /// ShowDialog skips its follow-up, as frmInsert does here.
        /// </summary>
        public void frmClose()
        {
            if (_parent != null) _parent.cancel(true);
               this.Close();
        }


        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            this.frmInsert();
        }

        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            this.frmDelete();
        }

        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            this.frmUpdate();
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            this.frmClose();
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {
            this.frmSelect();
        }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is on, so this form-level handler sees keys before the focused control. F6
        /// refreshes, Escape cancels and closes, and Enter refreshes only when _paramMode is
        /// Select. All three keys are marked handled, Enter even when nothing ran.
        /// </summary>
        private void frmListReintegros_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F6:
                    this.frmUpdate();
                    e.Handled = true;
                    break;
                case Keys.Escape:
                    this.frmClose();
                    e.Handled = true;
                    break;
                case Keys.Enter:
                    switch (this._paramMode)
                    {
                        case CRUD.Select:
                            this.frmUpdate();
                            break;
                    }
                    e.Handled = true;
                    break;
            }
        }


        private void bbiUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.frmUpdate();
        }

        private void bbiCerrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.frmClose();
        }

        /// <summary>
        /// The title's dates are built as d/m/yyyy, and the slashes are replaced because they are
        /// path separators in a file name; an empty title falls back to tmp.
        /// </summary>
        private void bbiExportar_ItemClick(object sender, ItemClickEventArgs e)
        {
            String titulo = this.getTitulo().Replace('/', '_');
            if (titulo == "")
                titulo= "tmp";

            string userDocs = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(userDocs);
            // The suffix is the documents folder's last write time in ticks plus one, not the
            // current time, giving names such as Exp_Reporte Status_<ticks>.XLS.
            long ticks = di.LastWriteTime.Ticks + 1;
            String sFile = String.Format("Exp_" + titulo + "_{0}.XLS", ticks);
            sFile = Path.Combine(userDocs, sFile);

            XlsExportOptions opt = new XlsExportOptions();
            opt.ShowGridLines = true;
            this.gridControl1.ExportToXls(sFile, opt);


            // Starts Explorer with the /select switch, so the exported file is shown highlighted
            // in its folder.
            Shell.execute("Explorer.exe", "/select ," + sFile);
        }

        /// <summary>
        /// Joins the agent name when set, the fixed text and, only when both date boxes have text,
        /// the range with unpadded parts; day 5 of month 3 is written 5/3/ followed by the year.
        /// </summary>
        private String getTitulo()
        {
            String titulo = "";
            if (this._AgenteBO != null)
            {
                titulo = this._AgenteBO.Nombre + " - ";
            }

            titulo = titulo + "Reporte Status";
            if (this.dteDesde.Text != "" && this.dteHasta.Text != "")
                titulo = titulo + " desde el " + this.dteDesde.DateTime.Day.ToString() + "/" + this.dteDesde.DateTime.Month.ToString() + "/" + this.dteDesde.DateTime.Year.ToString() + " hasta " + this.dteHasta.DateTime.Day.ToString() + "/" + this.dteHasta.DateTime.Month.ToString() + "/" + this.dteHasta.DateTime.Year.ToString();
            return titulo;
        }

        /// <summary>
        /// Prints the grid through printingSystem1 in landscape. Header and footer each take three
        /// strings for left, centre and right. [Date Printed] and [Page # of Pages #] are
        /// placeholders the print engine fills in, and the footer names the user returned by the
        /// Usuarios factory.
        /// </summary>
        private void bbiVistaPrevia_ItemClick(object sender, ItemClickEventArgs e)
        {
            String titulo = getTitulo();

            // Opens the Preview window and loads the link into it.
            PrintableComponentLink pcl = new PrintableComponentLink(this.printingSystem1);
            pcl.Component = gridControl1;
            pcl.Landscape = true;

            // Initializes a standard document header. 
            DevExpress.XtraPrinting.PageHeaderFooter phf =
                pcl.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;

            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { "", titulo, "[Date Printed]" });
            phf.Header.LineAlignment = BrickAlignment.Center;
            phf.Footer.Content.AddRange(new string[] { "Por: [" + Alpha.Generica.Dao.Factory.getUsuarios().UsuarioNombre + "]", " ", "Página [Page # of Pages #]   " });
            phf.Footer.LineAlignment = BrickAlignment.Center;

            pcl.ShowPreviewDialog();

        }

        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F6:
                    this.frmUpdate();
                    e.Handled = true;
                    break;
                case Keys.Escape:
                    this.frmClose();
                    e.Handled = true;
                    break;
                case Keys.Enter:
                    switch (this._paramMode)
                    {
                        case CRUD.Select:
                            this.frmUpdate();
                            break;
                    }
                    e.Handled = true;
                    break;
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            ClearAgente();
        }


        /// <summary>
        /// Each filter starts as null and gets a value only when its control has one, so an empty
        /// box or cleared combo means no filter. The combos hold FechasTipo, TipoDespacho and SiYNo
        /// items and send their Codigo; the report choice sends its index, 0 or 1.
        /// </summary>
        private DAO.Seguimiento.DA.Search configurarBusqueda()
        {
            DAO.Seguimiento.DA.Search s = new DAO.Seguimiento.DA.Search();
           
            s.fechaCreacionInicio = null;
            if (dteDesde.Text != "")
            {
                s.fechaCreacionInicio = dteDesde.DateTime;
            }
            s.fechaCreacionFin = null;
            if (dteHasta.Text != "")
            {
                s.fechaCreacionFin = dteHasta.DateTime;
            }

            s.tipoFechaId = null;
            if (cboTipoFecha.SelectedItem != null)
            {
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
            if (txtCliente.Text != "")
            {
                s.cliente = txtCliente.Text;
            }

            s.ReporteGenerar = null;
            if (cbo_ReporteSeleccionado.SelectedItem != null)
            {
                s.ReporteGenerar = cbo_ReporteSeleccionado.SelectedIndex;
            }



            return s;
        }

        /// <summary>
        /// Serialises the grid view layout to XML through a temp file. It then stores it in
        /// Settings under the Windows account name, this form's Name and the grid's Name, inserting
        /// a new row when none exists and updating the existing one otherwise.
        /// </summary>
        private void saveLayout()
        {
            //Obtengo el layout en un archivo xml y lo guardo en DB para poder reasignarlo cuando el usuario
            //vuelva a ejecutar la consulta para mantener la vista que el usuario ha seteado
            String tempFile = Path.GetTempFileName();
            gridView1.SaveLayoutToXml(tempFile);
            String layoutTemplate = null;

            String strGrid = this.gridControl1.Name;
            using (var sr = new StreamReader(tempFile))
                layoutTemplate = sr.ReadToEnd();

            Alpha.DAO.Seguimiento.Settings settings = SettingsDA.SelectByFirst(WindowsIdentity.GetCurrent().Name.ToString(), this.Name, strGrid);
            if (settings == null)
            {
                settings = new Alpha.DAO.Seguimiento.Settings();
                settings.FormName = this.Name;
                settings.NameComputer = WindowsIdentity.GetCurrent().Name.ToString(); 
                settings.Key = strGrid;
                settings.Value = layoutTemplate; 
                SettingsDA.SettingsInsert(settings);
            }
            else
            {
                settings.Value = layoutTemplate; 
                SettingsDA.SettingsUpDate(settings);
            }
        }

        /// <summary>
        /// Reverse of saveLayout: a stored non-empty value is written to a temp file and applied
        /// with RestoreLayoutFromXml. Any exception is swallowed, so a failed lookup or restore
        /// leaves the grid's current layout.
        /// </summary>
        private void loadLayout()
        {

            try
            {
                String strGrid = this.gridControl1.Name;
                Alpha.DAO.Seguimiento.Settings settings = SettingsDA.SelectByFirst(WindowsIdentity.GetCurrent().Name.ToString(), this.Name, strGrid);
                String strValue = "";
                if (settings != null)
                {
                    strValue = settings.Value;
                }

                if (strValue != "")
                {
                    String tempFile = Path.GetTempFileName();
                    using (System.IO.StreamWriter file = new System.IO.StreamWriter(tempFile))
                    {
                        file.WriteLine(strValue);
                        file.Close();
                        file.Dispose();
                    }

                    gridView1.RestoreLayoutFromXml(tempFile);
                }

            }
            catch
            {
            }

        }


        /// <summary>
        /// Disables the button and shows the wait cursor for the duration, and stores the start
        /// date text through SettingsBO. The layout is saved before the reload and restored after
        /// it, so the user's column arrangement carries over to the new data source.
        /// </summary>
        private void sbActualizar_Click(object sender, EventArgs e)
        {
            this.sbActualizar.Enabled = false;
            Cursor cursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;

            SettingsBO.setSetting(this.Name, dteDesde.Name, dteDesde.Text);

            this.saveLayout();
            this.doFillGrid();
            this.loadLayout();
            this.sbActualizar.Enabled = true;
            this.Cursor = cursor;
        }


        /// <summary>
        /// Opens the detail list for the focused cell. The parameters carry the date range under
        /// Desde and Hasta and the agent's document number as Cuit when an agent is set. They also
        /// carry the focused column's field name as ColumnaDetalle.
        /// </summary>
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            this._selectedObject = this.getTagFromSelectedRow();

            if (this._selectedObject != null)
            {
                frmListCantidadesDetalleCampos frm = new frmListCantidadesDetalleCampos();

                DateTime? desde     = null;
                DateTime? hasta     = null;
                String    idAgente  = null;

                Parameters p = new Parameters();
                if (this.dteDesde.Text != "")
                {
                    hasta = this.dteDesde.DateTime;
                    p.addParam("Desde", hasta);
                }

                if (this.dteHasta.Text != "")
                {
                    desde = this.dteHasta.DateTime;
                    p.addParam("Hasta", desde);
                }

                if (this._AgenteBO != null)
                {
                    idAgente = this._AgenteBO.Documento_Numero;
                    p.addParam("Cuit", idAgente);
                }

                ColumnView view = this.gridControl1.MainView as ColumnView;
                if (view != null)
                {
                    p.addParam("ColumnaDetalle", view.FocusedColumn.FieldName);
                }

                // The focused column must appear in the listed total fields. A result above zero
                // opens the detail form in Select mode with the row object; any other result shows
                // the list of accepted columns.
                if (HelperString.InStr(0, "xxxxTotalAbiertas;TotalDjaiAbiertas;TotalPreAlertaAbiertas;TotalDjaiOficializadas;TotalImpoOficializadas;TotalExpoOficializadas;TotalOficializadas", view.FocusedColumn.FieldName, false)>0)
                {
                    p.addParam("selectedObject", this._selectedObject);

                    frm.setParameters(p);
                    frm.setParent(this, CRUD.Select);
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Debe hacer doble click en la columna TotalAbiertas, TotalDjaiAbiertas, TotalPreAlertaAbiertas, TotalDjaiOficializadas, TotalImpoOficializadas, TotalExpoOficializadas, TotalOficializadas");
                }
            }
        }

        /// <summary>
        /// Rebuilds the date-type choices from FechasTipoDA.getEmpty plus fixed entries; with
        /// client number 4464 and the second report selected, only the Oficialización entry is
        /// added. Clearing first matters because this runs in Load and again on every report
        /// change, and index 0 is selected afterwards.
        /// </summary>
        private void CargarFechasEnCbo()
        {
            cboTipoFecha.Properties.Items.Clear();
            List<FechasTipo> listFechasTipo = FechasTipoDA.getEmpty();

            if (Alpha.DAO.Seguimiento.ParametrosDA.Parametro.NroCliente == 4464 && cbo_ReporteSeleccionado.SelectedIndex == 1)
            {
                listFechasTipo.Add(new FechasTipo( 4, "Fecha de Oficialización") );
            }
            else
            {
                listFechasTipo.Add(new FechasTipo(1, "Fecha de Creación"));
                listFechasTipo.Add(new FechasTipo(2, "Fecha de Arribo"));
                listFechasTipo.Add(new FechasTipo(2, "Fecha de Arribo"));
                listFechasTipo.Add(new FechasTipo(4, "Fecha de Oficialización"));
                listFechasTipo.Add(new FechasTipo(6, "Fecha Presentada"));

                listFechasTipo.Add(new FechasTipo(8, "Fecha Liberado"));
                listFechasTipo.Add(new FechasTipo(9, "Fecha Ready"));
            }

            foreach (FechasTipo op in listFechasTipo)
            {
                cboTipoFecha.Properties.Items.Add(op);
            }
            cboTipoFecha.SelectedIndex = 0;

        }


        #endregion

        /// <summary>
        /// Order matters: the lookup combos are filled before the first search reads them, and the
        /// dates default to one month back up to now. The report combo is set up only for client
        /// number 4464.
        /// </summary>
        private void frmOperacionesOficializadasSinFacturar_Load(object sender, EventArgs e)
        {
            List<SiYNo> siYnos = SiYNoDA.getAlls();
            foreach (SiYNo op in siYnos)
            {
                cboOficializado.Properties.Items.Add(op);
            }
            // -1 leaves Oficializado unselected, so the first search has no oficializada filter;
            // TipoDespacho instead starts on its first item.
            cboOficializado.SelectedIndex = - 1;

            CargarFechasEnCbo();

            List<TipoDespacho> tiposDespacho = TipoDespachoDA.getAlls();
            foreach (TipoDespacho op in tiposDespacho)
            {
                cboTipoDespacho.Properties.Items.Add(op);
            }
            cboTipoDespacho.SelectedIndex = 0;

            // Create icons for backstage items.
            formPresentacion p = new formPresentacion();
            this.ribbonControl1.Images = p.getLarge();
            this.ribbonControl1.LargeImages = p.getLarge();
            this.ribbonControl1.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;

            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.BestFitColumns();

            this.gridView1.OptionsView.ShowFooter = true;

            dteDesde.DateTime = DateTime.Now.AddMonths(-1);
            dteHasta.DateTime = DateTime.Now;

            this.doResize();

            if (Alpha.DAO.Seguimiento.ParametrosDA.Parametro.NroCliente == 4464)
            {
                lbl_ReporteGenerar.Visible = true;
                cbo_ReporteSeleccionado.Visible = true;

                cbo_ReporteSeleccionado.Properties.Items.Add("Reporte Status DRAVARIO");
                cbo_ReporteSeleccionado.Properties.Items.Add("Reporte SIMI");

                // Moving the index from -1 to 0 raises SelectedIndexChanged, which shows the
                // filters and reloads the date types for the first report.
                cbo_ReporteSeleccionado.SelectedIndex = 0;

            }


            // The layout is applied both before and after the first fill; the second call applies
            // it to the columns produced by the new data source.
            this.loadLayout();
            this.doFillGrid();
            this.loadLayout();

        }



        private void btnSeleccionarCliente_Click(object sender, EventArgs e)
        {
            this.doFindAgente();
        }

        private void doFindAgente()
        {
        }

        private void ClearAgente()
        {
        }


        #region Interface

        /// <summary>
        /// Set through cancel, typically by a dialog that has this form as parent; frmInsert reads
        /// it after ShowDialog to decide whether to reload.
        /// </summary>
        private bool _isCancel                              = false;
        /// <summary>
        /// Mode given by setParent; both Enter-key handlers act only when it is Select.
        /// </summary>
        private CRUD _paramMode;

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
            this._parent = parent;
            this._paramMode = paramMode;
        }

        public IParameters getParent()
        {
            return _parent;
        }

        public bool isCancel()
        {
            return _isCancel;
        }

        public void cancel(bool value)
        {
            _isCancel = value;
        }

        #endregion


        private void sbVaciaServicio_Click(object sender, EventArgs e)
        {

        }

        private void sbVaciaOficiliado_Click(object sender, EventArgs e)
        {
            // Clearing the selection removes the oficializada filter from the next search.
            this.cboOficializado.SelectedIndex = -1; 
        }

        private void bbiBorrarCacheReporte_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Asks the report cache DA to delete its cache; the grid is not reloaded here.
            Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getReporteStatusCacheDA().deleteCacheDRAVARIO();
        }

        private void sbVaciarTipoDespacho_Click(object sender, EventArgs e)
        {
            // Clearing the selection removes the tipoDespacho filter from the next search.
            this.cboTipoDespacho.SelectedIndex = -1; 
        }

        /// <summary>
        /// Any report other than the first hides the despacho and oficializado filters. Hiding does
        /// not clear those combos, so configurarBusqueda still sends their selections. Both
        /// branches reload the date types, whose list depends on the selected report.
        /// </summary>
        private void cbo_ReporteSeleccionado_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbo_ReporteSeleccionado.SelectedIndex != 0)
            {
                labelControl1.Visible = false ;
                cboTipoDespacho.Visible = false;
                sbVaciarTipoDespacho.Visible = false;
                cboOficializado.Visible = false;  
                label6.Visible = false;
                sbVaciaOficiliado.Visible = false;
                CargarFechasEnCbo();
            }
            else
            {
                labelControl1.Visible = true ;
                cboTipoDespacho.Visible = true;
                sbVaciarTipoDespacho.Visible = true;
                cboOficializado.Visible = true;
                label6.Visible = true;
                sbVaciaOficiliado.Visible = true;
                CargarFechasEnCbo();
            }

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds the components created with it in InitializeComponent,
            // imageCollection1 and printingSystem1, so disposing it releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            // 
            // 
            // 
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
            // 
            // 
            // 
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
        /// The designer anchors the grid on all four sides, but doResize also sets its bounds on
        /// every resize.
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
        /// <summary>
        /// An empty Text on either date editor means no bound for the search and no range in the
        /// title.
        /// </summary>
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
        /// <summary>
        /// Hidden unless the client number is 4464; its SelectedIndex, not its text, is sent as
        /// ReporteGenerar.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbo_ReporteSeleccionado;

        #endregion

    }
}
