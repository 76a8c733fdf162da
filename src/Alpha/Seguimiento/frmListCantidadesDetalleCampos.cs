/*
 * Shows a detail list for one count column. On load it reads filter values (dates, establishment
 * code, cuit, detail column name) from the Parameters object a caller passes in through the
 * IParameters methods. It then asks the CantidadCarpetasAbiertasOficializadas data access object
 * for a DataTable, binds it to a DevExpress grid and leaves only a fixed set of columns visible.
 * The IParameters members also let a parent receive a selected object and a cancel flag; frmSelect
 * and frmClose report to that parent before closing. The ribbon exports the grid to an XLS file in
 * the user's Documents folder, opens a landscape print preview, or closes the form, while F6,
 * Enter and Escape route to frmUpdate and frmClose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Alpha.Seguimiento {
    /// <summary>
    /// List form that is also an IParameters endpoint, so callers set parameters and a parent
    /// before showing it and read the selection or cancel flag afterwards.
    /// </summary>
    public class frmListCantidadesDetalleCampos : Form, Alpha.Util.Crud.IParameters {
        private Alpha.DAO.Seguimiento.DA.CantidadCarpetasAbiertasOficializadasDA _CantidadCarpetasAbiertasOficializadasDA = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getCantidadCarpetasAbiertasOficializadasDA();

        /// <summary>
        /// Instance last handed out by newForm; a later call closes it before creating and storing
        /// the replacement.
        /// </summary>
        private static Form _me;
        /// <summary>
        /// Cancel flag for this form, written only through cancel() and read through isCancel();
        /// frmSelect and frmClose set the parent's flag, not this one.
        /// </summary>
        private bool _isCancel;
        /// <summary>
        /// Mode received through setParent; only CRUD.LIST makes Enter open frmUpdate in the key
        /// handlers.
        /// </summary>
        private Alpha.Util.Crud.CRUD _paramMode;
        // ****************************************************************
        // Implementar IParameters:

        private Alpha.Util.Crud.IParameters _parent = null;
        private Alpha.Util.Crud.Parameters _param = null;
        /// <summary>
        /// Current selection, set by setSelectedObject, by a right click in CellMouseClick, and by
        /// frmUpdate, frmDelete and frmSelect from the focused grid row.
        /// </summary>
        private object _selectedObject = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblShort;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        public DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private System.Windows.Forms.Label lblTotalRegistros;
        private System.Windows.Forms.Label lblTitulo;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem bbiVistaPrevia;
        private DevExpress.XtraBars.BarButtonItem bbiExportar;
        private DevExpress.XtraBars.BarButtonItem bbiCerrar;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgExportar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgControl;

        public frmListCantidadesDetalleCampos() {
            InitializeComponent();
        }

        public static Form newForm() {
            if (_me == null)
                _me = new frmListCantidadesDetalleCampos();
            else {
                _me.Close();
                _me = new frmListCantidadesDetalleCampos();
            }
            return _me;
        }

        public void setSelectedObject(
            object value
            ) {
            _selectedObject = value;
        }

        public object getSelectedObject(
            ) {
            return _selectedObject;
        }

        public void setParameters(
            Alpha.Util.Crud.Parameters value
            ) {
            _param = value;
        }

        public Alpha.Util.Crud.Parameters getParameters(
            ) {
            return _param;
        }

        /// <summary>
        /// frmUpdate and frmDelete call this on the child frmReintegros, passing this form as the
        /// parent.
        /// </summary>
        public void setParent(
            Alpha.Util.Crud.IParameters parent,
            Alpha.Util.Crud.CRUD paramMode
            ) {
            _parent = parent;
            _paramMode = paramMode;
        }

        public Alpha.Util.Crud.IParameters getParent(
            ) {
            return _parent;
        }

        public bool isCancel(
            ) {
            return _isCancel;
        }

        public void cancel(
            bool value
            ) {
            _isCancel = value;
        }
        #region Metodos Auxiliares
        /// <summary>
        /// Acts only on a right click over a data row, since RowIndex -1 is the header. It clears
        /// every other selected row, selects the clicked one, sums the sizes of displayed cells
        /// before it, and takes the row's Tag as the selected object.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv) {
            int colLeft = 0;
            int rowTop = 0;

            if (e.Button == MouseButtons.Right && e.RowIndex > -1) {
                // Seleccionar la fila
                // Solo un row seleccionado a la vez
                foreach (DataGridViewRow rowB in dgv.SelectedRows) {
                    rowB.Selected = false;
                }

                dgv.Rows[e.RowIndex].Selected = true;

                // For a click in column 2 with displayed columns 80 and 120 px wide, colLeft ends
                // at 200.
                for (int i = 0; i < e.ColumnIndex; i++) {
                    if (dgv.Columns[i].Displayed)
                        colLeft = colLeft + dgv.Columns[i].Width;
                }

                for (int i = 0; i < e.RowIndex; i++) {
                    if (dgv.Rows[i].Displayed)
                        rowTop = rowTop + dgv.Rows[i].Height;
                }

                _selectedObject = dgv.Rows[e.RowIndex].Tag;
            }

        }

        /// <summary> 
        /// Obtiene la fila seleccionada 
        /// </summary> 
        /// <returns></returns> 
        private Reintegros getTagFromSelectedRow() {
            Reintegros selectedObject = null;

            // The as cast yields null when no row is focused or the focused row isn't a
            // Reintegros, and every caller then skips its action.
            selectedObject = gridView1.GetFocusedRow() as Alpha.DAO.Seguimiento.Entities.Reintegros;

            return selectedObject;
        }

        private void llenarGrilla(DataTable listCantidades) {
            // Replaces any earlier data source; Load walks the view's columns right after this
            // call to set their visibility.
            gridControl1.DataSource = listCantidades;
        }


        #endregion
        private void frmListReintegros_Resize(object sender, EventArgs e) {
            doResize();
        }

        /// <summary>
        /// Positions are tied to the form size. For example, with a height of 555 the grid starts
        /// 143 px down, below the title, and is 555 - 213 = 342 px tall, and both labels sit 60 px
        /// above the bottom edge.
        /// </summary>
        private void doResize() {
            // With a width of 1020 the grid is 1000 px wide. lblShort (295 px) is centred at 510 -
            // 147 = 363 using integer division, and lblTotalRegistros starts 200 px further right
            // at 563.
            gridControl1.Top = 143;
            gridControl1.Left = 1;
            gridControl1.Height = this.Height - 213;
            gridControl1.Width = this.Width - 20;


            lblShort.Top = this.Height - 60;
            lblShort.Left = this.Width / 2 - lblShort.Width / 2;

            lblTotalRegistros.Top = this.Height - 60;
            // The offset uses lblShort's width, not its own, so the total label keeps a fixed 200
            // px gap from the centred label's left edge.
            lblTotalRegistros.Left = this.Width / 2 - lblShort.Width / 2 + 200;

        }

        private void doFillGrid() {
        }

        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            CellMouseClick(e, (DataGridView)sender);
        }

        private void btnAgregar_Click(object sender, EventArgs e) {
            frmInsert();
        }

        /// <summary> 
        /// Insertar un nuevo registro 
        /// </summary> 
        /// <returns>0</returns> 
        public int frmInsert() {
            return 0;
        }


        private void btnModificar_Click(object sender, EventArgs e) {
            frmUpdate();
        }

        /// <summary> 
        /// Actualizar registro existente 
        /// </summary> 
        /// <returns>0</returns> 
        public int frmUpdate() {
            // Nothing happens without a focused Reintegros row. Otherwise a modal frmReintegros
            // opens in UPDATE mode with this form as parent, and doFillGrid runs only after that
            // dialog closes.
            _selectedObject = getTagFromSelectedRow();

            if (_selectedObject != null) {
                frmReintegros frmReintegros = new
                    frmReintegros();
                frmReintegros.setParent(
                    this, Alpha.Util.Crud.CRUD.UPDATE
                    );
                frmReintegros.ShowDialog();
                doFillGrid();
            }
            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e) {
            frmDelete();
        }

        public void frmDelete() {
            // Same flow as frmUpdate, but the dialog opens in DELETE mode.
            _selectedObject = getTagFromSelectedRow();

            if (_selectedObject != null) {
                frmReintegros frmReintegros = new
                    frmReintegros();
                frmReintegros.setParent(
                    this, Alpha.Util.Crud.CRUD.DELETE
                    );
                frmReintegros.ShowDialog();
                doFillGrid();
            }
        }

        public void frmSelect() {
            // Hands the focused row's object to the parent and sets the parent's cancel flag to
            // false before closing, so the parent can tell a selection from an escape. With no
            // focused row the form stays open.
            _selectedObject = getTagFromSelectedRow();

            if (_selectedObject != null) {
                if (_parent != null) {
                    _parent.setSelectedObject(_selectedObject);
                }
                if (_parent != null)
                    _parent.cancel(false);
                this.Close();
            }

        }

        public void frmClose() {
            // Saves the grid layout to the registry key, then sets the parent's cancel flag to
            // true, the opposite of frmSelect.
            gridView1.SaveLayoutToRegistry(@"HKEY_LOCAL_MACHINE\SOFTWARE\Alpha2000Seguimiento\ListaCantidades");            
            if (_parent != null)
                _parent.cancel(true);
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

        }

        private void frmListReintegros_KeyDown(object sender, KeyEventArgs e) {
            // KeyPreview is set in InitializeComponent, so the form receives these keys before the
            // grid does. Enter opens frmUpdate only in LIST mode, but it is marked handled in
            // every mode.
            switch (e.KeyCode) {
                case Keys.F6:
                    frmUpdate();
                    e.Handled = true;
                    break;
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.Return:
                    switch (_paramMode) {
                        case Alpha.Util.Crud.CRUD.LIST:
                            frmUpdate();
                            break;
                    }
                    e.Handled = true;
                    break;
                default:
                    break;
            }

        }

        private void bbiUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.frmUpdate();
        }


        private void bbiCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.frmClose();
        }

        private void bbiExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

        }

        private string getTitulo() {
            return "";
        }

        private void bbiVistaPrevia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

        }

        private void gridControl1_KeyDown(object sender, KeyEventArgs e) {
            // Same key mapping as the form-level handler, for keys that reach the grid itself.
            switch (e.KeyCode) {
                case Keys.F6:
                    frmUpdate();
                    e.Handled = true;
                    break;
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.Return:
                    switch (_paramMode) {
                        case Alpha.Util.Crud.CRUD.LIST:
                            frmUpdate();
                            break;
                    }
                    e.Handled = true;
                    break;
                default:
                    break;
            }

        }

        private void simpleButton3_Click(object sender, EventArgs e) {
            ClearAgente();
        }

        private void sbActualizar_Click(object sender, EventArgs e) {

        }

        private void gridControl1_DoubleClick(object sender, EventArgs e) {
            frmUpdate();
        }


        private void frmListReintegros_Load(object sender, EventArgs e) {
             
            // Replaces the designer hint text, which also lists Enter and F6, with Escape only.
            lblShort.Text = " [ESC] Salir ";

            DateTime? fechaDesde = null;
            DateTime? fechaHasta = null;
            string cuit = null;
            int? CodigoEstablecimiento = null;
            string columnaDetalle = null;

            CantidadCarpetasAbiertasOficializadas cantOficial = null;

            // Parameters must be set before the form loads; without them nothing is queried, the
            // grid stays unbound and the total label keeps its designer text.
            Alpha.Util.Crud.Parameters param = this.getParameters();

            formPresentacion frmPresentacionIcons = new formPresentacion();

            // The ribbon takes its icons from formPresentacion's large image set, so the buttons'
            // LargeImageIndex values set in InitializeComponent index into that set.
            this.ribbonControl1.Images = frmPresentacionIcons.getLarge();
            this.ribbonControl1.LargeImages = frmPresentacionIcons.getLarge();


            if (param != null) {
                if (_param.exists("Desde")) {
                    // Desde and Hasta are cast straight to DateTime, so when present they must
                    // hold DateTime values.
                    fechaDesde = (DateTime)param.getObject("Desde");
                }
                if (_param.exists("Hasta")) {
                    fechaHasta = (DateTime)param.getObject("Hasta");
                }
                if (_param.exists("CodigoEstablecimiento")) {
                    CodigoEstablecimiento = (int)param.getInt32("CodigoEstablecimiento");
                }
                if (_param.exists("ColumnaDetalle")) {
                    columnaDetalle = (string)param.getString("ColumnaDetalle");
                    // Inserts a space before each capital letter inside a word: CarpetasAbiertas
                    // becomes Carpetas Abiertas, and ABC becomes A B C.
                    lblTitulo.Text = System.Text.RegularExpressions.Regex.Replace(columnaDetalle, "(\\B[A-Z])", " $1");
                }
                if (_param.exists("selectedObject")) {
                    // A passed selectedObject overrides the cuit and CodigoEstablecimiento read so
                    // far, and an explicit Cuit parameter, checked next, overrides cuit again.
                    cantOficial = (Alpha.DAO.Seguimiento.Entities.CantidadCarpetasAbiertasOficializadas)param.getObject("selectedObject");
                    cuit = cantOficial.Cuit;
                    CodigoEstablecimiento = cantOficial.CodigoEstablecimiento;
                }
                if (_param.exists("Cuit")) {
                    cuit = param.getString("Cuit");
                }

                // Filters that were not supplied are passed on as null.
                DataTable listCantidades = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getCantidadCarpetasAbiertasOficializadasDA().getColumnaDetalles(
                 CodigoEstablecimiento,
                 cuit,
                 fechaDesde,
                 fechaHasta,
                 columnaDetalle

                 );
                
                if (listCantidades != null) {
                    // Example: a table with 12 rows shows Total registros: 12. When the call
                    // returns null, this label and the grid are left untouched.
                    lblTotalRegistros.Text = "Total registros: " + listCantidades.Rows.Count.ToString();
                    llenarGrilla(listCantidades);

                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns) {
                        // Field names are compared in lower case, so Razon_Social and RAZON_SOCIAL
                        // both stay visible. Every other column the table brings is hidden but
                        // still belongs to the view.
                        switch (col.FieldName.ToString().ToLower()) {
                            case "razon_social":
                            case "cuit":
                            case "cliente":
                            case "carpeta":
                            case "nombreoperacion":
                            case "despachante":
                            case "despacho":
                                col.Visible = true;
                                break;
                            default:
                                col.Visible = false;
                                break;
                        }
                    }

                }

            }
            doFillGrid();
        }

        private void btnSeleccionarCliente_Click(object sender, EventArgs e) {
            doFindAgente();
        }

        private void doFindAgente() {
        }

        private void ClearAgente() {
            
        }

        private void sbVaciaServicio_Click(object sender, EventArgs e) {

        }

        private void bbiExportar_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
           

            // A slash would act as a path separator in the file name, so it becomes an underscore;
            // an empty title becomes tmp.
            string strTempTitulo = getTitulo().Replace('/', '_');
            if (strTempTitulo == "") {
                strTempTitulo = "tmp";
            }

            // Localizar la carpeta de "mis documentos" del usuario:
            string sPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            // Armar un nombre unico para el archivo en el que se exportaran los resultados
            System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(sPath);
            // The numeric suffix is the Documents folder's last-write time in ticks plus one,
            // giving names such as Exp_tmp_ followed by that number and .XLS.
            long ticks = dir.LastWriteTime.Ticks + 1;
            string FileName = string.Format("Exp_" + strTempTitulo + "_{0}.XLS", ticks);
            // Combinar la carpeta con el nombre para obtener el nombre completo del archivo
            FileName = System.IO.Path.Combine(sPath, FileName);

            // Obtener propiedades del archivo a exportar.
            XlsExportOptions options = new XlsExportOptions();
            options.ShowGridLines = true;

            // After the export, Explorer starts with /select pointing at the new file, so it is
            // shown highlighted in its folder.
            gridControl1.ExportToXls(FileName, options);
            // Mostrar el archivo abriendo el Explorador en la carpeta de
            // mis documentos, seleccionando el archivo recien creado.
            Alpha.Util.Shell.execute("Explorer.exe", "/select ," + FileName);

        }

        private void bbiVistaPrevia_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            string strTitulo = getTitulo();

            // Prints the grid in landscape through the form's PrintingSystem. The header cells
            // are, left to right, blank, the title and the print date. The footer shows the
            // current user's name and Page x of y.
            PrintableComponentLink link = new PrintableComponentLink(this.printingSystem1);
            link.Component = this.gridControl1;
            link.Landscape = true;


            PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { "", strTitulo, "[Date Printed]" });
            phf.Header.LineAlignment = BrickAlignment.Center;
            phf.Footer.Content.AddRange(new string[] { "Por: [" + Alpha.Generica.Dao.Factory.getUsuarios().UsuarioNombre + "]", " ", "Página [Page # of Pages #]   " });
            phf.Footer.LineAlignment = BrickAlignment.Center;
            link.ShowPreviewDialog();
        }

        private void bbiCerrar_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // This is the handler wired to the ribbon Close button. It closes directly, without
            // the layout save and parent notification that frmClose performs.
            this.Close();
        }

        /// <summary>
        /// The designer container owns imageCollection1 and printingSystem1, so disposing it
        /// releases both before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers that run: form Load, KeyDown and Resize, grid
        /// DoubleClick and KeyDown, and the three ribbon buttons' _1 handlers. BeginInit and
        /// EndInit bracket the DevExpress components so their settings apply together.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListCantidadesDetalleCampos));
            this.lblShort = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.lblTotalRegistros = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiVistaPrevia = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCerrar = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgExportar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgControl = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShort.Location = new System.Drawing.Point(361, 533);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(295, 13);
            this.lblShort.TabIndex = 118;
            this.lblShort.Text = "[ESC] Salir - [ENTER] Seleccionar - [F6] Modificar ";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(11, 143);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(987, 371);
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
            // lblTotalRegistros
            // 
            this.lblTotalRegistros.AutoSize = true;
            this.lblTotalRegistros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalRegistros.Location = new System.Drawing.Point(693, 533);
            this.lblTotalRegistros.Name = "lblTotalRegistros";
            this.lblTotalRegistros.Size = new System.Drawing.Size(92, 13);
            this.lblTotalRegistros.TabIndex = 120;
            this.lblTotalRegistros.Text = "Total registros:";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(12, 127);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(39, 13);
            this.lblTitulo.TabIndex = 121;
            this.lblTitulo.Text = "Titulo";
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
            this.bbiCerrar});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 8;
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
            this.bbiVistaPrevia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiVistaPrevia_ItemClick_1);
            // 
            // bbiExportar
            // 
            this.bbiExportar.Caption = "Exportar Información";
            this.bbiExportar.Id = 2;
            this.bbiExportar.LargeImageIndex = 6;
            this.bbiExportar.Name = "bbiExportar";
            this.bbiExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportar_ItemClick_1);
            // 
            // bbiCerrar
            // 
            this.bbiCerrar.Caption = "Cerrar [ESC]";
            this.bbiCerrar.Id = 3;
            this.bbiCerrar.LargeImageIndex = 8;
            this.bbiCerrar.Name = "bbiCerrar";
            this.bbiCerrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCerrar_ItemClick_1);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgExportar,
            this.ribbonPageGroup1,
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
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiVistaPrevia);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Imprimir";
            // 
            // rpgControl
            // 
            this.rpgControl.ItemLinks.Add(this.bbiCerrar);
            this.rpgControl.Name = "rpgControl";
            this.rpgControl.Text = "Control";
            // 
            // frmListCantidadesDetalleCampos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 555);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lblTotalRegistros);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.lblShort);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmListCantidadesDetalleCampos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de Cantidades";
            this.Load += new System.EventHandler(this.frmListReintegros_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListReintegros_KeyDown);
            this.Resize += new System.EventHandler(this.frmListReintegros_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
