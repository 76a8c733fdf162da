/*
 * Lists saved custom reports and runs them. A service combo filters which reports fill the report
 * combo, and the Reportes object picked there is the selection that edit, delete, select and run
 * all use. Add, edit and delete open frmReportes modally with this form as its ICRUD parent, with
 * the relevant id available through getID, and the report list is reloaded once the dialog closes.
 * Consultar collects filters from frmFiltroReportes, then writes an Excel file through
 * frmGenerarReporte for traditional reports and/or builds SQL and shows the result in the grid,
 * which preview and export then work on. When the form is opened as a picker, selecting hands the
 * report id back to the parent through setRet and setCancel.
 */
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util;
using Alpha.Util.Crud;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Motivo: Mostrar listado de reportes.
    /// </summary>
    public partial class frmListReportes : Form, ICRUD
    {
        /// <summary>
        /// Copied from the parent form's getID when setFormParent is called.
        /// </summary>
        private int _id;
        /// <summary>
        /// Calling form that receives the chosen id through setRet and the cancel flag through
        /// setCancel; it is null when the form is opened without setFormParent, which is why every
        /// use checks it first.
        /// </summary>
        private ICRUD _formParent;
        /// <summary>
        /// Mode given by the parent: Enter and row double-click run frmUpdate for CRUD.REPORT and
        /// frmSelect for any other mode.
        /// </summary>
        private CRUD _modo;
        /// <summary>
        /// The single live instance handed out by newForm.
        /// </summary>
        private static Form _me;

        /// <summary>
        /// Reports last loaded for the chosen service, or for all services with -1; llenarGrilla
        /// copies them into the report combo.
        /// </summary>
        List<Alpha.DAO.Seguimiento.Entities.Reportes> _listReportes = null;
        /// <summary>
        /// Cancel flag set through setCancel; frmInsert reads it after the frmReportes dialog
        /// closes to decide whether to reload the list.
        /// </summary>
        private bool _cancel = false;
        /// <summary>
        /// Shared id slot returned by getID. frmUpdate, frmDelete, frmSelect and frmPrint store the
        /// picked report id here, frmInsert stores the chosen service's ID, and CellMouseClick
        /// stores a row Tag; -1 means nothing chosen.
        /// </summary>
        private int _index = -1;
        /// <summary>
        /// Returned by getID2; no method in this form changes it from -1.
        /// </summary>
        private int _index2 = -1;
        /// <summary>
        /// Return code set through setRet; it stays -1 until something calls setRet.
        /// </summary>
        private int _value = -1;




        #region Public Methods

        /* CONSTRUCTOR */
        public frmListReportes()
        {
            // Builds the ribbon, grid and combos only; data is loaded later by the Load handler.
            this.InitializeComponent();
        }


        /// <summary>
        /// Permite cambiar el valor del codigo de retorno
        /// </summary>
        public void setRet(int ret)
        {
            this._value = ret;
        }

        /// <summary>
        /// Permite capturar el codigo de retorno, si devuelve -1 es porque no se selecciono nada
        /// </summary>
        public int getRet()
        {
            return this._value;
        }

        /// <summary>
        /// Permite cambiar el valor del index
        /// </summary>
        public void setIndex(int value)
        {
            this._index = value;
        }

        /// <summary>
        /// Permite setear el formulario que invoca a este formulario: formOrigen
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            this._formParent = f;
            this._modo = modo;
            // Reads the parent's id at once, so f must not be null; the mode stored just before
            // this decides what Enter and double-click do.
            this._id = f.getID();
        }

        /// <summary>
        /// Permite obtener el valor de la cancelacion del formulario
        /// </summary>
        public bool getCancel()
        {
            return this._cancel;
        }


        /// <summary>
        /// Permite setear el formulario en caso de cancelacion.
        /// </summary>
        public void setCancel(bool cancel)
        {
            this._cancel = cancel;
        }


        /// <summary>
        /// Permite obtener el id del reporte seleccionado
        /// </summary>
        public int getID()
        {
            // Returns _index, so a dialog opened with this form as parent sees whichever id the
            // calling CRUD method stored just before opening it.
            return this._index;
        }
        public int getID2()
        {
            return this._index2;
        }
        #endregion

        #region Private Methods


        /// <summary>
        /// Crea una nueva instancia del formulario y la devuelve un valor del tipo Form.
        /// </summary>
        public static Form newForm()
        {
            // Only one list form exists at a time: a previous instance is closed before a new one
            // replaces it, so callers always get a fresh, not yet loaded form.
            if (_me == null)
            {
                _me = new frmListReportes();
            }
            else
            {
                _me.Close();
                _me = new frmListReportes();
            }
            return _me;
        }

        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            // A right-click on a data row (RowIndex -1 is the header) clears any multi-selection
            // and selects only the clicked row.
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                foreach (DataGridViewRow dgvr in dgv.SelectedRows)
                {
                    dgvr.Selected = false;
                }

                dgv.Rows[e.RowIndex].Selected = true;

                this._index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
            }

            // Any click on a data row, left or right, takes that row's Tag as the selected id;
            // Convert.ToInt32 turns a null Tag into 0.
            if (e.RowIndex > -1) this._index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
        }
        /// <summary>
        /// Permite obtener el tag del item seleccionado de la grilla, devuelve el tag del item seleccionado
        /// </summary>
        int getTagFromSelectedRow()
        {
            int tag = -1;

            // The selection comes from the report combo, not from a grid row: llenarGrilla fills
            // the combo with Reportes objects and disables typing, so EditValue holds one of those
            // objects or null.
            Alpha.DAO.Seguimiento.Entities.Reportes reporte = (Alpha.DAO.Seguimiento.Entities.Reportes)this.bEiReporte.EditValue;
            if (reporte != null)
            {
                tag = reporte.Id;
                return tag;
            }
            // -1 means no report is picked; callers treat any value not greater than 0 as no
            // selection.
            return -1;
        }




        #endregion

        #region Methods Listeners

        /// <summary>
        /// Despite its name this fills the report combo, not the grid. Clearing EditValue first
        /// drops the previous choice, so it cannot point at a report missing from the new list. The
        /// list must not be null, or the foreach throws.
        /// </summary>
        private void llenarGrilla(List<Alpha.DAO.Seguimiento.Entities.Reportes> _listReportes)
        {
            bEiReporte.EditValue = null;
            repositoryItemComboBox1.Items.Clear();
            this.repositoryItemComboBox1.TextEditStyle = TextEditStyles.DisableTextEditor;


            foreach (Alpha.DAO.Seguimiento.Entities.Reportes oReportes in _listReportes)
            {
                repositoryItemComboBox1.Items.Add(oReportes);
            }
            // Up to 20 entries show before the dropdown scrolls.
            repositoryItemComboBox1.DropDownRows = 20;
        }

        private void frmListReportes_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        private void doResize()
        {
        }

        /// <summary>
        /// Fills the service combo that filters the report list. Only the report selection is
        /// cleared here; the service combo keeps its own value. A null result from selectAll leaves
        /// the combo empty.
        /// </summary>
        private void loadCombo()
        {
            bEiReporte.EditValue = null;
            repositoryServicios.Items.Clear();
            this.repositoryServicios.TextEditStyle = TextEditStyles.DisableTextEditor;
            List<Servicios> listServicios = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getServiciosDA().selectAll();
            if (listServicios != null)
            {
                foreach (Servicios oServicio in listServicios)
                {
                    repositoryServicios.Items.Add(oServicio);
                }
            }
            repositoryServicios.DropDownRows = 20;
        }

        private void frmListReportes_Load(object sender, EventArgs e)
        {

            loadCombo();
            // On first load no service is chosen yet, so -1 is passed and every report is listed.
            int id_servicio = -1; //todos
            Servicios servicio = getSelectedServicio();
            if (servicio!=null)
            {
                id_servicio = servicio.ID;
            }
            _listReportes = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getReportesDA().selectByIdServicio(id_servicio);
            llenarGrilla(_listReportes);
            doResize();
            // The grid starts empty and read-only; it is filled only when a report is run from
            // Consultar.
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridControl1.DataSource = null;
            this.gridView1.Columns.Clear();
            this.gridView1.RefreshData();
            this.gridView1.Tag = null;
            this.gridView1.OptionsView.AllowCellMerge = false;
        }

        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.CellMouseClick(e, (DataGridView)sender);
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            this.frmInsert();
        }


        /// <summary>
        /// Opens frmReportes in insert mode with this form as parent. If a service is chosen, its
        /// ID goes into _index, where getID exposes it; otherwise _index keeps its last value.
        /// After the dialog, the list is reloaded with id -1 (all services) unless the cancel flag
        /// is set, and the caller refills the combo. Always returns 0.
        /// </summary>
        public int frmInsert()
        {
            //IDENTIFICADORES
            frmReportes f = new frmReportes();
            int id_servicio = -1; //todos
            Servicios servicio = getSelectedServicio();
            if (servicio!=null)
            {
                _index = servicio.ID;
            }
            f.setFormParent(this, CRUD.INSERT);
            f.ShowDialog();
            if (!this.getCancel())
            {
                _listReportes = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getReportesDA().selectByIdServicio(id_servicio);
            }
            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        public int frmUpdate()
        {
            // Only a report picked in the combo (id > 0) can be edited, and getID then returns
            // that report id. After the modal dialog closes, whatever its outcome, the list is
            // reloaded for the chosen service, or for all with -1. Always returns 0.
            this._index = getTagFromSelectedRow();
            if (this._index > 0)
            {
                frmReportes f = new frmReportes();
                f.setFormParent(this, CRUD.UPDATE);
                f.ShowDialog();
                int id_servicio = -1; //todos
                Servicios servicio = getSelectedServicio();
                if (servicio!=null)
                {
                    id_servicio = servicio.ID;
                }
                _listReportes = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getReportesDA().selectByIdServicio(id_servicio);
            }
            else
            {
                MessageBox.Show("Debe seleccionar un reporte para la acción solicitada.", Application.ProductName,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        public void frmDelete()
        {
            // Same flow as frmUpdate but opens frmReportes in delete mode; the list is reloaded
            // whatever the dialog's outcome.
            this._index = getTagFromSelectedRow();
            if (this._index > 0)
            {
                frmReportes f = new frmReportes();
                f.setFormParent(this, CRUD.DELETE);
                f.ShowDialog();
                int id_servicio = -1; //todos
                Servicios servicio = getSelectedServicio();
                if (servicio!=null)
                {
                    id_servicio = servicio.ID;
                }
                _listReportes = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getReportesDA().selectByIdServicio(id_servicio);
            }
            else
            {
                MessageBox.Show("Debe seleccionar un reporte para la acción solicitada.", Application.ProductName,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            
            }
        }

        public void frmSelect()
        {
            // Picker path: hands the picked report id to the parent, clears the parent's cancel
            // flag and closes. With no report picked nothing happens and the form stays open.
            this._index = getTagFromSelectedRow();
            if (this._index > 0)
            {
                if (_formParent != null)
                {
                    this._formParent.setRet(this._index);
                }
                if (_formParent != null) this._formParent.setCancel(false);
                this.Close();
            }
        }


        public FiltroReporte frmObtenerFiltros()
        {
            // Shows the filter dialog modally, owned by this form. Returns the dialog's filter, or
            // null when it was cancelled; the instance created first is replaced on success and
            // discarded on cancel.
            FiltroReporte filtro = new FiltroReporte();
            frmFiltroReportes f = new frmFiltroReportes();
            f.ShowDialog(this);

            if (!f.getCancel())
            {
                filtro = f.getFiltroReporte();
                return filtro;
            }
            else
                 return null;
        }

        /// <summary>
        /// Traditional (Excel) output. Needs a non-null filter and a picked report; it queries the
        /// tracking rows, asks where to save, and hands the report id, rows and path to
        /// frmGenerarReporte, which runs modally.
        /// </summary>
        public void frmPrint(FiltroReporte filtro)
        {
            this._index = getTagFromSelectedRow();
            if (this._index > 0)
            {
                List<DAO.Seguimiento.SeguimientoEstado1> _listSeguimiento = null;
                // Users who pass esAlMenosJefeOperaciones are queried with -1 in place of the
                // filter's GrupoId; everyone else with their filter's GrupoId. Dates, operation,
                // agent and oficializado come from the filter in both cases.
                if (Alpha.Generica.Dao.Factory.getUsuarios().esAlMenosJefeOperaciones())
                {
                    _listSeguimiento = DAO.Seguimiento.SeguimientoEstado1DA.FilterBy(filtro.FechaCreacionIni, filtro.FechaCreacionFin, -1, filtro.OperacionId, filtro.AgenteId, filtro.Oficializado);
                }
                else
                    _listSeguimiento = DAO.Seguimiento.SeguimientoEstado1DA.FilterBy(filtro.FechaCreacionIni, filtro.FechaCreacionFin, filtro.GrupoId, filtro.OperacionId, filtro.AgenteId, filtro.Oficializado);

                SaveFileDialog exportFile = new SaveFileDialog();
                // Two filter entries: .xls files and all files.
                exportFile.Filter = "Archivo Excel (*.xls)|*.xls|Show Todos los Archivos (*.*)|*.*";
                if (exportFile.ShowDialog() == DialogResult.OK)
                {
                    frmGenerarReporte f = new frmGenerarReporte();
                    f.IdReporte = this._index;
                    f.ListSeguimiento = _listSeguimiento;
                    f.FullPath = exportFile.FileName;
                    f.ShowDialog(this);
                }
                else
                {
                    // The rows have already been queried; cancelling the save dialog only skips
                    // generating the file.
                    MessageBox.Show("Se presionó el boton cancelar y no se generará el reporte.");
                }
            }
        }

        public void frmClose()
        {
            // Marks the parent's call as cancelled before closing, so a picker caller can tell
            // that no id was returned.
            if (this._formParent != null) _formParent.setCancel(true);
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
            this.frmSelect();
        }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0) 
            {
                // Only data rows react. REPORT mode opens the report for editing; INSERT, SELECT
                // and any other mode pick it through frmSelect.
                switch (_modo)
                {
                    case CRUD.REPORT: frmUpdate(); break;
                    case CRUD.INSERT: frmSelect(); break;
                    case CRUD.SELECT:
                        frmSelect();
                        break;
                    default:
                        frmSelect();
                        break;
                }
            }
        }

        private void frmListReportes_KeyDown(object sender, KeyEventArgs e)
        {

            // KeyPreview is on, so these keys reach the form before the focused control; they
            // match the shortcuts shown in the ribbon captions ([F6], [DEL], [INS], [ESC]).
            // Setting Handled stops the key from also reaching the control.
            switch (e.KeyCode)
            {
                case Keys.F6:
                    frmUpdate();
                    e.Handled = true;
                    break;
                case Keys.Delete:
                    frmDelete();
                    e.Handled = true;
                    break;
                case Keys.Return:
                    // Enter follows the same mode rule as a row double-click.
                    switch (this._modo)
                    {
                        case CRUD.REPORT: frmUpdate(); break;
                        case CRUD.INSERT: frmSelect(); break;
                        case CRUD.SELECT:
                            frmSelect();
                            break;
                        default:
                            frmSelect();
                            break;
                    }

                    e.Handled = true;
                    break;
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.Insert:
                    frmInsert();
                    e.Handled = true;
                    break;
            }

        }
        #endregion Methods Listeners

        private void strBtnPrint_Click(object sender, EventArgs e)
        {
        }

        // REPORTES PERSONALIZADOS DINAMICOS


        private void configureGridView()
        {
            //GRIDVIEW
            this.gridControl1.DataSource = null;
            // Resets the grid before each run, dropping the previous report's data source,
            // columns, filters and merged cells so the next DataTable starts clean.
            this.gridView1.Columns.Clear();
            this.gridView1.RefreshData();
            this.gridView1.Tag = null;
            this.gridView1.OptionsView.AllowCellMerge = false;
            this.gridView1.ClearColumnsFilter();


            this.gridView1.OptionsView.ShowAutoFilterRow = false;
            // Column widths follow content instead of squeezing every column into the window, so
            // reports with many columns scroll horizontally; live scrolling redraws while a
            // scrollbar is dragged.
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll | DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveHorzScroll;
            this.gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            

        }

        private void obtenerReporte(FiltroReporte filtro)
        {
            // Presentation output. A null filter (cancelled dialog) does nothing; otherwise the
            // grid is reset, GenerarReportes turns the filter into a SQL string, the string goes
            // to the debug log, and the resulting DataTable is bound to the grid.
            if (filtro != null)
            {
                configureGridView();

                DAO.Seguimiento.DA.DashBoardDA daoRep = new DAO.Seguimiento.DA.DashBoardDA();
                GenerarReportes bo = new GenerarReportes();
                string sql = bo.getSql(filtro);
                Alpha.Util.Log.MyLog.getLog().Debug(sql);
                DataTable dt = DAO.Seguimiento.Factory.SqlFactoryDA.getDashBoardDA().selectBy(sql);

                this.gridControl1.DataSource = dt;
                this.gridView1.GridControl = this.gridControl1;
                this.gridControl1.Refresh();
            }

        }

        private void button2_Click(object sender, System.EventArgs e)
        {
          
        }

        private void bbiCerrarDetalles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }




        private void bbiConsultar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }


        private void bbiConsultar_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Entry point for running a report. The report id comes from the combo; the filters
            // come from frmFiltroReportes and are tagged with that id before use.
            int id_reporte = getTagFromSelectedRow();
            if (id_reporte>0)
            {
                FiltroReporte filtro = frmObtenerFiltros();
                if (filtro!=null)
                {
                    filtro.IdReporte = id_reporte;
                    //Si es Tradicional, calculo el Reporte (Excel), lo muestro y despues genero la data a mostrar por presentacion.
                    if (filtro.Tradicional)
                    {
                       frmPrint(filtro);


                       // The Excel file is produced first; the grid is filled only if the user
                       // answers Yes.
                       if (MessageBox.Show("Usted seelccion el modo tradicional, ¿Desea llenar la grilla tambien de presentacion?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                       {
                            obtenerReporte(filtro);

                       }
                    }
                    else
                    {
                        // Non-traditional filters go straight to the grid.
                        obtenerReporte(filtro);

                    }
                   
                }
            }
            else
            {
                // With no report picked the grid is cleared, so results from an earlier report do
                // not stay on screen under the message.
                configureGridView();
                MessageBox.Show("Seleccione uno de los reportes disponible, sino pruebe armar uno personalizado haciendo Click en el botón Nuevo.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

        }


        private void bbiPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            string caption = "";
            caption = "Reportes.";
            // Prints whatever the grid currently shows, in landscape. The three header entries are
            // the left, center and right sections; bracketed texts such as [Date Printed], [User
            // Name] and [Page # of Pages #] are placeholders the printing system fills in when the
            // page is rendered.
            DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(printingSystem1);
            link.Component = gridControl1;
            link.Landscape = true;
            DevExpress.XtraPrinting.PageHeaderFooter phf = link.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;
            // Clearing first keeps the header to exactly these three sections.
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { "", caption, "[Date Printed]" });
            phf.Header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Far;
            phf.Footer.Content.AddRange(new string[] { "Por: [User Name]", " - Empresa Ejemplo", "Página [Page # of Pages #]   " });
            phf.Footer.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Far;


            // Show the report.
            link.ShowPreviewDialog();
        
        }

        private void bbiExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            string caption = "";
            caption = "Reportes.";

            
            if (caption == "")
            {
                caption = "tmp";
            }

            DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();
            options.ShowGridLines = true;

            // Exports the grid to an .XLS file in the user's Documents folder and then opens
            // Explorer on it. The name uses the folder's last-write time in ticks plus 1, e.g.
            // 638000000000000000 ticks give Exp_Reportes._638000000000000001.XLS; creating the
            // file changes that time, so a later export normally gets another name.
            string KnownFolderPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            DirectoryInfo di = new DirectoryInfo(KnownFolderPath);
            Int64 ticks = di.LastWriteTime.Ticks + 1;
            string filePath = string.Format("Exp_"+caption+"_{0}.XLS", ticks);
            filePath = Path.Combine(KnownFolderPath, filePath);
            gridControl1.ExportToXls(filePath, options);
            // /select makes Explorer open the folder with the new file highlighted.
            Util.Shell.execute("Explorer.exe", "/select ," + filePath);

        }

    

        
        private void bbiBuscarTexto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toggles the grid's find panel on and off.
            this.gridView1.OptionsFind.AlwaysVisible = !this.gridView1.OptionsFind.AlwaysVisible;
        }

        private void bbiNueno_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // After the insert dialog, the combo is refilled from the list frmInsert reloaded and
            // the grid is cleared; when a service is chosen, the list is reloaded once more for
            // that service so the combo matches the current filter.
            frmInsert();
            this.llenarGrilla(_listReportes);
            configureGridView();
            llenarListaReportesByServicio();
        }

        private void bbiEditarReporte_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The combo is refilled only through llenarListaReportesByServicio, so with no service
            // chosen it keeps its current entries.
            frmUpdate();
            configureGridView();
            llenarListaReportesByServicio();
        }

        private void bbiEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same refresh sequence as bbiNueno_ItemClick.
            frmDelete();
            this.llenarGrilla(_listReportes);
            configureGridView();
            llenarListaReportesByServicio();

        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The ribbon's Salir [ESC] button shares frmClose with the Escape key.
            frmClose();
        }





        private void ribbonControl1_Click(object sender, EventArgs e)
        {

        }

        private void cboServicios_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Reloads the report combo for the chosen service, or for all services (-1) when none
            // is chosen.
            int id_servicio = -1; //todos
            Servicios servicio = getSelectedServicio();
            if (servicio != null)
            {
                id_servicio = servicio.ID;
            }
            _listReportes = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getReportesDA().selectByIdServicio(id_servicio);
            llenarGrilla(_listReportes);
        }



 

        private void bEServicios_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private Servicios getSelectedServicio()
        {
            // The service combo holds Servicios objects added by loadCombo with typing disabled;
            // this returns null when nothing is chosen.
            Servicios oServicio = (Servicios)this.bEServicios.EditValue;
            {
                if (oServicio != null)
                {
                    return oServicio;
                }
            }

            return null;

        }

        private void bEServicios_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void repositoryServicios_EditValueChanged(object sender, EventArgs e)
        {
           
        }

        private void llenarListaReportesByServicio()
        {
            // Reloads the report list and combo only when a service is chosen; with none, both
            // stay as they are.
            Servicios oServicio = getSelectedServicio();
            if (oServicio != null)
            {
                _listReportes = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getReportesDA().selectByIdServicio(oServicio.ID);
                llenarGrilla(_listReportes);
            }
        }



        private void bEServicios_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the service refills the report combo, which also clears the picked report.
            llenarListaReportesByServicio();
        }







    }

  

  

}
