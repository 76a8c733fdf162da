namespace Alpha.Seguimiento
{
    partial class frmListReportes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListReportes));
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnModificar = new System.Windows.Forms.Button();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.rpPrincipal = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgAplicaciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgOperaciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbiOperaciones = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReportesPersonalizados = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReportes = new DevExpress.XtraBars.BarButtonItem();
            this.strBtnInsert = new System.Windows.Forms.ToolStripButton();
            this.strBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.strBtnOpen = new System.Windows.Forms.ToolStripButton();
            this.strBtnSelect = new System.Windows.Forms.ToolStripButton();
            this.strBtnPrint = new System.Windows.Forms.ToolStripButton();
            this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.rpgReportesPersonalizadosDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgReportesPersonalizadosImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgReportesPersonalizadosConsultar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgReportesPersonalizadosReporte = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpReportesPersonalizados = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.bbiReporteGeneral = new DevExpress.XtraBars.BarButtonItem();
            this.bbiResponsables = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEstadosOperaciones = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReporteDatosIncompletos = new DevExpress.XtraBars.BarButtonItem();
            this.bbiConsultaDJAI = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSalir = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageCollection3 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiHome = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSave = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveExit = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCancel = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveG = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAgregar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEditar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEliminar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRefrescar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCerrarDetalles = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPreview = new DevExpress.XtraBars.BarButtonItem();
            this.bEiFechaDesde = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bEServicios = new DevExpress.XtraBars.BarEditItem();
            this.repositoryServicios = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bbiConsultar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNueno = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGuardarComo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGuardar_Grande = new DevExpress.XtraBars.BarButtonItem();
            this.bEiReporte = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bbiSelectorColumnas = new DevExpress.XtraBars.BarButtonItem();
            this.bbiBuscarTexto = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEditarReporte = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.Operaciones = new DevExpress.XtraBars.BarListItem();
            this.Oficializadas = new DevExpress.XtraBars.BarCheckItem();
            this.Clientes = new DevExpress.XtraBars.BarListItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.toolStripMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEliminar
            // 
            this.btnEliminar.Location = new System.Drawing.Point(474, 316);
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
            this.btnModificar.Location = new System.Drawing.Point(342, 316);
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
            this.btnAgregar.Location = new System.Drawing.Point(210, 316);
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
            this.label25.Size = new System.Drawing.Size(50, 13);
            this.label25.TabIndex = 109;
            this.label25.Text = "Reportes";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(0, 94);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1050, 538);
            this.gridControl1.TabIndex = 162;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "AddToLibrary_32x32.png");
            this.imageCollection1.Images.SetKeyName(1, "Edit_32x32.png");
            this.imageCollection1.Images.SetKeyName(2, "Remove_32x32.png");
            this.imageCollection1.Images.SetKeyName(3, "GenerateData_32x32.png");
            this.imageCollection1.Images.SetKeyName(4, "Back_32x32.png");
            this.imageCollection1.Images.SetKeyName(5, "Forward_32x32.png");
            this.imageCollection1.Images.SetKeyName(6, "Export_32x32.png");
            this.imageCollection1.Images.SetKeyName(7, "Print_32x32.png");
            this.imageCollection1.Images.SetKeyName(8, "Close_32x32.png");
            this.imageCollection1.Images.SetKeyName(9, "Preview_32x32.png");
            this.imageCollection1.Images.SetKeyName(10, "CloseDetails_32x32.png");
            this.imageCollection1.Images.SetKeyName(12, "SaveAndClose_32x32.png");
            this.imageCollection1.Images.SetKeyName(13, "save-as-32x32.png");
            this.imageCollection1.Images.SetKeyName(14, "close-32x32.png");
            this.imageCollection1.Images.SetKeyName(15, "folder.png");
            this.imageCollection1.Images.SetKeyName(16, "CustomerInfoCards_32x32.png");
            this.imageCollection1.Images.SetKeyName(17, "row_preferences.png");
            this.imageCollection1.Images.SetKeyName(18, "dot-chart.png");
            this.imageCollection1.Images.SetKeyName(19, "form_blue.png");
            this.imageCollection1.Images.SetKeyName(20, "cubes.png");
            this.imageCollection1.Images.SetKeyName(21, "search-button.png");
            this.imageCollection1.Images.SetKeyName(22, "save.png");
            this.imageCollection1.Images.SetKeyName(23, "table_view.png");
            this.imageCollection1.Images.SetKeyName(24, "search-button2.png");
            this.imageCollection1.Images.SetKeyName(25, "text_rich_colored.png");
            this.imageCollection1.Images.SetKeyName(26, "column-chart.png");
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "AddToLibrary_32x32.png");
            this.imageCollection2.Images.SetKeyName(1, "Edit_32x32.png");
            this.imageCollection2.Images.SetKeyName(2, "Remove_32x32.png");
            this.imageCollection2.Images.SetKeyName(3, "GenerateData_32x32.png");
            this.imageCollection2.Images.SetKeyName(4, "Back_32x32.png");
            this.imageCollection2.Images.SetKeyName(5, "Forward_32x32.png");
            this.imageCollection2.Images.SetKeyName(6, "Export_32x32.png");
            this.imageCollection2.Images.SetKeyName(7, "Print_32x32.png");
            this.imageCollection2.Images.SetKeyName(8, "Close_32x32.png");
            this.imageCollection2.Images.SetKeyName(9, "Preview_32x32.png");
            this.imageCollection2.Images.SetKeyName(10, "CloseDetails_32x32.png");
            this.imageCollection2.Images.SetKeyName(12, "SaveAndClose_32x32.png");
            this.imageCollection2.Images.SetKeyName(13, "save-as-32x32.png");
            this.imageCollection2.Images.SetKeyName(14, "close-32x32.png");
            this.imageCollection2.Images.SetKeyName(15, "folder.png");
            this.imageCollection2.Images.SetKeyName(16, "CustomerInfoCards_32x32.png");
            this.imageCollection2.Images.SetKeyName(17, "row_preferences.png");
            this.imageCollection2.Images.SetKeyName(18, "dot-chart.png");
            this.imageCollection2.Images.SetKeyName(19, "form_blue.png");
            this.imageCollection2.Images.SetKeyName(20, "cubes.png");
            this.imageCollection2.Images.SetKeyName(21, "search-button.png");
            this.imageCollection2.Images.SetKeyName(22, "save.png");
            this.imageCollection2.Images.SetKeyName(23, "table_view.png");
            this.imageCollection2.Images.SetKeyName(24, "search-button2.png");
            this.imageCollection2.Images.SetKeyName(25, "text_rich_colored.png");
            this.imageCollection2.Images.SetKeyName(26, "column-chart.png");
            // 
            // rpPrincipal
            // 
            this.rpPrincipal.Name = "rpPrincipal";
            this.rpPrincipal.Text = "Principal";
            // 
            // rpgAcciones
            // 
            this.rpgAcciones.Name = "rpgAcciones";
            this.rpgAcciones.Text = "Acciones";
            // 
            // rpgAplicaciones
            // 
            this.rpgAplicaciones.Name = "rpgAplicaciones";
            this.rpgAplicaciones.Text = "Aplicaciones Adicionales";
            // 
            // rpgOperaciones
            // 
            this.rpgOperaciones.Name = "rpgOperaciones";
            this.rpgOperaciones.Text = "Operaciones";
            // 
            // bbiOperaciones
            // 
            this.bbiOperaciones.Caption = "Operaciones";
            this.bbiOperaciones.Id = 12;
            this.bbiOperaciones.LargeImageIndex = 20;
            this.bbiOperaciones.Name = "bbiOperaciones";
            // 
            // bbiReportesPersonalizados
            // 
            this.bbiReportesPersonalizados.Caption = "Reportes Personalizados";
            this.bbiReportesPersonalizados.Id = 34;
            this.bbiReportesPersonalizados.LargeImageIndex = 18;
            this.bbiReportesPersonalizados.Name = "bbiReportesPersonalizados";
            // 
            // bbiReportes
            // 
            this.bbiReportes.Caption = "Reporte de Items";
            this.bbiReportes.Id = 1;
            this.bbiReportes.LargeImageIndex = 7;
            this.bbiReportes.Name = "bbiReportes";
            // 
            // strBtnInsert
            // 
            this.strBtnInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnInsert.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_32;
            this.strBtnInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnInsert.Name = "strBtnInsert";
            this.strBtnInsert.Size = new System.Drawing.Size(36, 36);
            this.strBtnInsert.Text = "toolStripButton1";
            this.strBtnInsert.ToolTipText = "Agregar";
            this.strBtnInsert.Click += new System.EventHandler(this.strBtnInsert_Click);
            // 
            // strBtnDelete
            // 
            this.strBtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnDelete.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_32;
            this.strBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnDelete.Name = "strBtnDelete";
            this.strBtnDelete.Size = new System.Drawing.Size(36, 36);
            this.strBtnDelete.Text = "toolStripButton2";
            this.strBtnDelete.ToolTipText = "Borrar";
            this.strBtnDelete.Click += new System.EventHandler(this.strBtnDelete_Click);
            // 
            // strBtnOpen
            // 
            this.strBtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnOpen.Image = global::Alpha.Seguimiento.Properties.Resources.Open_32;
            this.strBtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnOpen.Name = "strBtnOpen";
            this.strBtnOpen.Size = new System.Drawing.Size(36, 36);
            this.strBtnOpen.Text = "toolStripButton3";
            this.strBtnOpen.ToolTipText = "Abrir";
            this.strBtnOpen.Click += new System.EventHandler(this.strBtnOpen_Click);
            // 
            // strBtnSelect
            // 
            this.strBtnSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSelect.Image = global::Alpha.Seguimiento.Properties.Resources.Select_32;
            this.strBtnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSelect.Name = "strBtnSelect";
            this.strBtnSelect.Size = new System.Drawing.Size(36, 36);
            this.strBtnSelect.Text = "toolStripButton1";
            this.strBtnSelect.ToolTipText = "Seleccionar";
            this.strBtnSelect.Click += new System.EventHandler(this.strBtnSelect_Click);
            // 
            // strBtnPrint
            // 
            this.strBtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnPrint.Image = global::Alpha.Seguimiento.Properties.Resources.Print_32;
            this.strBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnPrint.Name = "strBtnPrint";
            this.strBtnPrint.Size = new System.Drawing.Size(36, 36);
            this.strBtnPrint.Text = "toolStripButton1";
            this.strBtnPrint.Click += new System.EventHandler(this.strBtnPrint_Click);
            // 
            // strBtnSalir
            // 
            this.strBtnSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSalir.Image = global::Alpha.Seguimiento.Properties.Resources.Salir_32;
            this.strBtnSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Size = new System.Drawing.Size(36, 36);
            this.strBtnSalir.Text = "toolStripButton4";
            this.strBtnSalir.ToolTipText = "Salir";
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnInsert,
            this.strBtnDelete,
            this.strBtnOpen,
            this.strBtnSelect,
            this.strBtnPrint,
            this.strBtnSalir});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(1050, 39);
            this.toolStripMenu.TabIndex = 114;
            this.toolStripMenu.Text = "toolStripMenu";
            this.toolStripMenu.Visible = false;
            // 
            // rpgReportesPersonalizadosDetalles
            // 
            this.rpgReportesPersonalizadosDetalles.Name = "rpgReportesPersonalizadosDetalles";
            this.rpgReportesPersonalizadosDetalles.Text = "Detalles";
            // 
            // rpgReportesPersonalizadosImprimir
            // 
            this.rpgReportesPersonalizadosImprimir.Name = "rpgReportesPersonalizadosImprimir";
            this.rpgReportesPersonalizadosImprimir.Text = "Imprimir y Exportar";
            // 
            // rpgReportesPersonalizadosConsultar
            // 
            this.rpgReportesPersonalizadosConsultar.Name = "rpgReportesPersonalizadosConsultar";
            this.rpgReportesPersonalizadosConsultar.Text = "Parametros";
            // 
            // rpgReportesPersonalizadosReporte
            // 
            this.rpgReportesPersonalizadosReporte.Name = "rpgReportesPersonalizadosReporte";
            this.rpgReportesPersonalizadosReporte.Text = "Reporte";
            // 
            // rpReportesPersonalizados
            // 
            this.rpReportesPersonalizados.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgReportesPersonalizadosReporte,
            this.rpgReportesPersonalizadosConsultar,
            this.rpgReportesPersonalizadosImprimir,
            this.rpgReportesPersonalizadosDetalles});
            this.rpReportesPersonalizados.Name = "rpReportesPersonalizados";
            this.rpReportesPersonalizados.Text = "Reportes Personalizados";
            this.rpReportesPersonalizados.Visible = false;
            // 
            // bbiReporteGeneral
            // 
            this.bbiReporteGeneral.Caption = "Reporte General";
            this.bbiReporteGeneral.Id = 48;
            this.bbiReporteGeneral.LargeImageIndex = 26;
            this.bbiReporteGeneral.Name = "bbiReporteGeneral";
            // 
            // bbiResponsables
            // 
            this.bbiResponsables.Caption = "Responsables";
            this.bbiResponsables.Id = 14;
            this.bbiResponsables.LargeImageIndex = 16;
            this.bbiResponsables.Name = "bbiResponsables";
            // 
            // bbiEstadosOperaciones
            // 
            this.bbiEstadosOperaciones.Caption = "Estados de Operaciones";
            this.bbiEstadosOperaciones.Id = 13;
            this.bbiEstadosOperaciones.LargeImageIndex = 1;
            this.bbiEstadosOperaciones.Name = "bbiEstadosOperaciones";
            // 
            // bbiReporteDatosIncompletos
            // 
            this.bbiReporteDatosIncompletos.Caption = "Despachos Incompletos";
            this.bbiReporteDatosIncompletos.Id = 49;
            this.bbiReporteDatosIncompletos.LargeImageIndex = 10;
            this.bbiReporteDatosIncompletos.Name = "bbiReporteDatosIncompletos";
            // 
            // bbiConsultaDJAI
            // 
            this.bbiConsultaDJAI.Caption = "Consulta DJAI";
            this.bbiConsultaDJAI.Id = 3;
            this.bbiConsultaDJAI.LargeImageIndex = 11;
            this.bbiConsultaDJAI.Name = "bbiConsultaDJAI";
            // 
            // bbiSalir
            // 
            this.bbiSalir.Caption = "Salir";
            this.bbiSalir.Id = 9;
            this.bbiSalir.LargeImageIndex = 14;
            this.bbiSalir.Name = "bbiSalir";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMinimizeRibbon = false;
            this.ribbonControl1.AllowTrimPageText = false;
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Images = this.imageCollection3;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.barButtonItem3,
            this.bbiHome,
            this.bbiSave,
            this.bbiSaveExit,
            this.bbiCancel,
            this.bbiSaveG,
            this.bbiAgregar,
            this.bbiEditar,
            this.bbiEliminar,
            this.bbiRefrescar,
            this.bbiExportar,
            this.bbiCerrarDetalles,
            this.bbiPreview,
            this.bEiFechaDesde,
            this.bEServicios,
            this.bbiConsultar,
            this.bbiNueno,
            this.bbiGuardarComo,
            this.bbiGuardar_Grande,
            this.bEiReporte,
            this.bbiSelectorColumnas,
            this.bbiBuscarTexto,
            this.bbiEditarReporte,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.Operaciones,
            this.Oficializadas,
            this.Clientes});
            this.ribbonControl1.LargeImages = this.imageCollection3;
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 61;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemTrackBar1,
            this.repositoryItemComboBox1,
            this.repositoryServicios});
            this.ribbonControl1.SelectedPage = this.ribbonPage2;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1050, 96);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl1.Click += new System.EventHandler(this.ribbonControl1_Click);
            // 
            // imageCollection3
            // 
            this.imageCollection3.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection3.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection3.ImageStream")));
            this.imageCollection3.Images.SetKeyName(0, "AddToLibrary_32x32.png");
            this.imageCollection3.Images.SetKeyName(1, "Edit_32x32.png");
            this.imageCollection3.Images.SetKeyName(2, "Remove_32x32.png");
            this.imageCollection3.Images.SetKeyName(3, "GenerateData_32x32.png");
            this.imageCollection3.Images.SetKeyName(4, "Back_32x32.png");
            this.imageCollection3.Images.SetKeyName(5, "Forward_32x32.png");
            this.imageCollection3.Images.SetKeyName(6, "Export_32x32.png");
            this.imageCollection3.Images.SetKeyName(7, "Print_32x32.png");
            this.imageCollection3.Images.SetKeyName(8, "Close_32x32.png");
            this.imageCollection3.Images.SetKeyName(9, "Preview_32x32.png");
            this.imageCollection3.Images.SetKeyName(10, "CloseDetails_32x32.png");
            this.imageCollection3.Images.SetKeyName(12, "SaveAndClose_32x32.png");
            this.imageCollection3.Images.SetKeyName(13, "save-as-32x32.png");
            this.imageCollection3.Images.SetKeyName(14, "close-32x32.png");
            this.imageCollection3.Images.SetKeyName(15, "folder.png");
            this.imageCollection3.Images.SetKeyName(16, "CustomerInfoCards_32x32.png");
            this.imageCollection3.Images.SetKeyName(17, "row_preferences.png");
            this.imageCollection3.Images.SetKeyName(18, "dot-chart.png");
            this.imageCollection3.Images.SetKeyName(19, "form_blue.png");
            this.imageCollection3.Images.SetKeyName(20, "cubes.png");
            this.imageCollection3.Images.SetKeyName(21, "search-button.png");
            this.imageCollection3.Images.SetKeyName(22, "save.png");
            this.imageCollection3.Images.SetKeyName(23, "table_view.png");
            this.imageCollection3.Images.SetKeyName(24, "search-button2.png");
            this.imageCollection3.Images.SetKeyName(25, "text_rich_colored.png");
            this.imageCollection3.Images.SetKeyName(26, "column-chart.png");
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Salir [ESC]";
            this.barButtonItem3.Id = 9;
            this.barButtonItem3.LargeImageIndex = 14;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // bbiHome
            // 
            this.bbiHome.Caption = "Lista";
            this.bbiHome.Id = 15;
            this.bbiHome.LargeImageIndex = 11;
            this.bbiHome.Name = "bbiHome";
            // 
            // bbiSave
            // 
            this.bbiSave.Caption = "Guardar";
            this.bbiSave.Id = 16;
            this.bbiSave.ImageIndex = 13;
            this.bbiSave.Name = "bbiSave";
            // 
            // bbiSaveExit
            // 
            this.bbiSaveExit.Caption = "Guardar y Salir";
            this.bbiSaveExit.Id = 17;
            this.bbiSaveExit.ImageIndex = 12;
            this.bbiSaveExit.Name = "bbiSaveExit";
            // 
            // bbiCancel
            // 
            this.bbiCancel.Caption = "Cerrar";
            this.bbiCancel.Id = 18;
            this.bbiCancel.LargeImageIndex = 14;
            this.bbiCancel.Name = "bbiCancel";
            // 
            // bbiSaveG
            // 
            this.bbiSaveG.Caption = "Guardar";
            this.bbiSaveG.Id = 19;
            this.bbiSaveG.LargeImageIndex = 13;
            this.bbiSaveG.Name = "bbiSaveG";
            // 
            // bbiAgregar
            // 
            this.bbiAgregar.Caption = "Agregar";
            this.bbiAgregar.Id = 20;
            this.bbiAgregar.LargeImageIndex = 0;
            this.bbiAgregar.Name = "bbiAgregar";
            // 
            // bbiEditar
            // 
            this.bbiEditar.Caption = "Editar";
            this.bbiEditar.Id = 21;
            this.bbiEditar.LargeImageIndex = 1;
            this.bbiEditar.Name = "bbiEditar";
            // 
            // bbiEliminar
            // 
            this.bbiEliminar.Caption = "Eliminar [DEL]";
            this.bbiEliminar.Id = 22;
            this.bbiEliminar.LargeImageIndex = 2;
            this.bbiEliminar.Name = "bbiEliminar";
            this.bbiEliminar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEliminar_ItemClick);
            // 
            // bbiRefrescar
            // 
            this.bbiRefrescar.Caption = "Refrescar";
            this.bbiRefrescar.Id = 25;
            this.bbiRefrescar.LargeImageIndex = 3;
            this.bbiRefrescar.Name = "bbiRefrescar";
            // 
            // bbiExportar
            // 
            this.bbiExportar.Caption = "Exportar";
            this.bbiExportar.Id = 26;
            this.bbiExportar.LargeImageIndex = 6;
            this.bbiExportar.Name = "bbiExportar";
            this.bbiExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportar_ItemClick);
            // 
            // bbiCerrarDetalles
            // 
            this.bbiCerrarDetalles.Caption = "Cerrar Vista de Detalles";
            this.bbiCerrarDetalles.Id = 27;
            this.bbiCerrarDetalles.LargeImageIndex = 10;
            this.bbiCerrarDetalles.Name = "bbiCerrarDetalles";
            // 
            // bbiPreview
            // 
            this.bbiPreview.Caption = "Vista Previa";
            this.bbiPreview.Id = 29;
            this.bbiPreview.LargeImageIndex = 9;
            this.bbiPreview.Name = "bbiPreview";
            this.bbiPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPreview_ItemClick);
            // 
            // bEiFechaDesde
            // 
            this.bEiFechaDesde.Caption = "Fecha Desde";
            this.bEiFechaDesde.Edit = this.repositoryItemDateEdit1;
            this.bEiFechaDesde.Id = 31;
            this.bEiFechaDesde.Name = "bEiFechaDesde";
            this.bEiFechaDesde.Width = 120;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // bEServicios
            // 
            this.bEServicios.Caption = "Tipo Operacion";
            this.bEServicios.Edit = this.repositoryServicios;
            this.bEServicios.Id = 32;
            this.bEServicios.Name = "bEServicios";
            this.bEServicios.Width = 120;
            this.bEServicios.EditValueChanged += new System.EventHandler(this.bEServicios_EditValueChanged);
            this.bEServicios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bEServicios_ItemClick);
            this.bEServicios.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(this.bEServicios_ItemPress);
            // 
            // repositoryServicios
            // 
            this.repositoryServicios.AutoHeight = false;
            this.repositoryServicios.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryServicios.Name = "repositoryServicios";
            this.repositoryServicios.EditValueChanged += new System.EventHandler(this.repositoryServicios_EditValueChanged);
            // 
            // bbiConsultar
            // 
            this.bbiConsultar.Caption = "Consultar";
            this.bbiConsultar.Id = 33;
            this.bbiConsultar.LargeImageIndex = 24;
            this.bbiConsultar.Name = "bbiConsultar";
            this.bbiConsultar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConsultar_ItemClick_1);
            // 
            // bbiNueno
            // 
            this.bbiNueno.Caption = "Agregar [INS]";
            this.bbiNueno.Id = 35;
            this.bbiNueno.LargeImageIndex = 0;
            this.bbiNueno.Name = "bbiNueno";
            this.bbiNueno.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNueno_ItemClick);
            // 
            // bbiGuardarComo
            // 
            this.bbiGuardarComo.Caption = "Guardar Como";
            this.bbiGuardarComo.Enabled = false;
            this.bbiGuardarComo.Id = 36;
            this.bbiGuardarComo.LargeImageIndex = 13;
            this.bbiGuardarComo.Name = "bbiGuardarComo";
            // 
            // bbiGuardar_Grande
            // 
            this.bbiGuardar_Grande.Caption = "Guardar";
            this.bbiGuardar_Grande.Enabled = false;
            this.bbiGuardar_Grande.Id = 38;
            this.bbiGuardar_Grande.LargeImageIndex = 22;
            this.bbiGuardar_Grande.Name = "bbiGuardar_Grande";
            // 
            // bEiReporte
            // 
            this.bEiReporte.Caption = "Nombre  ";
            this.bEiReporte.Edit = this.repositoryItemComboBox1;
            this.bEiReporte.Id = 39;
            this.bEiReporte.Name = "bEiReporte";
            this.bEiReporte.Width = 200;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // bbiSelectorColumnas
            // 
            this.bbiSelectorColumnas.Caption = "Selector de Columnas";
            this.bbiSelectorColumnas.Enabled = false;
            this.bbiSelectorColumnas.Id = 45;
            this.bbiSelectorColumnas.LargeImageIndex = 19;
            this.bbiSelectorColumnas.Name = "bbiSelectorColumnas";
            // 
            // bbiBuscarTexto
            // 
            this.bbiBuscarTexto.Caption = "Buscar Texto";
            this.bbiBuscarTexto.Id = 46;
            this.bbiBuscarTexto.LargeImageIndex = 17;
            this.bbiBuscarTexto.Name = "bbiBuscarTexto";
            this.bbiBuscarTexto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiBuscarTexto_ItemClick);
            // 
            // bbiEditarReporte
            // 
            this.bbiEditarReporte.Caption = "Editar [F6]";
            this.bbiEditarReporte.Id = 47;
            this.bbiEditarReporte.LargeImageIndex = 1;
            this.bbiEditarReporte.Name = "bbiEditarReporte";
            this.bbiEditarReporte.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditarReporte_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Reporte General";
            this.barButtonItem8.Id = 48;
            this.barButtonItem8.LargeImageIndex = 26;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Despachos Incompletos";
            this.barButtonItem9.Id = 49;
            this.barButtonItem9.LargeImageIndex = 10;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "barButtonItem10";
            this.barButtonItem10.Id = 50;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "barButtonItem11";
            this.barButtonItem11.Id = 51;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // Operaciones
            // 
            this.Operaciones.Caption = "Operaciones";
            this.Operaciones.Id = 52;
            this.Operaciones.Name = "Operaciones";
            // 
            // Oficializadas
            // 
            this.Oficializadas.Caption = "Oficializadas";
            this.Oficializadas.Id = 53;
            this.Oficializadas.Name = "Oficializadas";
            // 
            // Clientes
            // 
            this.Clientes.Caption = "Clientes";
            this.Clientes.Id = 54;
            this.Clientes.Name = "Clientes";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup5,
            this.ribbonPageGroup6});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Reportes Personalizados";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiNueno);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiEditarReporte);
            this.ribbonPageGroup4.ItemLinks.Add(this.bbiEliminar);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup4.ItemLinks.Add(this.bEServicios);
            this.ribbonPageGroup4.ItemLinks.Add(this.bEiReporte);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Reporte";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.bbiConsultar);
            this.ribbonPageGroup5.ItemLinks.Add(this.bbiBuscarTexto);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Parametros";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.bbiPreview);
            this.ribbonPageGroup6.ItemLinks.Add(this.bbiExportar);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Imprimir y Exportar";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemTrackBar1
            // 
            this.repositoryItemTrackBar1.Name = "repositoryItemTrackBar1";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Nombre  ";
            this.barEditItem1.Edit = null;
            this.barEditItem1.Id = 39;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 200;
            // 
            // frmListReportes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 633);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.label25);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmListReportes";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Listado de Reportes";
            this.Load += new System.EventHandler(this.frmListReportes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListReportes_KeyDown);
            this.Resize += new System.EventHandler(this.frmListReportes_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Button btnAgregar;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpPrincipal;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAplicaciones;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgOperaciones;
        private DevExpress.XtraBars.BarButtonItem bbiOperaciones;
        private DevExpress.XtraBars.BarButtonItem bbiReportesPersonalizados;
        private DevExpress.XtraBars.BarButtonItem bbiReportes;
        private System.Windows.Forms.ToolStripButton strBtnInsert;
        private System.Windows.Forms.ToolStripButton strBtnDelete;
        private System.Windows.Forms.ToolStripButton strBtnOpen;
        private System.Windows.Forms.ToolStripButton strBtnSelect;
        private System.Windows.Forms.ToolStripButton strBtnPrint;
        private System.Windows.Forms.ToolStripButton strBtnSalir;
        private System.Windows.Forms.ToolStrip toolStripMenu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgReportesPersonalizadosDetalles;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgReportesPersonalizadosImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgReportesPersonalizadosConsultar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgReportesPersonalizadosReporte;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpReportesPersonalizados;
        private DevExpress.XtraBars.BarButtonItem bbiReporteGeneral;
        private DevExpress.XtraBars.BarButtonItem bbiResponsables;
        private DevExpress.XtraBars.BarButtonItem bbiEstadosOperaciones;
        private DevExpress.XtraBars.BarButtonItem bbiReporteDatosIncompletos;
        private DevExpress.XtraBars.BarButtonItem bbiConsultaDJAI;
        private DevExpress.XtraBars.BarButtonItem bbiSalir;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.Utils.ImageCollection imageCollection3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem bbiHome;
        private DevExpress.XtraBars.BarButtonItem bbiSave;
        private DevExpress.XtraBars.BarButtonItem bbiSaveExit;
        private DevExpress.XtraBars.BarButtonItem bbiCancel;
        private DevExpress.XtraBars.BarButtonItem bbiSaveG;
        private DevExpress.XtraBars.BarButtonItem bbiAgregar;
        private DevExpress.XtraBars.BarButtonItem bbiEditar;
        private DevExpress.XtraBars.BarButtonItem bbiEliminar;
        private DevExpress.XtraBars.BarButtonItem bbiRefrescar;
        private DevExpress.XtraBars.BarButtonItem bbiExportar;
        private DevExpress.XtraBars.BarButtonItem bbiCerrarDetalles;
        private DevExpress.XtraBars.BarButtonItem bbiPreview;
        private DevExpress.XtraBars.BarEditItem bEiFechaDesde;
        private DevExpress.XtraBars.BarEditItem bEServicios;
        private DevExpress.XtraBars.BarButtonItem bbiConsultar;
        private DevExpress.XtraBars.BarButtonItem bbiNueno;
        private DevExpress.XtraBars.BarButtonItem bbiGuardarComo;
        private DevExpress.XtraBars.BarButtonItem bbiGuardar_Grande;
        private DevExpress.XtraBars.BarEditItem bEiReporte;
        private DevExpress.XtraBars.BarButtonItem bbiSelectorColumnas;
        private DevExpress.XtraBars.BarButtonItem bbiBuscarTexto;
        private DevExpress.XtraBars.BarButtonItem bbiEditarReporte;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarListItem Operaciones;
        private DevExpress.XtraBars.BarCheckItem Oficializadas;
        private DevExpress.XtraBars.BarListItem Clientes;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar repositoryItemTrackBar1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryServicios;
    }
}
