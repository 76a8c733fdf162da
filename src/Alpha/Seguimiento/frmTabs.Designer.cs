namespace Alpha.Seguimiento
{
    partial class frmTabs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Set to true if managed resources should be disposed</param>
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpAgenda = new System.Windows.Forms.TabPage();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnModificar = new System.Windows.Forms.Button();
            this.tpPresupuesto = new System.Windows.Forms.TabPage();
            this.tpApertura = new System.Windows.Forms.TabPage();
            this.tpGestion = new System.Windows.Forms.TabPage();
            this.tpOficializacion = new System.Windows.Forms.TabPage();
            this.tpEstado10 = new System.Windows.Forms.TabPage();
            this.tpEstado11 = new System.Windows.Forms.TabPage();
            this.tpLibramiento = new System.Windows.Forms.TabPage();
            this.tpEstado12 = new System.Windows.Forms.TabPage();
            this.tpBCRA = new System.Windows.Forms.TabPage();
            this.tpSeguimiento = new System.Windows.Forms.TabPage();
            this.tpFacturacion = new System.Windows.Forms.TabPage();
            this.tpDocumentacion = new System.Windows.Forms.TabPage();
            this.tpDJAI = new System.Windows.Forms.TabPage();
            this.tpLNA = new System.Windows.Forms.TabPage();
            this.tpCertificados = new System.Windows.Forms.TabPage();
            this.tpServicios1 = new System.Windows.Forms.TabPage();
            this.tpServicios2 = new System.Windows.Forms.TabPage();
            this.tpServicios3 = new System.Windows.Forms.TabPage();
            this.tpServicios4 = new System.Windows.Forms.TabPage();
            this.tpServicios5 = new System.Windows.Forms.TabPage();
            this.tpEstadosIDA = new System.Windows.Forms.TabPage();
            this.tpEstadosIC06 = new System.Windows.Forms.TabPage();
            this.tpEstadosMovimientoEstados = new System.Windows.Forms.TabPage();
            this.tpContenedores = new System.Windows.Forms.TabPage();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiAgregar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEditar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEliminar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAnterior = new DevExpress.XtraBars.BarButtonItem();
            this.bbiProximo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCerrar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiHome = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSave = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveExit = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCancel = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveG = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEliminarActual = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSeleccionar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImprimirFormSobre = new DevExpress.XtraBars.BarButtonItem();
            this.rpgABM = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgABMAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgABMNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgABMImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgFormularios = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgABMDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tpSendFiles = new System.Windows.Forms.TabPage();
            this.tabControl.SuspendLayout();
            this.tpAgenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tpAgenda);
            this.tabControl.Controls.Add(this.tpPresupuesto);
            this.tabControl.Controls.Add(this.tpApertura);
            this.tabControl.Controls.Add(this.tpGestion);
            this.tabControl.Controls.Add(this.tpOficializacion);
            this.tabControl.Controls.Add(this.tpEstado10);
            this.tabControl.Controls.Add(this.tpEstado11);
            this.tabControl.Controls.Add(this.tpLibramiento);
            this.tabControl.Controls.Add(this.tpEstado12);
            this.tabControl.Controls.Add(this.tpBCRA);
            this.tabControl.Controls.Add(this.tpSeguimiento);
            this.tabControl.Controls.Add(this.tpFacturacion);
            this.tabControl.Controls.Add(this.tpDocumentacion);
            this.tabControl.Controls.Add(this.tpDJAI);
            this.tabControl.Controls.Add(this.tpLNA);
            this.tabControl.Controls.Add(this.tpCertificados);
            this.tabControl.Controls.Add(this.tpServicios1);
            this.tabControl.Controls.Add(this.tpServicios2);
            this.tabControl.Controls.Add(this.tpServicios3);
            this.tabControl.Controls.Add(this.tpServicios4);
            this.tabControl.Controls.Add(this.tpServicios5);
            this.tabControl.Controls.Add(this.tpEstadosIDA);
            this.tabControl.Controls.Add(this.tpEstadosIC06);
            this.tabControl.Controls.Add(this.tpEstadosMovimientoEstados);
            this.tabControl.Controls.Add(this.tpContenedores);
            this.tabControl.Controls.Add(this.tpSendFiles);
            this.tabControl.Location = new System.Drawing.Point(2, 93);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1107, 623);
            this.tabControl.TabIndex = 0;
            this.tabControl.Tag = "2000";
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            this.tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Selecting);
            // 
            // tpAgenda
            // 
            this.tpAgenda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpAgenda.Controls.Add(this.btnCancel);
            this.tpAgenda.Controls.Add(this.btnImprimir);
            this.tpAgenda.Controls.Add(this.btnAgregar);
            this.tpAgenda.Controls.Add(this.btnEliminar);
            this.tpAgenda.Controls.Add(this.btnModificar);
            this.tpAgenda.Location = new System.Drawing.Point(4, 22);
            this.tpAgenda.Name = "tpAgenda";
            this.tpAgenda.Size = new System.Drawing.Size(1099, 597);
            this.tpAgenda.TabIndex = 0;
            this.tpAgenda.Tag = "0";
            this.tpAgenda.Text = "Agenda";
            this.tpAgenda.UseVisualStyleBackColor = true;
            this.tpAgenda.Click += new System.EventHandler(this.tpAgenda_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(789, 354);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 22);
            this.btnCancel.TabIndex = 132;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(789, 493);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(78, 22);
            this.btnImprimir.TabIndex = 131;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Location = new System.Drawing.Point(872, 379);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(78, 22);
            this.btnAgregar.TabIndex = 128;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Location = new System.Drawing.Point(910, 452);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(78, 22);
            this.btnEliminar.TabIndex = 130;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnModificar
            // 
            this.btnModificar.Location = new System.Drawing.Point(631, 435);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(78, 22);
            this.btnModificar.TabIndex = 129;
            this.btnModificar.Text = "Modificar";
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // tpPresupuesto
            // 
            this.tpPresupuesto.Location = new System.Drawing.Point(4, 22);
            this.tpPresupuesto.Name = "tpPresupuesto";
            this.tpPresupuesto.Size = new System.Drawing.Size(1099, 597);
            this.tpPresupuesto.TabIndex = 1;
            this.tpPresupuesto.Tag = "1";
            this.tpPresupuesto.Text = "Presupuesto";
            this.tpPresupuesto.UseVisualStyleBackColor = true;
            // 
            // tpApertura
            // 
            this.tpApertura.Location = new System.Drawing.Point(4, 22);
            this.tpApertura.Name = "tpApertura";
            this.tpApertura.Size = new System.Drawing.Size(1099, 597);
            this.tpApertura.TabIndex = 2;
            this.tpApertura.Tag = "2";
            this.tpApertura.Text = "Caratula (Datos Generales)";
            this.tpApertura.UseVisualStyleBackColor = true;
            // 
            // tpGestion
            // 
            this.tpGestion.Location = new System.Drawing.Point(4, 22);
            this.tpGestion.Name = "tpGestion";
            this.tpGestion.Size = new System.Drawing.Size(1099, 597);
            this.tpGestion.TabIndex = 3;
            this.tpGestion.Tag = "3";
            this.tpGestion.Text = "Gestion Despachante";
            this.tpGestion.UseVisualStyleBackColor = true;
            // 
            // tpOficializacion
            // 
            this.tpOficializacion.Location = new System.Drawing.Point(4, 22);
            this.tpOficializacion.Name = "tpOficializacion";
            this.tpOficializacion.Size = new System.Drawing.Size(1099, 597);
            this.tpOficializacion.TabIndex = 4;
            this.tpOficializacion.Tag = "4";
            this.tpOficializacion.Text = "Oficialización";
            this.tpOficializacion.UseVisualStyleBackColor = true;
            // 
            // tpEstado10
            // 
            this.tpEstado10.Location = new System.Drawing.Point(4, 22);
            this.tpEstado10.Name = "tpEstado10";
            this.tpEstado10.Size = new System.Drawing.Size(1099, 597);
            this.tpEstado10.TabIndex = 10;
            this.tpEstado10.Tag = "10";
            this.tpEstado10.Text = "Coordinacion de Cargas";
            this.tpEstado10.UseVisualStyleBackColor = true;
            // 
            // tpEstado11
            // 
            this.tpEstado11.Location = new System.Drawing.Point(4, 22);
            this.tpEstado11.Name = "tpEstado11";
            this.tpEstado11.Size = new System.Drawing.Size(1099, 597);
            this.tpEstado11.TabIndex = 11;
            this.tpEstado11.Tag = "11";
            this.tpEstado11.Text = "Aduana";
            this.tpEstado11.UseVisualStyleBackColor = true;
            // 
            // tpLibramiento
            // 
            this.tpLibramiento.Location = new System.Drawing.Point(4, 22);
            this.tpLibramiento.Name = "tpLibramiento";
            this.tpLibramiento.Size = new System.Drawing.Size(1099, 597);
            this.tpLibramiento.TabIndex = 5;
            this.tpLibramiento.Tag = "5";
            this.tpLibramiento.Text = "Libramiento de la Mercaderia";
            this.tpLibramiento.UseVisualStyleBackColor = true;
            // 
            // tpEstado12
            // 
            this.tpEstado12.Location = new System.Drawing.Point(4, 22);
            this.tpEstado12.Name = "tpEstado12";
            this.tpEstado12.Size = new System.Drawing.Size(1099, 597);
            this.tpEstado12.TabIndex = 12;
            this.tpEstado12.Tag = "12";
            this.tpEstado12.Text = "Trafico";
            this.tpEstado12.UseVisualStyleBackColor = true;
            // 
            // tpBCRA
            // 
            this.tpBCRA.Location = new System.Drawing.Point(4, 22);
            this.tpBCRA.Name = "tpBCRA";
            this.tpBCRA.Size = new System.Drawing.Size(1099, 597);
            this.tpBCRA.TabIndex = 6;
            this.tpBCRA.Tag = "6";
            this.tpBCRA.Text = "Resguardo Documental";
            this.tpBCRA.UseVisualStyleBackColor = true;
            // 
            // tpSeguimiento
            // 
            this.tpSeguimiento.Location = new System.Drawing.Point(4, 22);
            this.tpSeguimiento.Name = "tpSeguimiento";
            this.tpSeguimiento.Size = new System.Drawing.Size(1099, 597);
            this.tpSeguimiento.TabIndex = 7;
            this.tpSeguimiento.Tag = "7";
            this.tpSeguimiento.Text = "Seguimiento";
            this.tpSeguimiento.UseVisualStyleBackColor = true;
            // 
            // tpFacturacion
            // 
            this.tpFacturacion.Location = new System.Drawing.Point(4, 22);
            this.tpFacturacion.Name = "tpFacturacion";
            this.tpFacturacion.Size = new System.Drawing.Size(1099, 597);
            this.tpFacturacion.TabIndex = 8;
            this.tpFacturacion.Tag = "8";
            this.tpFacturacion.Text = "Facturación";
            this.tpFacturacion.UseVisualStyleBackColor = true;
            // 
            // tpDocumentacion
            // 
            this.tpDocumentacion.Location = new System.Drawing.Point(4, 22);
            this.tpDocumentacion.Name = "tpDocumentacion";
            this.tpDocumentacion.Size = new System.Drawing.Size(1099, 597);
            this.tpDocumentacion.TabIndex = 9;
            this.tpDocumentacion.Tag = "9";
            this.tpDocumentacion.Text = "Documentacion";
            this.tpDocumentacion.UseVisualStyleBackColor = true;
            // 
            // tpDJAI
            // 
            this.tpDJAI.Location = new System.Drawing.Point(4, 22);
            this.tpDJAI.Name = "tpDJAI";
            this.tpDJAI.Size = new System.Drawing.Size(1099, 597);
            this.tpDJAI.TabIndex = 13;
            this.tpDJAI.Tag = "14";
            this.tpDJAI.Text = "Djai-SIMI";
            this.tpDJAI.UseVisualStyleBackColor = true;
            // 
            // tpLNA
            // 
            this.tpLNA.Location = new System.Drawing.Point(4, 22);
            this.tpLNA.Name = "tpLNA";
            this.tpLNA.Size = new System.Drawing.Size(1099, 597);
            this.tpLNA.TabIndex = 14;
            this.tpLNA.Tag = "15";
            this.tpLNA.Text = "tabPage1";
            this.tpLNA.UseVisualStyleBackColor = true;
            // 
            // tpCertificados
            // 
            this.tpCertificados.Location = new System.Drawing.Point(4, 22);
            this.tpCertificados.Name = "tpCertificados";
            this.tpCertificados.Size = new System.Drawing.Size(1099, 597);
            this.tpCertificados.TabIndex = 15;
            this.tpCertificados.Tag = "16";
            this.tpCertificados.Text = "tabPage1";
            this.tpCertificados.UseVisualStyleBackColor = true;
            // 
            // tpServicios1
            // 
            this.tpServicios1.Location = new System.Drawing.Point(4, 22);
            this.tpServicios1.Name = "tpServicios1";
            this.tpServicios1.Padding = new System.Windows.Forms.Padding(3);
            this.tpServicios1.Size = new System.Drawing.Size(1099, 597);
            this.tpServicios1.TabIndex = 16;
            this.tpServicios1.Tag = "101";
            this.tpServicios1.Text = "tpServicios1";
            this.tpServicios1.UseVisualStyleBackColor = true;
            // 
            // tpServicios2
            // 
            this.tpServicios2.Location = new System.Drawing.Point(4, 22);
            this.tpServicios2.Name = "tpServicios2";
            this.tpServicios2.Padding = new System.Windows.Forms.Padding(3);
            this.tpServicios2.Size = new System.Drawing.Size(1099, 597);
            this.tpServicios2.TabIndex = 17;
            this.tpServicios2.Tag = "102";
            this.tpServicios2.Text = "tpServicios2";
            this.tpServicios2.UseVisualStyleBackColor = true;
            // 
            // tpServicios3
            // 
            this.tpServicios3.Location = new System.Drawing.Point(4, 22);
            this.tpServicios3.Name = "tpServicios3";
            this.tpServicios3.Padding = new System.Windows.Forms.Padding(3);
            this.tpServicios3.Size = new System.Drawing.Size(1099, 597);
            this.tpServicios3.TabIndex = 18;
            this.tpServicios3.Tag = "103";
            this.tpServicios3.Text = "tpServicios3";
            this.tpServicios3.UseVisualStyleBackColor = true;
            // 
            // tpServicios4
            // 
            this.tpServicios4.Location = new System.Drawing.Point(4, 22);
            this.tpServicios4.Name = "tpServicios4";
            this.tpServicios4.Padding = new System.Windows.Forms.Padding(3);
            this.tpServicios4.Size = new System.Drawing.Size(1099, 597);
            this.tpServicios4.TabIndex = 19;
            this.tpServicios4.Tag = "104";
            this.tpServicios4.Text = "tpServicios4";
            this.tpServicios4.UseVisualStyleBackColor = true;
            // 
            // tpServicios5
            // 
            this.tpServicios5.Location = new System.Drawing.Point(4, 22);
            this.tpServicios5.Name = "tpServicios5";
            this.tpServicios5.Padding = new System.Windows.Forms.Padding(3);
            this.tpServicios5.Size = new System.Drawing.Size(1099, 597);
            this.tpServicios5.TabIndex = 20;
            this.tpServicios5.Tag = "105";
            this.tpServicios5.Text = "tpServicios5";
            this.tpServicios5.UseVisualStyleBackColor = true;
            // 
            // tpEstadosIDA
            // 
            this.tpEstadosIDA.Location = new System.Drawing.Point(4, 22);
            this.tpEstadosIDA.Name = "tpEstadosIDA";
            this.tpEstadosIDA.Padding = new System.Windows.Forms.Padding(3);
            this.tpEstadosIDA.Size = new System.Drawing.Size(1099, 597);
            this.tpEstadosIDA.TabIndex = 21;
            this.tpEstadosIDA.Tag = "106";
            this.tpEstadosIDA.Text = "tpEstadosIDA";
            this.tpEstadosIDA.UseVisualStyleBackColor = true;
            // 
            // tpEstadosIC06
            // 
            this.tpEstadosIC06.Location = new System.Drawing.Point(4, 22);
            this.tpEstadosIC06.Name = "tpEstadosIC06";
            this.tpEstadosIC06.Padding = new System.Windows.Forms.Padding(3);
            this.tpEstadosIC06.Size = new System.Drawing.Size(1099, 597);
            this.tpEstadosIC06.TabIndex = 22;
            this.tpEstadosIC06.Tag = "107";
            this.tpEstadosIC06.Text = "tpEstadosIC06";
            this.tpEstadosIC06.UseVisualStyleBackColor = true;
            // 
            // tpEstadosMovimientoEstados
            // 
            this.tpEstadosMovimientoEstados.Location = new System.Drawing.Point(4, 22);
            this.tpEstadosMovimientoEstados.Name = "tpEstadosMovimientoEstados";
            this.tpEstadosMovimientoEstados.Padding = new System.Windows.Forms.Padding(3);
            this.tpEstadosMovimientoEstados.Size = new System.Drawing.Size(1099, 597);
            this.tpEstadosMovimientoEstados.TabIndex = 23;
            this.tpEstadosMovimientoEstados.Tag = "200";
            this.tpEstadosMovimientoEstados.Text = "tpEstadosMovimientoEstados";
            this.tpEstadosMovimientoEstados.UseVisualStyleBackColor = true;
            // 
            // tpContenedores
            // 
            this.tpContenedores.Location = new System.Drawing.Point(4, 22);
            this.tpContenedores.Name = "tpContenedores";
            this.tpContenedores.Padding = new System.Windows.Forms.Padding(3);
            this.tpContenedores.Size = new System.Drawing.Size(1099, 597);
            this.tpContenedores.TabIndex = 24;
            this.tpContenedores.Text = "tpContenedores";
            this.tpContenedores.UseVisualStyleBackColor = true;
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
            this.bbiAgregar,
            this.bbiEditar,
            this.bbiEliminar,
            this.bbiAnterior,
            this.bbiProximo,
            this.bbiPrintPreview,
            this.bbiCerrar,
            this.bbiHome,
            this.bbiSave,
            this.bbiSaveExit,
            this.bbiCancel,
            this.bbiSaveG,
            this.bbiEliminarActual,
            this.bbiSeleccionar,
            this.bbiImprimirFormSobre});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 19;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpgABM});
            this.ribbonControl1.SelectedPage = this.rpgABM;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.Size = new System.Drawing.Size(1109, 96);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl1.Click += new System.EventHandler(this.ribbonControl1_Click);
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
            // bbiAnterior
            // 
            this.bbiAnterior.Caption = "Anterior";
            this.bbiAnterior.Id = 5;
            this.bbiAnterior.LargeImageIndex = 4;
            this.bbiAnterior.Name = "bbiAnterior";
            // 
            // bbiProximo
            // 
            this.bbiProximo.Caption = "Proximo";
            this.bbiProximo.Id = 6;
            this.bbiProximo.LargeImageIndex = 5;
            this.bbiProximo.Name = "bbiProximo";
            // 
            // bbiPrintPreview
            // 
            this.bbiPrintPreview.Caption = "Vista Previa";
            this.bbiPrintPreview.Id = 7;
            this.bbiPrintPreview.LargeImageIndex = 9;
            this.bbiPrintPreview.Name = "bbiPrintPreview";
            this.bbiPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPrintPreview_ItemClick);
            // 
            // bbiCerrar
            // 
            this.bbiCerrar.Caption = "Salir";
            this.bbiCerrar.Id = 9;
            this.bbiCerrar.LargeImageIndex = 10;
            this.bbiCerrar.Name = "bbiCerrar";
            this.bbiCerrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCerrarDetalles_ItemClick);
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
            this.bbiSeleccionar.Caption = "Actualizar y Salir [ENTER]";
            this.bbiSeleccionar.Id = 17;
            this.bbiSeleccionar.LargeImageIndex = 15;
            this.bbiSeleccionar.Name = "bbiSeleccionar";
            this.bbiSeleccionar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSeleccionar_ItemClick);
            // 
            // bbiImprimirFormSobre
            // 
            this.bbiImprimirFormSobre.Caption = "Imprimir OM 2133";
            this.bbiImprimirFormSobre.Id = 18;
            this.bbiImprimirFormSobre.Name = "bbiImprimirFormSobre";
            this.bbiImprimirFormSobre.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImprimirFormSobre_ItemClick);
            // 
            // rpgABM
            // 
            this.rpgABM.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgABMAdministracion,
            this.rpgABMNavegacion,
            this.rpgABMImprimir,
            this.rpgFormularios,
            this.rpgABMDetalles});
            this.rpgABM.Name = "rpgABM";
            this.rpgABM.Text = "ABM";
            // 
            // rpgABMAdministracion
            // 
            this.rpgABMAdministracion.ItemLinks.Add(this.bbiSeleccionar);
            this.rpgABMAdministracion.ItemLinks.Add(this.bbiAgregar, true);
            this.rpgABMAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rpgABMAdministracion.ItemLinks.Add(this.bbiEliminar);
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
            this.rpgABMImprimir.Name = "rpgABMImprimir";
            this.rpgABMImprimir.Text = "Imprimir y Exportar";
            // 
            // rpgFormularios
            // 
            this.rpgFormularios.ItemLinks.Add(this.bbiImprimirFormSobre);
            this.rpgFormularios.Name = "rpgFormularios";
            this.rpgFormularios.Text = "Formularios";
            // 
            // rpgABMDetalles
            // 
            this.rpgABMDetalles.ItemLinks.Add(this.bbiCerrar);
            this.rpgABMDetalles.Name = "rpgABMDetalles";
            this.rpgABMDetalles.Text = "Detalles";
            // 
            // tpSendFiles
            // 
            this.tpSendFiles.Location = new System.Drawing.Point(4, 22);
            this.tpSendFiles.Name = "tpSendFiles";
            this.tpSendFiles.Padding = new System.Windows.Forms.Padding(3);
            this.tpSendFiles.Size = new System.Drawing.Size(1099, 597);
            this.tpSendFiles.TabIndex = 25;
            this.tpSendFiles.Text = "tpSendFiles";
            this.tpSendFiles.UseVisualStyleBackColor = true;
            // 
            // frmTabs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 715);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.tabControl);
            this.KeyPreview = true;
            this.Name = "frmTabs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Operacion Nro: ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTabs_FormClosed);
            this.Load += new System.EventHandler(this.frmTabs_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTabs_KeyDown);
            this.Resize += new System.EventHandler(this.frmTabs_Resize);
            this.tabControl.ResumeLayout(false);
            this.tpAgenda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpAgenda;
        private System.Windows.Forms.TabPage tpPresupuesto;
        private System.Windows.Forms.TabPage tpApertura;
        private System.Windows.Forms.TabPage tpGestion;
        private System.Windows.Forms.TabPage tpOficializacion;
        private System.Windows.Forms.TabPage tpLibramiento;
        private System.Windows.Forms.TabPage tpBCRA;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Button btnAgregar;
        private System.Windows.Forms.TabPage tpSeguimiento;
        private System.Windows.Forms.TabPage tpFacturacion;
        private System.Windows.Forms.TabPage tpDocumentacion;
        private System.Windows.Forms.TabPage tpEstado10;
        private System.Windows.Forms.TabPage tpEstado11;
        private System.Windows.Forms.TabPage tpEstado12;
        private System.Windows.Forms.TabPage tpDJAI;
        private System.Windows.Forms.TabPage tpLNA;
        private System.Windows.Forms.TabPage tpCertificados;
        private System.Windows.Forms.TabPage tpServicios1;
        private System.Windows.Forms.TabPage tpServicios2;
        private System.Windows.Forms.TabPage tpServicios3;
        private System.Windows.Forms.TabPage tpServicios4;
        private System.Windows.Forms.TabPage tpServicios5;
        private System.Windows.Forms.TabPage tpEstadosIDA;
        private System.Windows.Forms.TabPage tpEstadosIC06;
        private System.Windows.Forms.TabPage tpEstadosMovimientoEstados;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem bbiAgregar;
        private DevExpress.XtraBars.BarButtonItem bbiEditar;
        private DevExpress.XtraBars.BarButtonItem bbiEliminar;
        private DevExpress.XtraBars.BarButtonItem bbiAnterior;
        private DevExpress.XtraBars.BarButtonItem bbiProximo;
        private DevExpress.XtraBars.BarButtonItem bbiPrintPreview;
        private DevExpress.XtraBars.BarButtonItem bbiCerrar;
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
        private System.Windows.Forms.TabPage tpContenedores;
        private DevExpress.XtraBars.BarButtonItem bbiImprimirFormSobre;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgFormularios;
        private System.Windows.Forms.TabPage tpSendFiles;

    }
}
