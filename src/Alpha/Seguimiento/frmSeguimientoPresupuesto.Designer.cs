namespace Alpha.Seguimiento
{
    partial class frmSeguimientoPresupuesto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeguimientoPresupuesto));
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.txtCarpeta = new System.Windows.Forms.TextBox();
            this.lblIdPresupuesto = new System.Windows.Forms.Label();
            this.txtIdPresupuesto = new System.Windows.Forms.TextBox();
            this.lblIdOperacion = new System.Windows.Forms.Label();
            this.cboIdOperacion = new System.Windows.Forms.ComboBox();
            this.lblDespachante = new System.Windows.Forms.Label();
            this.txtDespachante = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.lbleMail = new System.Windows.Forms.Label();
            this.txteMail = new System.Windows.Forms.TextBox();
            this.lblCuit = new System.Windows.Forms.Label();
            this.txtCuit = new System.Windows.Forms.TextBox();
            this.lblVendedorComprador = new System.Windows.Forms.Label();
            this.txtVendedorComprador = new System.Windows.Forms.TextBox();
            this.lblMercaderia = new System.Windows.Forms.Label();
            this.txtMercaderia = new System.Windows.Forms.TextBox();
            this.lblOrigenDestino = new System.Windows.Forms.Label();
            this.cboOrigenDestino = new System.Windows.Forms.ComboBox();
            this.lblAduana = new System.Windows.Forms.Label();
            this.cboAduana = new System.Windows.Forms.ComboBox();
            this.lblContacto = new System.Windows.Forms.Label();
            this.txtContacto = new System.Windows.Forms.TextBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.lblVia = new System.Windows.Forms.Label();
            this.cboVia = new System.Windows.Forms.ComboBox();
            this.lblMedioTransporte = new System.Windows.Forms.Label();
            this.txtMedioTransporte = new System.Windows.Forms.TextBox();
            this.lblFechaArribo = new System.Windows.Forms.Label();
            this.lblGiro = new System.Windows.Forms.Label();
            this.txtGiro = new System.Windows.Forms.TextBox();
            this.lblTipoDeCambio = new System.Windows.Forms.Label();
            this.txtTipoDeCambio = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAjusteDeducir = new System.Windows.Forms.TextBox();
            this.txtAjusteIncluir = new System.Windows.Forms.TextBox();
            this.txtBaseIva = new System.Windows.Forms.TextBox();
            this.txtBaseImponible = new System.Windows.Forms.TextBox();
            this.lblAjusteDeducir = new System.Windows.Forms.Label();
            this.lblAjusteIncluir = new System.Windows.Forms.Label();
            this.lblBaseIva = new System.Windows.Forms.Label();
            this.lblBaseImponible = new System.Windows.Forms.Label();
            this.lblTotalPesos = new System.Windows.Forms.Label();
            this.lblSubTotalPesos = new System.Windows.Forms.Label();
            this.lblSubTotalDolares = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblSubTotalDolaresDesc = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblIdDivisaFlete = new System.Windows.Forms.Label();
            this.cboIdDivisaFlete = new System.Windows.Forms.ComboBox();
            this.lblPaseDolarFlete = new System.Windows.Forms.Label();
            this.txtPaseDolarFlete = new System.Windows.Forms.TextBox();
            this.lblIdDivisasSeguro = new System.Windows.Forms.Label();
            this.cboIdDivisasSeguro = new System.Windows.Forms.ComboBox();
            this.lblPaseDolarSeguro = new System.Windows.Forms.Label();
            this.txtPaseDolarSeguro = new System.Windows.Forms.TextBox();
            this.lblIdDivisasCostos = new System.Windows.Forms.Label();
            this.lblPaseDolarCostos = new System.Windows.Forms.Label();
            this.cboIdDivisasCostos = new System.Windows.Forms.ComboBox();
            this.txtPaseDolarCostos = new System.Windows.Forms.TextBox();
            this.lblIdCondicionVenta = new System.Windows.Forms.Label();
            this.cboIdCondicionVenta = new System.Windows.Forms.ComboBox();
            this.lblCostos = new System.Windows.Forms.Label();
            this.txtCostos = new System.Windows.Forms.TextBox();
            this.lblSeguro = new System.Windows.Forms.Label();
            this.txtSeguro = new System.Windows.Forms.TextBox();
            this.lblFlete = new System.Windows.Forms.Label();
            this.txtFlete = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dtpFechaArribo = new DevExpress.XtraEditors.DateEdit();
            this.txtDatosTransporte = new System.Windows.Forms.TextBox();
            this.lblDatosTransporte = new System.Windows.Forms.Label();
            this.lblObservaciones = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtVuestraReferencia = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvSeguimientoPresuConceptos =   new Alpha.Seguimiento.MyDataGridView();
            this.dgvSeguimientoPresuLiquidacion = new Alpha.Seguimiento.MyDataGridView();
            this.dgvSeguimientoPresuReferencias = new Alpha.Seguimiento.MyDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaArribo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaArribo.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoPresuConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoPresuLiquidacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoPresuReferencias)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new System.Drawing.Point(21, 30);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(47, 13);
            this.lblCarpeta.TabIndex = 2;
            this.lblCarpeta.Text = "Carpeta:";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Location = new System.Drawing.Point(97, 23);
            this.txtCarpeta.MaxLength = 50;
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.Size = new System.Drawing.Size(101, 20);
            this.txtCarpeta.TabIndex = 3;
            // 
            // lblIdPresupuesto
            // 
            this.lblIdPresupuesto.AutoSize = true;
            this.lblIdPresupuesto.Location = new System.Drawing.Point(207, 30);
            this.lblIdPresupuesto.Name = "lblIdPresupuesto";
            this.lblIdPresupuesto.Size = new System.Drawing.Size(89, 13);
            this.lblIdPresupuesto.TabIndex = 4;
            this.lblIdPresupuesto.Text = "Presupuesto Nro:";
            // 
            // txtIdPresupuesto
            // 
            this.txtIdPresupuesto.Location = new System.Drawing.Point(308, 23);
            this.txtIdPresupuesto.Name = "txtIdPresupuesto";
            this.txtIdPresupuesto.Size = new System.Drawing.Size(101, 20);
            this.txtIdPresupuesto.TabIndex = 5;
            // 
            // lblIdOperacion
            // 
            this.lblIdOperacion.AutoSize = true;
            this.lblIdOperacion.Location = new System.Drawing.Point(690, 30);
            this.lblIdOperacion.Name = "lblIdOperacion";
            this.lblIdOperacion.Size = new System.Drawing.Size(59, 13);
            this.lblIdOperacion.TabIndex = 6;
            this.lblIdOperacion.Text = "Operación:";
            // 
            // cboIdOperacion
            // 
            this.cboIdOperacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdOperacion.FormattingEnabled = true;
            this.cboIdOperacion.Location = new System.Drawing.Point(755, 22);
            this.cboIdOperacion.Name = "cboIdOperacion";
            this.cboIdOperacion.Size = new System.Drawing.Size(150, 21);
            this.cboIdOperacion.TabIndex = 7;
            // 
            // lblDespachante
            // 
            this.lblDespachante.AutoSize = true;
            this.lblDespachante.Location = new System.Drawing.Point(420, 30);
            this.lblDespachante.Name = "lblDespachante";
            this.lblDespachante.Size = new System.Drawing.Size(74, 13);
            this.lblDespachante.TabIndex = 8;
            this.lblDespachante.Text = "Despachante:";
            // 
            // txtDespachante
            // 
            this.txtDespachante.Location = new System.Drawing.Point(515, 23);
            this.txtDespachante.MaxLength = 50;
            this.txtDespachante.Name = "txtDespachante";
            this.txtDespachante.Size = new System.Drawing.Size(150, 20);
            this.txtDespachante.TabIndex = 9;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(12, 14);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(42, 13);
            this.lblCliente.TabIndex = 10;
            this.lblCliente.Text = "Cliente:";
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new System.Drawing.Point(143, 14);
            this.txtCliente.MaxLength = 50;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(150, 20);
            this.txtCliente.TabIndex = 11;
            // 
            // lbleMail
            // 
            this.lbleMail.AutoSize = true;
            this.lbleMail.Location = new System.Drawing.Point(318, 21);
            this.lbleMail.Name = "lbleMail";
            this.lbleMail.Size = new System.Drawing.Size(39, 13);
            this.lbleMail.TabIndex = 12;
            this.lbleMail.Text = "E-Mail:";
            // 
            // txteMail
            // 
            this.txteMail.Location = new System.Drawing.Point(397, 14);
            this.txteMail.MaxLength = 250;
            this.txteMail.Name = "txteMail";
            this.txteMail.Size = new System.Drawing.Size(150, 20);
            this.txteMail.TabIndex = 13;
            // 
            // lblCuit
            // 
            this.lblCuit.AutoSize = true;
            this.lblCuit.Location = new System.Drawing.Point(583, 21);
            this.lblCuit.Name = "lblCuit";
            this.lblCuit.Size = new System.Drawing.Size(28, 13);
            this.lblCuit.TabIndex = 14;
            this.lblCuit.Text = "Cuit:";
            // 
            // txtCuit
            // 
            this.txtCuit.Location = new System.Drawing.Point(681, 14);
            this.txtCuit.MaxLength = 11;
            this.txtCuit.Name = "txtCuit";
            this.txtCuit.Size = new System.Drawing.Size(150, 20);
            this.txtCuit.TabIndex = 15;
            // 
            // lblVendedorComprador
            // 
            this.lblVendedorComprador.AutoSize = true;
            this.lblVendedorComprador.Location = new System.Drawing.Point(12, 19);
            this.lblVendedorComprador.Name = "lblVendedorComprador";
            this.lblVendedorComprador.Size = new System.Drawing.Size(64, 13);
            this.lblVendedorComprador.TabIndex = 16;
            this.lblVendedorComprador.Text = "Ven./Comp:";
            // 
            // txtVendedorComprador
            // 
            this.txtVendedorComprador.Location = new System.Drawing.Point(143, 12);
            this.txtVendedorComprador.MaxLength = 50;
            this.txtVendedorComprador.Name = "txtVendedorComprador";
            this.txtVendedorComprador.Size = new System.Drawing.Size(150, 20);
            this.txtVendedorComprador.TabIndex = 17;
            // 
            // lblMercaderia
            // 
            this.lblMercaderia.AutoSize = true;
            this.lblMercaderia.Location = new System.Drawing.Point(318, 19);
            this.lblMercaderia.Name = "lblMercaderia";
            this.lblMercaderia.Size = new System.Drawing.Size(65, 13);
            this.lblMercaderia.TabIndex = 18;
            this.lblMercaderia.Text = "Mercadería:";
            // 
            // txtMercaderia
            // 
            this.txtMercaderia.Location = new System.Drawing.Point(451, 12);
            this.txtMercaderia.MaxLength = 10;
            this.txtMercaderia.Name = "txtMercaderia";
            this.txtMercaderia.Size = new System.Drawing.Size(150, 20);
            this.txtMercaderia.TabIndex = 19;
            // 
            // lblOrigenDestino
            // 
            this.lblOrigenDestino.AutoSize = true;
            this.lblOrigenDestino.Location = new System.Drawing.Point(12, 44);
            this.lblOrigenDestino.Name = "lblOrigenDestino";
            this.lblOrigenDestino.Size = new System.Drawing.Size(82, 13);
            this.lblOrigenDestino.TabIndex = 22;
            this.lblOrigenDestino.Text = "Origen/Destino:";
            // 
            // cboOrigenDestino
            // 
            this.cboOrigenDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrigenDestino.FormattingEnabled = true;
            this.cboOrigenDestino.Location = new System.Drawing.Point(143, 36);
            this.cboOrigenDestino.Name = "cboOrigenDestino";
            this.cboOrigenDestino.Size = new System.Drawing.Size(150, 21);
            this.cboOrigenDestino.TabIndex = 23;
            // 
            // lblAduana
            // 
            this.lblAduana.AutoSize = true;
            this.lblAduana.Location = new System.Drawing.Point(12, 92);
            this.lblAduana.Name = "lblAduana";
            this.lblAduana.Size = new System.Drawing.Size(47, 13);
            this.lblAduana.TabIndex = 24;
            this.lblAduana.Text = "Aduana:";
            // 
            // cboAduana
            // 
            this.cboAduana.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAduana.FormattingEnabled = true;
            this.cboAduana.Location = new System.Drawing.Point(143, 84);
            this.cboAduana.Name = "cboAduana";
            this.cboAduana.Size = new System.Drawing.Size(150, 21);
            this.cboAduana.TabIndex = 25;
            // 
            // lblContacto
            // 
            this.lblContacto.AutoSize = true;
            this.lblContacto.Location = new System.Drawing.Point(12, 40);
            this.lblContacto.Name = "lblContacto";
            this.lblContacto.Size = new System.Drawing.Size(53, 13);
            this.lblContacto.TabIndex = 26;
            this.lblContacto.Text = "Contacto:";
            // 
            // txtContacto
            // 
            this.txtContacto.Location = new System.Drawing.Point(143, 40);
            this.txtContacto.MaxLength = 50;
            this.txtContacto.Name = "txtContacto";
            this.txtContacto.Size = new System.Drawing.Size(150, 20);
            this.txtContacto.TabIndex = 27;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Location = new System.Drawing.Point(318, 40);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(49, 13);
            this.lblTelefono.TabIndex = 28;
            this.lblTelefono.Text = "Teléfono";
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new System.Drawing.Point(397, 40);
            this.txtTelefono.MaxLength = 50;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(150, 20);
            this.txtTelefono.TabIndex = 29;
            // 
            // lblVia
            // 
            this.lblVia.AutoSize = true;
            this.lblVia.Location = new System.Drawing.Point(318, 44);
            this.lblVia.Name = "lblVia";
            this.lblVia.Size = new System.Drawing.Size(27, 13);
            this.lblVia.TabIndex = 38;
            this.lblVia.Text = "Vía:";
            // 
            // cboVia
            // 
            this.cboVia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVia.FormattingEnabled = true;
            this.cboVia.Location = new System.Drawing.Point(451, 36);
            this.cboVia.Name = "cboVia";
            this.cboVia.Size = new System.Drawing.Size(133, 21);
            this.cboVia.TabIndex = 39;
            // 
            // lblMedioTransporte
            // 
            this.lblMedioTransporte.AutoSize = true;
            this.lblMedioTransporte.Location = new System.Drawing.Point(605, 39);
            this.lblMedioTransporte.Name = "lblMedioTransporte";
            this.lblMedioTransporte.Size = new System.Drawing.Size(93, 13);
            this.lblMedioTransporte.TabIndex = 40;
            this.lblMedioTransporte.Text = "Medio Transporte:";
            // 
            // txtMedioTransporte
            // 
            this.txtMedioTransporte.Location = new System.Drawing.Point(704, 37);
            this.txtMedioTransporte.MaxLength = 50;
            this.txtMedioTransporte.Name = "txtMedioTransporte";
            this.txtMedioTransporte.Size = new System.Drawing.Size(86, 20);
            this.txtMedioTransporte.TabIndex = 41;
            // 
            // lblFechaArribo
            // 
            this.lblFechaArribo.AutoSize = true;
            this.lblFechaArribo.Location = new System.Drawing.Point(318, 68);
            this.lblFechaArribo.Name = "lblFechaArribo";
            this.lblFechaArribo.Size = new System.Drawing.Size(70, 13);
            this.lblFechaArribo.TabIndex = 42;
            this.lblFechaArribo.Text = "Fecha Arribo:";
            // 
            // lblGiro
            // 
            this.lblGiro.AutoSize = true;
            this.lblGiro.Location = new System.Drawing.Point(615, 68);
            this.lblGiro.Name = "lblGiro";
            this.lblGiro.Size = new System.Drawing.Size(29, 13);
            this.lblGiro.TabIndex = 44;
            this.lblGiro.Text = "Giro:";
            // 
            // txtGiro
            // 
            this.txtGiro.Location = new System.Drawing.Point(656, 61);
            this.txtGiro.MaxLength = 50;
            this.txtGiro.Name = "txtGiro";
            this.txtGiro.Size = new System.Drawing.Size(135, 20);
            this.txtGiro.TabIndex = 45;
            // 
            // lblTipoDeCambio
            // 
            this.lblTipoDeCambio.AutoSize = true;
            this.lblTipoDeCambio.Location = new System.Drawing.Point(12, 87);
            this.lblTipoDeCambio.Name = "lblTipoDeCambio";
            this.lblTipoDeCambio.Size = new System.Drawing.Size(69, 13);
            this.lblTipoDeCambio.TabIndex = 46;
            this.lblTipoDeCambio.Text = "Tipo Cambio:";
            // 
            // txtTipoDeCambio
            // 
            this.txtTipoDeCambio.Location = new System.Drawing.Point(104, 80);
            this.txtTipoDeCambio.Name = "txtTipoDeCambio";
            this.txtTipoDeCambio.Size = new System.Drawing.Size(99, 20);
            this.txtTipoDeCambio.TabIndex = 47;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(489, 349);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 132;
            this.label4.Text = "F7 - Liquidación";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 476);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 131;
            this.label3.Text = "F6 - Gastos";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 349);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 130;
            this.label2.Text = "F5 - Datos Referencias";
            // 
            // txtAjusteDeducir
            // 
            this.txtAjusteDeducir.Location = new System.Drawing.Point(675, 80);
            this.txtAjusteDeducir.Name = "txtAjusteDeducir";
            this.txtAjusteDeducir.Size = new System.Drawing.Size(75, 20);
            this.txtAjusteDeducir.TabIndex = 151;
            // 
            // txtAjusteIncluir
            // 
            this.txtAjusteIncluir.Location = new System.Drawing.Point(491, 80);
            this.txtAjusteIncluir.Name = "txtAjusteIncluir";
            this.txtAjusteIncluir.Size = new System.Drawing.Size(56, 20);
            this.txtAjusteIncluir.TabIndex = 150;
            // 
            // txtBaseIva
            // 
            this.txtBaseIva.Location = new System.Drawing.Point(827, 80);
            this.txtBaseIva.Name = "txtBaseIva";
            this.txtBaseIva.Size = new System.Drawing.Size(65, 20);
            this.txtBaseIva.TabIndex = 149;
            // 
            // txtBaseImponible
            // 
            this.txtBaseImponible.Location = new System.Drawing.Point(318, 80);
            this.txtBaseImponible.Name = "txtBaseImponible";
            this.txtBaseImponible.Size = new System.Drawing.Size(62, 20);
            this.txtBaseImponible.TabIndex = 148;
            // 
            // lblAjusteDeducir
            // 
            this.lblAjusteDeducir.AutoSize = true;
            this.lblAjusteDeducir.Location = new System.Drawing.Point(575, 87);
            this.lblAjusteDeducir.Name = "lblAjusteDeducir";
            this.lblAjusteDeducir.Size = new System.Drawing.Size(79, 13);
            this.lblAjusteDeducir.TabIndex = 147;
            this.lblAjusteDeducir.Text = "Ajuste Deducir:";
            // 
            // lblAjusteIncluir
            // 
            this.lblAjusteIncluir.AutoSize = true;
            this.lblAjusteIncluir.Location = new System.Drawing.Point(404, 87);
            this.lblAjusteIncluir.Name = "lblAjusteIncluir";
            this.lblAjusteIncluir.Size = new System.Drawing.Size(70, 13);
            this.lblAjusteIncluir.TabIndex = 146;
            this.lblAjusteIncluir.Text = "Ajuste Incluir:";
            // 
            // lblBaseIva
            // 
            this.lblBaseIva.AutoSize = true;
            this.lblBaseIva.Location = new System.Drawing.Point(772, 87);
            this.lblBaseIva.Name = "lblBaseIva";
            this.lblBaseIva.Size = new System.Drawing.Size(52, 13);
            this.lblBaseIva.TabIndex = 145;
            this.lblBaseIva.Text = "Base Iva:";
            // 
            // lblBaseImponible
            // 
            this.lblBaseImponible.AutoSize = true;
            this.lblBaseImponible.Location = new System.Drawing.Point(231, 87);
            this.lblBaseImponible.Name = "lblBaseImponible";
            this.lblBaseImponible.Size = new System.Drawing.Size(82, 13);
            this.lblBaseImponible.TabIndex = 144;
            this.lblBaseImponible.Text = "Base Imponible:";
            // 
            // lblTotalPesos
            // 
            this.lblTotalPesos.AutoSize = true;
            this.lblTotalPesos.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lblTotalPesos.Location = new System.Drawing.Point(701, 571);
            this.lblTotalPesos.Name = "lblTotalPesos";
            this.lblTotalPesos.Size = new System.Drawing.Size(49, 24);
            this.lblTotalPesos.TabIndex = 157;
            this.lblTotalPesos.Text = "0.00";
            // 
            // lblSubTotalPesos
            // 
            this.lblSubTotalPesos.AutoSize = true;
            this.lblSubTotalPesos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblSubTotalPesos.Location = new System.Drawing.Point(701, 534);
            this.lblSubTotalPesos.Name = "lblSubTotalPesos";
            this.lblSubTotalPesos.Size = new System.Drawing.Size(44, 20);
            this.lblSubTotalPesos.TabIndex = 156;
            this.lblSubTotalPesos.Text = "0.00";
            // 
            // lblSubTotalDolares
            // 
            this.lblSubTotalDolares.AutoSize = true;
            this.lblSubTotalDolares.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblSubTotalDolares.Location = new System.Drawing.Point(701, 494);
            this.lblSubTotalDolares.Name = "lblSubTotalDolares";
            this.lblSubTotalDolares.Size = new System.Drawing.Size(44, 20);
            this.lblSubTotalDolares.TabIndex = 155;
            this.lblSubTotalDolares.Text = "0.00";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(483, 534);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(145, 20);
            this.label7.TabIndex = 154;
            this.label7.Text = "Sub Total Pesos:";
            // 
            // lblSubTotalDolaresDesc
            // 
            this.lblSubTotalDolaresDesc.AutoSize = true;
            this.lblSubTotalDolaresDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubTotalDolaresDesc.Location = new System.Drawing.Point(483, 494);
            this.lblSubTotalDolaresDesc.Name = "lblSubTotalDolaresDesc";
            this.lblSubTotalDolaresDesc.Size = new System.Drawing.Size(158, 20);
            this.lblSubTotalDolaresDesc.TabIndex = 153;
            this.lblSubTotalDolaresDesc.Text = "Sub Total Dolares:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(483, 571);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(155, 24);
            this.label5.TabIndex = 152;
            this.label5.Text = "Total en Pesos:";
            // 
            // lblIdDivisaFlete
            // 
            this.lblIdDivisaFlete.AutoSize = true;
            this.lblIdDivisaFlete.Location = new System.Drawing.Point(404, 64);
            this.lblIdDivisaFlete.Name = "lblIdDivisaFlete";
            this.lblIdDivisaFlete.Size = new System.Drawing.Size(44, 13);
            this.lblIdDivisaFlete.TabIndex = 180;
            this.lblIdDivisaFlete.Text = "Divisas:";
            // 
            // cboIdDivisaFlete
            // 
            this.cboIdDivisaFlete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdDivisaFlete.FormattingEnabled = true;
            this.cboIdDivisaFlete.Location = new System.Drawing.Point(451, 56);
            this.cboIdDivisaFlete.Name = "cboIdDivisaFlete";
            this.cboIdDivisaFlete.Size = new System.Drawing.Size(96, 21);
            this.cboIdDivisaFlete.TabIndex = 181;
            // 
            // lblPaseDolarFlete
            // 
            this.lblPaseDolarFlete.AutoSize = true;
            this.lblPaseDolarFlete.Location = new System.Drawing.Point(576, 64);
            this.lblPaseDolarFlete.Name = "lblPaseDolarFlete";
            this.lblPaseDolarFlete.Size = new System.Drawing.Size(62, 13);
            this.lblPaseDolarFlete.TabIndex = 182;
            this.lblPaseDolarFlete.Text = "Pase Dolar:";
            this.lblPaseDolarFlete.Click += new System.EventHandler(this.lblPaseDolarFlete_Click);
            // 
            // txtPaseDolarFlete
            // 
            this.txtPaseDolarFlete.Location = new System.Drawing.Point(675, 57);
            this.txtPaseDolarFlete.Name = "txtPaseDolarFlete";
            this.txtPaseDolarFlete.Size = new System.Drawing.Size(75, 20);
            this.txtPaseDolarFlete.TabIndex = 183;
            // 
            // lblIdDivisasSeguro
            // 
            this.lblIdDivisasSeguro.AutoSize = true;
            this.lblIdDivisasSeguro.Location = new System.Drawing.Point(404, 40);
            this.lblIdDivisasSeguro.Name = "lblIdDivisasSeguro";
            this.lblIdDivisasSeguro.Size = new System.Drawing.Size(44, 13);
            this.lblIdDivisasSeguro.TabIndex = 176;
            this.lblIdDivisasSeguro.Text = "Divisas:";
            // 
            // cboIdDivisasSeguro
            // 
            this.cboIdDivisasSeguro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdDivisasSeguro.FormattingEnabled = true;
            this.cboIdDivisasSeguro.Location = new System.Drawing.Point(451, 32);
            this.cboIdDivisasSeguro.Name = "cboIdDivisasSeguro";
            this.cboIdDivisasSeguro.Size = new System.Drawing.Size(96, 21);
            this.cboIdDivisasSeguro.TabIndex = 177;
            // 
            // lblPaseDolarSeguro
            // 
            this.lblPaseDolarSeguro.AutoSize = true;
            this.lblPaseDolarSeguro.Location = new System.Drawing.Point(576, 40);
            this.lblPaseDolarSeguro.Name = "lblPaseDolarSeguro";
            this.lblPaseDolarSeguro.Size = new System.Drawing.Size(62, 13);
            this.lblPaseDolarSeguro.TabIndex = 178;
            this.lblPaseDolarSeguro.Text = "Pase Dolar:";
            this.lblPaseDolarSeguro.Click += new System.EventHandler(this.lblPaseDolarSeguro_Click);
            // 
            // txtPaseDolarSeguro
            // 
            this.txtPaseDolarSeguro.Location = new System.Drawing.Point(675, 33);
            this.txtPaseDolarSeguro.Name = "txtPaseDolarSeguro";
            this.txtPaseDolarSeguro.Size = new System.Drawing.Size(75, 20);
            this.txtPaseDolarSeguro.TabIndex = 179;
            // 
            // lblIdDivisasCostos
            // 
            this.lblIdDivisasCostos.AutoSize = true;
            this.lblIdDivisasCostos.Location = new System.Drawing.Point(404, 17);
            this.lblIdDivisasCostos.Name = "lblIdDivisasCostos";
            this.lblIdDivisasCostos.Size = new System.Drawing.Size(44, 13);
            this.lblIdDivisasCostos.TabIndex = 174;
            this.lblIdDivisasCostos.Text = "Divisas:";
            // 
            // lblPaseDolarCostos
            // 
            this.lblPaseDolarCostos.AutoSize = true;
            this.lblPaseDolarCostos.Location = new System.Drawing.Point(576, 17);
            this.lblPaseDolarCostos.Name = "lblPaseDolarCostos";
            this.lblPaseDolarCostos.Size = new System.Drawing.Size(62, 13);
            this.lblPaseDolarCostos.TabIndex = 175;
            this.lblPaseDolarCostos.Text = "Pase Dolar:";
            this.lblPaseDolarCostos.Click += new System.EventHandler(this.lblPaseDolarCostos_Click);
            // 
            // cboIdDivisasCostos
            // 
            this.cboIdDivisasCostos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdDivisasCostos.FormattingEnabled = true;
            this.cboIdDivisasCostos.Location = new System.Drawing.Point(451, 9);
            this.cboIdDivisasCostos.Name = "cboIdDivisasCostos";
            this.cboIdDivisasCostos.Size = new System.Drawing.Size(96, 21);
            this.cboIdDivisasCostos.TabIndex = 172;
            // 
            // txtPaseDolarCostos
            // 
            this.txtPaseDolarCostos.Location = new System.Drawing.Point(675, 10);
            this.txtPaseDolarCostos.Name = "txtPaseDolarCostos";
            this.txtPaseDolarCostos.Size = new System.Drawing.Size(75, 20);
            this.txtPaseDolarCostos.TabIndex = 173;
            this.txtPaseDolarCostos.TextChanged += new System.EventHandler(this.txtPaseDolarCostos_TextChanged);
            // 
            // lblIdCondicionVenta
            // 
            this.lblIdCondicionVenta.AutoSize = true;
            this.lblIdCondicionVenta.Location = new System.Drawing.Point(12, 22);
            this.lblIdCondicionVenta.Name = "lblIdCondicionVenta";
            this.lblIdCondicionVenta.Size = new System.Drawing.Size(88, 13);
            this.lblIdCondicionVenta.TabIndex = 168;
            this.lblIdCondicionVenta.Text = "Condición Venta:";
            // 
            // cboIdCondicionVenta
            // 
            this.cboIdCondicionVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdCondicionVenta.FormattingEnabled = true;
            this.cboIdCondicionVenta.Location = new System.Drawing.Point(104, 16);
            this.cboIdCondicionVenta.Name = "cboIdCondicionVenta";
            this.cboIdCondicionVenta.Size = new System.Drawing.Size(103, 21);
            this.cboIdCondicionVenta.TabIndex = 164;
            // 
            // lblCostos
            // 
            this.lblCostos.AutoSize = true;
            this.lblCostos.Location = new System.Drawing.Point(228, 17);
            this.lblCostos.Name = "lblCostos";
            this.lblCostos.Size = new System.Drawing.Size(37, 13);
            this.lblCostos.TabIndex = 169;
            this.lblCostos.Text = "Costo:";
            // 
            // txtCostos
            // 
            this.txtCostos.Location = new System.Drawing.Point(318, 10);
            this.txtCostos.MaxLength = 50;
            this.txtCostos.Name = "txtCostos";
            this.txtCostos.Size = new System.Drawing.Size(67, 20);
            this.txtCostos.TabIndex = 165;
            // 
            // lblSeguro
            // 
            this.lblSeguro.AutoSize = true;
            this.lblSeguro.Location = new System.Drawing.Point(228, 40);
            this.lblSeguro.Name = "lblSeguro";
            this.lblSeguro.Size = new System.Drawing.Size(44, 13);
            this.lblSeguro.TabIndex = 170;
            this.lblSeguro.Text = "Seguro:";
            // 
            // txtSeguro
            // 
            this.txtSeguro.Location = new System.Drawing.Point(318, 33);
            this.txtSeguro.MaxLength = 50;
            this.txtSeguro.Name = "txtSeguro";
            this.txtSeguro.Size = new System.Drawing.Size(67, 20);
            this.txtSeguro.TabIndex = 166;
            // 
            // lblFlete
            // 
            this.lblFlete.AutoSize = true;
            this.lblFlete.Location = new System.Drawing.Point(231, 64);
            this.lblFlete.Name = "lblFlete";
            this.lblFlete.Size = new System.Drawing.Size(33, 13);
            this.lblFlete.TabIndex = 171;
            this.lblFlete.Text = "Flete:";
            // 
            // txtFlete
            // 
            this.txtFlete.Location = new System.Drawing.Point(318, 57);
            this.txtFlete.MaxLength = 50;
            this.txtFlete.Name = "txtFlete";
            this.txtFlete.Size = new System.Drawing.Size(67, 20);
            this.txtFlete.TabIndex = 167;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblCliente);
            this.groupBox1.Controls.Add(this.txtCliente);
            this.groupBox1.Controls.Add(this.lbleMail);
            this.groupBox1.Controls.Add(this.txteMail);
            this.groupBox1.Controls.Add(this.lblCuit);
            this.groupBox1.Controls.Add(this.txtCuit);
            this.groupBox1.Controls.Add(this.lblContacto);
            this.groupBox1.Controls.Add(this.txtContacto);
            this.groupBox1.Controls.Add(this.lblTelefono);
            this.groupBox1.Controls.Add(this.txtTelefono);
            this.groupBox1.Location = new System.Drawing.Point(18, 54);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(914, 68);
            this.groupBox1.TabIndex = 184;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos del Cliente";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dtpFechaArribo);
            this.groupBox2.Controls.Add(this.txtDatosTransporte);
            this.groupBox2.Controls.Add(this.lblDatosTransporte);
            this.groupBox2.Controls.Add(this.lblObservaciones);
            this.groupBox2.Controls.Add(this.txtDescripcion);
            this.groupBox2.Controls.Add(this.lblDescripcion);
            this.groupBox2.Controls.Add(this.txtVuestraReferencia);
            this.groupBox2.Controls.Add(this.lblVendedorComprador);
            this.groupBox2.Controls.Add(this.txtVendedorComprador);
            this.groupBox2.Controls.Add(this.lblMercaderia);
            this.groupBox2.Controls.Add(this.txtMercaderia);
            this.groupBox2.Controls.Add(this.lblOrigenDestino);
            this.groupBox2.Controls.Add(this.cboOrigenDestino);
            this.groupBox2.Controls.Add(this.lblAduana);
            this.groupBox2.Controls.Add(this.cboAduana);
            this.groupBox2.Controls.Add(this.lblVia);
            this.groupBox2.Controls.Add(this.cboVia);
            this.groupBox2.Controls.Add(this.lblMedioTransporte);
            this.groupBox2.Controls.Add(this.txtMedioTransporte);
            this.groupBox2.Controls.Add(this.lblFechaArribo);
            this.groupBox2.Controls.Add(this.lblGiro);
            this.groupBox2.Controls.Add(this.txtGiro);
            this.groupBox2.Location = new System.Drawing.Point(18, 125);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(914, 110);
            this.groupBox2.TabIndex = 185;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos";
            // 
            // dtpFechaArribo
            // 
            this.dtpFechaArribo.EditValue = null;
            this.dtpFechaArribo.Location = new System.Drawing.Point(429, 61);
            this.dtpFechaArribo.Name = "dtpFechaArribo";
            this.dtpFechaArribo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaArribo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFechaArribo.Size = new System.Drawing.Size(150, 20);
            this.dtpFechaArribo.TabIndex = 217;
            // 
            // txtDatosTransporte
            // 
            this.txtDatosTransporte.Location = new System.Drawing.Point(143, 61);
            this.txtDatosTransporte.MaxLength = 50;
            this.txtDatosTransporte.Name = "txtDatosTransporte";
            this.txtDatosTransporte.Size = new System.Drawing.Size(150, 20);
            this.txtDatosTransporte.TabIndex = 145;
            // 
            // lblDatosTransporte
            // 
            this.lblDatosTransporte.AutoSize = true;
            this.lblDatosTransporte.Location = new System.Drawing.Point(12, 68);
            this.lblDatosTransporte.Name = "lblDatosTransporte";
            this.lblDatosTransporte.Size = new System.Drawing.Size(92, 13);
            this.lblDatosTransporte.TabIndex = 144;
            this.lblDatosTransporte.Text = "Datos Transporte:";
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.AutoSize = true;
            this.lblObservaciones.Location = new System.Drawing.Point(617, 88);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Size = new System.Drawing.Size(26, 13);
            this.lblObservaciones.TabIndex = 143;
            this.lblObservaciones.Text = "Obs";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(656, 84);
            this.txtDescripcion.MaxLength = 500;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(225, 20);
            this.txtDescripcion.TabIndex = 142;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(326, 92);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(101, 13);
            this.lblDescripcion.TabIndex = 141;
            this.lblDescripcion.Text = "Vuestra Referencia:";
            // 
            // txtVuestraReferencia
            // 
            this.txtVuestraReferencia.Location = new System.Drawing.Point(429, 85);
            this.txtVuestraReferencia.MaxLength = 100;
            this.txtVuestraReferencia.Name = "txtVuestraReferencia";
            this.txtVuestraReferencia.Size = new System.Drawing.Size(150, 20);
            this.txtVuestraReferencia.TabIndex = 140;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblIdDivisaFlete);
            this.groupBox3.Controls.Add(this.cboIdDivisaFlete);
            this.groupBox3.Controls.Add(this.lblPaseDolarFlete);
            this.groupBox3.Controls.Add(this.txtPaseDolarFlete);
            this.groupBox3.Controls.Add(this.lblIdDivisasSeguro);
            this.groupBox3.Controls.Add(this.cboIdDivisasSeguro);
            this.groupBox3.Controls.Add(this.lblPaseDolarSeguro);
            this.groupBox3.Controls.Add(this.txtPaseDolarSeguro);
            this.groupBox3.Controls.Add(this.lblIdDivisasCostos);
            this.groupBox3.Controls.Add(this.lblPaseDolarCostos);
            this.groupBox3.Controls.Add(this.cboIdDivisasCostos);
            this.groupBox3.Controls.Add(this.txtPaseDolarCostos);
            this.groupBox3.Controls.Add(this.lblIdCondicionVenta);
            this.groupBox3.Controls.Add(this.cboIdCondicionVenta);
            this.groupBox3.Controls.Add(this.lblCostos);
            this.groupBox3.Controls.Add(this.txtCostos);
            this.groupBox3.Controls.Add(this.lblSeguro);
            this.groupBox3.Controls.Add(this.txtSeguro);
            this.groupBox3.Controls.Add(this.lblFlete);
            this.groupBox3.Controls.Add(this.txtFlete);
            this.groupBox3.Controls.Add(this.txtAjusteDeducir);
            this.groupBox3.Controls.Add(this.txtAjusteIncluir);
            this.groupBox3.Controls.Add(this.txtBaseIva);
            this.groupBox3.Controls.Add(this.txtBaseImponible);
            this.groupBox3.Controls.Add(this.lblAjusteDeducir);
            this.groupBox3.Controls.Add(this.lblAjusteIncluir);
            this.groupBox3.Controls.Add(this.lblBaseIva);
            this.groupBox3.Controls.Add(this.lblBaseImponible);
            this.groupBox3.Controls.Add(this.lblTipoDeCambio);
            this.groupBox3.Controls.Add(this.txtTipoDeCambio);
            this.groupBox3.Location = new System.Drawing.Point(18, 237);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(914, 106);
            this.groupBox3.TabIndex = 186;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Valores";
            // 
            // dgvSeguimientoPresuConceptos
            // 
            this.dgvSeguimientoPresuConceptos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoPresuConceptos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoPresuConceptos.Location = new System.Drawing.Point(29, 494);
            this.dgvSeguimientoPresuConceptos.Name = "dgvSeguimientoPresuConceptos";
            this.dgvSeguimientoPresuConceptos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoPresuConceptos.Size = new System.Drawing.Size(416, 101);
            this.dgvSeguimientoPresuConceptos.TabIndex = 113;
            // 
            // dgvSeguimientoPresuLiquidacion
            // 
            this.dgvSeguimientoPresuLiquidacion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoPresuLiquidacion.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoPresuLiquidacion.Location = new System.Drawing.Point(483, 365);
            this.dgvSeguimientoPresuLiquidacion.Name = "dgvSeguimientoPresuLiquidacion";
            this.dgvSeguimientoPresuLiquidacion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoPresuLiquidacion.Size = new System.Drawing.Size(416, 101);
            this.dgvSeguimientoPresuLiquidacion.TabIndex = 113;
            // 
            // dgvSeguimientoPresuReferencias
            // 
            this.dgvSeguimientoPresuReferencias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoPresuReferencias.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoPresuReferencias.Location = new System.Drawing.Point(29, 365);
            this.dgvSeguimientoPresuReferencias.Name = "dgvSeguimientoPresuReferencias";
            this.dgvSeguimientoPresuReferencias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoPresuReferencias.Size = new System.Drawing.Size(416, 101);
            this.dgvSeguimientoPresuReferencias.TabIndex = 113;
            // 
            // frmSeguimientoPresupuesto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 606);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblTotalPesos);
            this.Controls.Add(this.lblSubTotalPesos);
            this.Controls.Add(this.lblSubTotalDolares);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblSubTotalDolaresDesc);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvSeguimientoPresuConceptos);
            this.Controls.Add(this.dgvSeguimientoPresuLiquidacion);
            this.Controls.Add(this.dgvSeguimientoPresuReferencias);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.lblIdPresupuesto);
            this.Controls.Add(this.txtIdPresupuesto);
            this.Controls.Add(this.lblIdOperacion);
            this.Controls.Add(this.cboIdOperacion);
            this.Controls.Add(this.lblDespachante);
            this.Controls.Add(this.txtDespachante);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmSeguimientoPresupuesto";
            this.Text = "frmSeguimientoPresupuesto";
            this.Load += new System.EventHandler(this.frmSeguimientoPresupuesto_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeguimientoPresupuesto_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaArribo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaArribo.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoPresuConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoPresuLiquidacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoPresuReferencias)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtCarpeta;
        private System.Windows.Forms.Label lblCarpeta;
        private System.Windows.Forms.TextBox txtIdPresupuesto;
        private System.Windows.Forms.Label lblIdPresupuesto;
        private System.Windows.Forms.ComboBox cboIdOperacion;
        private System.Windows.Forms.Label lblIdOperacion;
        private System.Windows.Forms.TextBox txtDespachante;
        private System.Windows.Forms.Label lblDespachante;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.TextBox txteMail;
        private System.Windows.Forms.Label lbleMail;
        private System.Windows.Forms.TextBox txtCuit;
        private System.Windows.Forms.Label lblCuit;
        private System.Windows.Forms.TextBox txtVendedorComprador;
        private System.Windows.Forms.Label lblVendedorComprador;
        private System.Windows.Forms.TextBox txtMercaderia;
        private System.Windows.Forms.Label lblMercaderia;
        private System.Windows.Forms.ComboBox cboOrigenDestino;
        private System.Windows.Forms.Label lblOrigenDestino;
        private System.Windows.Forms.ComboBox cboAduana;
        private System.Windows.Forms.Label lblAduana;
        private System.Windows.Forms.TextBox txtContacto;
        private System.Windows.Forms.Label lblContacto;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.ComboBox cboVia;
        private System.Windows.Forms.Label lblVia;
        private System.Windows.Forms.TextBox txtMedioTransporte;
        private System.Windows.Forms.Label lblMedioTransporte;
        private System.Windows.Forms.Label lblFechaArribo;
        private System.Windows.Forms.TextBox txtGiro;
        private System.Windows.Forms.Label lblGiro;
        private System.Windows.Forms.TextBox txtTipoDeCambio;
        private System.Windows.Forms.Label lblTipoDeCambio;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAjusteDeducir;
        private System.Windows.Forms.TextBox txtAjusteIncluir;
        private System.Windows.Forms.TextBox txtBaseIva;
        private System.Windows.Forms.TextBox txtBaseImponible;
        private System.Windows.Forms.Label lblAjusteDeducir;
        private System.Windows.Forms.Label lblAjusteIncluir;
        private System.Windows.Forms.Label lblBaseIva;
        private System.Windows.Forms.Label lblBaseImponible;
        private MyDataGridView dgvSeguimientoPresuConceptos;
        private MyDataGridView dgvSeguimientoPresuLiquidacion;
        private MyDataGridView dgvSeguimientoPresuReferencias;
        private System.Windows.Forms.Label lblTotalPesos;
        private System.Windows.Forms.Label lblSubTotalPesos;
        private System.Windows.Forms.Label lblSubTotalDolares;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblSubTotalDolaresDesc;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblIdDivisaFlete;
        private System.Windows.Forms.ComboBox cboIdDivisaFlete;
        private System.Windows.Forms.Label lblPaseDolarFlete;
        private System.Windows.Forms.TextBox txtPaseDolarFlete;
        private System.Windows.Forms.Label lblIdDivisasSeguro;
        private System.Windows.Forms.ComboBox cboIdDivisasSeguro;
        private System.Windows.Forms.Label lblPaseDolarSeguro;
        private System.Windows.Forms.TextBox txtPaseDolarSeguro;
        private System.Windows.Forms.Label lblIdDivisasCostos;
        private System.Windows.Forms.Label lblPaseDolarCostos;
        private System.Windows.Forms.ComboBox cboIdDivisasCostos;
        private System.Windows.Forms.TextBox txtPaseDolarCostos;
        private System.Windows.Forms.Label lblIdCondicionVenta;
        private System.Windows.Forms.ComboBox cboIdCondicionVenta;
        private System.Windows.Forms.Label lblCostos;
        private System.Windows.Forms.TextBox txtCostos;
        private System.Windows.Forms.Label lblSeguro;
        private System.Windows.Forms.TextBox txtSeguro;
        private System.Windows.Forms.Label lblFlete;
        private System.Windows.Forms.TextBox txtFlete;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblObservaciones;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox txtVuestraReferencia;
        private System.Windows.Forms.TextBox txtDatosTransporte;
        private System.Windows.Forms.Label lblDatosTransporte;
        private DevExpress.XtraEditors.DateEdit dtpFechaArribo;
    }
}
