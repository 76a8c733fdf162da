/*
 * Lists intervention history records (AvisosHistoricos) filtered by state, free text and a
 * creation date range, and opens dialogs to add, edit or delete them. On Load the state combo is
 * filled, the range is set from the first of the current month to today, and doFillGrid runs; each
 * later search or dialog return calls doFillGrid again, which turns the filter controls into an
 * AvisosHistoricosSearch, queries it, binds the result and restores the saved grid layout. Before
 * a dialog opens, the focused row is stored in _selectedObject and the form passes itself through
 * setParent, so the dialog can read the selection and set the cancel flag. After the insert and
 * delete dialogs, the grid is reloaded only when isCancel() is false. frmClose saves the grid
 * layout under the same registry key that doFillGrid reads.
 */
using Alpha.Generica.Dao;
using Alpha.Sintia.DAL.DA;
using Alpha.Sintia.DAL.Entities;
using Alpha.Util;
using Alpha.Util.Crud;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraPrintingLinks;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using Alpha.Seguimiento.Intervenciones;

namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoIntervenciones : Form, IParameters
    {

        /// <summary>
        /// Holds the latest result of doFillGrid, which is also the grid's DataSource.
        /// </summary>
        private List<AvisosHistoricos> _listaAvisosHistoricos = null;
        /// <summary>
        /// Created again on every doFillGrid call, not once per form.
        /// </summary>
        private AvisosHistoricosDA _AvisosHistoricosDA = null;

        /// <summary>
        /// Set by whoever opens this form; frmClose calls its cancel(true).
        /// </summary>
        private IParameters _parent = null;
        private Parameters _param = null;
        /// <summary>
        /// Set to the focused row just before a child dialog opens, so a child given this form as
        /// parent can read it through getSelectedObject.
        /// </summary>
        private object _selectedObject = null;
        /// <summary>
        /// Changed only from outside through cancel(); frmInsert, frmBorrar and frmBorrarFactura
        /// read it after their dialog closes to decide whether to reload.
        /// </summary>
        private bool _isCancel = false;
        private CRUD _paramMode;

        public void setSelectedObject(object value) { _selectedObject = value; }
        public object getSelectedObject() { return _selectedObject; }

        public void setParameters(Parameters value) { _param = value; }
        public Parameters getParameters() { return _param; }

        public void setParent(IParameters parent, CRUD paramMode) { _parent = parent; _paramMode = paramMode; }
        public IParameters getParent() { return _parent; }

        public bool isCancel() { return _isCancel; }
        public void cancel(bool value) { _isCancel = value; }

        public frmSeguimientoIntervenciones()
        {
            InitializeComponent();
        }

        private void frmSeguimientoIntervenciones_Load(object sender, EventArgs e)
        {
            // These ribbon images are replaced further down in Load by imageCollection1, so only
            // the later assignment takes effect.
            formPresentacion ofotoForm = new formPresentacion();
            ribbonControl1.Images = ofotoForm.getLarge();
            ribbonControl1.LargeImages = ofotoForm.getLarge();
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;

            // The page is hidden in the designer and is shown and renamed only here.
            rpgABM.Visible = true;
            rpgABM.Text = "Seguimiento de Intervenciones";

            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsView.ShowAutoFilterRow = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ColumnAutoWidth = true;

            // If the lookup returns null, the combo stays empty. The entity objects themselves are
            // added, so doFillGrid can cast SelectedItem back to EstadosAvisosHistoricos.
            List<EstadosAvisosHistoricos> lista1 = SqlFactoryDA.getEstadosAvisosHistoricosDA().selectAll();
            if (lista1 != null)
                foreach (EstadosAvisosHistoricos d in lista1)
                {
                    cboEstadosIntervencion.Properties.Items.Add(d);
                }

            //IMAGENES DEL RIBBON
            ribbonControl1.Images = this.imageCollection1;
            // imageCollection1's order matches the designer's LargeImageIndex values, e.g. index 0
            // for Agregar and 10 for Cerrar Detalles.
            ribbonControl1.LargeImages = this.imageCollection1;
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;

            // Example: if today is the 17th, Hasta is the 17th and Desde the 1st of the same month
            // and year, so the first load shows the current month.
            dteHasta.DateTime = DateTime.Today;
            dteDesde.DateTime = new DateTime(dteHasta.DateTime.Year, dteHasta.DateTime.Month, 1);
            // The grid is filled before the settings below, so BestFitColumns measures the loaded
            // rows.
            doFillGrid(); // -->> 1

            //Propiedades para el datagridview
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            // Applied again after loading, now with ColumnAutoWidth false, which overrides the
            // true set earlier and lets columns keep their fitted widths with live horizontal
            // scrolling.
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.ScrollStyle = ScrollStyleFlags.LiveHorzScroll;

            gridView1.BestFitColumns();

            doResize();
        }

        private void doFillGrid()
        {
            _AvisosHistoricosDA = SqlFactoryDA.getAvisosHistoricosDA();

            AvisosHistoricosSearch search = new AvisosHistoricosSearch();

            search.Interno = null;
            search.identificador_externo = null;

            // Null when nothing is chosen, including after simpleButton3 resets SelectedIndex to
            // -1.
            EstadosAvisosHistoricos e = (EstadosAvisosHistoricos)cboEstadosIntervencion.SelectedItem;
            if (e != null)
            {
                // At most one of the six flags gets 1: the one whose name equals CampoEstado.
                // Example: "Presentada" gives Presentada = 1 and the other five 0. A CampoEstado
                // matching none of the six leaves all flags 0, the same as no selection.
                if (e.CampoEstado == "SolicitudInformacion")
                {
                    search.SolicitudInformacion = 1;
                }
                else
                {
                    search.SolicitudInformacion = 0;
                }
                if (e.CampoEstado == "RespuestaInformacion")
                {
                    search.RespuestaInformacion = 1;
                }
                else
                {
                    search.RespuestaInformacion = 0;
                }
                if (e.CampoEstado == "EnviadaFirma")
                {
                    search.EnviadaFirma = 1;
                }
                else
                {
                    search.EnviadaFirma = 0;
                }
                if (e.CampoEstado == "RecibidaFirmada")
                {
                    search.RecibidaFirmada = 1;
                }
                else
                {
                    search.RecibidaFirmada = 0;
                }
                if (e.CampoEstado == "Presentada")
                {
                    search.Presentada = 1;
                }
                else
                {
                    search.Presentada = 0;
                }
                if (e.CampoEstado == "Intervenida")
                {
                    search.Intervenida = 1;
                }
                else
                {
                    search.Intervenida = 0;
                }
            }
            else
            {
                // With no state chosen, all six flags are sent as 0.
                search.SolicitudInformacion = 0;
                search.RespuestaInformacion = 0;
                search.EnviadaFirma = 0;
                search.RecibidaFirmada = 0;
                search.Presentada = 0;
                search.Intervenida = 0;
            }

            // The same text goes into three search fields. When the box is empty, Interno and
            // identificador_externo stay null from above and Factura_nro is not set here.
            if (txtTexto.Text != "") { search.identificador_externo = txtTexto.Text; }
            if (txtTexto.Text != "") { search.Interno = txtTexto.Text; }
            if (txtTexto.Text != "") { search.Factura_nro = txtTexto.Text; } 
            // An empty date box, as left by the Borrar buttons, sends a null bound instead of a
            // date.
            if (dteDesde.Text == "") search.FechaCreadoDesde = null; else search.FechaCreadoDesde = dteDesde.DateTime;
            if (dteHasta.Text == "") search.FechaCreadoHasta = null; else search.FechaCreadoHasta = dteHasta.DateTime;

            _listaAvisosHistoricos = _AvisosHistoricosDA.selectSearch(search);

            llenarGrilla(_listaAvisosHistoricos);

            // Runs after every binding, so the column layout saved by frmClose under this key is
            // applied again after each reload.
            gridView1.RestoreLayoutFromRegistry(@"HKEY_LOCAL_MACHINE\SOFTWARE\Alpha2000Seguimiento\SeguimientoIntervenciones");
        }

        private void doResize()
        {
        }

        //**********************************************************************************
        //
        //LLENO LA LISTA 1
        //
        //**********************************************************************************
        private void llenarGrilla(List<AvisosHistoricos> _listGarantias)
        {
            // The list instance is bound directly; the grid is refreshed by binding a new list,
            // not by changing this one.
            gridControl1.DataSource = _listGarantias;
        }

        //**********************************************************************************
        //
        //ABM PADRE
        //
        //**********************************************************************************
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            frmUpdate();

        }
        //**********************************************************************************
        //
        //OBTENGO EL TAG DEL REGISTRO SELECCIONADO
        //
        //**********************************************************************************
        private Object getTagFromSelectedRow()
        {
            // The 'as' cast yields null when no row is focused or the row is not an
            // AvisosHistoricos, and callers treat null as no selection.
            AvisosHistoricos oAvisosHistoricos = gridView1.GetFocusedRow() as AvisosHistoricos;
            if (oAvisosHistoricos != null)
            {
                return oAvisosHistoricos;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Opens the edit dialog only when a row is focused, and reloads after it closes whatever
        /// the cancel flag holds. Always returns 0.
        /// </summary>
        public int frmUpdate()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                frmAvisosHistoricos oFrmForm = new frmAvisosHistoricos();
                oFrmForm.setParent(this, CRUD.U);
                oFrmForm.ShowDialog();

                doFillGrid();
            }
            return 0;
        }

        private void bbiUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmUpdate();
        }
        private void bbiInsertar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmInsert();
        }

        /// <summary>
        /// Deletes by invoice: proceeds only if the focused row has a non-empty Factura_nro,
        /// otherwise shows a message. No focused row means nothing happens.
        /// </summary>
        public int frmBorrarFactura()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                string factura = ((AvisosHistoricos)_selectedObject).Factura_nro;
                if (((AvisosHistoricos)_selectedObject).Factura_nro != null && ((AvisosHistoricos)_selectedObject).Factura_nro != "")
                {
                    Alpha.Seguimiento.Intervenciones.frmAvisosHistoricoBorrar oFrmForm = new Alpha.Seguimiento.Intervenciones.frmAvisosHistoricoBorrar();
                    oFrmForm.setParent(this, CRUD.D);


                    oFrmForm.ShowDialog();

                    if (!isCancel())
                    {
                        doFillGrid();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Debe seleccionar una intervencion con factuara asignadas para eliminarlas.", "Intervenciones", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question);
                }
            }
            return 0;
        }

        /// <summary>
        /// The block below has no condition, so the delete dialog opens whether or not a row is
        /// focused; with none focused, _selectedObject is null.
        /// </summary>
        public int frmBorrar()
        {
            _selectedObject = getTagFromSelectedRow();
            {
                frmAvisosHistoricos oFrmForm = new frmAvisosHistoricos();
                oFrmForm.setParent(this, CRUD.D);


                oFrmForm.ShowDialog();

                if (!isCancel())
                {
                    doFillGrid();
                }
            }
            return 0;
        }
        /// <summary>
        /// _selectedObject is not updated here, so it still holds whatever the last update or
        /// delete stored.
        /// </summary>
        public int frmInsert()
        {
            frmAvisosHistoricos oFrmForm = new frmAvisosHistoricos();
            oFrmForm.setParent(this, CRUD.I);
            oFrmForm.ShowDialog();
            if (!isCancel())
            {
                doFillGrid(); // ---->> 3
            }
            return 0;
        }

        private void sbActualizar_Click(object sender, EventArgs e)
        {
            // The button is disabled and a wait cursor shown while the query runs; the previous
            // cursor is saved first so it can be put back.
            sbActualizar.Enabled = false;
            System.Windows.Forms.Cursor _Cursor = this.Cursor;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            doFillGrid(); // ---->> 4
            sbActualizar.Enabled = true;
            this.Cursor = _Cursor;
        }

        private void bbiCerrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmClose();
        }
        /// <summary>
        /// Saving the layout and notifying the parent are inside a try whose catch ignores any
        /// error, so Close is reached even if the registry write fails.
        /// </summary>
        public void frmClose()
        {
            try
            {
                gridView1.SaveLayoutToRegistry(@"HKEY_LOCAL_MACHINE\SOFTWARE\Alpha2000Seguimiento\SeguimientoIntervenciones");

                // Sets the opener's cancel flag, which the opener can check after this form
                // closes.
                if (_parent != null)
                    _parent.cancel(true);
            }
            catch
            {

            }
            Close();
        }

        private void bbiExportar_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void bbiVistaPrevia_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Clearing the state combo makes the next search send all six state flags as 0.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            cboEstadosIntervencion.SelectedIndex = -1;
        }

        private void sbBorrarDesde_Click(object sender, EventArgs e)
        {
            // Leaves Desde empty, which doFillGrid turns into a null start date.
            dteDesde.Text = "";
        }

        private void sbBorrarHasta_Click(object sender, EventArgs e)
        {
            // Leaves Hasta empty, which doFillGrid turns into a null end date.
            dteHasta.Text = "";
        }

        private void bbiAgregar_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmInsert();
        }

        private void bbiEditar_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmUpdate();
        }

        private void bbiEliminar_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Prints the grid as shown, through printingSystem1, in landscape.
        /// </summary>
        private void bbiPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            string _rptTitle = "Seguimiento de Intervenciones. ";

            string _rptHeaderTitle = _rptTitle;               //EL TITULO QUE APLICA A TODA LAS HOJAS

            DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(printingSystem1);    //pre1 <== un printing o printSystem
            link.Component = gridControl1;      //pre1 <<== GRID

            link.Landscape = true;

            //completando toda referencia a posibles headers o footers


            DevExpress.XtraPrinting.PageHeaderFooter phf = link.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;

            //como header
            phf.Header.Content.Clear();
            // The three entries fill the left, center and right header cells; "[Date Printed]" and
            // the footer's "[Page # of Pages #]" are DevExpress placeholders filled in when the
            // document is built.
            phf.Header.Content.AddRange(new string[] { "", _rptHeaderTitle, "[Date Printed]" });
            phf.Header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;

            //como footer
            phf.Footer.Content.AddRange(new string[] { "Por: [" + Factory.getUsuarios().UsuarioNombre + "]", " ", "Página [Page # of Pages #]   " });
            // The footer's left cell names the current user from Factory.getUsuarios().
            phf.Footer.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;

            //GENERO DOCUMENTO

            link.ShowPreviewDialog();

        }

        /// <summary>
        /// Exports the grid to an XLS file in the user's Documents folder and opens Explorer on it.
        /// </summary>
        private void bbiExportar_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            string _rptTitle = "Seguimiento de Intervenciones. ";

            if (_rptTitle == "")
            {
                _rptTitle = "tmp";
            }
            //preparar el path
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            DirectoryInfo info = new DirectoryInfo(folder);

            // Example: a folder LastWriteTime of 638000000000000000 ticks gives "Exp_Seguimiento
            // de Intervenciones. _638000000000000001.XLS". Writing the file changes the folder's
            // write time, so the next export normally gets a different number.
            long ticks = info.LastWriteTime.Ticks + 1;

            string FilePath = string.Format("Exp_" + _rptTitle + "_{0}.XLS", ticks);

            FilePath = Path.Combine(folder, FilePath);

            DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();
            options.ShowGridLines = true;

            //EXPORTO
            gridControl1.ExportToXls(FilePath, options);

            // The /select switch asks Explorer to highlight the new file.
            Shell.execute("Explorer.exe", "/select ," + FilePath);
        }

        private void bbiAnterior_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Moves focus one row up; the grid handles what happens at the first row.
            gridView1.FocusedRowHandle--;
        }

        private void bbiProximo_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.FocusedRowHandle++;
        }

        /// <summary>
        /// Despite its name, bbiDefault is the designer's "Eliminar Registro" item and deletes the
        /// focused record.
        /// </summary>
        private void bbiDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmBorrar();
        }

        /// <summary>
        /// Despite its name, this item is captioned as deleting all interventions with the same
        /// invoice number, and it calls frmBorrarFactura.
        /// </summary>
        private void bbiGuardarColumnasFavorito_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmBorrarFactura();
        }

        private void bbiCerrarDetalles_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmClose();
        }
    }
}
