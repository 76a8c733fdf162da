using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.DA;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using Alpha.Generica.Dao;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util.Crud;
using Alpha.Util;
using Alpha.Seguimiento.Helper;
using DevExpress.XtraSplashScreen;
using Alpha.Seguimiento.Reportes;
using System.Text.RegularExpressions;


namespace Alpha.Seguimiento
{
    public class frmListCantidadesDetalleCamposDetalle: Form, IParameters
    {
        private static Form _me;
        private CantidadCarpetasAbiertasOficializadasDA _CantidadCarpetasAbiertasOficializadasDA = SqlFactoryDA.getCantidadCarpetasAbiertasOficializadasDA();
        IParameters _parent = null;
        private Parameters _param = null;
        private Object _selectedObject = null;
        private bool _isCancel = false;
        private CRUD _paramMode;
        private System.Windows.Forms.Label lblShort;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BarButtonItem barButtonItem1;
        public DevExpress.Utils.ImageCollection imageCollection1;
        private PrintingSystem printingSystem1;
        private Label lblTotalRegistros;
        private Label lblTitulo;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem bbiVistaPrevia;
        private DevExpress.XtraBars.BarButtonItem bbiExportar;
        private DevExpress.XtraBars.BarButtonItem bbiCerrar;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgExportar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgControl;

        /// <summary>
        /// Metodo para obtener una instancia de la ventana frmListCantidadesDetalleCamposDetalle
        /// </summary>
        public static Form newForm()
        {
            if (_me == null)
            {
                _me = new frmListCantidadesDetalleCamposDetalle();
            }
            else
            {
                _me.Close();
                _me = new frmListCantidadesDetalleCamposDetalle();
            }
            return _me;
        }

        /// <summary>
        /// Propiedad que indica el objeto seleccionado
        /// en el formulario
        /// </summary>
        public void setSelectedObject(object value)
        {
            _selectedObject = value;
        }

        /// <summary>
        /// Propiedad que obtiene el objeto seleccionado
        /// en el formulario
        /// </summary>
        public Object getSelectedObject()
        {
            return _selectedObject;
        }

        /// <summary>
        /// Propiedad para obtener los parametros de la
        /// ventana.
        /// </summary>
        public void setParameters(Alpha.Util.Crud.Parameters value)
        {
            _param = value;
        }

        /// <summary>
        /// Propiedad que obtiene los parametros de la ventana.
        /// </summary>
        public Parameters getParameters()
        {
            return _param;
        }

        /// <summary>
        /// Propiedad que indica el estado de actualizacion de una
        /// ventana.
        /// </summary>
        public void setParent(Alpha.Util.Crud.IParameters parent, CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;
        }

        /// <summary>
        /// Propiedad que obtiene el estado de actualizacion de una
        /// ventana.
        /// </summary>
        public IParameters getParent()
        {
            return _parent;
        }

        /// <summary>
        /// Propiedad para saber cuando hacemos Cancel en una 
        /// operacion
        /// </summary>
        public bool isCancel()
        {
            return _isCancel;
        }

        /// <summary>
        /// Propiedad para indicar Cancel en una operacion.
        /// </summary>
        public void cancel(bool value)
        {
            _isCancel = value;
        }

        private System.ComponentModel.IContainer components = null;

        public frmListCantidadesDetalleCamposDetalle()
        {
            InitializeComponent();
        }
   
        void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            Int32 posX = 0;
            Int32 posY = 0;

#if DEBUG_MODE
            Trace.WriteLine("**** CellMouseClick -> Desde CellMouseClick");
#endif
            if (e.Button ==  System.Windows.Forms.MouseButtons.Right && e.RowIndex > -1)
            {
                // DeSelecciona todas las filas del Grid
                foreach (DataGridViewRow r in dgv.SelectedRows)
                {
                    r.Selected = false;
                }

                // Seleccion de la fila activada por el click
                dgv.Rows[e.RowIndex].Selected = true;

                // Calcula la ubicacion del click del mouse para mostrar el popupMenu
                for (int i = 0; i < e.ColumnIndex; i++)
                {
                    if (dgv.Columns[i].Displayed)
                    {
                        posX = posX + dgv.Columns[i].Width;
                    }
                }
                for (int i = 0; i < e.RowIndex; i++)
                {
                    if (dgv.Rows[i].Displayed)
                    {
                        posY = posY + dgv.Rows[i].Height;
                    }
                }
                _selectedObject = dgv.Rows[e.RowIndex].Tag;
            }     
        }

        private Reintegros getTagFromSelectedRow()
        {
            Reintegros tag = null;
            tag = gridView1.GetFocusedRow() as Reintegros;

            return tag;
        }

        private void llenarGrilla(DataTable listCantidades)
        {
            gridControl1.DataSource = listCantidades;
        }

        private void frmListReintegros_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        private void doResize()
        {
            gridControl1.Top = 143;
            gridControl1.Left = 1;
            gridControl1.Height = this.Height - 213;
            gridControl1.Width = this.Width - 20;
            lblShort.Top = this.Height - 60;
            lblShort.Left = this.Width / 2 - lblShort.Width / 2;
            lblTotalRegistros.Top = this.Height - 60;
            lblTotalRegistros.Left = this.Width / 2 - lblShort.Width / 2 + 200;
        }

