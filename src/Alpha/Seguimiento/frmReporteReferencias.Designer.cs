namespace Alpha.Seguimiento
{
    partial class frmReporteReferencias
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.gridControl1.Location = new System.Drawing.Point(11, 138);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(987, 372);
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
            // 
            // 
            // 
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
            // frmListStatusDRAVARIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 600);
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

        #endregion

        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Button btnAgregar;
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
    }
}
