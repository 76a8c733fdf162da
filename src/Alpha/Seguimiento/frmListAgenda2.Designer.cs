namespace Alpha.Seguimiento
{
    partial class frmListAgenda2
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
            Calendar.DrawTool drawTool1 = new Calendar.DrawTool();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListAgenda2));
            this.dayView1 = new Calendar.DayView();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnModificar = new System.Windows.Forms.Button();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTipoTarea = new System.Windows.Forms.Label();
            this.lblC = new System.Windows.Forms.Label();
            this.calendar = new System.Windows.Forms.MonthCalendar();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblShort = new System.Windows.Forms.Label();
            this.pnlViewDay = new System.Windows.Forms.Panel();
            this.pnDgv = new System.Windows.Forms.Panel();
            this.dgv = new Alpha.Seguimiento.MyDataGridView();
            this.button3 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiVistaPrevia = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCerrar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.bbiInsert = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.rpgExportar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgUpdate = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnDay = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnTres = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnWorkWeek = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnWeek = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnTodo = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnMonth = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnToday = new DevExpress.XtraBars.BarButtonItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgVistas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.txtCarpeta = new DevExpress.XtraEditors.TextEdit();
            this.txtBuscar = new DevExpress.XtraEditors.TextEdit();
            this.cboAgendaVistas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboTipoTarea = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlViewDay.SuspendLayout();
            this.pnDgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarpeta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuscar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAgendaVistas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoTarea.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dayView1
            // 
            drawTool1.DayView = this.dayView1;
            this.dayView1.ActiveTool = drawTool1;
            this.dayView1.AllowInplaceEditing = false;
            this.dayView1.AllowNew = false;
            this.dayView1.AmPmDisplay = false;
            this.dayView1.AppHeightMode = Calendar.DayView.AppHeightDrawMode.ByAppType;
            this.dayView1.DaysToShow = 3;
            this.dayView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dayView1.DrawAllAppBorder = false;
            this.dayView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.dayView1.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.dayView1.Location = new System.Drawing.Point(0, 0);
            this.dayView1.MinHalfHourApp = false;
            this.dayView1.Name = "dayView1";
            this.dayView1.SelectionEnd = new System.DateTime(((long)(0)));
            this.dayView1.SelectionStart = new System.DateTime(((long)(0)));
            this.dayView1.Size = new System.Drawing.Size(837, 567);
            this.dayView1.StartDate = new System.DateTime(((long)(0)));
            this.dayView1.TabIndex = 3;
            this.dayView1.Text = "dayView1";
            this.dayView1.WorkingHourEnd = 19;
            this.dayView1.WorkingHourStart = 9;
            this.dayView1.WorkingMinuteEnd = 0;
            this.dayView1.WorkingMinuteStart = 0;
            this.dayView1.AppointmentMove += new System.EventHandler<Calendar.AppointmentEventArgs>(this.dayView1_AppointmentMove);
            this.dayView1.TextChanged += new System.EventHandler(this.dayView1_TextChanged);
            this.dayView1.DoubleClick += new System.EventHandler(this.dayView1_DoubleClick);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Location = new System.Drawing.Point(819, 116);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(78, 22);
            this.btnEliminar.TabIndex = 113;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Visible = false;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnModificar
            // 
            this.btnModificar.Location = new System.Drawing.Point(765, 115);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(78, 22);
            this.btnModificar.TabIndex = 112;
            this.btnModificar.Text = "Modificar";
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Visible = false;
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Location = new System.Drawing.Point(848, 102);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(78, 22);
            this.btnAgregar.TabIndex = 111;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Visible = false;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 192);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 123;
            this.label4.Text = "Buscar";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 122;
            this.label3.Text = "Elegir una Vista";
            // 
            // lblTipoTarea
            // 
            this.lblTipoTarea.AutoSize = true;
            this.lblTipoTarea.Location = new System.Drawing.Point(2, 108);
            this.lblTipoTarea.Name = "lblTipoTarea";
            this.lblTipoTarea.Size = new System.Drawing.Size(59, 13);
            this.lblTipoTarea.TabIndex = 121;
            this.lblTipoTarea.Text = "Tipo Tarea";
            // 
            // lblC
            // 
            this.lblC.AutoSize = true;
            this.lblC.Location = new System.Drawing.Point(4, 234);
            this.lblC.Name = "lblC";
            this.lblC.Size = new System.Drawing.Size(44, 13);
            this.lblC.TabIndex = 120;
            this.lblC.Text = "Carpeta";
            // 
            // calendar
            // 
            this.calendar.Location = new System.Drawing.Point(4, 310);
            this.calendar.Name = "calendar";
            this.calendar.TabIndex = 125;
            this.calendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.calendar_DateChanged);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(849, 92);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(78, 27);
            this.btnImprimir.TabIndex = 126;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Visible = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(765, 102);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 22);
            this.btnCancel.TabIndex = 127;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Location = new System.Drawing.Point(317, 578);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(360, 13);
            this.lblShort.TabIndex = 129;
            this.lblShort.Text = "[F5] Agregar - [ENTER] Modificar - [DEL] Borrar - [F10] Imprimir - [ESC] Salir";
            // 
            // pnlViewDay
            // 
            this.pnlViewDay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlViewDay.AutoScroll = true;
            this.pnlViewDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlViewDay.Controls.Add(this.dayView1);
            this.pnlViewDay.Location = new System.Drawing.Point(273, 115);
            this.pnlViewDay.Name = "pnlViewDay";
            this.pnlViewDay.Size = new System.Drawing.Size(839, 569);
            this.pnlViewDay.TabIndex = 130;
            // 
            // pnDgv
            // 
            this.pnDgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnDgv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.pnDgv.Controls.Add(this.dgv);
            this.pnDgv.Location = new System.Drawing.Point(269, 112);
            this.pnDgv.Name = "pnDgv";
            this.pnDgv.Size = new System.Drawing.Size(843, 572);
            this.pnDgv.TabIndex = 138;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.CausesValidation = false;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(843, 572);
            this.dgv.TabIndex = 111;
            this.dgv.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDoubleClick);
            // 
            // button3
            // 
            this.button3.Image = global::Alpha.Seguimiento.Properties.Resources.Agenda3_32p;
            this.button3.Location = new System.Drawing.Point(83, 508);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(35, 35);
            this.button3.TabIndex = 131;
            this.button3.Text = "3";
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button7
            // 
            this.button7.Image = global::Alpha.Seguimiento.Properties.Resources.TimeLine_32p;
            this.button7.Location = new System.Drawing.Point(83, 589);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(35, 35);
            this.button7.TabIndex = 137;
            this.button7.Text = "Todas";
            this.button7.Visible = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button2
            // 
            this.button2.Image = global::Alpha.Seguimiento.Properties.Resources.Today_32p;
            this.button2.Location = new System.Drawing.Point(0, 508);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(35, 35);
            this.button2.TabIndex = 136;
            this.button2.Text = "Hoy";
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Image = global::Alpha.Seguimiento.Properties.Resources.Agenda31_32p;
            this.button1.Location = new System.Drawing.Point(42, 589);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(35, 35);
            this.button1.TabIndex = 135;
            this.button1.Text = "30";
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button6
            // 
            this.button6.Image = global::Alpha.Seguimiento.Properties.Resources.Agenda_32p;
            this.button6.Location = new System.Drawing.Point(43, 508);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(35, 35);
            this.button6.TabIndex = 134;
            this.button6.Text = "1";
            this.button6.Visible = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Image = global::Alpha.Seguimiento.Properties.Resources.Agenda7_32;
            this.button5.Location = new System.Drawing.Point(1, 589);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(35, 35);
            this.button5.TabIndex = 133;
            this.button5.Text = "7";
            this.button5.Visible = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Image = global::Alpha.Seguimiento.Properties.Resources.Agenda5_32p;
            this.button4.Location = new System.Drawing.Point(124, 508);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(35, 35);
            this.button4.TabIndex = 132;
            this.button4.Text = "5";
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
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
            this.bbiUpdate,
            this.bbiInsert,
            this.bbiDelete,
            this.barButtonItem1,
            this.barButtonGroup1});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 12;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.ShowCategoryInCaption = false;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1124, 0);
            // 
            // 
            // 
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
            // 
            // bbiVistaPrevia
            // 
            this.bbiVistaPrevia.Caption = "Vista Previa/Impresion";
            this.bbiVistaPrevia.Id = 1;
            this.bbiVistaPrevia.LargeImageIndex = 9;
            this.bbiVistaPrevia.Name = "bbiVistaPrevia";
            // 
            // bbiExportar
            // 
            this.bbiExportar.Caption = "Exportar Información";
            this.bbiExportar.Id = 2;
            this.bbiExportar.LargeImageIndex = 6;
            this.bbiExportar.Name = "bbiExportar";
            // 
            // bbiCerrar
            // 
            this.bbiCerrar.Caption = "Cerrar";
            this.bbiCerrar.Id = 3;
            this.bbiCerrar.LargeImageIndex = 8;
            this.bbiCerrar.Name = "bbiCerrar";
            // 
            // bbiUpdate
            // 
            this.bbiUpdate.Caption = "Modificar Estado";
            this.bbiUpdate.Id = 7;
            this.bbiUpdate.LargeImageIndex = 1;
            this.bbiUpdate.Name = "bbiUpdate";
            // 
            // bbiInsert
            // 
            this.bbiInsert.Caption = "Agregar";
            this.bbiInsert.Id = 8;
            this.bbiInsert.LargeImageIndex = 0;
            this.bbiInsert.Name = "bbiInsert";
            // 
            // bbiDelete
            // 
            this.bbiDelete.Caption = "Borrar";
            this.bbiDelete.Id = 9;
            this.bbiDelete.LargeImageIndex = 2;
            this.bbiDelete.Name = "bbiDelete";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 10;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Id = 11;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // rpgExportar
            // 
            this.rpgExportar.ItemLinks.Add(this.bbiExportar);
            this.rpgExportar.Name = "rpgExportar";
            this.rpgExportar.Text = "Exportar";
            // 
            // rpgUpdate
            // 
            this.rpgUpdate.ItemLinks.Add(this.bbiInsert);
            this.rpgUpdate.ItemLinks.Add(this.bbiUpdate);
            this.rpgUpdate.ItemLinks.Add(this.bbiDelete);
            this.rpgUpdate.Name = "rpgUpdate";
            this.rpgUpdate.Text = "Modificar";
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.ApplicationButtonText = null;
            // 
            // 
            // 
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.ExpandCollapseItem.Name = "";
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.bBtnDay,
            this.bBtnTres,
            this.bBtnWorkWeek,
            this.bBtnWeek,
            this.bBtnTodo,
            this.bBtnMonth,
            this.bBtnToday});
            this.ribbonControl2.LargeImages = this.imageCollection1;
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 17;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl2.SelectedPage = this.ribbonPage1;
            this.ribbonControl2.ShowCategoryInCaption = false;
            this.ribbonControl2.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl2.ShowToolbarCustomizeItem = false;
            this.ribbonControl2.Size = new System.Drawing.Size(1124, 96);
            // 
            // 
            // 
            this.ribbonControl2.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Vista Previa/Impresion";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.LargeImageIndex = 9;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Exportar Información";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.LargeImageIndex = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Cerrar";
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.LargeImageIndex = 8;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Modificar Cita";
            this.barButtonItem5.Id = 7;
            this.barButtonItem5.LargeImageIndex = 1;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Agregar Cita";
            this.barButtonItem6.Id = 8;
            this.barButtonItem6.LargeImageIndex = 0;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Borrar Cita";
            this.barButtonItem7.Id = 9;
            this.barButtonItem7.LargeImageIndex = 2;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // bBtnDay
            // 
            this.bBtnDay.Caption = "Día";
            this.bBtnDay.Id = 10;
            this.bBtnDay.LargeImageIndex = 21;
            this.bBtnDay.Name = "bBtnDay";
            this.bBtnDay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnDay_ItemClick);
            // 
            // bBtnTres
            // 
            this.bBtnTres.Caption = "Tres";
            this.bBtnTres.Description = "Tres";
            this.bBtnTres.Id = 11;
            this.bBtnTres.LargeImageIndex = 4;
            this.bBtnTres.Name = "bBtnTres";
            // 
            // bBtnWorkWeek
            // 
            this.bBtnWorkWeek.Caption = "Semana Habil";
            this.bBtnWorkWeek.Id = 12;
            this.bBtnWorkWeek.LargeImageIndex = 16;
            this.bBtnWorkWeek.Name = "bBtnWorkWeek";
            this.bBtnWorkWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnWorkWeek_ItemClick);
            // 
            // bBtnWeek
            // 
            this.bBtnWeek.Caption = "Semana";
            this.bBtnWeek.Id = 13;
            this.bBtnWeek.LargeImageIndex = 17;
            this.bBtnWeek.Name = "bBtnWeek";
            this.bBtnWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnWeek_ItemClick);
            // 
            // bBtnTodo
            // 
            this.bBtnTodo.Caption = "Linea de Tiempo";
            this.bBtnTodo.Id = 14;
            this.bBtnTodo.LargeImageIndex = 19;
            this.bBtnTodo.Name = "bBtnTodo";
            this.bBtnTodo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnTodo_ItemClick);
            // 
            // bBtnMonth
            // 
            this.bBtnMonth.Caption = "Mes";
            this.bBtnMonth.Id = 15;
            this.bBtnMonth.LargeImageIndex = 18;
            this.bBtnMonth.Name = "bBtnMonth";
            this.bBtnMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnMonth_ItemClick);
            // 
            // bBtnToday
            // 
            this.bBtnToday.Caption = "Hoy";
            this.bBtnToday.Id = 16;
            this.bBtnToday.LargeImageIndex = 20;
            this.bBtnToday.Name = "bBtnToday";
            this.bBtnToday.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnToday_ItemClick);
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
            this.imageCollection1.Images.SetKeyName(15, "Agenda3_32p.png");
            this.imageCollection1.Images.SetKeyName(16, "Agenda5_32p.png");
            this.imageCollection1.Images.SetKeyName(17, "Agenda7_32.png");
            this.imageCollection1.Images.SetKeyName(18, "Agenda31_32p.png");
            this.imageCollection1.Images.SetKeyName(19, "TimeLine_32p.png");
            this.imageCollection1.Images.SetKeyName(20, "Today_32p.png");
            this.imageCollection1.Images.SetKeyName(21, "Agenda_32p.png");
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.rpgVistas,
            this.rpgImprimir});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem6);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem5);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem7);
            this.ribbonPageGroup1.ItemLinks.Add(this.bBtnToday);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Modificar";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Exportar";
            this.ribbonPageGroup2.Visible = false;
            // 
            // rpgVistas
            // 
            this.rpgVistas.ItemLinks.Add(this.bBtnDay);
            this.rpgVistas.ItemLinks.Add(this.bBtnWorkWeek);
            this.rpgVistas.ItemLinks.Add(this.bBtnWeek);
            this.rpgVistas.ItemLinks.Add(this.bBtnMonth);
            this.rpgVistas.ItemLinks.Add(this.bBtnTodo);
            this.rpgVistas.Name = "rpgVistas";
            this.rpgVistas.Text = "Selector de Vistas";
            // 
            // rpgImprimir
            // 
            this.rpgImprimir.ItemLinks.Add(this.barButtonItem2);
            this.rpgImprimir.Name = "rpgImprimir";
            this.rpgImprimir.Text = "Imprimir";
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(141, 277);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(116, 21);
            this.btnBuscar.TabIndex = 211;
            this.btnBuscar.Text = "Actualizar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Location = new System.Drawing.Point(4, 251);
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.Size = new System.Drawing.Size(253, 20);
            this.txtCarpeta.TabIndex = 214;
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(4, 208);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(253, 20);
            this.txtBuscar.TabIndex = 215;
            // 
            // cboAgendaVistas
            // 
            this.cboAgendaVistas.AllowDrop = true;
            this.cboAgendaVistas.EnterMoveNextControl = true;
            this.cboAgendaVistas.Location = new System.Drawing.Point(5, 166);
            this.cboAgendaVistas.Name = "cboAgendaVistas";
            this.cboAgendaVistas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAgendaVistas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboAgendaVistas.Size = new System.Drawing.Size(252, 20);
            this.cboAgendaVistas.TabIndex = 216;
            // 
            // cboTipoTarea
            // 
            this.cboTipoTarea.AllowDrop = true;
            this.cboTipoTarea.EnterMoveNextControl = true;
            this.cboTipoTarea.Location = new System.Drawing.Point(5, 123);
            this.cboTipoTarea.Name = "cboTipoTarea";
            this.cboTipoTarea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTipoTarea.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTipoTarea.Size = new System.Drawing.Size(252, 20);
            this.cboTipoTarea.TabIndex = 217;
            // 
            // frmListAgenda2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1124, 687);
            this.Controls.Add(this.pnDgv);
            this.Controls.Add(this.calendar);
            this.Controls.Add(this.cboTipoTarea);
            this.Controls.Add(this.cboAgendaVistas);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.ribbonControl2);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.pnlViewDay);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblTipoTarea);
            this.Controls.Add(this.lblC);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnAgregar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmListAgenda2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de Tareas";
            this.Load += new System.EventHandler(this.frmListAgenda_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListAgenda_KeyDown);
            this.Resize += new System.EventHandler(this.frmListAgenda_Resize);
            this.pnlViewDay.ResumeLayout(false);
            this.pnDgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarpeta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuscar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAgendaVistas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoTarea.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Button btnAgregar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblTipoTarea;
        private System.Windows.Forms.Label lblC;
        private System.Windows.Forms.MonthCalendar calendar;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblShort;
        private System.Windows.Forms.Panel pnlViewDay;
        private Calendar.DayView dayView1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Panel pnDgv;
        private Alpha.Seguimiento.MyDataGridView dgv;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem bbiVistaPrevia;
        private DevExpress.XtraBars.BarButtonItem bbiExportar;
        private DevExpress.XtraBars.BarButtonItem bbiCerrar;
        private DevExpress.XtraBars.BarButtonItem bbiUpdate;
        private DevExpress.XtraBars.BarButtonItem bbiInsert;
        private DevExpress.XtraBars.BarButtonItem bbiDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgExportar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUpdate;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem bBtnDay;
        private DevExpress.XtraBars.BarButtonItem bBtnTres;
        private DevExpress.XtraBars.BarButtonItem bBtnWorkWeek;
        private DevExpress.XtraBars.BarButtonItem bBtnWeek;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgVistas;
        private DevExpress.XtraBars.BarButtonItem bBtnTodo;
        public DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem bBtnMonth;
        private DevExpress.XtraBars.BarButtonItem bBtnToday;
        private DevExpress.XtraEditors.SimpleButton btnBuscar;
        private DevExpress.XtraEditors.TextEdit txtCarpeta;
        private DevExpress.XtraEditors.TextEdit txtBuscar;
        private DevExpress.XtraEditors.ComboBoxEdit cboAgendaVistas;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoTarea;
    }
}
