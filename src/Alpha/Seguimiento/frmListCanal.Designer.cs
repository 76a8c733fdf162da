namespace Alpha.Seguimiento
{
    partial class frmListCanal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListCanal));
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnModificar = new System.Windows.Forms.Button();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiAgregar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEditar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEliminar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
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
            this.bbiSeleccionar = new DevExpress.XtraBars.BarButtonItem();
            this.rpgABM = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgABMAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgABMNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgABMImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgABMDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEliminar
            // 
            this.btnEliminar.Location = new System.Drawing.Point(678, 553);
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
            this.btnModificar.Location = new System.Drawing.Point(678, 493);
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
            this.btnAgregar.Location = new System.Drawing.Point(678, 523);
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
            this.label25.Size = new System.Drawing.Size(34, 13);
            this.label25.TabIndex = 109;
            this.label25.Text = "Canal";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMinimizeRibbon = false;
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.bbiAgregar,
            this.bbiEditar,
            this.bbiEliminar,
            this.barButtonItem1,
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
            this.bbiSeleccionar});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 18;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpgABM});
            this.ribbonControl1.SelectedPage = this.rpgABM;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(613, 118);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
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
            // bbiEliminar
            // 
            this.bbiEliminar.Caption = "Eliminar [DEL]";
            this.bbiEliminar.Id = 3;
            this.bbiEliminar.LargeImageIndex = 2;
            this.bbiEliminar.Name = "bbiEliminar";
            this.bbiEliminar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEliminar_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Refrescar";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.LargeImageIndex = 3;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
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
            this.bbiExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportar_ItemClick);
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
            // bbiSeleccionar
            // 
            this.bbiSeleccionar.Caption = "Seleccionar [ENTER]";
            this.bbiSeleccionar.Id = 17;
            this.bbiSeleccionar.LargeImageIndex = 15;
            this.bbiSeleccionar.Name = "bbiSeleccionar";
            this.bbiSeleccionar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSeleccionar_ItemClick);
            // 
            // rpgABM
            // 
            this.rpgABM.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgABMAdministracion,
            this.rpgABMNavegacion,
            this.rpgABMImprimir,
            this.rpgABMDetalles});
            this.rpgABM.Name = "rpgABM";
            this.rpgABM.Text = "ABM";
            this.rpgABM.Visible = false;
            // 
            // rpgABMAdministracion
            // 
            this.rpgABMAdministracion.ItemLinks.Add(this.bbiSeleccionar);
            this.rpgABMAdministracion.ItemLinks.Add(this.bbiAgregar, true);
            this.rpgABMAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rpgABMAdministracion.ItemLinks.Add(this.bbiEliminar);
            this.rpgABMAdministracion.ItemLinks.Add(this.barButtonItem1, true);
            this.rpgABMAdministracion.Name = "rpgABMAdministracion";
            this.rpgABMAdministracion.Text = "Administrar Registros";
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
            // gridControl1
            // 
            this.gridControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gridControl1.Location = new System.Drawing.Point(7, 124);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(598, 472);
            this.gridControl1.TabIndex = 119;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            // 
            // frmListCanal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 600);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.label25);
            this.KeyPreview = true;
            this.Name = "frmListCanal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de Canal";
            this.Load += new System.EventHandler(this.frmListCanal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListCanal_KeyDown);
            this.Resize += new System.EventHandler(this.frmListCanal_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Button btnAgregar;
         private System.Windows.Forms.Label label25;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem bbiAgregar;
        private DevExpress.XtraBars.BarButtonItem bbiEditar;
        private DevExpress.XtraBars.BarButtonItem bbiEliminar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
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
        private DevExpress.XtraBars.BarButtonItem bbiSeleccionar;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpgABM;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMNavegacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgABMDetalles;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
    }
}
