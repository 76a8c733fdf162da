namespace Alpha.Seguimiento
{
    partial class frmCrearCarpetaAlritro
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblIdOperacion = new System.Windows.Forms.Label();
            this.lblDespachante = new System.Windows.Forms.Label();
            this.txtDespachante = new System.Windows.Forms.TextBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnAbrirCarpeta = new System.Windows.Forms.Button();
            this.lblShort = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnMercaderias = new DevExpress.XtraEditors.SimpleButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSeleccionarVendedorComprador = new DevExpress.XtraEditors.SimpleButton();
            this.dtpFechaArribo = new DevExpress.XtraEditors.DateEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtVuestraReferencia = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAduanasDescripcion = new System.Windows.Forms.Label();
            this.txtAduanasID = new System.Windows.Forms.TextBox();
            this.lblOrigenDestinoDescripcion = new System.Windows.Forms.Label();
            this.txtOrigenDestinoID = new System.Windows.Forms.TextBox();
            this.txtDatosTransporte = new System.Windows.Forms.TextBox();
            this.lblDatosTransporte = new System.Windows.Forms.Label();
            this.cboMedioTransporte = new System.Windows.Forms.ComboBox();
            this.lblMedioTransporte = new System.Windows.Forms.Label();
            this.txtVendedorComprador = new System.Windows.Forms.TextBox();
            this.lblMercaderia = new System.Windows.Forms.Label();
            this.txtMercaderia = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblOrigenDestino = new System.Windows.Forms.Label();
            this.lblAduana = new System.Windows.Forms.Label();
            this.lblVendedorComprador = new System.Windows.Forms.Label();
            this.lblVia = new System.Windows.Forms.Label();
            this.cboVia = new System.Windows.Forms.ComboBox();
            this.lblFechaArribo = new System.Windows.Forms.Label();
            this.lblGiro = new System.Windows.Forms.Label();
            this.txtGiro = new System.Windows.Forms.TextBox();
            this.lbleMail = new System.Windows.Forms.Label();
            this.txteMail = new System.Windows.Forms.TextBox();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.lblCuit = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblContacto = new System.Windows.Forms.Label();
            this.txtContacto = new System.Windows.Forms.TextBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.txtCuit = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSeleccionarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.txtCarpeta = new System.Windows.Forms.TextBox();
            this.cboEstablecimientos = new System.Windows.Forms.ComboBox();
            this.lblEstablecimientos = new System.Windows.Forms.Label();
            this.lblServicios = new System.Windows.Forms.Label();
            this.cboServicios = new System.Windows.Forms.ComboBox();
            this.lblSubRegimen = new System.Windows.Forms.Label();
            this.cboSubRegimen = new System.Windows.Forms.ComboBox();
            this.chkEstadoOficializacion = new System.Windows.Forms.CheckBox();
            this.lblEstadoOficializacion = new System.Windows.Forms.Label();
            this.lblNumeroOficializacion = new System.Windows.Forms.Label();
            this.txtNumeroOficializacion = new System.Windows.Forms.TextBox();
            this.btnSelectCaratula = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetCaratula = new DevExpress.XtraEditors.SimpleButton();
            this.sbVaciarCarpeta = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.cboIdOperacion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCarpetaContador = new System.Windows.Forms.TextBox();
            this.BtnReferenciaBorrar = new System.Windows.Forms.Button();
            this.BtnReferenciaModificar = new System.Windows.Forms.Button();
            this.BtnReferenciaNuevo = new System.Windows.Forms.Button();
            this.dgvSeguimientoReferencias = new Alpha.Seguimiento.MyDataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSeleccionarDespachante = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaArribo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaArribo.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboIdOperacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoReferencias)).BeginInit();
            this.SuspendLayout();
            // 
            // lblIdOperacion
            // 
            this.lblIdOperacion.AutoSize = true;
            this.lblIdOperacion.Location = new System.Drawing.Point(303, 42);
            this.lblIdOperacion.Name = "lblIdOperacion";
            this.lblIdOperacion.Size = new System.Drawing.Size(59, 13);
            this.lblIdOperacion.TabIndex = 2;
            this.lblIdOperacion.Text = "Operación:";
            // 
            // lblDespachante
            // 
            this.lblDespachante.AutoSize = true;
            this.lblDespachante.Location = new System.Drawing.Point(30, 84);
            this.lblDespachante.Name = "lblDespachante";
            this.lblDespachante.Size = new System.Drawing.Size(74, 13);
            this.lblDespachante.TabIndex = 4;
            this.lblDespachante.Text = "Despachante:";
            // 
            // txtDespachante
            // 
            this.txtDespachante.Location = new System.Drawing.Point(33, 100);
            this.txtDespachante.MaxLength = 50;
            this.txtDespachante.Name = "txtDespachante";
            this.txtDespachante.ReadOnly = true;
            this.txtDespachante.Size = new System.Drawing.Size(150, 20);
            this.txtDespachante.TabIndex = 4;
            this.txtDespachante.Validating += new System.ComponentModel.CancelEventHandler(this.txtDespachante_Validating);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(531, 7);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(71, 32);
            this.btnUpdate.TabIndex = 26;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnAbrirCarpeta
            // 
            this.btnAbrirCarpeta.Location = new System.Drawing.Point(429, 7);
            this.btnAbrirCarpeta.Name = "btnAbrirCarpeta";
            this.btnAbrirCarpeta.Size = new System.Drawing.Size(77, 32);
            this.btnAbrirCarpeta.TabIndex = 29;
            this.btnAbrirCarpeta.Text = "Abrir Carpeta";
            this.btnAbrirCarpeta.UseVisualStyleBackColor = true;
            this.btnAbrirCarpeta.Visible = false;
            this.btnAbrirCarpeta.Click += new System.EventHandler(this.btnAbrirCarpeta_Click);
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Location = new System.Drawing.Point(241, 524);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(231, 13);
            this.lblShort.TabIndex = 148;
            this.lblShort.Text = "[ESC] Salir - [DEL] Borrar -  [F10] Crear Carpeta ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.btnMercaderias);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.btnSeleccionarVendedorComprador);
            this.groupBox2.Controls.Add(this.dtpFechaArribo);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtVuestraReferencia);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.lblAduanasDescripcion);
            this.groupBox2.Controls.Add(this.txtAduanasID);
            this.groupBox2.Controls.Add(this.lblOrigenDestinoDescripcion);
            this.groupBox2.Controls.Add(this.txtOrigenDestinoID);
            this.groupBox2.Controls.Add(this.txtDatosTransporte);
            this.groupBox2.Controls.Add(this.lblDatosTransporte);
            this.groupBox2.Controls.Add(this.cboMedioTransporte);
            this.groupBox2.Controls.Add(this.lblMedioTransporte);
            this.groupBox2.Controls.Add(this.txtVendedorComprador);
            this.groupBox2.Controls.Add(this.lblMercaderia);
            this.groupBox2.Controls.Add(this.txtMercaderia);
            this.groupBox2.Controls.Add(this.lblDescripcion);
            this.groupBox2.Controls.Add(this.txtDescripcion);
            this.groupBox2.Controls.Add(this.lblOrigenDestino);
            this.groupBox2.Controls.Add(this.lblAduana);
            this.groupBox2.Controls.Add(this.lblVendedorComprador);
            this.groupBox2.Controls.Add(this.lblVia);
            this.groupBox2.Controls.Add(this.cboVia);
            this.groupBox2.Controls.Add(this.lblFechaArribo);
            this.groupBox2.Controls.Add(this.lblGiro);
            this.groupBox2.Controls.Add(this.txtGiro);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox2.Location = new System.Drawing.Point(9, 181);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(734, 212);
            this.groupBox2.TabIndex = 200;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(471, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 12);
            this.label8.TabIndex = 419;
            this.label8.Text = "[F6]";
            // 
            // btnMercaderias
            // 
            this.btnMercaderias.Location = new System.Drawing.Point(647, 47);
            this.btnMercaderias.Name = "btnMercaderias";
            this.btnMercaderias.Size = new System.Drawing.Size(23, 20);
            this.btnMercaderias.TabIndex = 418;
            this.btnMercaderias.Text = "...";
            this.btnMercaderias.ToolTip = "Seleccionar operación oficializada.";
            this.btnMercaderias.Click += new System.EventHandler(this.btnMercaderias_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(471, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 12);
            this.label7.TabIndex = 417;
            this.label7.Text = "[F6]";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(97, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 12);
            this.label6.TabIndex = 416;
            this.label6.Text = "[F6]";
            // 
            // btnSeleccionarVendedorComprador
            // 
            this.btnSeleccionarVendedorComprador.Location = new System.Drawing.Point(269, 47);
            this.btnSeleccionarVendedorComprador.Name = "btnSeleccionarVendedorComprador";
            this.btnSeleccionarVendedorComprador.Size = new System.Drawing.Size(23, 20);
            this.btnSeleccionarVendedorComprador.TabIndex = 415;
            this.btnSeleccionarVendedorComprador.Text = "...";
            this.btnSeleccionarVendedorComprador.ToolTip = "Seleccionar operación oficializada.";
            this.btnSeleccionarVendedorComprador.Click += new System.EventHandler(this.btnSeleccionarVendedorComprador_Click);
            // 
            // dtpFechaArribo
            // 
            this.dtpFechaArribo.EditValue = null;
            this.dtpFechaArribo.Location = new System.Drawing.Point(493, 105);
            this.dtpFechaArribo.Name = "dtpFechaArribo";
            this.dtpFechaArribo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaArribo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFechaArribo.Size = new System.Drawing.Size(150, 20);
            this.dtpFechaArribo.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(97, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 12);
            this.label5.TabIndex = 215;
            this.label5.Text = "[F6]";
            // 
            // txtVuestraReferencia
            // 
            this.txtVuestraReferencia.Location = new System.Drawing.Point(493, 132);
            this.txtVuestraReferencia.MaxLength = 500;
            this.txtVuestraReferencia.Name = "txtVuestraReferencia";
            this.txtVuestraReferencia.Size = new System.Drawing.Size(150, 20);
            this.txtVuestraReferencia.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(370, 139);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 214;
            this.label1.Text = "Vuestra Referencia:";
            // 
            // lblAduanasDescripcion
            // 
            this.lblAduanasDescripcion.AutoSize = true;
            this.lblAduanasDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAduanasDescripcion.Location = new System.Drawing.Point(154, 27);
            this.lblAduanasDescripcion.Name = "lblAduanasDescripcion";
            this.lblAduanasDescripcion.Size = new System.Drawing.Size(41, 13);
            this.lblAduanasDescripcion.TabIndex = 213;
            this.lblAduanasDescripcion.Text = "label1";
            // 
            // txtAduanasID
            // 
            this.txtAduanasID.Location = new System.Drawing.Point(119, 20);
            this.txtAduanasID.Name = "txtAduanasID";
            this.txtAduanasID.Size = new System.Drawing.Size(33, 20);
            this.txtAduanasID.TabIndex = 0;
            this.txtAduanasID.Validating += new System.ComponentModel.CancelEventHandler(this.txtAduanasID_Validating);
            // 
            // lblOrigenDestinoDescripcion
            // 
            this.lblOrigenDestinoDescripcion.AutoSize = true;
            this.lblOrigenDestinoDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrigenDestinoDescripcion.Location = new System.Drawing.Point(532, 27);
            this.lblOrigenDestinoDescripcion.Name = "lblOrigenDestinoDescripcion";
            this.lblOrigenDestinoDescripcion.Size = new System.Drawing.Size(41, 13);
            this.lblOrigenDestinoDescripcion.TabIndex = 211;
            this.lblOrigenDestinoDescripcion.Text = "label1";
            // 
            // txtOrigenDestinoID
            // 
            this.txtOrigenDestinoID.Location = new System.Drawing.Point(493, 20);
            this.txtOrigenDestinoID.Name = "txtOrigenDestinoID";
            this.txtOrigenDestinoID.Size = new System.Drawing.Size(33, 20);
            this.txtOrigenDestinoID.TabIndex = 1;
            this.txtOrigenDestinoID.TextChanged += new System.EventHandler(this.txtOrigenDestinoID_TextChanged);
            this.txtOrigenDestinoID.Validating += new System.ComponentModel.CancelEventHandler(this.txtOrigenDestinoID_Validating);
            // 
            // txtDatosTransporte
            // 
            this.txtDatosTransporte.Location = new System.Drawing.Point(119, 105);
            this.txtDatosTransporte.MaxLength = 100;
            this.txtDatosTransporte.Name = "txtDatosTransporte";
            this.txtDatosTransporte.Size = new System.Drawing.Size(150, 20);
            this.txtDatosTransporte.TabIndex = 6;
            // 
            // lblDatosTransporte
            // 
            this.lblDatosTransporte.AutoSize = true;
            this.lblDatosTransporte.Location = new System.Drawing.Point(14, 112);
            this.lblDatosTransporte.Name = "lblDatosTransporte";
            this.lblDatosTransporte.Size = new System.Drawing.Size(92, 13);
            this.lblDatosTransporte.TabIndex = 139;
            this.lblDatosTransporte.Text = "Datos Transporte:";
            // 
            // cboMedioTransporte
            // 
            this.cboMedioTransporte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMedioTransporte.FormattingEnabled = true;
            this.cboMedioTransporte.Location = new System.Drawing.Point(493, 75);
            this.cboMedioTransporte.Name = "cboMedioTransporte";
            this.cboMedioTransporte.Size = new System.Drawing.Size(150, 21);
            this.cboMedioTransporte.TabIndex = 5;
            this.cboMedioTransporte.Validating += new System.ComponentModel.CancelEventHandler(this.cboMedioTransporte_Validating);
            // 
            // lblMedioTransporte
            // 
            this.lblMedioTransporte.AutoSize = true;
            this.lblMedioTransporte.Location = new System.Drawing.Point(370, 83);
            this.lblMedioTransporte.Name = "lblMedioTransporte";
            this.lblMedioTransporte.Size = new System.Drawing.Size(93, 13);
            this.lblMedioTransporte.TabIndex = 137;
            this.lblMedioTransporte.Text = "Medio Transporte:";
            // 
            // txtVendedorComprador
            // 
            this.txtVendedorComprador.Location = new System.Drawing.Point(119, 47);
            this.txtVendedorComprador.MaxLength = 50;
            this.txtVendedorComprador.Name = "txtVendedorComprador";
            this.txtVendedorComprador.ReadOnly = true;
            this.txtVendedorComprador.Size = new System.Drawing.Size(150, 20);
            this.txtVendedorComprador.TabIndex = 2;
            // 
            // lblMercaderia
            // 
            this.lblMercaderia.AutoSize = true;
            this.lblMercaderia.Location = new System.Drawing.Point(370, 54);
            this.lblMercaderia.Name = "lblMercaderia";
            this.lblMercaderia.Size = new System.Drawing.Size(65, 13);
            this.lblMercaderia.TabIndex = 129;
            this.lblMercaderia.Text = "Mercadería:";
            // 
            // txtMercaderia
            // 
            this.txtMercaderia.Location = new System.Drawing.Point(493, 47);
            this.txtMercaderia.MaxLength = 50;
            this.txtMercaderia.Name = "txtMercaderia";
            this.txtMercaderia.Size = new System.Drawing.Size(150, 20);
            this.txtMercaderia.TabIndex = 3;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(14, 163);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(72, 13);
            this.lblDescripcion.TabIndex = 130;
            this.lblDescripcion.Text = "Obs. / Ref. 2:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(119, 158);
            this.txtDescripcion.MaxLength = 500;
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(525, 41);
            this.txtDescripcion.TabIndex = 10;
            // 
            // lblOrigenDestino
            // 
            this.lblOrigenDestino.AutoSize = true;
            this.lblOrigenDestino.Location = new System.Drawing.Point(370, 27);
            this.lblOrigenDestino.Name = "lblOrigenDestino";
            this.lblOrigenDestino.Size = new System.Drawing.Size(82, 13);
            this.lblOrigenDestino.TabIndex = 131;
            this.lblOrigenDestino.Text = "Origen/Destino:";
            // 
            // lblAduana
            // 
            this.lblAduana.AutoSize = true;
            this.lblAduana.Location = new System.Drawing.Point(14, 27);
            this.lblAduana.Name = "lblAduana";
            this.lblAduana.Size = new System.Drawing.Size(47, 13);
            this.lblAduana.TabIndex = 132;
            this.lblAduana.Text = "Aduana:";
            // 
            // lblVendedorComprador
            // 
            this.lblVendedorComprador.AutoSize = true;
            this.lblVendedorComprador.Location = new System.Drawing.Point(14, 54);
            this.lblVendedorComprador.Name = "lblVendedorComprador";
            this.lblVendedorComprador.Size = new System.Drawing.Size(64, 13);
            this.lblVendedorComprador.TabIndex = 133;
            this.lblVendedorComprador.Text = "Ven./Comp:";
            // 
            // lblVia
            // 
            this.lblVia.AutoSize = true;
            this.lblVia.Location = new System.Drawing.Point(14, 83);
            this.lblVia.Name = "lblVia";
            this.lblVia.Size = new System.Drawing.Size(24, 13);
            this.lblVia.TabIndex = 134;
            this.lblVia.Text = "Vía";
            // 
            // cboVia
            // 
            this.cboVia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVia.FormattingEnabled = true;
            this.cboVia.Location = new System.Drawing.Point(119, 75);
            this.cboVia.Name = "cboVia";
            this.cboVia.Size = new System.Drawing.Size(150, 21);
            this.cboVia.TabIndex = 4;
            this.cboVia.SelectedIndexChanged += new System.EventHandler(this.cboVia_SelectedIndexChanged);
            this.cboVia.Validating += new System.ComponentModel.CancelEventHandler(this.cboVia_Validating);
            // 
            // lblFechaArribo
            // 
            this.lblFechaArribo.AutoSize = true;
            this.lblFechaArribo.Location = new System.Drawing.Point(370, 112);
            this.lblFechaArribo.Name = "lblFechaArribo";
            this.lblFechaArribo.Size = new System.Drawing.Size(70, 13);
            this.lblFechaArribo.TabIndex = 135;
            this.lblFechaArribo.Text = "Fecha Arribo:";
            // 
            // lblGiro
            // 
            this.lblGiro.AutoSize = true;
            this.lblGiro.Location = new System.Drawing.Point(14, 139);
            this.lblGiro.Name = "lblGiro";
            this.lblGiro.Size = new System.Drawing.Size(29, 13);
            this.lblGiro.TabIndex = 136;
            this.lblGiro.Text = "Giro:";
            // 
            // txtGiro
            // 
            this.txtGiro.Location = new System.Drawing.Point(119, 132);
            this.txtGiro.MaxLength = 50;
            this.txtGiro.Name = "txtGiro";
            this.txtGiro.Size = new System.Drawing.Size(150, 20);
            this.txtGiro.TabIndex = 8;
            // 
            // lbleMail
            // 
            this.lbleMail.AutoSize = true;
            this.lbleMail.Location = new System.Drawing.Point(446, 72);
            this.lbleMail.Name = "lbleMail";
            this.lbleMail.Size = new System.Drawing.Size(38, 13);
            this.lbleMail.TabIndex = 186;
            this.lbleMail.Text = "e-Mail:";
            // 
            // txteMail
            // 
            this.txteMail.Location = new System.Drawing.Point(569, 68);
            this.txteMail.MaxLength = 250;
            this.txteMail.Name = "txteMail";
            this.txteMail.ReadOnly = true;
            this.txteMail.Size = new System.Drawing.Size(150, 20);
            this.txteMail.TabIndex = 1;
            this.txteMail.TabStop = false;
            this.txteMail.TextChanged += new System.EventHandler(this.txteMail_TextChanged);
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new System.Drawing.Point(124, 18);
            this.txtCliente.MaxLength = 50;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new System.Drawing.Size(150, 20);
            this.txtCliente.TabIndex = 0;
            this.txtCliente.TextChanged += new System.EventHandler(this.txtCliente_TextChanged);
            // 
            // lblCuit
            // 
            this.lblCuit.AutoSize = true;
            this.lblCuit.Location = new System.Drawing.Point(354, 22);
            this.lblCuit.Name = "lblCuit";
            this.lblCuit.Size = new System.Drawing.Size(28, 13);
            this.lblCuit.TabIndex = 187;
            this.lblCuit.Text = "Cuit:";
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(19, 22);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(42, 13);
            this.lblCliente.TabIndex = 185;
            this.lblCliente.Text = "Cliente:";
            // 
            // lblContacto
            // 
            this.lblContacto.AutoSize = true;
            this.lblContacto.Location = new System.Drawing.Point(134, 76);
            this.lblContacto.Name = "lblContacto";
            this.lblContacto.Size = new System.Drawing.Size(53, 13);
            this.lblContacto.TabIndex = 188;
            this.lblContacto.Text = "Contacto:";
            // 
            // txtContacto
            // 
            this.txtContacto.Location = new System.Drawing.Point(232, 69);
            this.txtContacto.MaxLength = 50;
            this.txtContacto.Name = "txtContacto";
            this.txtContacto.ReadOnly = true;
            this.txtContacto.Size = new System.Drawing.Size(150, 20);
            this.txtContacto.TabIndex = 2;
            this.txtContacto.TabStop = false;
            this.txtContacto.TextChanged += new System.EventHandler(this.txtContacto_TextChanged);
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Location = new System.Drawing.Point(24, 77);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(52, 13);
            this.lblTelefono.TabIndex = 189;
            this.lblTelefono.Text = "Teléfono:";
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new System.Drawing.Point(147, 73);
            this.txtTelefono.MaxLength = 50;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.ReadOnly = true;
            this.txtTelefono.Size = new System.Drawing.Size(150, 20);
            this.txtTelefono.TabIndex = 3;
            this.txtTelefono.TabStop = false;
            this.txtTelefono.TextChanged += new System.EventHandler(this.txtTelefono_TextChanged);
            // 
            // txtCuit
            // 
            this.txtCuit.Location = new System.Drawing.Point(459, 18);
            this.txtCuit.MaxLength = 11;
            this.txtCuit.Name = "txtCuit";
            this.txtCuit.ReadOnly = true;
            this.txtCuit.Size = new System.Drawing.Size(150, 20);
            this.txtCuit.TabIndex = 4;
            this.txtCuit.TabStop = false;
            this.txtCuit.TextChanged += new System.EventHandler(this.txtCuit_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSeleccionarCliente);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtCuit);
            this.groupBox1.Controls.Add(this.txtTelefono);
            this.groupBox1.Controls.Add(this.lblTelefono);
            this.groupBox1.Controls.Add(this.txtContacto);
            this.groupBox1.Controls.Add(this.lblContacto);
            this.groupBox1.Controls.Add(this.lblCliente);
            this.groupBox1.Controls.Add(this.lblCuit);
            this.groupBox1.Controls.Add(this.txtCliente);
            this.groupBox1.Controls.Add(this.txteMail);
            this.groupBox1.Controls.Add(this.lbleMail);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(9, 129);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(734, 48);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Clientes";
            // 
            // btnSeleccionarCliente
            // 
            this.btnSeleccionarCliente.Location = new System.Drawing.Point(274, 18);
            this.btnSeleccionarCliente.Name = "btnSeleccionarCliente";
            this.btnSeleccionarCliente.Size = new System.Drawing.Size(23, 20);
            this.btnSeleccionarCliente.TabIndex = 414;
            this.btnSeleccionarCliente.Text = "...";
            this.btnSeleccionarCliente.ToolTip = "Seleccionar operación oficializada.";
            this.btnSeleccionarCliente.Click += new System.EventHandler(this.btnSeleccionarCliente_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(101, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 12);
            this.label4.TabIndex = 212;
            this.label4.Text = "[F6]";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(125, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 32);
            this.btnCancel.TabIndex = 149;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(20, 7);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(78, 32);
            this.btnImprimir.TabIndex = 151;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Visible = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click_1);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(212, 7);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(73, 32);
            this.btnDelete.TabIndex = 150;
            this.btnDelete.Text = "Borrar";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new System.Drawing.Point(256, 84);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(47, 13);
            this.lblCarpeta.TabIndex = 152;
            this.lblCarpeta.Text = "Carpeta:";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Location = new System.Drawing.Point(259, 100);
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.Size = new System.Drawing.Size(100, 20);
            this.txtCarpeta.TabIndex = 5;
            // 
            // cboEstablecimientos
            // 
            this.cboEstablecimientos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstablecimientos.FormattingEnabled = true;
            this.cboEstablecimientos.Location = new System.Drawing.Point(33, 56);
            this.cboEstablecimientos.Name = "cboEstablecimientos";
            this.cboEstablecimientos.Size = new System.Drawing.Size(127, 21);
            this.cboEstablecimientos.TabIndex = 0;
            this.cboEstablecimientos.Validating += new System.ComponentModel.CancelEventHandler(this.cboEstablecimientos_Validating);
            // 
            // lblEstablecimientos
            // 
            this.lblEstablecimientos.AutoSize = true;
            this.lblEstablecimientos.Location = new System.Drawing.Point(33, 42);
            this.lblEstablecimientos.Name = "lblEstablecimientos";
            this.lblEstablecimientos.Size = new System.Drawing.Size(51, 13);
            this.lblEstablecimientos.TabIndex = 155;
            this.lblEstablecimientos.Text = "Empresa:";
            // 
            // lblServicios
            // 
            this.lblServicios.AutoSize = true;
            this.lblServicios.Location = new System.Drawing.Point(179, 42);
            this.lblServicios.Name = "lblServicios";
            this.lblServicios.Size = new System.Drawing.Size(83, 13);
            this.lblServicios.TabIndex = 157;
            this.lblServicios.Text = "Tipo Operación:";
            this.lblServicios.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboServicios
            // 
            this.cboServicios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboServicios.FormattingEnabled = true;
            this.cboServicios.Location = new System.Drawing.Point(182, 56);
            this.cboServicios.Name = "cboServicios";
            this.cboServicios.Size = new System.Drawing.Size(104, 21);
            this.cboServicios.TabIndex = 1;
            this.cboServicios.SelectedIndexChanged += new System.EventHandler(this.cboServicios_SelectedIndexChanged);
            this.cboServicios.Validating += new System.ComponentModel.CancelEventHandler(this.cboServicios_Validating);
            // 
            // lblSubRegimen
            // 
            this.lblSubRegimen.AutoSize = true;
            this.lblSubRegimen.Location = new System.Drawing.Point(549, 42);
            this.lblSubRegimen.Name = "lblSubRegimen";
            this.lblSubRegimen.Size = new System.Drawing.Size(74, 13);
            this.lblSubRegimen.TabIndex = 202;
            this.lblSubRegimen.Text = "SubRegimen: ";
            // 
            // cboSubRegimen
            // 
            this.cboSubRegimen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubRegimen.FormattingEnabled = true;
            this.cboSubRegimen.Location = new System.Drawing.Point(552, 56);
            this.cboSubRegimen.Name = "cboSubRegimen";
            this.cboSubRegimen.Size = new System.Drawing.Size(176, 21);
            this.cboSubRegimen.TabIndex = 3;
            this.cboSubRegimen.SelectedIndexChanged += new System.EventHandler(this.cboSubRegimen_SelectedIndexChanged);
            this.cboSubRegimen.Validating += new System.ComponentModel.CancelEventHandler(this.cboSubRegimen_Validating);
            // 
            // chkEstadoOficializacion
            // 
            this.chkEstadoOficializacion.AutoSize = true;
            this.chkEstadoOficializacion.Location = new System.Drawing.Point(431, 106);
            this.chkEstadoOficializacion.Name = "chkEstadoOficializacion";
            this.chkEstadoOficializacion.Size = new System.Drawing.Size(15, 14);
            this.chkEstadoOficializacion.TabIndex = 7;
            this.chkEstadoOficializacion.UseVisualStyleBackColor = true;
            this.chkEstadoOficializacion.Click += new System.EventHandler(this.chkEstadoOficializacion_Click);
            // 
            // lblEstadoOficializacion
            // 
            this.lblEstadoOficializacion.AutoSize = true;
            this.lblEstadoOficializacion.Location = new System.Drawing.Point(428, 84);
            this.lblEstadoOficializacion.Name = "lblEstadoOficializacion";
            this.lblEstadoOficializacion.Size = new System.Drawing.Size(64, 13);
            this.lblEstadoOficializacion.TabIndex = 204;
            this.lblEstadoOficializacion.Text = "Oficializado:";
            // 
            // lblNumeroOficializacion
            // 
            this.lblNumeroOficializacion.AutoSize = true;
            this.lblNumeroOficializacion.Location = new System.Drawing.Point(511, 84);
            this.lblNumeroOficializacion.Name = "lblNumeroOficializacion";
            this.lblNumeroOficializacion.Size = new System.Drawing.Size(112, 13);
            this.lblNumeroOficializacion.TabIndex = 206;
            this.lblNumeroOficializacion.Text = "Número Oficialización:";
            this.lblNumeroOficializacion.Visible = false;
            // 
            // txtNumeroOficializacion
            // 
            this.txtNumeroOficializacion.Location = new System.Drawing.Point(514, 100);
            this.txtNumeroOficializacion.MaxLength = 50;
            this.txtNumeroOficializacion.Name = "txtNumeroOficializacion";
            this.txtNumeroOficializacion.Size = new System.Drawing.Size(117, 20);
            this.txtNumeroOficializacion.TabIndex = 6;
            this.txtNumeroOficializacion.Visible = false;
            // 
            // btnSelectCaratula
            // 
            this.btnSelectCaratula.Location = new System.Drawing.Point(656, 100);
            this.btnSelectCaratula.Name = "btnSelectCaratula";
            this.btnSelectCaratula.Size = new System.Drawing.Size(23, 20);
            this.btnSelectCaratula.TabIndex = 10;
            this.btnSelectCaratula.Text = "...";
            this.btnSelectCaratula.ToolTip = "Seleccionar operación oficializada.";
            this.btnSelectCaratula.Visible = false;
            this.btnSelectCaratula.Click += new System.EventHandler(this.btnSelectCaratula_Click);
            // 
            // btnGetCaratula
            // 
            this.btnGetCaratula.Location = new System.Drawing.Point(632, 100);
            this.btnGetCaratula.Name = "btnGetCaratula";
            this.btnGetCaratula.Size = new System.Drawing.Size(23, 20);
            this.btnGetCaratula.TabIndex = 9;
            this.btnGetCaratula.Text = "<<";
            this.btnGetCaratula.ToolTip = "Recuperar datos de la oficialización.";
            this.btnGetCaratula.Visible = false;
            this.btnGetCaratula.Click += new System.EventHandler(this.btnGetCaratula_Click);
            // 
            // sbVaciarCarpeta
            // 
            this.sbVaciarCarpeta.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.sbVaciarCarpeta.Location = new System.Drawing.Point(382, 100);
            this.sbVaciarCarpeta.Name = "sbVaciarCarpeta";
            this.sbVaciarCarpeta.Size = new System.Drawing.Size(23, 20);
            this.sbVaciarCarpeta.TabIndex = 6;
            this.sbVaciarCarpeta.TabStop = false;
            this.sbVaciarCarpeta.ToolTip = "Borrar campo carpeta";
            this.sbVaciarCarpeta.Click += new System.EventHandler(this.sbVaciarCarpeta_Click);
            this.sbVaciarCarpeta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sbVaciarCarpeta_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(11, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 12);
            this.label3.TabIndex = 212;
            this.label3.Text = "[F6]";
            // 
            // cboIdOperacion
            // 
            this.cboIdOperacion.AllowDrop = true;
            this.cboIdOperacion.EnterMoveNextControl = true;
            this.cboIdOperacion.Location = new System.Drawing.Point(306, 57);
            this.cboIdOperacion.Name = "cboIdOperacion";
            this.cboIdOperacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIdOperacion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboIdOperacion.Size = new System.Drawing.Size(187, 20);
            this.cboIdOperacion.TabIndex = 2;
            this.cboIdOperacion.SelectedIndexChanged += new System.EventHandler(this.cboIdOperacion_SelectedIndexChanged_1);
            this.cboIdOperacion.Validating += new System.ComponentModel.CancelEventHandler(this.cboIdOperacion_Validating_1);
            // 
            // txtCarpetaContador
            // 
            this.txtCarpetaContador.Location = new System.Drawing.Point(360, 100);
            this.txtCarpetaContador.Name = "txtCarpetaContador";
            this.txtCarpetaContador.Size = new System.Drawing.Size(21, 20);
            this.txtCarpetaContador.TabIndex = 213;
            // 
            // BtnReferenciaBorrar
            // 
            this.BtnReferenciaBorrar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnReferenciaBorrar.FlatAppearance.BorderSize = 0;
            this.BtnReferenciaBorrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnReferenciaBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnReferenciaBorrar.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.BtnReferenciaBorrar.Location = new System.Drawing.Point(62, 398);
            this.BtnReferenciaBorrar.Name = "BtnReferenciaBorrar";
            this.BtnReferenciaBorrar.Size = new System.Drawing.Size(20, 20);
            this.BtnReferenciaBorrar.TabIndex = 203;
            this.BtnReferenciaBorrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnReferenciaBorrar.UseVisualStyleBackColor = true;
            this.BtnReferenciaBorrar.Click += new System.EventHandler(this.BtnReferenciaBorrar_Click);
            // 
            // BtnReferenciaModificar
            // 
            this.BtnReferenciaModificar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnReferenciaModificar.FlatAppearance.BorderSize = 0;
            this.BtnReferenciaModificar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnReferenciaModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnReferenciaModificar.Image = global::Alpha.Seguimiento.Properties.Resources.Open_16;
            this.BtnReferenciaModificar.Location = new System.Drawing.Point(36, 398);
            this.BtnReferenciaModificar.Name = "BtnReferenciaModificar";
            this.BtnReferenciaModificar.Size = new System.Drawing.Size(20, 20);
            this.BtnReferenciaModificar.TabIndex = 202;
            this.BtnReferenciaModificar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnReferenciaModificar.UseVisualStyleBackColor = true;
            this.BtnReferenciaModificar.Click += new System.EventHandler(this.BtnReferenciaModificar_Click);
            // 
            // BtnReferenciaNuevo
            // 
            this.BtnReferenciaNuevo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnReferenciaNuevo.FlatAppearance.BorderSize = 0;
            this.BtnReferenciaNuevo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnReferenciaNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnReferenciaNuevo.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.BtnReferenciaNuevo.Location = new System.Drawing.Point(10, 398);
            this.BtnReferenciaNuevo.Name = "BtnReferenciaNuevo";
            this.BtnReferenciaNuevo.Size = new System.Drawing.Size(20, 20);
            this.BtnReferenciaNuevo.TabIndex = 201;
            this.BtnReferenciaNuevo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnReferenciaNuevo.UseVisualStyleBackColor = true;
            this.BtnReferenciaNuevo.Click += new System.EventHandler(this.BtnReferenciaNuevo_Click);
            // 
            // dgvSeguimientoReferencias
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSeguimientoReferencias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSeguimientoReferencias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSeguimientoReferencias.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSeguimientoReferencias.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoReferencias.Location = new System.Drawing.Point(10, 424);
            this.dgvSeguimientoReferencias.Name = "dgvSeguimientoReferencias";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSeguimientoReferencias.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvSeguimientoReferencias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoReferencias.Size = new System.Drawing.Size(733, 90);
            this.dgvSeguimientoReferencias.TabIndex = 411;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(447, 408);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(296, 13);
            this.label2.TabIndex = 412;
            this.label2.Text = "Referencias  [F7] Agregar  - [ENTER] Modificar - [DEL] Borrar";
            // 
            // btnSeleccionarDespachante
            // 
            this.btnSeleccionarDespachante.Location = new System.Drawing.Point(182, 100);
            this.btnSeleccionarDespachante.Name = "btnSeleccionarDespachante";
            this.btnSeleccionarDespachante.Size = new System.Drawing.Size(23, 20);
            this.btnSeleccionarDespachante.TabIndex = 413;
            this.btnSeleccionarDespachante.Text = "...";
            this.btnSeleccionarDespachante.ToolTip = "Seleccionar operación oficializada.";
            this.btnSeleccionarDespachante.Click += new System.EventHandler(this.btnSeleccionarDespachante_Click);
            // 
            // frmCrearCarpetaAlritro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 546);
            this.Controls.Add(this.btnSeleccionarDespachante);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvSeguimientoReferencias);
            this.Controls.Add(this.BtnReferenciaBorrar);
            this.Controls.Add(this.BtnReferenciaModificar);
            this.Controls.Add(this.BtnReferenciaNuevo);
            this.Controls.Add(this.txtCarpetaContador);
            this.Controls.Add(this.cboIdOperacion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.sbVaciarCarpeta);
            this.Controls.Add(this.btnGetCaratula);
            this.Controls.Add(this.btnSelectCaratula);
            this.Controls.Add(this.lblNumeroOficializacion);
            this.Controls.Add(this.txtNumeroOficializacion);
            this.Controls.Add(this.chkEstadoOficializacion);
            this.Controls.Add(this.lblEstadoOficializacion);
            this.Controls.Add(this.lblSubRegimen);
            this.Controls.Add(this.cboSubRegimen);
            this.Controls.Add(this.lblServicios);
            this.Controls.Add(this.cboServicios);
            this.Controls.Add(this.lblEstablecimientos);
            this.Controls.Add(this.cboEstablecimientos);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblDespachante);
            this.Controls.Add(this.lblIdOperacion);
            this.Controls.Add(this.txtDespachante);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.btnAbrirCarpeta);
            this.Controls.Add(this.btnUpdate);
            this.KeyPreview = true;
            this.Name = "frmCrearCarpetaAlritro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "w";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPresupuesto_FormClosed);
            this.Load += new System.EventHandler(this.frmPresupuesto_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPresupuesto_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaArribo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaArribo.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboIdOperacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoReferencias)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblIdOperacion;
        private System.Windows.Forms.TextBox txtDespachante;
        private System.Windows.Forms.Label lblDespachante;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnAbrirCarpeta;
        private System.Windows.Forms.Label lblShort;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblMedioTransporte;
        private System.Windows.Forms.TextBox txtVendedorComprador;
        private System.Windows.Forms.Label lblMercaderia;
        private System.Windows.Forms.TextBox txtMercaderia;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblOrigenDestino;
        private System.Windows.Forms.Label lblAduana;
        private System.Windows.Forms.Label lblVendedorComprador;
        private System.Windows.Forms.Label lblVia;
        private System.Windows.Forms.ComboBox cboVia;
        private System.Windows.Forms.Label lblFechaArribo;
        private System.Windows.Forms.Label lblGiro;
        private System.Windows.Forms.TextBox txtGiro;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtCuit;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.TextBox txtContacto;
        private System.Windows.Forms.Label lblContacto;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblCuit;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.TextBox txteMail;
        private System.Windows.Forms.Label lbleMail;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.TextBox txtCarpeta;
        private System.Windows.Forms.Label lblCarpeta;
        private System.Windows.Forms.ComboBox cboMedioTransporte;
        private System.Windows.Forms.Label lblDatosTransporte;
        private System.Windows.Forms.TextBox txtDatosTransporte;
        private System.Windows.Forms.Label lblServicios;
        private System.Windows.Forms.ComboBox cboServicios;
        private System.Windows.Forms.Label lblEstablecimientos;
        private System.Windows.Forms.ComboBox cboEstablecimientos;
        private System.Windows.Forms.Label lblOrigenDestinoDescripcion;
        private System.Windows.Forms.TextBox txtOrigenDestinoID;
        private System.Windows.Forms.Label lblAduanasDescripcion;
        private System.Windows.Forms.TextBox txtAduanasID;
        private System.Windows.Forms.Label lblSubRegimen;
        private System.Windows.Forms.ComboBox cboSubRegimen;
        private System.Windows.Forms.TextBox txtVuestraReferencia;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkEstadoOficializacion;
        private System.Windows.Forms.Label lblEstadoOficializacion;
        private System.Windows.Forms.Label lblNumeroOficializacion;
        private System.Windows.Forms.TextBox txtNumeroOficializacion;
        private DevExpress.XtraEditors.SimpleButton btnGetCaratula;
        private DevExpress.XtraEditors.SimpleButton btnSelectCaratula;
        private DevExpress.XtraEditors.SimpleButton sbVaciarCarpeta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.ComboBoxEdit cboIdOperacion;
        private DevExpress.XtraEditors.DateEdit dtpFechaArribo;
        private System.Windows.Forms.TextBox txtCarpetaContador;
        private System.Windows.Forms.Button BtnReferenciaBorrar;
        private System.Windows.Forms.Button BtnReferenciaModificar;
        private System.Windows.Forms.Button BtnReferenciaNuevo;
        private MyDataGridView dgvSeguimientoReferencias;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnSeleccionarDespachante;
        private DevExpress.XtraEditors.SimpleButton btnSeleccionarCliente;
        private DevExpress.XtraEditors.SimpleButton btnSeleccionarVendedorComprador;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SimpleButton btnMercaderias;
        private System.Windows.Forms.Label label8;
    }
}