        private void doFillGrid()
        {
#if DEBUG_MODE
            Trace.WriteLine("**** doFillGrid -> Antes del DataTabla");
#endif
        }

        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CellMouseClick(e, (DataGridView) sender);

        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        public int frmInsert()
        {           

            return 0;

        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        public int frmUpdate()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                frmReintegros detalle = new frmReintegros();
                detalle.setParent(this, CRUD.MODIFY);
                detalle.ShowDialog();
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
                frmReintegros detalle = new frmReintegros();
                detalle.setParent(this, CRUD.DELETE);
                detalle.ShowDialog();
                doFillGrid();
            }
        }

        public void frmSelect()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                if (_parent != null)
                    _parent.setSelectedObject(_selectedObject);
                if (_parent != null)
                    _parent.cancel(false);
                this.Close();
            }
        }

        public void frmClose()
        {
            gridView1.SaveLayoutToRegistry("HKEY_LOCAL_MACHINE\\SOFTWARE\\Alpha2000Seguimiento\\ListaCantidades");
            if (_parent != null)
                _parent.cancel(true);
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
          // no borrar
        }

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
                case Keys.Enter:
                    switch(_paramMode)
                    {
                        case CRUD.QUERY:
                            frmUpdate();
                            break;
                    }
                    e.Handled = true;
                    break;
            }
        }

        private void bbiUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmUpdate();
        }

        private void bbiCerrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmClose();
        }

        private void bbiExportar_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        string getTitulo()
        {
            return "";
        }

        private void bbiVistaPrevia_ItemClick(object sender, ItemClickEventArgs e)
        {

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
                case Keys.Enter:
                    switch (_paramMode)
                    {
                        case CRUD.QUERY:
                            frmUpdate();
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

        private void sbActualizar_Click(object sender, EventArgs e)
        {

        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            frmUpdate();
        }

        private void frmListReintegros_Load(object sender, EventArgs e)
            {
            lblShort.Text = " [ESC] Salir ";

            DateTime? desde = null;
            DateTime? hasta = null;
            string cuit = null;
            int? codigoEstablecimiento = null;
            string columnaDetalle = null;

            Alpha.DAO.Seguimiento.Entities.CantidadCarpetasAbiertasOficializadas selectedObject = null;
            var param = getParameters();

            formPresentacion miForm = new formPresentacion();
            ribbonControl1.Images = miForm.getLarge();
            ribbonControl1.LargeImages = miForm.getLarge();

            if (param != null)
            {
                if (_param.exists("Desde"))
                {
                    desde = (DateTime)param.getObject("Desde");
                }
                if (_param.exists("Hasta"))
                {
                    hasta = (DateTime)param.getObject("Hasta");
                }
                if (_param.exists("CodigoEstablecimiento"))
                {
                    codigoEstablecimiento = param.getInt32("CodigoEstablecimiento");
                }
                if (_param.exists("ColumnaDetalle"))
                {
                    columnaDetalle = param.getString("ColumnaDetalle");
                    lblTitulo.Text = Regex.Replace(columnaDetalle, "(\\B[A-Z])", " $1");
                }
               
                if (_param.exists("selectedObject"))
                {
                    selectedObject = (Alpha.DAO.Seguimiento.Entities.CantidadCarpetasAbiertasOficializadas)param.getObject("selectedObject");
                    cuit = selectedObject.Cuit;
                    codigoEstablecimiento = selectedObject.CodigoEstablecimiento;
                }
                if (_param.exists("Cuit"))
                {
                    cuit = param.getString("Cuit");
                }
                DataTable dtReporteCantidadDetalle = SqlFactoryDA.getCantidadCarpetasAbiertasOficializadasDA().getReporteCantidadetalles(codigoEstablecimiento, cuit, desde, hasta, columnaDetalle);
                if (dtReporteCantidadDetalle != null)
                {
                    lblTotalRegistros.Text = "Total registros: " + dtReporteCantidadDetalle.Rows.Count.ToString();
                    llenarGrilla(dtReporteCantidadDetalle);
                }
            }

            doFillGrid();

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

        private void bbiExportar_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            string tituloNombreArchivo = getTitulo().Replace('/', '_');
            if (tituloNombreArchivo == "")
            {
                tituloNombreArchivo = "tmp";
            }

            string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            DirectoryInfo dirInfo = new DirectoryInfo(personal);

            Int64 nroArchivo = dirInfo.LastWriteTime.Ticks + 1;

            string archivoDestino = string.Format("Exp_"+ tituloNombreArchivo +  "_{0}.XLS", nroArchivo);

            archivoDestino = Path.Combine(personal, archivoDestino);

            XlsExportOptions xlsExportOptions = new XlsExportOptions();

            xlsExportOptions.ShowGridLines = true;

            gridControl1.ExportToXls(archivoDestino, xlsExportOptions);
            
            Shell.execute("Explorer.exe", "/select ," + archivoDestino);
        }

        private void bbiVistaPrevia_ItemClick_1(object sender, ItemClickEventArgs e)
        {
          
            string texto = getTitulo();

            PrintableComponentLink pl = new PrintableComponentLink(printingSystem1);
            pl.Component = gridControl1;
            pl.Landscape = true;
            PageHeaderFooter phf = pl.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] {"", texto, "[Date Printed]" });
            phf.Header.LineAlignment = BrickAlignment.Center;
            phf.Footer.Content.AddRange(new string[] { "Por: [" + Alpha.Generica.Dao.Factory.getUsuarios().UsuarioNombre + "]", " ", "Página [Page # of Pages #]   " });
            phf.Footer.LineAlignment = BrickAlignment.Center;
            pl.ShowPreviewDialog();
        }

        private void bbiCerrar_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseńador de Windows Forms

		private void InitializeComponent()
        {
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
		#endregion
    }
}
