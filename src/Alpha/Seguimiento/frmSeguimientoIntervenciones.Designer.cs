namespace Alpha.Seguimiento
{
    partial class frmSeguimientoIntervenciones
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeguimientoIntervenciones));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cboEstadosIntervencion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtTexto = new DevExpress.XtraEditors.TextEdit();
            this.sbBorrarEstadoIntervencion = new DevExpress.XtraEditors.SimpleButton();
            this.dteHasta = new DevExpress.XtraEditors.DateEdit();
            this.dteDesde = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sbActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbBorrarDesde = new DevExpress.XtraEditors.SimpleButton();
            this.sbBorrarHasta = new DevExpress.XtraEditors.SimpleButton();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.bbiAgregar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEditar = new DevExpress.XtraBars.BarButtonItem();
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
            this.bsiEliminarRegistros = new DevExpress.XtraBars.BarSubItem();
            this.bbiDefault = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGuardarColumnasFavorito = new DevExpress.XtraBars.BarButtonItem();
            this.bbiQuitarTodasColumnas = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRecuperarColumnasFavorito = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCompartirColumnas = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRecuperarColumnas = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMotrarTodasLasColumnas = new DevExpress.XtraBars.BarButtonItem();
            this.rpgABM = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgABMAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgColumnas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgABMNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgABMImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgABMDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEstadosIntervencion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTexto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHasta.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDesde.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.SuspendLayout();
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
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(0, 163);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(884, 494);
            this.gridControl1.TabIndex = 120;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            // 
            // cboEstadosIntervencion
            // 
            this.cboEstadosIntervencion.AllowDrop = true;
            this.cboEstadosIntervencion.EnterMoveNextControl = true;
            this.cboEstadosIntervencion.Location = new System.Drawing.Point(346, 137);
            this.cboEstadosIntervencion.Name = "cboEstadosIntervencion";
            this.cboEstadosIntervencion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEstadosIntervencion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboEstadosIntervencion.Size = new System.Drawing.Size(96, 20);
            this.cboEstadosIntervencion.TabIndex = 137;
            // 
            // txtTexto
            // 
            this.txtTexto.Location = new System.Drawing.Point(493, 137);
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.Size = new System.Drawing.Size(193, 20);
            this.txtTexto.TabIndex = 136;
            // 
            // sbBorrarEstadoIntervencion
            // 
            this.sbBorrarEstadoIntervencion.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.sbBorrarEstadoIntervencion.Location = new System.Drawing.Point(444, 137);
            this.sbBorrarEstadoIntervencion.Name = "sbBorrarEstadoIntervencion";
            this.sbBorrarEstadoIntervencion.Size = new System.Drawing.Size(25, 20);
            this.sbBorrarEstadoIntervencion.TabIndex = 135;
            this.sbBorrarEstadoIntervencion.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // dteHasta
            // 
            this.dteHasta.EditValue = null;
            this.dteHasta.Location = new System.Drawing.Point(174, 137);
            this.dteHasta.Name = "dteHasta";
            this.dteHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteHasta.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteHasta.Size = new System.Drawing.Size(128, 20);
            this.dteHasta.TabIndex = 133;
            // 
            // dteDesde
            // 
            this.dteDesde.EditValue = null;
            this.dteDesde.Location = new System.Drawing.Point(7, 137);
            this.dteDesde.Name = "dteDesde";
            this.dteDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDesde.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDesde.Size = new System.Drawing.Size(128, 20);
            this.dteDesde.TabIndex = 134;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(177, 123);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 13);
            this.labelControl3.TabIndex = 131;
            this.labelControl3.Text = "Hasta";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 123);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 13);
            this.labelControl2.TabIndex = 132;
            this.labelControl2.Text = "Desde";
            // 
            // sbActualizar
            // 
            this.sbActualizar.Location = new System.Drawing.Point(692, 137);
            this.sbActualizar.Name = "sbActualizar";
            this.sbActualizar.Size = new System.Drawing.Size(101, 20);
            this.sbActualizar.TabIndex = 130;
            this.sbActualizar.Text = "Buscar";
            this.sbActualizar.Click += new System.EventHandler(this.sbActualizar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(348, 122);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(97, 13);
            this.labelControl1.TabIndex = 139;
            this.labelControl1.Text = "Estado Intervención";
            // 
            // sbBorrarDesde
            // 
            this.sbBorrarDesde.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.sbBorrarDesde.Location = new System.Drawing.Point(137, 137);
            this.sbBorrarDesde.Name = "sbBorrarDesde";
            this.sbBorrarDesde.Size = new System.Drawing.Size(25, 20);
            this.sbBorrarDesde.TabIndex = 141;
            this.sbBorrarDesde.Click += new System.EventHandler(this.sbBorrarDesde_Click);
            // 
            // sbBorrarHasta
            // 
            this.sbBorrarHasta.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.sbBorrarHasta.Location = new System.Drawing.Point(303, 137);
            this.sbBorrarHasta.Name = "sbBorrarHasta";
            this.sbBorrarHasta.Size = new System.Drawing.Size(25, 20);
            this.sbBorrarHasta.TabIndex = 142;
            this.sbBorrarHasta.Click += new System.EventHandler(this.sbBorrarHasta_Click);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMinimizeRibbon = false;
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Images = this.imageCollection2;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.bbiAgregar,
            this.bbiEditar,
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
            this.bsiEliminarRegistros,
            this.bbiQuitarTodasColumnas,
            this.bbiGuardarColumnasFavorito,
            this.bbiRecuperarColumnasFavorito,
            this.bbiCompartirColumnas,
            this.bbiRecuperarColumnas,
            this.bbiDefault,
            this.bbiMotrarTodasLasColumnas});
            this.ribbonControl1.LargeImages = this.imageCollection2;
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 26;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpgABM});
            this.ribbonControl1.SelectedPage = this.rpgABM;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(884, 118);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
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
            // bbiRefrescar
            // 
            this.bbiRefrescar.Caption = "Refrescar";
            this.bbiRefrescar.Id = 4;
            this.bbiRefrescar.LargeImageIndex = 3;
            this.bbiRefrescar.Name = "bbiRefrescar";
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
            this.bbiExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportar_ItemClick_1);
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
            // bsiEliminarRegistros
            // 
            this.bsiEliminarRegistros.Caption = "Eliminar Intervenciones";
            this.bsiEliminarRegistros.Id = 18;
            this.bsiEliminarRegistros.LargeImageIndex = 2;
            this.bsiEliminarRegistros.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDefault),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGuardarColumnasFavorito)});
            this.bsiEliminarRegistros.Name = "bsiEliminarRegistros";
            // 
            // bbiDefault
            // 
            this.bbiDefault.Caption = "Eliminar Registro";
            this.bbiDefault.Id = 24;
            this.bbiDefault.LargeImageIndex = 2;
            this.bbiDefault.Name = "bbiDefault";
            this.bbiDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDefault_ItemClick);
            // 
            // bbiGuardarColumnasFavorito
            // 
            this.bbiGuardarColumnasFavorito.Caption = "Eliminar Toda las Intervenciones Con el mismo nro. de factura";
            this.bbiGuardarColumnasFavorito.Id = 20;
            this.bbiGuardarColumnasFavorito.Name = "bbiGuardarColumnasFavorito";
            this.bbiGuardarColumnasFavorito.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGuardarColumnasFavorito_ItemClick);
            // 
            // bbiQuitarTodasColumnas
            // 
            this.bbiQuitarTodasColumnas.Caption = "Quita Todas las Columnas";
            this.bbiQuitarTodasColumnas.Id = 19;
            this.bbiQuitarTodasColumnas.Name = "bbiQuitarTodasColumnas";
            // 
            // bbiRecuperarColumnasFavorito
            // 
            this.bbiRecuperarColumnasFavorito.Caption = "Recuperar Columnas de Favorito";
            this.bbiRecuperarColumnasFavorito.Id = 21;
            this.bbiRecuperarColumnasFavorito.Name = "bbiRecuperarColumnasFavorito";
            // 
            // bbiCompartirColumnas
            // 
            this.bbiCompartirColumnas.Caption = "Compartir Columnas";
            this.bbiCompartirColumnas.Id = 22;
            this.bbiCompartirColumnas.Name = "bbiCompartirColumnas";
            // 
            // bbiRecuperarColumnas
            // 
            this.bbiRecuperarColumnas.Caption = "Recuperar Columnas";
            this.bbiRecuperarColumnas.Id = 23;
            this.bbiRecuperarColumnas.Name = "bbiRecuperarColumnas";
            // 
            // bbiMotrarTodasLasColumnas
            // 
            this.bbiMotrarTodasLasColumnas.Caption = "Mostrar Todas las Columnas";
            this.bbiMotrarTodasLasColumnas.Id = 25;
            this.bbiMotrarTodasLasColumnas.Name = "bbiMotrarTodasLasColumnas";
            // 
            // rpgABM
            // 
            this.rpgABM.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgABMAdministracion,
            this.rpgColumnas,
            this.rpgABMNavegacion,
            this.rpgABMImprimir,
            this.rpgABMDetalles});
            this.rpgABM.Name = "rpgABM";
            this.rpgABM.Text = "Intervenciones";
            this.rpgABM.Visible = false;
            // 
            // rpgABMAdministracion
            // 
            this.rpgABMAdministracion.ItemLinks.Add(this.bbiAgregar);
            this.rpgABMAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rpgABMAdministracion.ItemLinks.Add(this.bbiRefrescar, true);
            this.rpgABMAdministracion.Name = "rpgABMAdministracion";
            this.rpgABMAdministracion.Text = "Administrar Registros";
            // 
            // rpgColumnas
            // 
            this.rpgColumnas.ItemLinks.Add(this.bsiEliminarRegistros);
            this.rpgColumnas.Name = "rpgColumnas";
            this.rpgColumnas.Text = "Columnas";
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
            // rpgABMDetalles
            // 
            this.rpgABMDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgABMDetalles.Name = "rpgABMDetalles";
            this.rpgABMDetalles.Text = "Detalles";
            // 
            // frmSeguimientoIntervenciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 661);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.sbBorrarHasta);
            this.Controls.Add(this.sbBorrarDesde);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cboEstadosIntervencion);
            this.Controls.Add(this.txtTexto);
            this.Controls.Add(this.sbBorrarEstadoIntervencion);
            this.Controls.Add(this.dteHasta);
            this.Controls.Add(this.dteDesde);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.sbActualizar);
            this.Controls.Add(this.gridControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSeguimientoIntervenciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seguimiento Intervencion";
            this.Load += new System.EventHandler(this.frmSeguimientoIntervenciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEstadosIntervencion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTexto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHasta.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDesde.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.ComboBoxEdit cboEstadosIntervencion;
        private DevExpress.XtraEditors.TextEdit txtTexto;
        private DevExpress.XtraEditors.SimpleButton sbBorrarEstadoIntervencion;
        private DevExpress.XtraEditors.DateEdit dteHasta;
        private DevExpress.XtraEditors.DateEdit dteDesde;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton sbActualizar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton sbBorrarDesde;
        private DevExpress.XtraEditors.SimpleButton sbBorrarHasta;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        public DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem bbiAgregar;
        private DevExpress.XtraBars.BarButtonItem bbiEditar;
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
        private DevExpress.XtraBars.BarSubItem bsiEliminarRegistros;
        private DevExpress.XtraBars.BarButtonItem bbiDefault;
        private DevExpress.XtraBars.BarButtonItem bbiGuardarColumnasFavorito;
        private DevExpress.XtraBars.BarButtonItem bbiRecuperarColumnasFavorito;
        private DevExpress.XtraBars.BarButtonItem bbiCompartirColumnas;
        private DevExpress.XtraBars.BarButtonItem bbiRecuperarColumnas;
        private DevExpress.XtraBars.BarButtonItem bbiQuitarTodasColumnas;
        private DevExpress.XtraBars.BarButtonItem bbiMotrarTodasLasColumnas;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpgABM;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMNavegacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgColumnas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMDetalles;
    }
}
