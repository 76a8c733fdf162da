using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Xsl;

namespace Alpha.Seguimiento.Presupuesto
{
  partial class frmPresupuesto
  {
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Alpha.Seguimiento.Presupuesto.frmPresupuesto));
      this.btnAgregarPresupuestoConceptos = new System.Windows.Forms.Button();
      this.btnModificarPresupuestoConceptos = new System.Windows.Forms.Button();
      this.btnEliminarPresupuestoConceptos = new System.Windows.Forms.Button();
      this.btnAgregarPresupuestoLiquidacion = new System.Windows.Forms.Button();
      this.btnModificarPresupuestoLiquidacion = new System.Windows.Forms.Button();
      this.btnEliminarPresupuestoLiquidacion = new System.Windows.Forms.Button();
      this.btnAgregarPresupuestoReferencias = new System.Windows.Forms.Button();
      this.btnModificarPresupuestoReferencias = new System.Windows.Forms.Button();
      this.btnEliminarPresupuestoReferencias = new System.Windows.Forms.Button();
      this.lblIdOperacion = new System.Windows.Forms.Label();
      this.cboIdOperacion = new System.Windows.Forms.ComboBox();
      this.lblDespachante = new System.Windows.Forms.Label();
      this.txtDespachante = new System.Windows.Forms.TextBox();
      this.lblIdCondicionVenta = new System.Windows.Forms.Label();
      this.lblCostos = new System.Windows.Forms.Label();
      this.txtCostos = new System.Windows.Forms.TextBox();
      this.lblSeguro = new System.Windows.Forms.Label();
      this.txtSeguro = new System.Windows.Forms.TextBox();
      this.lblFlete = new System.Windows.Forms.Label();
      this.txtFlete = new System.Windows.Forms.TextBox();
      this.btnUpdate = new System.Windows.Forms.Button();
      this.btnDelete = new System.Windows.Forms.Button();
      this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
      this.btnEmail = new System.Windows.Forms.Button();
      this.btnAbrirCarpeta = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.lblSubTotalDolaresDesc = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.lblSubTotalDolares = new System.Windows.Forms.Label();
      this.lblSubTotalPesos = new System.Windows.Forms.Label();
      this.lblTotalPesos = new System.Windows.Forms.Label();
      this.lblTipoDeCambio = new System.Windows.Forms.Label();
      this.txtTipoDeCambio = new System.Windows.Forms.TextBox();
      this.btnCancel = new System.Windows.Forms.Button();
      this.lblBaseImponible = new System.Windows.Forms.Label();
      this.lblBaseIva = new System.Windows.Forms.Label();
      this.lblAjusteIncluir = new System.Windows.Forms.Label();
      this.lblAjusteDeducir = new System.Windows.Forms.Label();
      this.txtBaseImponible = new System.Windows.Forms.TextBox();
      this.txtBaseIva = new System.Windows.Forms.TextBox();
      this.txtAjusteIncluir = new System.Windows.Forms.TextBox();
      this.txtAjusteDeducir = new System.Windows.Forms.TextBox();
      this.lblShort = new System.Windows.Forms.Label();
      this.dgvPresupuestoConceptos = new MyDataGridView();
      this.dgvPresupuestoLiquidacion = new MyDataGridView();
      this.dgvPresupuestoReferencias = new MyDataGridView();
      this.toolStripReferencias = new System.Windows.Forms.ToolStrip();
      this.strBtnReferenciaNuevo = new System.Windows.Forms.ToolStripButton();
      this.strBtnReferenciaBorrar = new System.Windows.Forms.ToolStripButton();
      this.strBtnReferenciaModificar = new System.Windows.Forms.ToolStripButton();
      this.toolStripGastos = new System.Windows.Forms.ToolStrip();
      this.strBtnGastosNuevo = new System.Windows.Forms.ToolStripButton();
      this.stnBtnGastoBorrar = new System.Windows.Forms.ToolStripButton();
      this.strBtnGastoModificar = new System.Windows.Forms.ToolStripButton();
      this.toolStripLiquidacion = new System.Windows.Forms.ToolStrip();
      this.strBtnLiquidacionNuevo = new System.Windows.Forms.ToolStripButton();
      this.strBtnLiquidacionBorrar = new System.Windows.Forms.ToolStripButton();
      this.strBtnLiquidacionModificar = new System.Windows.Forms.ToolStripButton();
      this.txtPaseDolarCostos = new System.Windows.Forms.TextBox();
      this.lblPaseDolarCostos = new System.Windows.Forms.Label();
      this.lblPaseDolarSeguro = new System.Windows.Forms.Label();
      this.txtPaseDolarSeguro = new System.Windows.Forms.TextBox();
      this.lblPaseDolarFlete = new System.Windows.Forms.Label();
      this.txtPaseDolarFlete = new System.Windows.Forms.TextBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.button1 = new System.Windows.Forms.Button();
      this.label9 = new System.Windows.Forms.Label();
      this.cboDatosTransferenciaSolicitud = new System.Windows.Forms.ComboBox();
      this.dtpFechaArribo = new DevExpress.XtraEditors.DateEdit();
      this.lblAduanaDescripcion = new System.Windows.Forms.Label();
      this.txtAduanaID = new System.Windows.Forms.TextBox();
      this.lblOrigenDestinoDescripcion = new System.Windows.Forms.Label();
      this.txtOrigenDestinoID = new System.Windows.Forms.TextBox();
      this.txtDatosTransporte = new System.Windows.Forms.TextBox();
      this.lblDatosTransporte = new System.Windows.Forms.Label();
      this.cboMedioTransporte = new System.Windows.Forms.ComboBox();
      this.lblObservaciones = new System.Windows.Forms.Label();
      this.txtDescripcion = new System.Windows.Forms.TextBox();
      this.lblMedioTransporte = new System.Windows.Forms.Label();
      this.txtVendedorComprador = new System.Windows.Forms.TextBox();
      this.lblMercaderia = new System.Windows.Forms.Label();
      this.txtMercaderia = new System.Windows.Forms.TextBox();
      this.lblDescripcion = new System.Windows.Forms.Label();
      this.txtVuestraReferencia = new System.Windows.Forms.TextBox();
      this.lblOrigenDestino = new System.Windows.Forms.Label();
      this.lblAduana = new System.Windows.Forms.Label();
      this.lblVendedorComprador = new System.Windows.Forms.Label();
      this.lblVia = new System.Windows.Forms.Label();
      this.cboVia = new System.Windows.Forms.ComboBox();
      this.lblFechaArribo = new System.Windows.Forms.Label();
      this.lblGiro = new System.Windows.Forms.Label();
      this.txtGiro = new System.Windows.Forms.TextBox();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.btnCotizaciones = new System.Windows.Forms.Button();
      this.getPaseDolarFlete = new System.Windows.Forms.Button();
      this.btnPaseDolarSeguro = new System.Windows.Forms.Button();
      this.btnPaseDolarCostos = new System.Windows.Forms.Button();
      this.btnGetTipoCampo = new System.Windows.Forms.Button();
      this.lblCondicionVentaDescripcion = new System.Windows.Forms.Label();
      this.txtCondicionVentaCodigo = new System.Windows.Forms.TextBox();
      this.lblDivisasFleteDescripcion = new System.Windows.Forms.Label();
      this.lblDivisasSeguroDescripcion = new System.Windows.Forms.Label();
      this.txtDivisasFleteID = new System.Windows.Forms.TextBox();
      this.txtDivisasSeguroID = new System.Windows.Forms.TextBox();
      this.lblDivisasCostosDescripcion = new System.Windows.Forms.Label();
      this.txtDivisasCostosID = new System.Windows.Forms.TextBox();
      this.lblIdDivisaFlete = new System.Windows.Forms.Label();
      this.lblIdDivisasSeguro = new System.Windows.Forms.Label();
      this.lblIdDivisasCostos = new System.Windows.Forms.Label();
      this.groupBox5 = new System.Windows.Forms.GroupBox();
      this.txtTipoDeCambio2 = new System.Windows.Forms.TextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.chkValoresGarantizados = new System.Windows.Forms.CheckBox();
      this.label3 = new System.Windows.Forms.Label();
      this.dgvTotales = new MyDataGridView();
      this.lbleMail = new System.Windows.Forms.Label();
      this.txteMail = new System.Windows.Forms.TextBox();
      this.txtCliente = new System.Windows.Forms.TextBox();
      this.lblCuit = new System.Windows.Forms.Label();
      this.lblCliente = new System.Windows.Forms.Label();
      this.lblContacto = new System.Windows.Forms.Label();
      this.btnClientes = new System.Windows.Forms.Button();
      this.txtContacto = new System.Windows.Forms.TextBox();
      this.btnClienteCuit = new System.Windows.Forms.Button();
      this.lblTelefono = new System.Windows.Forms.Label();
      this.btnClienteEmail = new System.Windows.Forms.Button();
      this.txtTelefono = new System.Windows.Forms.TextBox();
      this.btnClienteTelefono = new System.Windows.Forms.Button();
      this.txtCuit = new System.Windows.Forms.TextBox();
      this.btnContacto = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.cboServicios = new System.Windows.Forms.ComboBox();
      this.cboEstablecimientos = new System.Windows.Forms.ComboBox();
      this.lblImportarDatosSintia = new System.Windows.Forms.Label();
      this.btnImportarDatosSintia = new System.Windows.Forms.Button();
      this.lblServicios = new System.Windows.Forms.Label();
      this.lblEstablecimientos = new System.Windows.Forms.Label();
      this.lblSubRegimen = new System.Windows.Forms.Label();
      this.cboSubRegimen = new System.Windows.Forms.ComboBox();
      this.lblFechaCreacion = new System.Windows.Forms.Label();
      this.lblCarpeta = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.btnImprimir = new System.Windows.Forms.Button();
      this.label11 = new System.Windows.Forms.Label();
      this.txtCif = new System.Windows.Forms.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvPresupuestoConceptos)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvPresupuestoLiquidacion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvPresupuestoReferencias)).BeginInit();
      this.toolStripReferencias.SuspendLayout();
      this.toolStripGastos.SuspendLayout();
      this.toolStripLiquidacion.SuspendLayout();
      this.groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtpFechaArribo.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpFechaArribo.Properties)).BeginInit();
      this.groupBox3.SuspendLayout();
      this.groupBox5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvTotales)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnAgregarPresupuestoConceptos
      // 
      this.btnAgregarPresupuestoConceptos.Location = new System.Drawing.Point(405, 192);
      this.btnAgregarPresupuestoConceptos.Name = "btnAgregarPresupuestoConceptos";
      this.btnAgregarPresupuestoConceptos.Size = new System.Drawing.Size(57, 24);
      this.btnAgregarPresupuestoConceptos.TabIndex = 114;
      this.btnAgregarPresupuestoConceptos.Text = "Agregar";
      this.btnAgregarPresupuestoConceptos.UseVisualStyleBackColor = true;
      this.btnAgregarPresupuestoConceptos.Visible = false;
      this.btnAgregarPresupuestoConceptos.Click += new System.EventHandler(this.btnAgregarPresupuestoConceptos_Click);
      // 
      // btnModificarPresupuestoConceptos
      // 
      this.btnModificarPresupuestoConceptos.Location = new System.Drawing.Point(405, 222);
      this.btnModificarPresupuestoConceptos.Name = "btnModificarPresupuestoConceptos";
      this.btnModificarPresupuestoConceptos.Size = new System.Drawing.Size(57, 24);
      this.btnModificarPresupuestoConceptos.TabIndex = 115;
      this.btnModificarPresupuestoConceptos.Text = "Modificar";
      this.btnModificarPresupuestoConceptos.UseVisualStyleBackColor = true;
      this.btnModificarPresupuestoConceptos.Visible = false;
      this.btnModificarPresupuestoConceptos.Click += new System.EventHandler(this.btnModificarPresupuestoConceptos_Click);
      // 
      // btnEliminarPresupuestoConceptos
      // 
      this.btnEliminarPresupuestoConceptos.Location = new System.Drawing.Point(405, 252);
      this.btnEliminarPresupuestoConceptos.Name = "btnEliminarPresupuestoConceptos";
      this.btnEliminarPresupuestoConceptos.Size = new System.Drawing.Size(57, 24);
      this.btnEliminarPresupuestoConceptos.TabIndex = 116;
      this.btnEliminarPresupuestoConceptos.Text = "Eliminar";
      this.btnEliminarPresupuestoConceptos.UseVisualStyleBackColor = true;
      this.btnEliminarPresupuestoConceptos.Visible = false;
      this.btnEliminarPresupuestoConceptos.Click += new System.EventHandler(this.btnEliminarPresupuestoConceptos_Click);
      // 
      // btnAgregarPresupuestoLiquidacion
      // 
      this.btnAgregarPresupuestoLiquidacion.Location = new System.Drawing.Point(916, 12);
      this.btnAgregarPresupuestoLiquidacion.Name = "btnAgregarPresupuestoLiquidacion";
      this.btnAgregarPresupuestoLiquidacion.Size = new System.Drawing.Size(57, 24);
      this.btnAgregarPresupuestoLiquidacion.TabIndex = 114;
      this.btnAgregarPresupuestoLiquidacion.Text = "Agregar";
      this.btnAgregarPresupuestoLiquidacion.UseVisualStyleBackColor = true;
      this.btnAgregarPresupuestoLiquidacion.Visible = false;
      this.btnAgregarPresupuestoLiquidacion.Click += new System.EventHandler(this.btnAgregarPresupuestoLiquidacion_Click);
      // 
      // btnModificarPresupuestoLiquidacion
      // 
      this.btnModificarPresupuestoLiquidacion.Location = new System.Drawing.Point(920, 39);
      this.btnModificarPresupuestoLiquidacion.Name = "btnModificarPresupuestoLiquidacion";
      this.btnModificarPresupuestoLiquidacion.Size = new System.Drawing.Size(57, 24);
      this.btnModificarPresupuestoLiquidacion.TabIndex = 115;
      this.btnModificarPresupuestoLiquidacion.Text = "Modificar";
      this.btnModificarPresupuestoLiquidacion.UseVisualStyleBackColor = true;
      this.btnModificarPresupuestoLiquidacion.Visible = false;
      this.btnModificarPresupuestoLiquidacion.Click += new System.EventHandler(this.btnModificarPresupuestoLiquidacion_Click);
      // 
      // btnEliminarPresupuestoLiquidacion
      // 
      this.btnEliminarPresupuestoLiquidacion.Location = new System.Drawing.Point(833, 103);
      this.btnEliminarPresupuestoLiquidacion.Name = "btnEliminarPresupuestoLiquidacion";
      this.btnEliminarPresupuestoLiquidacion.Size = new System.Drawing.Size(57, 24);
      this.btnEliminarPresupuestoLiquidacion.TabIndex = 116;
      this.btnEliminarPresupuestoLiquidacion.Text = "Eliminar";
      this.btnEliminarPresupuestoLiquidacion.UseVisualStyleBackColor = true;
      this.btnEliminarPresupuestoLiquidacion.Visible = false;
      this.btnEliminarPresupuestoLiquidacion.Click += new System.EventHandler(this.btnEliminarPresupuestoLiquidacion_Click);
      // 
      // btnAgregarPresupuestoReferencias
      // 
      this.btnAgregarPresupuestoReferencias.Location = new System.Drawing.Point(405, 43);
      this.btnAgregarPresupuestoReferencias.Name = "btnAgregarPresupuestoReferencias";
      this.btnAgregarPresupuestoReferencias.Size = new System.Drawing.Size(57, 24);
      this.btnAgregarPresupuestoReferencias.TabIndex = 114;
      this.btnAgregarPresupuestoReferencias.Text = "Agregar";
      this.btnAgregarPresupuestoReferencias.UseVisualStyleBackColor = true;
      this.btnAgregarPresupuestoReferencias.Visible = false;
      this.btnAgregarPresupuestoReferencias.Click += new System.EventHandler(this.btnAgregarPresupuestoReferencias_Click);
      // 
      // btnModificarPresupuestoReferencias
      // 
      this.btnModificarPresupuestoReferencias.Location = new System.Drawing.Point(405, 73);
      this.btnModificarPresupuestoReferencias.Name = "btnModificarPresupuestoReferencias";
      this.btnModificarPresupuestoReferencias.Size = new System.Drawing.Size(57, 24);
      this.btnModificarPresupuestoReferencias.TabIndex = 115;
      this.btnModificarPresupuestoReferencias.Text = "Modificar";
      this.btnModificarPresupuestoReferencias.UseVisualStyleBackColor = true;
      this.btnModificarPresupuestoReferencias.Visible = false;
      this.btnModificarPresupuestoReferencias.Click += new System.EventHandler(this.btnModificarPresupuestoReferencias_Click);
      // 
      // btnEliminarPresupuestoReferencias
      // 
      this.btnEliminarPresupuestoReferencias.Location = new System.Drawing.Point(405, 103);
      this.btnEliminarPresupuestoReferencias.Name = "btnEliminarPresupuestoReferencias";
      this.btnEliminarPresupuestoReferencias.Size = new System.Drawing.Size(57, 24);
      this.btnEliminarPresupuestoReferencias.TabIndex = 116;
      this.btnEliminarPresupuestoReferencias.Text = "Eliminar";
      this.btnEliminarPresupuestoReferencias.UseVisualStyleBackColor = true;
      this.btnEliminarPresupuestoReferencias.Visible = false;
      this.btnEliminarPresupuestoReferencias.Click += new System.EventHandler(this.btnEliminarPresupuestoReferencias_Click);
      // 
      // lblIdOperacion
      // 
      this.lblIdOperacion.AutoSize = true;
      this.lblIdOperacion.Location = new System.Drawing.Point(539, 69);
      this.lblIdOperacion.Name = "lblIdOperacion";
      this.lblIdOperacion.Size = new System.Drawing.Size(59, 13);
      this.lblIdOperacion.TabIndex = 2;
      this.lblIdOperacion.Text = "Operación:";
      // 
      // cboIdOperacion
      // 
      this.cboIdOperacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboIdOperacion.FormattingEnabled = true;
      this.cboIdOperacion.Location = new System.Drawing.Point(534, 83);
      this.cboIdOperacion.Name = "cboIdOperacion";
      this.cboIdOperacion.Size = new System.Drawing.Size(150, 21);
      this.cboIdOperacion.TabIndex = 3;
      this.cboIdOperacion.SelectedIndexChanged += new System.EventHandler(this.cboIdOperacion_SelectedIndexChanged);
      this.cboIdOperacion.Validating += new System.ComponentModel.CancelEventHandler(this.cboIdOperacion_Validating);
      // 
      // lblDespachante
      // 
      this.lblDespachante.AutoSize = true;
      this.lblDespachante.Location = new System.Drawing.Point(4, 69);
      this.lblDespachante.Name = "lblDespachante";
      this.lblDespachante.Size = new System.Drawing.Size(74, 13);
      this.lblDespachante.TabIndex = 4;
      this.lblDespachante.Text = "Despachante:";
      // 
      // txtDespachante
      // 
      this.txtDespachante.Location = new System.Drawing.Point(4, 83);
      this.txtDespachante.MaxLength = 50;
      this.txtDespachante.Name = "txtDespachante";
      this.txtDespachante.ReadOnly = true;
      this.txtDespachante.Size = new System.Drawing.Size(122, 20);
      this.txtDespachante.TabIndex = 0;
      this.txtDespachante.Validating += new System.ComponentModel.CancelEventHandler(this.txtDespachante_Validating);
      // 
      // lblIdCondicionVenta
      // 
      this.lblIdCondicionVenta.AutoSize = true;
      this.lblIdCondicionVenta.Location = new System.Drawing.Point(12, 14);
      this.lblIdCondicionVenta.Name = "lblIdCondicionVenta";
      this.lblIdCondicionVenta.Size = new System.Drawing.Size(88, 13);
      this.lblIdCondicionVenta.TabIndex = 32;
      this.lblIdCondicionVenta.Text = "Condición Venta:";
      // 
      // lblCostos
      // 
      this.lblCostos.AutoSize = true;
      this.lblCostos.Location = new System.Drawing.Point(215, 14);
      this.lblCostos.Name = "lblCostos";
      this.lblCostos.Size = new System.Drawing.Size(37, 13);
      this.lblCostos.TabIndex = 34;
      this.lblCostos.Text = "Costo:";
      // 
      // txtCostos
      // 
      this.txtCostos.Location = new System.Drawing.Point(305, 10);
      this.txtCostos.MaxLength = 50;
      this.txtCostos.Name = "txtCostos";
      this.txtCostos.Size = new System.Drawing.Size(67, 20);
      this.txtCostos.TabIndex = 22;
      this.txtCostos.TextChanged += new System.EventHandler(this.txtCostos_TextChanged);
      this.txtCostos.Validating += new System.ComponentModel.CancelEventHandler(this.txtCostos_Validating);
      // 
      // lblSeguro
      // 
      this.lblSeguro.AutoSize = true;
      this.lblSeguro.Location = new System.Drawing.Point(215, 37);
      this.lblSeguro.Name = "lblSeguro";
      this.lblSeguro.Size = new System.Drawing.Size(44, 13);
      this.lblSeguro.TabIndex = 36;
      this.lblSeguro.Text = "Seguro:";
      // 
      // txtSeguro
      // 
      this.txtSeguro.Location = new System.Drawing.Point(305, 33);
      this.txtSeguro.MaxLength = 50;
      this.txtSeguro.Name = "txtSeguro";
      this.txtSeguro.Size = new System.Drawing.Size(67, 20);
      this.txtSeguro.TabIndex = 25;
      this.txtSeguro.TextChanged += new System.EventHandler(this.txtSeguro_TextChanged);
      this.txtSeguro.Validating += new System.ComponentModel.CancelEventHandler(this.txtSeguro_Validating);
      // 
      // lblFlete
      // 
      this.lblFlete.AutoSize = true;
      this.lblFlete.Location = new System.Drawing.Point(215, 60);
      this.lblFlete.Name = "lblFlete";
      this.lblFlete.Size = new System.Drawing.Size(33, 13);
      this.lblFlete.TabIndex = 38;
      this.lblFlete.Text = "Flete:";
      // 
      // txtFlete
      // 
      this.txtFlete.Location = new System.Drawing.Point(305, 56);
      this.txtFlete.MaxLength = 50;
      this.txtFlete.Name = "txtFlete";
      this.txtFlete.Size = new System.Drawing.Size(67, 20);
      this.txtFlete.TabIndex = 28;
      this.txtFlete.TextChanged += new System.EventHandler(this.txtFlete_TextChanged);
      this.txtFlete.Validating += new System.ComponentModel.CancelEventHandler(this.txtFlete_Validating);
      // 
      // btnUpdate
      // 
      this.btnUpdate.Location = new System.Drawing.Point(726, 729);
      this.btnUpdate.Name = "btnUpdate";
      this.btnUpdate.Size = new System.Drawing.Size(102, 32);
      this.btnUpdate.TabIndex = 26;
      this.btnUpdate.Text = "Actualizar";
      this.btnUpdate.UseVisualStyleBackColor = true;
      this.btnUpdate.Visible = false;
      this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.Location = new System.Drawing.Point(863, 729);
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new System.Drawing.Size(102, 32);
      this.btnDelete.TabIndex = 28;
      this.btnDelete.Text = "Borrar";
      this.btnDelete.UseVisualStyleBackColor = true;
      this.btnDelete.Visible = false;
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // errorProvider1
      // 
      this.errorProvider1.ContainerControl = this;
      // 
      // btnEmail
      // 
      this.btnEmail.Location = new System.Drawing.Point(7, 4);
      this.btnEmail.Name = "btnEmail";
      this.btnEmail.Size = new System.Drawing.Size(102, 32);
      this.btnEmail.TabIndex = 30;
      this.btnEmail.Text = "Enviar eMail";
      this.btnEmail.UseVisualStyleBackColor = true;
      this.btnEmail.Visible = false;
      this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
      // 
      // btnAbrirCarpeta
      // 
      this.btnAbrirCarpeta.Location = new System.Drawing.Point(130, 729);
      this.btnAbrirCarpeta.Name = "btnAbrirCarpeta";
      this.btnAbrirCarpeta.Size = new System.Drawing.Size(102, 32);
      this.btnAbrirCarpeta.TabIndex = 29;
      this.btnAbrirCarpeta.Text = "Abrir Carpeta";
      this.btnAbrirCarpeta.UseVisualStyleBackColor = true;
      this.btnAbrirCarpeta.Visible = false;
      this.btnAbrirCarpeta.Click += new System.EventHandler(this.btnAbrirCarpeta_Click);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(10, 143);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(316, 13);
      this.label2.TabIndex = 121;
      this.label2.Text = "Datos Referencias [F7] Nueva - [DEL] Borrar - [ENTER] Modificar";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(465, 143);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(282, 13);
      this.label4.TabIndex = 123;
      this.label4.Text = "Liquidación [F8] Nueva - [DEL] Borrar - [ENTER] Modificar";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label5.Location = new System.Drawing.Point(877, 259);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(94, 16);
      this.label5.TabIndex = 124;
      this.label5.Text = "Total Pesos";
      this.label5.Click += new System.EventHandler(this.label5_Click);
      // 
      // lblSubTotalDolaresDesc
      // 
      this.lblSubTotalDolaresDesc.AutoSize = true;
      this.lblSubTotalDolaresDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSubTotalDolaresDesc.Location = new System.Drawing.Point(877, 186);
      this.lblSubTotalDolaresDesc.Name = "lblSubTotalDolaresDesc";
      this.lblSubTotalDolaresDesc.Size = new System.Drawing.Size(81, 15);
      this.lblSubTotalDolaresDesc.TabIndex = 125;
      this.lblSubTotalDolaresDesc.Text = "Sub Total Dol";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label7.Location = new System.Drawing.Point(877, 225);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(96, 15);
      this.label7.TabIndex = 126;
      this.label7.Text = "Sub Total Pesos";
      // 
      // lblSubTotalDolares
      // 
      this.lblSubTotalDolares.AutoSize = true;
      this.lblSubTotalDolares.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSubTotalDolares.Location = new System.Drawing.Point(877, 201);
      this.lblSubTotalDolares.Name = "lblSubTotalDolares";
      this.lblSubTotalDolares.Size = new System.Drawing.Size(31, 15);
      this.lblSubTotalDolares.TabIndex = 127;
      this.lblSubTotalDolares.Text = "0.00";
      this.lblSubTotalDolares.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblSubTotalDolares.Click += new System.EventHandler(this.lblSubTotalDolares_Click);
      // 
      // lblSubTotalPesos
      // 
      this.lblSubTotalPesos.AutoSize = true;
      this.lblSubTotalPesos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSubTotalPesos.Location = new System.Drawing.Point(877, 239);
      this.lblSubTotalPesos.Name = "lblSubTotalPesos";
      this.lblSubTotalPesos.Size = new System.Drawing.Size(31, 15);
      this.lblSubTotalPesos.TabIndex = 128;
      this.lblSubTotalPesos.Text = "0.00";
      this.lblSubTotalPesos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTotalPesos
      // 
      this.lblTotalPesos.AutoSize = true;
      this.lblTotalPesos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTotalPesos.Location = new System.Drawing.Point(877, 274);
      this.lblTotalPesos.Name = "lblTotalPesos";
      this.lblTotalPesos.Size = new System.Drawing.Size(40, 16);
      this.lblTotalPesos.TabIndex = 129;
      this.lblTotalPesos.Text = "0.00";
      this.lblTotalPesos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblTotalPesos.Click += new System.EventHandler(this.lblTotalPesos_Click);
      // 
      // lblTipoDeCambio
      // 
      this.lblTipoDeCambio.AutoSize = true;
      this.lblTipoDeCambio.Location = new System.Drawing.Point(12, 84);
      this.lblTipoDeCambio.Name = "lblTipoDeCambio";
      this.lblTipoDeCambio.Size = new System.Drawing.Size(79, 13);
      this.lblTipoDeCambio.TabIndex = 132;
      this.lblTipoDeCambio.Text = "Tipo Cambio A:";
      // 
      // txtTipoDeCambio
      // 
      this.txtTipoDeCambio.Location = new System.Drawing.Point(104, 78);
      this.txtTipoDeCambio.Name = "txtTipoDeCambio";
      this.txtTipoDeCambio.Size = new System.Drawing.Size(76, 20);
      this.txtTipoDeCambio.TabIndex = 31;
      // 
      // txtTipoDeCambio
      // 
      this.txtTipoDeCambio.TextChanged += new System.EventHandler(this.txtTipoDeCambio_TextChanged);
      this.txtTipoDeCambio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTipoDeCambio_KeyPress);
      this.txtTipoDeCambio.Leave += new System.EventHandler(this.txtTipoDeCambio_Leave);
      this.txtTipoDeCambio.Validating += new System.ComponentModel.CancelEventHandler(this.txtTipoDeCambio_Validating);
      // 
      // btnCancel
      // 
      this.btnCancel.Location = new System.Drawing.Point(808, 147);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(102, 32);
      this.btnCancel.TabIndex = 27;
      this.btnCancel.Text = "Cancelar";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Visible = false;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // lblBaseImponible
      // 
      this.lblBaseImponible.AutoSize = true;
      this.lblBaseImponible.Location = new System.Drawing.Point(215, 84);
      this.lblBaseImponible.Name = "lblBaseImponible";
      this.lblBaseImponible.Size = new System.Drawing.Size(82, 13);
      this.lblBaseImponible.TabIndex = 136;
      this.lblBaseImponible.Text = "Base Imponible:";
      // 
      // lblBaseIva
      // 
      this.lblBaseIva.AutoSize = true;
      this.lblBaseIva.Location = new System.Drawing.Point(671, 84);
      this.lblBaseIva.Name = "lblBaseIva";
      this.lblBaseIva.Size = new System.Drawing.Size(52, 13);
      this.lblBaseIva.TabIndex = 137;
      this.lblBaseIva.Text = "Base Iva:";
      // 
      // lblAjusteIncluir
      // 
      this.lblAjusteIncluir.AutoSize = true;
      this.lblAjusteIncluir.Location = new System.Drawing.Point(378, 84);
      this.lblAjusteIncluir.Name = "lblAjusteIncluir";
      this.lblAjusteIncluir.Size = new System.Drawing.Size(70, 13);
      this.lblAjusteIncluir.TabIndex = 138;
      this.lblAjusteIncluir.Text = "Ajuste Incluir:";
      // 
      // lblAjusteDeducir
      // 
      this.lblAjusteDeducir.AutoSize = true;
      this.lblAjusteDeducir.Location = new System.Drawing.Point(523, 84);
      this.lblAjusteDeducir.Name = "lblAjusteDeducir";
      this.lblAjusteDeducir.Size = new System.Drawing.Size(65, 13);
      this.lblAjusteDeducir.TabIndex = 139;
      this.lblAjusteDeducir.Text = "Aj. Deducir.:";
      // 
      // txtBaseImponible
      // 
      this.txtBaseImponible.Location = new System.Drawing.Point(305, 80);
      this.txtBaseImponible.Name = "txtBaseImponible";
      this.txtBaseImponible.Size = new System.Drawing.Size(67, 20);
      this.txtBaseImponible.TabIndex = 32;
      this.txtBaseImponible.TextChanged += new System.EventHandler(this.txtBaseImponible_TextChanged);
      this.txtBaseImponible.Validating += new System.ComponentModel.CancelEventHandler(this.txtBaseImponible_Validating);
      // 
      // txtBaseIva
      // 
      this.txtBaseIva.Location = new System.Drawing.Point(726, 80);
      this.txtBaseIva.Name = "txtBaseIva";
      this.txtBaseIva.Size = new System.Drawing.Size(65, 20);
      this.txtBaseIva.TabIndex = 35;
      this.txtBaseIva.TextChanged += new System.EventHandler(this.txtBaseIva_TextChanged);
      this.txtBaseIva.Validating += new System.ComponentModel.CancelEventHandler(this.txtBaseIva_Validating);
      // 
      // txtAjusteIncluir
      // 
      this.txtAjusteIncluir.Location = new System.Drawing.Point(450, 80);
      this.txtAjusteIncluir.Name = "txtAjusteIncluir";
      this.txtAjusteIncluir.Size = new System.Drawing.Size(67, 20);
      this.txtAjusteIncluir.TabIndex = 33;
      this.txtAjusteIncluir.TextChanged += new System.EventHandler(this.txtAjusteIncluir_TextChanged);
      this.txtAjusteIncluir.Validating += new System.ComponentModel.CancelEventHandler(this.txtAjusteIncluir_Validating);
      // 
      // txtAjusteDeducir
      // 
      this.txtAjusteDeducir.Location = new System.Drawing.Point(589, 80);
      this.txtAjusteDeducir.Name = "txtAjusteDeducir";
      this.txtAjusteDeducir.Size = new System.Drawing.Size(75, 20);
      this.txtAjusteDeducir.TabIndex = 34;
      this.txtAjusteDeducir.TextChanged += new System.EventHandler(this.txtAjusteDeducir_TextChanged);
      this.txtAjusteDeducir.Validating += new System.ComponentModel.CancelEventHandler(this.txtAjusteDeducir_Validating);
      // 
      // lblShort
      // 
      this.lblShort.AutoSize = true;
      this.lblShort.Location = new System.Drawing.Point(323, 742);
      this.lblShort.Name = "lblShort";
      this.lblShort.Size = new System.Drawing.Size(351, 13);
      this.lblShort.TabIndex = 148;
      this.lblShort.Text = "[ESC] Guardar y Salir - [DEL] Borrar -  [F10] Crear Carpeta - [F11] Guardar";
      // 
      // dgvPresupuestoConceptos
      // 
      this.dgvPresupuestoConceptos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvPresupuestoConceptos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.dgvPresupuestoConceptos.Location = new System.Drawing.Point(13, 186);
      this.dgvPresupuestoConceptos.Name = "dgvPresupuestoConceptos";
      this.dgvPresupuestoConceptos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvPresupuestoConceptos.Size = new System.Drawing.Size(860, 104);
      this.dgvPresupuestoConceptos.TabIndex = 38;
      this.dgvPresupuestoConceptos.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPresupuestoConceptos_CellMouseDoubleClick);
      // 
      // dgvPresupuestoLiquidacion
      // 
      this.dgvPresupuestoLiquidacion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvPresupuestoLiquidacion.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.dgvPresupuestoLiquidacion.Location = new System.Drawing.Point(468, 37);
      this.dgvPresupuestoLiquidacion.Name = "dgvPresupuestoLiquidacion";
      this.dgvPresupuestoLiquidacion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvPresupuestoLiquidacion.Size = new System.Drawing.Size(405, 104);
      this.dgvPresupuestoLiquidacion.TabIndex = 37;
      this.dgvPresupuestoLiquidacion.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPresupuestoLiquidacion_CellMouseDoubleClick);
      // 
      // dgvPresupuestoReferencias
      // 
      this.dgvPresupuestoReferencias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvPresupuestoReferencias.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.dgvPresupuestoReferencias.Location = new System.Drawing.Point(12, 37);
      this.dgvPresupuestoReferencias.Name = "dgvPresupuestoReferencias";
      this.dgvPresupuestoReferencias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvPresupuestoReferencias.Size = new System.Drawing.Size(405, 104);
      this.dgvPresupuestoReferencias.TabIndex = 36;
      this.dgvPresupuestoReferencias.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPresupuestoReferencias_CellDoubleClick);
      // 
      // toolStripReferencias
      // 
      this.toolStripReferencias.AutoSize = false;
      this.toolStripReferencias.Dock = System.Windows.Forms.DockStyle.None;
      this.toolStripReferencias.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnReferenciaNuevo,
            this.strBtnReferenciaBorrar,
            this.strBtnReferenciaModificar});
      this.toolStripReferencias.Location = new System.Drawing.Point(13, 12);
      this.toolStripReferencias.Name = "toolStripReferencias";
      this.toolStripReferencias.Size = new System.Drawing.Size(145, 22);
      this.toolStripReferencias.TabIndex = 31;
      this.toolStripReferencias.Text = "toolStripReferencias";
      // 
      // strBtnReferenciaNuevo
      // 
      this.strBtnReferenciaNuevo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.strBtnReferenciaNuevo.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Agregar_16;
      this.strBtnReferenciaNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.strBtnReferenciaNuevo.Name = "strBtnReferenciaNuevo";
      this.strBtnReferenciaNuevo.Size = new System.Drawing.Size(23, 19);
      this.strBtnReferenciaNuevo.Text = "toolStripButton1";
      this.strBtnReferenciaNuevo.ToolTipText = "Nueva Referencia [F5]";
      this.strBtnReferenciaNuevo.Click += new System.EventHandler(this.strBtnNuevo_Click);
      // 
      // strBtnReferenciaBorrar
      // 
      this.strBtnReferenciaBorrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.strBtnReferenciaBorrar.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Borrar_16;
      this.strBtnReferenciaBorrar.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.strBtnReferenciaBorrar.Name = "strBtnReferenciaBorrar";
      this.strBtnReferenciaBorrar.Size = new System.Drawing.Size(23, 19);
      this.strBtnReferenciaBorrar.Text = "toolStripButton1";
      this.strBtnReferenciaBorrar.ToolTipText = "Borrar Referencia [DEL]";
      this.strBtnReferenciaBorrar.Click += new System.EventHandler(this.strBtnBorrar_Click);
      // 
      // strBtnReferenciaModificar
      // 
      this.strBtnReferenciaModificar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.strBtnReferenciaModificar.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Open_16;
      this.strBtnReferenciaModificar.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.strBtnReferenciaModificar.Name = "strBtnReferenciaModificar";
      this.strBtnReferenciaModificar.Size = new System.Drawing.Size(23, 19);
      this.strBtnReferenciaModificar.Text = "toolStripButton1";
      this.strBtnReferenciaModificar.ToolTipText = "Modificar Referencia [ENTER]";
      this.strBtnReferenciaModificar.Click += new System.EventHandler(this.strBtnModificar_Click);
      // 
      // toolStripGastos
      // 
      this.toolStripGastos.AutoSize = false;
      this.toolStripGastos.Dock = System.Windows.Forms.DockStyle.None;
      this.toolStripGastos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnGastosNuevo,
            this.stnBtnGastoBorrar,
            this.strBtnGastoModificar});
      this.toolStripGastos.Location = new System.Drawing.Point(13, 161);
      this.toolStripGastos.Name = "toolStripGastos";
      this.toolStripGastos.Size = new System.Drawing.Size(145, 22);
      this.toolStripGastos.TabIndex = 35;
      this.toolStripGastos.Text = "toolStrip1";
      // 
      // strBtnGastosNuevo
      // 
      this.strBtnGastosNuevo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.strBtnGastosNuevo.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Agregar_16;
      this.strBtnGastosNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.strBtnGastosNuevo.Name = "strBtnGastosNuevo";
      this.strBtnGastosNuevo.Size = new System.Drawing.Size(23, 19);
      this.strBtnGastosNuevo.Text = "Nuevo Gasto [F6]";
      this.strBtnGastosNuevo.Click += new System.EventHandler(this.strBtnGastosNuevo_Click);
      // 
      // stnBtnGastoBorrar
      // 
      this.stnBtnGastoBorrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.stnBtnGastoBorrar.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Borrar_16;
      this.stnBtnGastoBorrar.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.stnBtnGastoBorrar.Name = "stnBtnGastoBorrar";
      this.stnBtnGastoBorrar.Size = new System.Drawing.Size(23, 19);
      this.stnBtnGastoBorrar.Text = "Borrar Gasto [DEL]";
      this.stnBtnGastoBorrar.Click += new System.EventHandler(this.stnBtnGastoBorrar_Click);
      // 
      // strBtnGastoModificar
      // 
      this.strBtnGastoModificar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.strBtnGastoModificar.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Open_16;
      this.strBtnGastoModificar.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.strBtnGastoModificar.Name = "strBtnGastoModificar";
      this.strBtnGastoModificar.Size = new System.Drawing.Size(23, 19);
      this.strBtnGastoModificar.Text = "Modificar Gasto [ENTER]";
      this.strBtnGastoModificar.Click += new System.EventHandler(this.strBtnGastoModificar_Click);
      // 
      // toolStripLiquidacion
      // 
      this.toolStripLiquidacion.AutoSize = false;
      this.toolStripLiquidacion.Dock = System.Windows.Forms.DockStyle.None;
      this.toolStripLiquidacion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnLiquidacionNuevo,
            this.strBtnLiquidacionBorrar,
            this.strBtnLiquidacionModificar});
      this.toolStripLiquidacion.Location = new System.Drawing.Point(468, 12);
      this.toolStripLiquidacion.Name = "toolStripLiquidacion";
      this.toolStripLiquidacion.Size = new System.Drawing.Size(145, 22);
      this.toolStripLiquidacion.TabIndex = 33;
      this.toolStripLiquidacion.Text = "toolStrip2";
      // 
      // strBtnLiquidacionNuevo
      // 
      this.strBtnLiquidacionNuevo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.strBtnLiquidacionNuevo.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Agregar_16;
      this.strBtnLiquidacionNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.strBtnLiquidacionNuevo.Name = "strBtnLiquidacionNuevo";
      this.strBtnLiquidacionNuevo.Size = new System.Drawing.Size(23, 19);
      this.strBtnLiquidacionNuevo.Text = "toolStripButton1";
      this.strBtnLiquidacionNuevo.ToolTipText = "Nueva Liquidación [F7]";
      this.strBtnLiquidacionNuevo.Click += new System.EventHandler(this.strBtnLiquidacionNuevo_Click);
      // 
      // strBtnLiquidacionBorrar
      // 
      this.strBtnLiquidacionBorrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.strBtnLiquidacionBorrar.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Borrar_16;
      this.strBtnLiquidacionBorrar.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.strBtnLiquidacionBorrar.Name = "strBtnLiquidacionBorrar";
      this.strBtnLiquidacionBorrar.Size = new System.Drawing.Size(23, 19);
      this.strBtnLiquidacionBorrar.Text = "toolStripButton1";
      this.strBtnLiquidacionBorrar.ToolTipText = "Borrar Liquidación [DEL]";
      this.strBtnLiquidacionBorrar.Click += new System.EventHandler(this.strBtnLiquidacionBorrar_Click);
      // 
      // strBtnLiquidacionModificar
      // 
      this.strBtnLiquidacionModificar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.strBtnLiquidacionModificar.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Open_16;
      this.strBtnLiquidacionModificar.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.strBtnLiquidacionModificar.Name = "strBtnLiquidacionModificar";
      this.strBtnLiquidacionModificar.Size = new System.Drawing.Size(23, 19);
      this.strBtnLiquidacionModificar.Text = "toolStripButton1";
      this.strBtnLiquidacionModificar.ToolTipText = "Modificar Liquidación [ENTER]";
      this.strBtnLiquidacionModificar.Click += new System.EventHandler(this.strBtnLiquidacionModificar_Click);
      // 
      // txtPaseDolarCostos
      // 
      this.txtPaseDolarCostos.Location = new System.Drawing.Point(692, 10);
      this.txtPaseDolarCostos.Name = "txtPaseDolarCostos";
      this.txtPaseDolarCostos.Size = new System.Drawing.Size(75, 20);
      this.txtPaseDolarCostos.TabIndex = 24;
      this.txtPaseDolarCostos.TextChanged += new System.EventHandler(this.txtPaseDolarCostos_TextChanged);
      this.txtPaseDolarCostos.Validating += new System.ComponentModel.CancelEventHandler(this.txtPaseDolarCostos_Validating);
      // 
      // lblPaseDolarCostos
      // 
      this.lblPaseDolarCostos.AutoSize = true;
      this.lblPaseDolarCostos.Location = new System.Drawing.Point(625, 14);
      this.lblPaseDolarCostos.Name = "lblPaseDolarCostos";
      this.lblPaseDolarCostos.Size = new System.Drawing.Size(59, 13);
      this.lblPaseDolarCostos.TabIndex = 155;
      this.lblPaseDolarCostos.Text = "Pase Dolar";
      // 
      // lblPaseDolarSeguro
      // 
      this.lblPaseDolarSeguro.AutoSize = true;
      this.lblPaseDolarSeguro.Location = new System.Drawing.Point(625, 37);
      this.lblPaseDolarSeguro.Name = "lblPaseDolarSeguro";
      this.lblPaseDolarSeguro.Size = new System.Drawing.Size(59, 13);
      this.lblPaseDolarSeguro.TabIndex = 158;
      this.lblPaseDolarSeguro.Text = "Pase Dolar";
      // 
      // txtPaseDolarSeguro
      // 
      this.txtPaseDolarSeguro.Location = new System.Drawing.Point(692, 33);
      this.txtPaseDolarSeguro.Name = "txtPaseDolarSeguro";
      this.txtPaseDolarSeguro.Size = new System.Drawing.Size(75, 20);
      this.txtPaseDolarSeguro.TabIndex = 27;
      this.txtPaseDolarSeguro.TextChanged += new System.EventHandler(this.txtPaseDolarSeguro_TextChanged);
      this.txtPaseDolarSeguro.Validating += new System.ComponentModel.CancelEventHandler(this.txtPaseDolarSeguro_Validating);
      // 
      // lblPaseDolarFlete
      // 
      this.lblPaseDolarFlete.AutoSize = true;
      this.lblPaseDolarFlete.Location = new System.Drawing.Point(625, 60);
      this.lblPaseDolarFlete.Name = "lblPaseDolarFlete";
      this.lblPaseDolarFlete.Size = new System.Drawing.Size(59, 13);
      this.lblPaseDolarFlete.TabIndex = 162;
      this.lblPaseDolarFlete.Text = "Pase Dolar";
      // 
      // txtPaseDolarFlete
      // 
      this.txtPaseDolarFlete.Location = new System.Drawing.Point(692, 56);
      this.txtPaseDolarFlete.Name = "txtPaseDolarFlete";
      this.txtPaseDolarFlete.Size = new System.Drawing.Size(75, 20);
      this.txtPaseDolarFlete.TabIndex = 30;
      this.txtPaseDolarFlete.TextChanged += new System.EventHandler(this.txtPaseDolarFlete_TextChanged);
      this.txtPaseDolarFlete.Validating += new System.ComponentModel.CancelEventHandler(this.txtPaseDolarFlete_Validating);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.button1);
      this.groupBox2.Controls.Add(this.label9);
      this.groupBox2.Controls.Add(this.cboDatosTransferenciaSolicitud);
      this.groupBox2.Controls.Add(this.dtpFechaArribo);
      this.groupBox2.Controls.Add(this.lblAduanaDescripcion);
      this.groupBox2.Controls.Add(this.txtAduanaID);
      this.groupBox2.Controls.Add(this.lblOrigenDestinoDescripcion);
      this.groupBox2.Controls.Add(this.txtOrigenDestinoID);
      this.groupBox2.Controls.Add(this.txtDatosTransporte);
      this.groupBox2.Controls.Add(this.lblDatosTransporte);
      this.groupBox2.Controls.Add(this.cboMedioTransporte);
      this.groupBox2.Controls.Add(this.lblObservaciones);
      this.groupBox2.Controls.Add(this.txtDescripcion);
      this.groupBox2.Controls.Add(this.lblMedioTransporte);
      this.groupBox2.Controls.Add(this.txtVendedorComprador);
      this.groupBox2.Controls.Add(this.lblMercaderia);
      this.groupBox2.Controls.Add(this.txtMercaderia);
      this.groupBox2.Controls.Add(this.lblDescripcion);
      this.groupBox2.Controls.Add(this.txtVuestraReferencia);
      this.groupBox2.Controls.Add(this.lblOrigenDestino);
      this.groupBox2.Controls.Add(this.lblAduana);
      this.groupBox2.Controls.Add(this.lblVendedorComprador);
      this.groupBox2.Controls.Add(this.lblVia);
      this.groupBox2.Controls.Add(this.cboVia);
      this.groupBox2.Controls.Add(this.lblFechaArribo);
      this.groupBox2.Controls.Add(this.lblGiro);
      this.groupBox2.Controls.Add(this.txtGiro);
      this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.groupBox2.Location = new System.Drawing.Point(4, 163);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(978, 143);
      this.groupBox2.TabIndex = 3;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Datos";
      // 
      // button1
      // 
      this.button1.Location = new System.Drawing.Point(912, 55);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(57, 24);
      this.button1.TabIndex = 218;
      this.button1.Text = "Pdf";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Visible = false;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(603, 12);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(106, 13);
      this.label9.TabIndex = 217;
      this.label9.Text = "Datos Transferencia:";
      // 
      // cboDatosTransferenciaSolicitud
      // 
      this.cboDatosTransferenciaSolicitud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboDatosTransferenciaSolicitud.FormattingEnabled = true;
      this.cboDatosTransferenciaSolicitud.Location = new System.Drawing.Point(715, 8);
      this.cboDatosTransferenciaSolicitud.Name = "cboDatosTransferenciaSolicitud";
      this.cboDatosTransferenciaSolicitud.Size = new System.Drawing.Size(215, 21);
      this.cboDatosTransferenciaSolicitud.TabIndex = 216;
      // 
      // dtpFechaArribo
      // 
      this.dtpFechaArribo.EditValue = null;
      this.dtpFechaArribo.Location = new System.Drawing.Point(421, 56);
      this.dtpFechaArribo.Name = "dtpFechaArribo";
      this.dtpFechaArribo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      // 
      // 
      // 
      this.dtpFechaArribo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.dtpFechaArribo.Size = new System.Drawing.Size(150, 20);
      this.dtpFechaArribo.TabIndex = 6;
      // 
      // lblAduanaDescripcion
      // 
      this.lblAduanaDescripcion.AutoSize = true;
      this.lblAduanaDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAduanaDescripcion.Location = new System.Drawing.Point(158, 82);
      this.lblAduanaDescripcion.Name = "lblAduanaDescripcion";
      this.lblAduanaDescripcion.Size = new System.Drawing.Size(41, 13);
      this.lblAduanaDescripcion.TabIndex = 215;
      this.lblAduanaDescripcion.Text = "label1";
      // 
      // txtAduanaID
      // 
      this.txtAduanaID.Location = new System.Drawing.Point(125, 78);
      this.txtAduanaID.Name = "txtAduanaID";
      this.txtAduanaID.Size = new System.Drawing.Size(25, 20);
      this.txtAduanaID.TabIndex = 8;
      this.txtAduanaID.Validating += new System.ComponentModel.CancelEventHandler(this.txtAduanaID_Validating);
      // 
      // lblOrigenDestinoDescripcion
      // 
      this.lblOrigenDestinoDescripcion.AutoSize = true;
      this.lblOrigenDestinoDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblOrigenDestinoDescripcion.Location = new System.Drawing.Point(158, 36);
      this.lblOrigenDestinoDescripcion.Name = "lblOrigenDestinoDescripcion";
      this.lblOrigenDestinoDescripcion.Size = new System.Drawing.Size(41, 13);
      this.lblOrigenDestinoDescripcion.TabIndex = 213;
      this.lblOrigenDestinoDescripcion.Text = "label1";
      // 
      // txtOrigenDestinoID
      // 
      this.txtOrigenDestinoID.Location = new System.Drawing.Point(125, 32);
      this.txtOrigenDestinoID.Name = "txtOrigenDestinoID";
      this.txtOrigenDestinoID.Size = new System.Drawing.Size(25, 20);
      this.txtOrigenDestinoID.TabIndex = 2;
      this.txtOrigenDestinoID.Validating += new System.ComponentModel.CancelEventHandler(this.txtOrigenDestinoID_Validating);
      // 
      // txtDatosTransporte
      // 
      this.txtDatosTransporte.Location = new System.Drawing.Point(125, 55);
      this.txtDatosTransporte.MaxLength = 50;
      this.txtDatosTransporte.Name = "txtDatosTransporte";
      this.txtDatosTransporte.Size = new System.Drawing.Size(150, 20);
      this.txtDatosTransporte.TabIndex = 5;
      // 
      // lblDatosTransporte
      // 
      this.lblDatosTransporte.AutoSize = true;
      this.lblDatosTransporte.Location = new System.Drawing.Point(15, 59);
      this.lblDatosTransporte.Name = "lblDatosTransporte";
      this.lblDatosTransporte.Size = new System.Drawing.Size(92, 13);
      this.lblDatosTransporte.TabIndex = 146;
      this.lblDatosTransporte.Text = "Datos Transporte:";
      // 
      // cboMedioTransporte
      // 
      this.cboMedioTransporte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboMedioTransporte.FormattingEnabled = true;
      this.cboMedioTransporte.Location = new System.Drawing.Point(715, 32);
      this.cboMedioTransporte.Name = "cboMedioTransporte";
      this.cboMedioTransporte.Size = new System.Drawing.Size(150, 21);
      this.cboMedioTransporte.TabIndex = 4;
      this.cboMedioTransporte.Validating += new System.ComponentModel.CancelEventHandler(this.cboMedioTransporte_Validating);
      // 
      // lblObservaciones
      // 
      this.lblObservaciones.AutoSize = true;
      this.lblObservaciones.Location = new System.Drawing.Point(15, 104);
      this.lblObservaciones.Name = "lblObservaciones";
      this.lblObservaciones.Size = new System.Drawing.Size(26, 13);
      this.lblObservaciones.TabIndex = 139;
      this.lblObservaciones.Text = "Obs";
      // 
      // txtDescripcion
      // 
      this.txtDescripcion.Location = new System.Drawing.Point(125, 104);
      this.txtDescripcion.MaxLength = 500;
      this.txtDescripcion.Multiline = true;
      this.txtDescripcion.Name = "txtDescripcion";
      this.txtDescripcion.Size = new System.Drawing.Size(748, 33);
      this.txtDescripcion.TabIndex = 10;
      // 
      // lblMedioTransporte
      // 
      this.lblMedioTransporte.AutoSize = true;
      this.lblMedioTransporte.Location = new System.Drawing.Point(603, 36);
      this.lblMedioTransporte.Name = "lblMedioTransporte";
      this.lblMedioTransporte.Size = new System.Drawing.Size(93, 13);
      this.lblMedioTransporte.TabIndex = 137;
      this.lblMedioTransporte.Text = "Medio Transporte:";
      // 
      // txtVendedorComprador
      // 
      this.txtVendedorComprador.Location = new System.Drawing.Point(125, 9);
      this.txtVendedorComprador.MaxLength = 50;
      this.txtVendedorComprador.Name = "txtVendedorComprador";
      this.txtVendedorComprador.ReadOnly = true;
      this.txtVendedorComprador.Size = new System.Drawing.Size(150, 20);
      this.txtVendedorComprador.TabIndex = 0;
      // 
      // lblMercaderia
      // 
      this.lblMercaderia.AutoSize = true;
      this.lblMercaderia.Location = new System.Drawing.Point(318, 13);
      this.lblMercaderia.Name = "lblMercaderia";
      this.lblMercaderia.Size = new System.Drawing.Size(65, 13);
      this.lblMercaderia.TabIndex = 129;
      this.lblMercaderia.Text = "Mercadería:";
      // 
      // txtMercaderia
      // 
      this.txtMercaderia.Location = new System.Drawing.Point(421, 9);
      this.txtMercaderia.MaxLength = 50;
      this.txtMercaderia.Name = "txtMercaderia";
      this.txtMercaderia.Size = new System.Drawing.Size(150, 20);
      this.txtMercaderia.TabIndex = 1;
      // 
      // lblDescripcion
      // 
      this.lblDescripcion.AutoSize = true;
      this.lblDescripcion.Location = new System.Drawing.Point(318, 82);
      this.lblDescripcion.Name = "lblDescripcion";
      this.lblDescripcion.Size = new System.Drawing.Size(101, 13);
      this.lblDescripcion.TabIndex = 130;
      this.lblDescripcion.Text = "Vuestra Referencia:";
      // 
      // txtVuestraReferencia
      // 
      this.txtVuestraReferencia.Location = new System.Drawing.Point(421, 78);
      this.txtVuestraReferencia.MaxLength = 100;
      this.txtVuestraReferencia.Name = "txtVuestraReferencia";
      this.txtVuestraReferencia.Size = new System.Drawing.Size(150, 20);
      this.txtVuestraReferencia.TabIndex = 9;
      // 
      // lblOrigenDestino
      // 
      this.lblOrigenDestino.AutoSize = true;
      this.lblOrigenDestino.Location = new System.Drawing.Point(15, 36);
      this.lblOrigenDestino.Name = "lblOrigenDestino";
      this.lblOrigenDestino.Size = new System.Drawing.Size(82, 13);
      this.lblOrigenDestino.TabIndex = 131;
      this.lblOrigenDestino.Text = "Origen/Destino:";
      // 
      // lblAduana
      // 
      this.lblAduana.AutoSize = true;
      this.lblAduana.Location = new System.Drawing.Point(15, 82);
      this.lblAduana.Name = "lblAduana";
      this.lblAduana.Size = new System.Drawing.Size(47, 13);
      this.lblAduana.TabIndex = 132;
      this.lblAduana.Text = "Aduana:";
      // 
      // lblVendedorComprador
      // 
      this.lblVendedorComprador.AutoSize = true;
      this.lblVendedorComprador.Location = new System.Drawing.Point(15, 13);
      this.lblVendedorComprador.Name = "lblVendedorComprador";
      this.lblVendedorComprador.Size = new System.Drawing.Size(64, 13);
      this.lblVendedorComprador.TabIndex = 133;
      this.lblVendedorComprador.Text = "Ven./Comp:";
      // 
      // lblVia
      // 
      this.lblVia.AutoSize = true;
      this.lblVia.Location = new System.Drawing.Point(318, 36);
      this.lblVia.Name = "lblVia";
      this.lblVia.Size = new System.Drawing.Size(24, 13);
      this.lblVia.TabIndex = 134;
      this.lblVia.Text = "Vía";
      // 
      // cboVia
      // 
      this.cboVia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboVia.FormattingEnabled = true;
      this.cboVia.Location = new System.Drawing.Point(421, 32);
      this.cboVia.Name = "cboVia";
      this.cboVia.Size = new System.Drawing.Size(150, 21);
      this.cboVia.TabIndex = 3;
      // 
      // cboVia
      // 
      this.cboVia.SelectedIndexChanged += new System.EventHandler(this.cboVia_SelectedIndexChanged);
      this.cboVia.Validating += new System.ComponentModel.CancelEventHandler(this.cboVia_Validating);
      // 
      // lblFechaArribo
      // 
      this.lblFechaArribo.AutoSize = true;
      this.lblFechaArribo.Location = new System.Drawing.Point(318, 59);
      this.lblFechaArribo.Name = "lblFechaArribo";
      this.lblFechaArribo.Size = new System.Drawing.Size(70, 13);
      this.lblFechaArribo.TabIndex = 135;
      this.lblFechaArribo.Text = "Fecha Arribo:";
      // 
      // lblGiro
      // 
      this.lblGiro.AutoSize = true;
      this.lblGiro.Location = new System.Drawing.Point(603, 59);
      this.lblGiro.Name = "lblGiro";
      this.lblGiro.Size = new System.Drawing.Size(29, 13);
      this.lblGiro.TabIndex = 136;
      this.lblGiro.Text = "Giro:";
      // 
      // txtGiro
      // 
      this.txtGiro.Location = new System.Drawing.Point(648, 55);
      this.txtGiro.MaxLength = 50;
      this.txtGiro.Name = "txtGiro";
      this.txtGiro.Size = new System.Drawing.Size(150, 20);
      this.txtGiro.TabIndex = 7;
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.label11);
      this.groupBox3.Controls.Add(this.txtCif);
      this.groupBox3.Controls.Add(this.btnCotizaciones);
      this.groupBox3.Controls.Add(this.getPaseDolarFlete);
      this.groupBox3.Controls.Add(this.btnPaseDolarSeguro);
      this.groupBox3.Controls.Add(this.btnPaseDolarCostos);
      this.groupBox3.Controls.Add(this.btnGetTipoCampo);
      this.groupBox3.Controls.Add(this.lblCondicionVentaDescripcion);
      this.groupBox3.Controls.Add(this.txtCondicionVentaCodigo);
      this.groupBox3.Controls.Add(this.lblDivisasFleteDescripcion);
      this.groupBox3.Controls.Add(this.lblDivisasSeguroDescripcion);
      this.groupBox3.Controls.Add(this.txtDivisasFleteID);
      this.groupBox3.Controls.Add(this.txtDivisasSeguroID);
      this.groupBox3.Controls.Add(this.lblDivisasCostosDescripcion);
      this.groupBox3.Controls.Add(this.txtDivisasCostosID);
      this.groupBox3.Controls.Add(this.lblIdDivisaFlete);
      this.groupBox3.Controls.Add(this.lblPaseDolarFlete);
      this.groupBox3.Controls.Add(this.txtPaseDolarFlete);
      this.groupBox3.Controls.Add(this.lblIdDivisasSeguro);
      this.groupBox3.Controls.Add(this.lblPaseDolarSeguro);
      this.groupBox3.Controls.Add(this.txtPaseDolarSeguro);
      this.groupBox3.Controls.Add(this.lblIdDivisasCostos);
      this.groupBox3.Controls.Add(this.lblPaseDolarCostos);
      this.groupBox3.Controls.Add(this.txtPaseDolarCostos);
      this.groupBox3.Controls.Add(this.txtAjusteDeducir);
      this.groupBox3.Controls.Add(this.txtAjusteIncluir);
      this.groupBox3.Controls.Add(this.txtBaseIva);
      this.groupBox3.Controls.Add(this.txtBaseImponible);
      this.groupBox3.Controls.Add(this.lblAjusteDeducir);
      this.groupBox3.Controls.Add(this.lblAjusteIncluir);
      this.groupBox3.Controls.Add(this.lblBaseIva);
      this.groupBox3.Controls.Add(this.lblBaseImponible);
      this.groupBox3.Controls.Add(this.txtTipoDeCambio);
      this.groupBox3.Controls.Add(this.lblTipoDeCambio);
      this.groupBox3.Controls.Add(this.lblIdCondicionVenta);
      this.groupBox3.Controls.Add(this.lblCostos);
      this.groupBox3.Controls.Add(this.txtCostos);
      this.groupBox3.Controls.Add(this.lblSeguro);
      this.groupBox3.Controls.Add(this.txtSeguro);
      this.groupBox3.Controls.Add(this.lblFlete);
      this.groupBox3.Controls.Add(this.txtFlete);
      this.groupBox3.Location = new System.Drawing.Point(4, 312);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(978, 104);
      this.groupBox3.TabIndex = 4;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Valores";
      this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
      // 
      // btnCotizaciones
      // 
      this.btnCotizaciones.Location = new System.Drawing.Point(18, 49);
      this.btnCotizaciones.Name = "btnCotizaciones";
      this.btnCotizaciones.Size = new System.Drawing.Size(159, 21);
      this.btnCotizaciones.TabIndex = 441;
      this.btnCotizaciones.Text = "Cotizaciones >>";
      this.btnCotizaciones.UseVisualStyleBackColor = true;
      this.btnCotizaciones.Click += new System.EventHandler(this.btnCotizaciones_Click);
      // 
      // getPaseDolarFlete
      // 
      this.getPaseDolarFlete.Location = new System.Drawing.Point(771, 57);
      this.getPaseDolarFlete.Name = "getPaseDolarFlete";
      this.getPaseDolarFlete.Size = new System.Drawing.Size(20, 21);
      this.getPaseDolarFlete.TabIndex = 440;
      this.getPaseDolarFlete.Text = "<";
      this.getPaseDolarFlete.UseVisualStyleBackColor = true;
      this.getPaseDolarFlete.Click += new System.EventHandler(this.getPaseDolarFlete_Click);
      // 
      // btnPaseDolarSeguro
      // 
      this.btnPaseDolarSeguro.Location = new System.Drawing.Point(771, 33);
      this.btnPaseDolarSeguro.Name = "btnPaseDolarSeguro";
      this.btnPaseDolarSeguro.Size = new System.Drawing.Size(20, 21);
      this.btnPaseDolarSeguro.TabIndex = 439;
      this.btnPaseDolarSeguro.Text = "<";
      this.btnPaseDolarSeguro.UseVisualStyleBackColor = true;
      this.btnPaseDolarSeguro.Click += new System.EventHandler(this.btnPaseDolarSeguro_Click);
      // 
      // btnPaseDolarCostos
      // 
      this.btnPaseDolarCostos.Location = new System.Drawing.Point(771, 10);
      this.btnPaseDolarCostos.Name = "btnPaseDolarCostos";
      this.btnPaseDolarCostos.Size = new System.Drawing.Size(20, 21);
      this.btnPaseDolarCostos.TabIndex = 438;
      this.btnPaseDolarCostos.Text = "<";
      this.btnPaseDolarCostos.UseVisualStyleBackColor = true;
      this.btnPaseDolarCostos.Click += new System.EventHandler(this.btnPaseDolarCostos_Click);
      // 
      // btnGetTipoCampo
      // 
      this.btnGetTipoCampo.Location = new System.Drawing.Point(186, 78);
      this.btnGetTipoCampo.Name = "btnGetTipoCampo";
      this.btnGetTipoCampo.Size = new System.Drawing.Size(20, 21);
      this.btnGetTipoCampo.TabIndex = 437;
      this.btnGetTipoCampo.Text = "<";
      this.btnGetTipoCampo.UseVisualStyleBackColor = true;
      this.btnGetTipoCampo.Click += new System.EventHandler(this.btnGetTipoCampo_Click);
      // 
      // lblCondicionVentaDescripcion
      // 
      this.lblCondicionVentaDescripcion.AutoSize = true;
      this.lblCondicionVentaDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCondicionVentaDescripcion.Location = new System.Drawing.Point(101, 33);
      this.lblCondicionVentaDescripcion.Name = "lblCondicionVentaDescripcion";
      this.lblCondicionVentaDescripcion.Size = new System.Drawing.Size(35, 13);
      this.lblCondicionVentaDescripcion.TabIndex = 170;
      this.lblCondicionVentaDescripcion.Text = "label1";
      // 
      // txtCondicionVentaCodigo
      // 
      this.txtCondicionVentaCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCondicionVentaCodigo.Location = new System.Drawing.Point(104, 10);
      this.txtCondicionVentaCodigo.Name = "txtCondicionVentaCodigo";
      this.txtCondicionVentaCodigo.Size = new System.Drawing.Size(36, 20);
      this.txtCondicionVentaCodigo.TabIndex = 21;
      this.txtCondicionVentaCodigo.Validating += new System.ComponentModel.CancelEventHandler(this.txtCondicionVentaCodigo_Validating);
      // 
      // lblDivisasFleteDescripcion
      // 
      this.lblDivisasFleteDescripcion.AutoSize = true;
      this.lblDivisasFleteDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDivisasFleteDescripcion.Location = new System.Drawing.Point(488, 60);
      this.lblDivisasFleteDescripcion.Name = "lblDivisasFleteDescripcion";
      this.lblDivisasFleteDescripcion.Size = new System.Drawing.Size(41, 13);
      this.lblDivisasFleteDescripcion.TabIndex = 168;
      this.lblDivisasFleteDescripcion.Text = "label1";
      // 
      // lblDivisasSeguroDescripcion
      // 
      this.lblDivisasSeguroDescripcion.AutoSize = true;
      this.lblDivisasSeguroDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDivisasSeguroDescripcion.Location = new System.Drawing.Point(488, 37);
      this.lblDivisasSeguroDescripcion.Name = "lblDivisasSeguroDescripcion";
      this.lblDivisasSeguroDescripcion.Size = new System.Drawing.Size(41, 13);
      this.lblDivisasSeguroDescripcion.TabIndex = 167;
      this.lblDivisasSeguroDescripcion.Text = "label1";
      // 
      // txtDivisasFleteID
      // 
      this.txtDivisasFleteID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtDivisasFleteID.Location = new System.Drawing.Point(446, 56);
      this.txtDivisasFleteID.Name = "txtDivisasFleteID";
      this.txtDivisasFleteID.Size = new System.Drawing.Size(30, 20);
      this.txtDivisasFleteID.TabIndex = 29;
      this.txtDivisasFleteID.TextChanged += new System.EventHandler(this.txtDivisasFleteID_TextChanged);
      this.txtDivisasFleteID.Validating += new System.ComponentModel.CancelEventHandler(this.txtDivisasFleteID_Validating);
      // 
      // txtDivisasSeguroID
      // 
      this.txtDivisasSeguroID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtDivisasSeguroID.Location = new System.Drawing.Point(446, 33);
      this.txtDivisasSeguroID.Name = "txtDivisasSeguroID";
      this.txtDivisasSeguroID.Size = new System.Drawing.Size(30, 20);
      this.txtDivisasSeguroID.TabIndex = 26;
      // 
      // txtDivisasSeguroID
      // 
      this.txtDivisasSeguroID.TextChanged += new System.EventHandler(this.txtDivisasSeguroID_TextChanged);
      this.txtDivisasSeguroID.Validating += new System.ComponentModel.CancelEventHandler(this.txtDivisasSeguroID_Validating);
      // 
      // lblDivisasCostosDescripcion
      // 
      this.lblDivisasCostosDescripcion.AutoSize = true;
      this.lblDivisasCostosDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDivisasCostosDescripcion.Location = new System.Drawing.Point(488, 14);
      this.lblDivisasCostosDescripcion.Name = "lblDivisasCostosDescripcion";
      this.lblDivisasCostosDescripcion.Size = new System.Drawing.Size(41, 13);
      this.lblDivisasCostosDescripcion.TabIndex = 164;
      this.lblDivisasCostosDescripcion.Text = "label1";
      // 
      // txtDivisasCostosID
      // 
      this.txtDivisasCostosID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtDivisasCostosID.Location = new System.Drawing.Point(446, 10);
      this.txtDivisasCostosID.Name = "txtDivisasCostosID";
      this.txtDivisasCostosID.Size = new System.Drawing.Size(30, 20);
      this.txtDivisasCostosID.TabIndex = 23;
      this.txtDivisasCostosID.TextChanged += new System.EventHandler(this.txtDivisasCostosID_TextChanged);
      this.txtDivisasCostosID.Validating += new System.ComponentModel.CancelEventHandler(this.txtDivisasCostosID_Validating);
      // 
      // lblIdDivisaFlete
      // 
      this.lblIdDivisaFlete.AutoSize = true;
      this.lblIdDivisaFlete.Location = new System.Drawing.Point(399, 60);
      this.lblIdDivisaFlete.Name = "lblIdDivisaFlete";
      this.lblIdDivisaFlete.Size = new System.Drawing.Size(36, 13);
      this.lblIdDivisaFlete.TabIndex = 160;
      this.lblIdDivisaFlete.Text = "Divisa";
      // 
      // lblIdDivisasSeguro
      // 
      this.lblIdDivisasSeguro.AutoSize = true;
      this.lblIdDivisasSeguro.Location = new System.Drawing.Point(399, 37);
      this.lblIdDivisasSeguro.Name = "lblIdDivisasSeguro";
      this.lblIdDivisasSeguro.Size = new System.Drawing.Size(36, 13);
      this.lblIdDivisasSeguro.TabIndex = 156;
      this.lblIdDivisasSeguro.Text = "Divisa";
      // 
      // lblIdDivisasCostos
      // 
      this.lblIdDivisasCostos.AutoSize = true;
      this.lblIdDivisasCostos.Location = new System.Drawing.Point(399, 14);
      this.lblIdDivisasCostos.Name = "lblIdDivisasCostos";
      this.lblIdDivisasCostos.Size = new System.Drawing.Size(36, 13);
      this.lblIdDivisasCostos.TabIndex = 154;
      this.lblIdDivisasCostos.Text = "Divisa";
      // 
      // groupBox5
      // 
      this.groupBox5.Controls.Add(this.txtTipoDeCambio2);
      this.groupBox5.Controls.Add(this.label8);
      this.groupBox5.Controls.Add(this.chkValoresGarantizados);
      this.groupBox5.Controls.Add(this.label3);
      this.groupBox5.Controls.Add(this.toolStripLiquidacion);
      this.groupBox5.Controls.Add(this.toolStripGastos);
      this.groupBox5.Controls.Add(this.toolStripReferencias);
      this.groupBox5.Controls.Add(this.btnCancel);
      this.groupBox5.Controls.Add(this.lblTotalPesos);
      this.groupBox5.Controls.Add(this.lblSubTotalPesos);
      this.groupBox5.Controls.Add(this.lblSubTotalDolares);
      this.groupBox5.Controls.Add(this.label7);
      this.groupBox5.Controls.Add(this.lblSubTotalDolaresDesc);
      this.groupBox5.Controls.Add(this.label5);
      this.groupBox5.Controls.Add(this.label4);
      this.groupBox5.Controls.Add(this.label2);
      this.groupBox5.Controls.Add(this.dgvPresupuestoConceptos);
      this.groupBox5.Controls.Add(this.btnEliminarPresupuestoConceptos);
      this.groupBox5.Controls.Add(this.btnModificarPresupuestoConceptos);
      this.groupBox5.Controls.Add(this.btnAgregarPresupuestoConceptos);
      this.groupBox5.Controls.Add(this.dgvPresupuestoLiquidacion);
      this.groupBox5.Controls.Add(this.btnEliminarPresupuestoLiquidacion);
      this.groupBox5.Controls.Add(this.dgvPresupuestoReferencias);
      this.groupBox5.Controls.Add(this.btnEliminarPresupuestoReferencias);
      this.groupBox5.Controls.Add(this.btnModificarPresupuestoReferencias);
      this.groupBox5.Controls.Add(this.btnAgregarPresupuestoReferencias);
      this.groupBox5.Location = new System.Drawing.Point(4, 418);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new System.Drawing.Size(978, 316);
      this.groupBox5.TabIndex = 5;
      this.groupBox5.TabStop = false;
      this.groupBox5.Enter += new System.EventHandler(this.groupBox5_Enter);
      // 
      // txtTipoDeCambio2
      // 
      this.txtTipoDeCambio2.Location = new System.Drawing.Point(341, 166);
      this.txtTipoDeCambio2.Name = "txtTipoDeCambio2";
      this.txtTipoDeCambio2.Size = new System.Drawing.Size(76, 20);
      this.txtTipoDeCambio2.TabIndex = 133;
      this.txtTipoDeCambio2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTipoDeCambio2_KeyPress);
      this.txtTipoDeCambio2.Leave += new System.EventHandler(this.txtTipoDeCambio2_Leave);
      this.txtTipoDeCambio2.Validating += new System.ComponentModel.CancelEventHandler(this.txtTipoDeCambio2_Validating);
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(256, 171);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(79, 13);
      this.label8.TabIndex = 134;
      this.label8.Text = "Tipo Cambio B:";
      // 
      // chkValoresGarantizados
      // 
      this.chkValoresGarantizados.AutoSize = true;
      this.chkValoresGarantizados.Location = new System.Drawing.Point(648, 12);
      this.chkValoresGarantizados.Name = "chkValoresGarantizados";
      this.chkValoresGarantizados.Size = new System.Drawing.Size(126, 17);
      this.chkValoresGarantizados.TabIndex = 131;
      this.chkValoresGarantizados.Text = "Valores Garantizados";
      this.chkValoresGarantizados.UseVisualStyleBackColor = true;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(14, 294);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(261, 13);
      this.label3.TabIndex = 130;
      this.label3.Text = "Gastos [F9] Nueva - [DEL] Borrar - [ENTER] Modificar";
      // 
      // dgvTotales
      // 
      this.dgvTotales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvTotales.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.dgvTotales.Location = new System.Drawing.Point(883, 455);
      this.dgvTotales.Name = "dgvTotales";
      this.dgvTotales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvTotales.Size = new System.Drawing.Size(166, 104);
      this.dgvTotales.TabIndex = 135;
      this.dgvTotales.Visible = false;
      // 
      // lbleMail
      // 
      this.lbleMail.AutoSize = true;
      this.lbleMail.Location = new System.Drawing.Point(319, 13);
      this.lbleMail.Name = "lbleMail";
      this.lbleMail.Size = new System.Drawing.Size(38, 13);
      this.lbleMail.TabIndex = 186;
      this.lbleMail.Text = "e-Mail:";
      // 
      // txteMail
      // 
      this.txteMail.Location = new System.Drawing.Point(422, 9);
      this.txteMail.MaxLength = 250;
      this.txteMail.Name = "txteMail";
      this.txteMail.ReadOnly = true;
      this.txteMail.Size = new System.Drawing.Size(150, 20);
      this.txteMail.TabIndex = 5;
      this.txteMail.TabStop = false;
      this.txteMail.TextChanged += new System.EventHandler(this.txteMail_TextChanged);
      // 
      // txtCliente
      // 
      this.txtCliente.Location = new System.Drawing.Point(126, 9);
      this.txtCliente.MaxLength = 50;
      this.txtCliente.Name = "txtCliente";
      this.txtCliente.ReadOnly = true;
      this.txtCliente.Size = new System.Drawing.Size(150, 20);
      this.txtCliente.TabIndex = 4;
      // 
      // txtCliente
      // 
      this.txtCliente.TextChanged += new System.EventHandler(this.txtCliente_TextChanged);
      this.txtCliente.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCliente_KeyPress);
      // 
      // lblCuit
      // 
      this.lblCuit.AutoSize = true;
      this.lblCuit.Location = new System.Drawing.Point(606, 13);
      this.lblCuit.Name = "lblCuit";
      this.lblCuit.Size = new System.Drawing.Size(28, 13);
      this.lblCuit.TabIndex = 187;
      this.lblCuit.Text = "Cuit:";
      // 
      // lblCliente
      // 
      this.lblCliente.AutoSize = true;
      this.lblCliente.Location = new System.Drawing.Point(15, 13);
      this.lblCliente.Name = "lblCliente";
      this.lblCliente.Size = new System.Drawing.Size(42, 13);
      this.lblCliente.TabIndex = 185;
      this.lblCliente.Text = "Cliente:";
      // 
      // lblContacto
      // 
      this.lblContacto.AutoSize = true;
      this.lblContacto.Location = new System.Drawing.Point(15, 36);
      this.lblContacto.Name = "lblContacto";
      this.lblContacto.Size = new System.Drawing.Size(53, 13);
      this.lblContacto.TabIndex = 188;
      this.lblContacto.Text = "Contacto:";
      // 
      // btnClientes
      // 
      this.btnClientes.Location = new System.Drawing.Point(276, 9);
      this.btnClientes.Name = "btnClientes";
      this.btnClientes.Size = new System.Drawing.Size(22, 20);
      this.btnClientes.TabIndex = 180;
      this.btnClientes.TabStop = false;
      this.btnClientes.Text = "...";
      this.btnClientes.UseVisualStyleBackColor = true;
      this.btnClientes.Click += new System.EventHandler(this.btnClientes_Click);
      // 
      // txtContacto
      // 
      this.txtContacto.Location = new System.Drawing.Point(126, 32);
      this.txtContacto.MaxLength = 50;
      this.txtContacto.Name = "txtContacto";
      this.txtContacto.ReadOnly = true;
      this.txtContacto.Size = new System.Drawing.Size(150, 20);
      this.txtContacto.TabIndex = 7;
      this.txtContacto.TabStop = false;
      this.txtContacto.TextChanged += new System.EventHandler(this.txtContacto_TextChanged);
      // 
      // btnClienteCuit
      // 
      this.btnClienteCuit.Location = new System.Drawing.Point(792, 9);
      this.btnClienteCuit.Name = "btnClienteCuit";
      this.btnClienteCuit.Size = new System.Drawing.Size(22, 20);
      this.btnClienteCuit.TabIndex = 182;
      this.btnClienteCuit.TabStop = false;
      this.btnClienteCuit.Text = "...";
      this.btnClienteCuit.UseVisualStyleBackColor = true;
      this.btnClienteCuit.Click += new System.EventHandler(this.btnClienteCuit_Click);
      // 
      // lblTelefono
      // 
      this.lblTelefono.AutoSize = true;
      this.lblTelefono.Location = new System.Drawing.Point(319, 36);
      this.lblTelefono.Name = "lblTelefono";
      this.lblTelefono.Size = new System.Drawing.Size(52, 13);
      this.lblTelefono.TabIndex = 189;
      this.lblTelefono.Text = "Teléfono:";
      // 
      // btnClienteEmail
      // 
      this.btnClienteEmail.Location = new System.Drawing.Point(573, 9);
      this.btnClienteEmail.Name = "btnClienteEmail";
      this.btnClienteEmail.Size = new System.Drawing.Size(22, 20);
      this.btnClienteEmail.TabIndex = 181;
      this.btnClienteEmail.TabStop = false;
      this.btnClienteEmail.Text = "...";
      this.btnClienteEmail.UseVisualStyleBackColor = true;
      this.btnClienteEmail.Click += new System.EventHandler(this.btnClienteEmail_Click);
      // 
      // txtTelefono
      // 
      this.txtTelefono.Location = new System.Drawing.Point(422, 32);
      this.txtTelefono.MaxLength = 50;
      this.txtTelefono.Name = "txtTelefono";
      this.txtTelefono.ReadOnly = true;
      this.txtTelefono.Size = new System.Drawing.Size(150, 20);
      this.txtTelefono.TabIndex = 8;
      this.txtTelefono.TabStop = false;
      this.txtTelefono.TextChanged += new System.EventHandler(this.txtTelefono_TextChanged);
      // 
      // btnClienteTelefono
      // 
      this.btnClienteTelefono.Location = new System.Drawing.Point(573, 32);
      this.btnClienteTelefono.Name = "btnClienteTelefono";
      this.btnClienteTelefono.Size = new System.Drawing.Size(22, 20);
      this.btnClienteTelefono.TabIndex = 184;
      this.btnClienteTelefono.TabStop = false;
      this.btnClienteTelefono.Text = "...";
      this.btnClienteTelefono.UseVisualStyleBackColor = true;
      this.btnClienteTelefono.Click += new System.EventHandler(this.btnClienteTelefono_Click);
      // 
      // txtCuit
      // 
      this.txtCuit.Location = new System.Drawing.Point(641, 9);
      this.txtCuit.MaxLength = 11;
      this.txtCuit.Name = "txtCuit";
      this.txtCuit.ReadOnly = true;
      this.txtCuit.Size = new System.Drawing.Size(150, 20);
      this.txtCuit.TabIndex = 6;
      this.txtCuit.TabStop = false;
      this.txtCuit.TextChanged += new System.EventHandler(this.txtCuit_TextChanged);
      // 
      // btnContacto
      // 
      this.btnContacto.Location = new System.Drawing.Point(276, 32);
      this.btnContacto.Name = "btnContacto";
      this.btnContacto.Size = new System.Drawing.Size(22, 20);
      this.btnContacto.TabIndex = 183;
      this.btnContacto.TabStop = false;
      this.btnContacto.Text = "...";
      this.btnContacto.UseVisualStyleBackColor = true;
      this.btnContacto.Click += new System.EventHandler(this.btnContacto_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.btnContacto);
      this.groupBox1.Controls.Add(this.txtCuit);
      this.groupBox1.Controls.Add(this.btnClienteTelefono);
      this.groupBox1.Controls.Add(this.txtTelefono);
      this.groupBox1.Controls.Add(this.btnClienteEmail);
      this.groupBox1.Controls.Add(this.lblTelefono);
      this.groupBox1.Controls.Add(this.btnClienteCuit);
      this.groupBox1.Controls.Add(this.txtContacto);
      this.groupBox1.Controls.Add(this.btnClientes);
      this.groupBox1.Controls.Add(this.lblContacto);
      this.groupBox1.Controls.Add(this.lblCliente);
      this.groupBox1.Controls.Add(this.lblCuit);
      this.groupBox1.Controls.Add(this.txtCliente);
      this.groupBox1.Controls.Add(this.txteMail);
      this.groupBox1.Controls.Add(this.lbleMail);
      this.groupBox1.Location = new System.Drawing.Point(4, 105);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(978, 57);
      this.groupBox1.TabIndex = 2;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Datos Clientes";
      // 
      // cboServicios
      // 
      this.cboServicios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboServicios.FormattingEnabled = true;
      this.cboServicios.Location = new System.Drawing.Point(348, 83);
      this.cboServicios.Name = "cboServicios";
      this.cboServicios.Size = new System.Drawing.Size(150, 21);
      this.cboServicios.TabIndex = 2;
      // 
      // cboServicios
      // 
      this.cboServicios.SelectedIndexChanged += new System.EventHandler(this.cboServicios_SelectedIndexChanged);
      this.cboServicios.Validating += new System.ComponentModel.CancelEventHandler(this.cboServicios_Validating);
      // 
      // cboEstablecimientos
      // 
      this.cboEstablecimientos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboEstablecimientos.FormattingEnabled = true;
      this.cboEstablecimientos.Location = new System.Drawing.Point(162, 83);
      this.cboEstablecimientos.Name = "cboEstablecimientos";
      this.cboEstablecimientos.Size = new System.Drawing.Size(150, 21);
      this.cboEstablecimientos.TabIndex = 1;
      // 
      // cboEstablecimientos
      // 
      this.cboEstablecimientos.SelectedIndexChanged += new System.EventHandler(this.cboEstablecimientos_SelectedIndexChanged);
      this.cboEstablecimientos.Validating += new System.ComponentModel.CancelEventHandler(this.cboEstablecimientos_Validating);
      // 
      // lblImportarDatosSintia
      // 
      this.lblImportarDatosSintia.AutoSize = true;
      this.lblImportarDatosSintia.Location = new System.Drawing.Point(722, 9);
      this.lblImportarDatosSintia.Name = "lblImportarDatosSintia";
      this.lblImportarDatosSintia.Size = new System.Drawing.Size(147, 13);
      this.lblImportarDatosSintia.TabIndex = 150;
      this.lblImportarDatosSintia.Text = "Importar datos desde SINTIA.";
      // 
      // btnImportarDatosSintia
      // 
      this.btnImportarDatosSintia.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.btnImportarDatosSintia.FlatAppearance.BorderSize = 0;
      this.btnImportarDatosSintia.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
      this.btnImportarDatosSintia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnImportarDatosSintia.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Arrow_DOWN_16;
      this.btnImportarDatosSintia.Location = new System.Drawing.Point(696, 7);
      this.btnImportarDatosSintia.Name = "btnImportarDatosSintia";
      this.btnImportarDatosSintia.Size = new System.Drawing.Size(20, 20);
      this.btnImportarDatosSintia.TabIndex = 149;
      this.btnImportarDatosSintia.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btnImportarDatosSintia.UseVisualStyleBackColor = true;
      this.btnImportarDatosSintia.Click += new System.EventHandler(this.btnImportarDatosSintia_Click);
      // 
      // lblServicios
      // 
      this.lblServicios.AutoSize = true;
      this.lblServicios.Location = new System.Drawing.Point(348, 69);
      this.lblServicios.Name = "lblServicios";
      this.lblServicios.Size = new System.Drawing.Size(48, 13);
      this.lblServicios.TabIndex = 159;
      this.lblServicios.Text = "Servicio:";
      // 
      // lblEstablecimientos
      // 
      this.lblEstablecimientos.AutoSize = true;
      this.lblEstablecimientos.Location = new System.Drawing.Point(162, 69);
      this.lblEstablecimientos.Name = "lblEstablecimientos";
      this.lblEstablecimientos.Size = new System.Drawing.Size(89, 13);
      this.lblEstablecimientos.TabIndex = 158;
      this.lblEstablecimientos.Text = "Establecimientos:";
      // 
      // lblSubRegimen
      // 
      this.lblSubRegimen.AutoSize = true;
      this.lblSubRegimen.Location = new System.Drawing.Point(720, 69);
      this.lblSubRegimen.Name = "lblSubRegimen";
      this.lblSubRegimen.Size = new System.Drawing.Size(74, 13);
      this.lblSubRegimen.TabIndex = 204;
      this.lblSubRegimen.Text = "SubRegimen: ";
      // 
      // cboSubRegimen
      // 
      this.cboSubRegimen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboSubRegimen.FormattingEnabled = true;
      this.cboSubRegimen.Location = new System.Drawing.Point(720, 83);
      this.cboSubRegimen.Name = "cboSubRegimen";
      this.cboSubRegimen.Size = new System.Drawing.Size(176, 21);
      this.cboSubRegimen.TabIndex = 4;
      // 
      // lblFechaCreacion
      // 
      this.lblFechaCreacion.AutoSize = true;
      this.lblFechaCreacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblFechaCreacion.Location = new System.Drawing.Point(309, 47);
      this.lblFechaCreacion.Name = "lblFechaCreacion";
      this.lblFechaCreacion.Size = new System.Drawing.Size(72, 16);
      this.lblFechaCreacion.TabIndex = 205;
      this.lblFechaCreacion.Text = "1/2/2005";
      this.lblFechaCreacion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lblCarpeta
      // 
      this.lblCarpeta.AutoSize = true;
      this.lblCarpeta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCarpeta.Location = new System.Drawing.Point(65, 49);
      this.lblCarpeta.Name = "lblCarpeta";
      this.lblCarpeta.Size = new System.Drawing.Size(35, 13);
      this.lblCarpeta.TabIndex = 206;
      this.lblCarpeta.Text = "3333";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label6.Location = new System.Drawing.Point(4, 49);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(55, 13);
      this.label6.TabIndex = 208;
      this.label6.Text = "Carpeta:";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(161, 49);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(144, 13);
      this.label1.TabIndex = 209;
      this.label1.Text = " Fecha De Presupuesto:";
      // 
      // btnImprimir
      // 
      this.btnImprimir.Location = new System.Drawing.Point(925, 69);
      this.btnImprimir.Name = "btnImprimir";
      this.btnImprimir.Size = new System.Drawing.Size(57, 24);
      this.btnImprimir.TabIndex = 210;
      this.btnImprimir.Text = "Imprimir";
      this.btnImprimir.UseVisualStyleBackColor = true;
      this.btnImprimir.Visible = false;
      this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(804, 85);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(26, 13);
      this.label11.TabIndex = 443;
      this.label11.Text = "CIF:";
      // 
      // txtCif
      // 
      this.txtCif.Location = new System.Drawing.Point(833, 81);
      this.txtCif.Name = "txtCif";
      this.txtCif.ReadOnly = true;
      this.txtCif.Size = new System.Drawing.Size(65, 20);
      this.txtCif.TabIndex = 442;
      // 
      // frmPresupuesto
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(994, 760);
      this.Controls.Add(this.btnImprimir);
      this.Controls.Add(this.dgvTotales);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.lblCarpeta);
      this.Controls.Add(this.lblFechaCreacion);
      this.Controls.Add(this.lblSubRegimen);
      this.Controls.Add(this.cboSubRegimen);
      this.Controls.Add(this.lblServicios);
      this.Controls.Add(this.lblEstablecimientos);
      this.Controls.Add(this.cboServicios);
      this.Controls.Add(this.lblImportarDatosSintia);
      this.Controls.Add(this.cboEstablecimientos);
      this.Controls.Add(this.btnImportarDatosSintia);
      this.Controls.Add(this.lblDespachante);
      this.Controls.Add(this.lblIdOperacion);
      this.Controls.Add(this.txtDespachante);
      this.Controls.Add(this.btnDelete);
      this.Controls.Add(this.groupBox5);
      this.Controls.Add(this.cboIdOperacion);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.groupBox3);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.btnModificarPresupuestoLiquidacion);
      this.Controls.Add(this.lblShort);
      this.Controls.Add(this.btnAgregarPresupuestoLiquidacion);
      this.Controls.Add(this.btnAbrirCarpeta);
      this.Controls.Add(this.btnEmail);
      this.Controls.Add(this.btnUpdate);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Name = "frmPresupuesto";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Presupuesto";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPresupuesto_FormClosed);
      this.Load += new System.EventHandler(this.frmPresupuesto_Load);
      this.KeyDown += new KeyEventHandler(frmPresupuesto_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvPresupuestoConceptos)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvPresupuestoLiquidacion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvPresupuestoReferencias)).EndInit();
      this.toolStripReferencias.ResumeLayout(false);
      this.toolStripReferencias.PerformLayout();
      this.toolStripGastos.ResumeLayout(false);
      this.toolStripGastos.PerformLayout();
      this.toolStripLiquidacion.ResumeLayout(false);
      this.toolStripLiquidacion.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtpFechaArribo.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpFechaArribo.Properties)).EndInit();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.groupBox5.ResumeLayout(false);
      this.groupBox5.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvTotales)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
