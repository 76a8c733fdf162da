namespace Alpha.Seguimiento
{
    partial class frmSeguimientoGarantiasDatos
    {

        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        Alpha.DAO.Seguimiento.Entities.SeguimientoGarantias _SeguimientoGarantias = null;
        Alpha.DAO.Seguimiento.DA.SeguimientoGarantiasDA _SeguimientoGarantiasDA = null;

        Alpha.Util.Crud.IParameters _parent = null;
        Alpha.Util.Crud.Parameters _param = null;
        object _selectedObject = null;
        bool _isCancel = false;
        Alpha.Util.Crud.CRUD _paramMode;//CRUD	


        public void setSelectedObject(object value)
        {
            this._selectedObject = value;
        }
        public object getSelectedObject()
        { return this._selectedObject; }
        public void setParameters(Alpha.Util.Crud.Parameters value)
        {
            this._param = value;
        }
        public Alpha.Util.Crud.Parameters getParameters()
        {
            return this._param;
        }
        public void setParent(Alpha.Util.Crud.IParameters parent, Alpha.Util.Crud.CRUD paramMode)
        {
            this._parent = parent;
            this._paramMode = paramMode;
        }
        public Alpha.Util.Crud.IParameters getParent()
        {
            return this._parent;
        }

        public bool isCancel()
        {
            return this._isCancel;
        }
        public void cancel(bool value)
        {
            this._isCancel = value;
        }

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms



        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeguimientoGarantiasDatos));
            this.lblNRO_LINEA = new System.Windows.Forms.Label();
            this.lblIdCompania = new System.Windows.Forms.Label();
            this.chkInstBancaria = new System.Windows.Forms.CheckBox();
            this.chkPriceList = new System.Windows.Forms.CheckBox();
            this.chkCatalago = new System.Windows.Forms.CheckBox();
            this.chkDeclaracionExpo = new System.Windows.Forms.CheckBox();
            this.chkMuestra = new System.Windows.Forms.CheckBox();
            this.chkParcial2 = new System.Windows.Forms.CheckBox();
            this.lblFechaMemoAfip = new System.Windows.Forms.Label();
            this.lblFechaPresentacionDescargo = new System.Windows.Forms.Label();
            this.lblIdTipoGarantia = new System.Windows.Forms.Label();
            this.lblIdEstadoGarantia = new System.Windows.Forms.Label();
            this.lblFechaDeEntrega = new System.Windows.Forms.Label();
            this.lblFechaDeCumplido = new System.Windows.Forms.Label();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblShort = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.strBtnInsert = new System.Windows.Forms.ToolStripButton();
            this.strBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.strBtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.strBtnSelect = new System.Windows.Forms.ToolStripButton();
            this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
            this.lblNRO_GARANTIA = new System.Windows.Forms.Label();
            this.lblCODIGO_MOTIVO = new System.Windows.Forms.Label();
            this.lblMONTO_AFECTADO = new System.Windows.Forms.Label();
            this.dtpFechaMemoAfip = new DevExpress.XtraEditors.DateEdit();
            this.dtpFechaPresentacionDescargo = new DevExpress.XtraEditors.DateEdit();
            this.dtpFechaDeEntrega = new DevExpress.XtraEditors.DateEdit();
            this.dtpFechaDeCumplido = new DevExpress.XtraEditors.DateEdit();
            this.txtNRO_LINEA = new DevExpress.XtraEditors.TextEdit();
            this.txtNRO_GARANTIA = new DevExpress.XtraEditors.TextEdit();
            this.txtCODIGO_MOTIVO = new DevExpress.XtraEditors.TextEdit();
            this.txtMONTO_AFECTADO = new DevExpress.XtraEditors.TextEdit();
            this.cboIdTipoGarantia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboIdEstadoGarantia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboIdCompania = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnVaciarCompania = new DevExpress.XtraEditors.SimpleButton();
            this.btnVaciarTipoGarantia = new DevExpress.XtraEditors.SimpleButton();
            this.btnVaciarEstadoGarantia = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.dtpFechaCopiaParcial = new DevExpress.XtraEditors.DateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpVencimientoPresentacionCO = new DevExpress.XtraEditors.DateEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpFechaPostLibramiento = new DevExpress.XtraEditors.DateEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpFechaRatificacion = new DevExpress.XtraEditors.DateEdit();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.toolStripMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaMemoAfip.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaMemoAfip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaPresentacionDescargo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaPresentacionDescargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDeEntrega.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDeEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDeCumplido.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDeCumplido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNRO_LINEA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNRO_GARANTIA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCODIGO_MOTIVO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMONTO_AFECTADO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIdTipoGarantia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIdEstadoGarantia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIdCompania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaCopiaParcial.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaCopiaParcial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVencimientoPresentacionCO.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVencimientoPresentacionCO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaPostLibramiento.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaPostLibramiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaRatificacion.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaRatificacion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNRO_LINEA
            // 
            this.lblNRO_LINEA.AutoSize = true;
            this.lblNRO_LINEA.Location = new System.Drawing.Point(40, 70);
            this.lblNRO_LINEA.Name = "lblNRO_LINEA";
            this.lblNRO_LINEA.Size = new System.Drawing.Size(36, 13);
            this.lblNRO_LINEA.TabIndex = 4;
            this.lblNRO_LINEA.Text = "Linea:";
            // 
            // lblIdCompania
            // 
            this.lblIdCompania.AutoSize = true;
            this.lblIdCompania.Location = new System.Drawing.Point(40, 246);
            this.lblIdCompania.Name = "lblIdCompania";
            this.lblIdCompania.Size = new System.Drawing.Size(57, 13);
            this.lblIdCompania.TabIndex = 6;
            this.lblIdCompania.Text = "Compania:";
            // 
            // chkInstBancaria
            // 
            this.chkInstBancaria.AutoSize = true;
            this.chkInstBancaria.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkInstBancaria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkInstBancaria.Location = new System.Drawing.Point(190, 171);
            this.chkInstBancaria.Name = "chkInstBancaria";
            this.chkInstBancaria.Size = new System.Drawing.Size(12, 11);
            this.chkInstBancaria.TabIndex = 9;
            this.chkInstBancaria.UseVisualStyleBackColor = true;
            // 
            // chkPriceList
            // 
            this.chkPriceList.AutoSize = true;
            this.chkPriceList.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPriceList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkPriceList.Location = new System.Drawing.Point(190, 194);
            this.chkPriceList.Name = "chkPriceList";
            this.chkPriceList.Size = new System.Drawing.Size(12, 11);
            this.chkPriceList.TabIndex = 11;
            this.chkPriceList.UseVisualStyleBackColor = true;
            // 
            // chkCatalago
            // 
            this.chkCatalago.AutoSize = true;
            this.chkCatalago.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCatalago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCatalago.Location = new System.Drawing.Point(190, 219);
            this.chkCatalago.Name = "chkCatalago";
            this.chkCatalago.Size = new System.Drawing.Size(12, 11);
            this.chkCatalago.TabIndex = 13;
            this.chkCatalago.UseVisualStyleBackColor = true;
            // 
            // chkDeclaracionExpo
            // 
            this.chkDeclaracionExpo.AutoSize = true;
            this.chkDeclaracionExpo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDeclaracionExpo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDeclaracionExpo.Location = new System.Drawing.Point(355, 171);
            this.chkDeclaracionExpo.Name = "chkDeclaracionExpo";
            this.chkDeclaracionExpo.Size = new System.Drawing.Size(12, 11);
            this.chkDeclaracionExpo.TabIndex = 15;
            this.chkDeclaracionExpo.UseVisualStyleBackColor = true;
            // 
            // chkMuestra
            // 
            this.chkMuestra.AutoSize = true;
            this.chkMuestra.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMuestra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMuestra.Location = new System.Drawing.Point(355, 194);
            this.chkMuestra.Name = "chkMuestra";
            this.chkMuestra.Size = new System.Drawing.Size(12, 11);
            this.chkMuestra.TabIndex = 17;
            this.chkMuestra.UseVisualStyleBackColor = true;
            // 
            // chkParcial2
            // 
            this.chkParcial2.AutoSize = true;
            this.chkParcial2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkParcial2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkParcial2.Location = new System.Drawing.Point(355, 219);
            this.chkParcial2.Name = "chkParcial2";
            this.chkParcial2.Size = new System.Drawing.Size(12, 11);
            this.chkParcial2.TabIndex = 19;
            this.chkParcial2.UseVisualStyleBackColor = true;
            // 
            // lblFechaMemoAfip
            // 
            this.lblFechaMemoAfip.AutoSize = true;
            this.lblFechaMemoAfip.Location = new System.Drawing.Point(40, 272);
            this.lblFechaMemoAfip.Name = "lblFechaMemoAfip";
            this.lblFechaMemoAfip.Size = new System.Drawing.Size(93, 13);
            this.lblFechaMemoAfip.TabIndex = 20;
            this.lblFechaMemoAfip.Text = "Fecha Memo Afip:";
            // 
            // lblFechaPresentacionDescargo
            // 
            this.lblFechaPresentacionDescargo.AutoSize = true;
            this.lblFechaPresentacionDescargo.Location = new System.Drawing.Point(40, 298);
            this.lblFechaPresentacionDescargo.Name = "lblFechaPresentacionDescargo";
            this.lblFechaPresentacionDescargo.Size = new System.Drawing.Size(116, 13);
            this.lblFechaPresentacionDescargo.TabIndex = 22;
            this.lblFechaPresentacionDescargo.Text = "Fecha Pres. Descargo:";
            // 
            // lblIdTipoGarantia
            // 
            this.lblIdTipoGarantia.AutoSize = true;
            this.lblIdTipoGarantia.Location = new System.Drawing.Point(40, 324);
            this.lblIdTipoGarantia.Name = "lblIdTipoGarantia";
            this.lblIdTipoGarantia.Size = new System.Drawing.Size(74, 13);
            this.lblIdTipoGarantia.TabIndex = 24;
            this.lblIdTipoGarantia.Text = "Tipo Garantia:";
            // 
            // lblIdEstadoGarantia
            // 
            this.lblIdEstadoGarantia.AutoSize = true;
            this.lblIdEstadoGarantia.Location = new System.Drawing.Point(40, 350);
            this.lblIdEstadoGarantia.Name = "lblIdEstadoGarantia";
            this.lblIdEstadoGarantia.Size = new System.Drawing.Size(86, 13);
            this.lblIdEstadoGarantia.TabIndex = 26;
            this.lblIdEstadoGarantia.Text = "Estado Garantia:";
            // 
            // lblFechaDeEntrega
            // 
            this.lblFechaDeEntrega.AutoSize = true;
            this.lblFechaDeEntrega.Location = new System.Drawing.Point(40, 375);
            this.lblFechaDeEntrega.Name = "lblFechaDeEntrega";
            this.lblFechaDeEntrega.Size = new System.Drawing.Size(97, 13);
            this.lblFechaDeEntrega.TabIndex = 28;
            this.lblFechaDeEntrega.Text = "Fecha De Entrega:";
            // 
            // lblFechaDeCumplido
            // 
            this.lblFechaDeCumplido.AutoSize = true;
            this.lblFechaDeCumplido.Location = new System.Drawing.Point(40, 401);
            this.lblFechaDeCumplido.Name = "lblFechaDeCumplido";
            this.lblFechaDeCumplido.Size = new System.Drawing.Size(103, 13);
            this.lblFechaDeCumplido.TabIndex = 30;
            this.lblFechaDeCumplido.Text = "Fecha De Cumplido:";
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(489, 50);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(83, 31);
            this.btnInsert.TabIndex = 50;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(489, 86);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(83, 31);
            this.btnLoad.TabIndex = 50;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Visible = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(489, 123);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(83, 31);
            this.btnUpdate.TabIndex = 50;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(489, 166);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(83, 31);
            this.btnDelete.TabIndex = 50;
            this.btnDelete.Text = "Borrar";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Location = new System.Drawing.Point(141, 525);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(168, 13);
            this.lblShort.TabIndex = 125;
            this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(3, 42);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(181, 13);
            this.lblTitulo.TabIndex = 123;
            this.lblTitulo.Text = "Modificando xxxxxxxx Seleccionadas";
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnInsert,
            this.strBtnDelete,
            this.strBtnUpdate,
            this.strBtnSelect,
            this.strBtnSalir});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(406, 39);
            this.toolStripMenu.TabIndex = 127;
            this.toolStripMenu.Text = "toolStripMenu";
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
            this.strBtnInsert.Click += new System.EventHandler(this.strBtnInsert_Click_1);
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
            // 
            // strBtnUpdate
            // 
            this.strBtnUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnUpdate.Image = global::Alpha.Seguimiento.Properties.Resources.Actualizar_32;
            this.strBtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnUpdate.Name = "strBtnUpdate";
            this.strBtnUpdate.Size = new System.Drawing.Size(36, 36);
            this.strBtnUpdate.Text = "Actualizar";
            this.strBtnUpdate.Click += new System.EventHandler(this.strBtnUpdate_Click_1);
            // 
            // strBtnSelect
            // 
            this.strBtnSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSelect.Image = global::Alpha.Seguimiento.Properties.Resources.Select_32;
            this.strBtnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSelect.Name = "strBtnSelect";
            this.strBtnSelect.Size = new System.Drawing.Size(36, 36);
            this.strBtnSelect.Text = "toolStripButton1";
            this.strBtnSelect.ToolTipText = "Actualizar el item seleccionado";
            this.strBtnSelect.Click += new System.EventHandler(this.strBtnSelect_Click_1);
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
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click_1);
            // 
            // lblNRO_GARANTIA
            // 
            this.lblNRO_GARANTIA.AutoSize = true;
            this.lblNRO_GARANTIA.Location = new System.Drawing.Point(39, 94);
            this.lblNRO_GARANTIA.Name = "lblNRO_GARANTIA";
            this.lblNRO_GARANTIA.Size = new System.Drawing.Size(73, 13);
            this.lblNRO_GARANTIA.TabIndex = 128;
            this.lblNRO_GARANTIA.Text = "Nro. Garantia:";
            // 
            // lblCODIGO_MOTIVO
            // 
            this.lblCODIGO_MOTIVO.AutoSize = true;
            this.lblCODIGO_MOTIVO.Location = new System.Drawing.Point(40, 118);
            this.lblCODIGO_MOTIVO.Name = "lblCODIGO_MOTIVO";
            this.lblCODIGO_MOTIVO.Size = new System.Drawing.Size(93, 13);
            this.lblCODIGO_MOTIVO.TabIndex = 130;
            this.lblCODIGO_MOTIVO.Text = "Código de Motivo:";
            // 
            // lblMONTO_AFECTADO
            // 
            this.lblMONTO_AFECTADO.AutoSize = true;
            this.lblMONTO_AFECTADO.Location = new System.Drawing.Point(39, 143);
            this.lblMONTO_AFECTADO.Name = "lblMONTO_AFECTADO";
            this.lblMONTO_AFECTADO.Size = new System.Drawing.Size(86, 13);
            this.lblMONTO_AFECTADO.TabIndex = 132;
            this.lblMONTO_AFECTADO.Text = "Monto Afectado:";
            // 
            // dtpFechaMemoAfip
            // 
            this.dtpFechaMemoAfip.EditValue = null;
            this.dtpFechaMemoAfip.Location = new System.Drawing.Point(197, 269);
            this.dtpFechaMemoAfip.Name = "dtpFechaMemoAfip";
            this.dtpFechaMemoAfip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaMemoAfip.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFechaMemoAfip.Size = new System.Drawing.Size(141, 20);
            this.dtpFechaMemoAfip.TabIndex = 196;
            // 
            // dtpFechaPresentacionDescargo
            // 
            this.dtpFechaPresentacionDescargo.EditValue = null;
            this.dtpFechaPresentacionDescargo.Location = new System.Drawing.Point(197, 295);
            this.dtpFechaPresentacionDescargo.Name = "dtpFechaPresentacionDescargo";
            this.dtpFechaPresentacionDescargo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaPresentacionDescargo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFechaPresentacionDescargo.Size = new System.Drawing.Size(141, 20);
            this.dtpFechaPresentacionDescargo.TabIndex = 197;
            // 
            // dtpFechaDeEntrega
            // 
            this.dtpFechaDeEntrega.EditValue = null;
            this.dtpFechaDeEntrega.Location = new System.Drawing.Point(197, 372);
            this.dtpFechaDeEntrega.Name = "dtpFechaDeEntrega";
            this.dtpFechaDeEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaDeEntrega.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFechaDeEntrega.Size = new System.Drawing.Size(141, 20);
            this.dtpFechaDeEntrega.TabIndex = 198;
            // 
            // dtpFechaDeCumplido
            // 
            this.dtpFechaDeCumplido.EditValue = null;
            this.dtpFechaDeCumplido.Location = new System.Drawing.Point(197, 398);
            this.dtpFechaDeCumplido.Name = "dtpFechaDeCumplido";
            this.dtpFechaDeCumplido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaDeCumplido.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFechaDeCumplido.Size = new System.Drawing.Size(141, 20);
            this.dtpFechaDeCumplido.TabIndex = 199;
            // 
            // txtNRO_LINEA
            // 
            this.txtNRO_LINEA.Enabled = false;
            this.txtNRO_LINEA.Location = new System.Drawing.Point(155, 67);
            this.txtNRO_LINEA.Name = "txtNRO_LINEA";
            this.txtNRO_LINEA.Size = new System.Drawing.Size(49, 20);
            this.txtNRO_LINEA.TabIndex = 202;
            this.txtNRO_LINEA.EditValueChanged += new System.EventHandler(this.txtNRO_LINEA_EditValueChanged);
            // 
            // txtNRO_GARANTIA
            // 
            this.txtNRO_GARANTIA.Enabled = false;
            this.txtNRO_GARANTIA.Location = new System.Drawing.Point(155, 91);
            this.txtNRO_GARANTIA.Name = "txtNRO_GARANTIA";
            this.txtNRO_GARANTIA.Size = new System.Drawing.Size(100, 20);
            this.txtNRO_GARANTIA.TabIndex = 203;
            this.txtNRO_GARANTIA.EditValueChanged += new System.EventHandler(this.txtNRO_GARANTIA_EditValueChanged);
            // 
            // txtCODIGO_MOTIVO
            // 
            this.txtCODIGO_MOTIVO.Enabled = false;
            this.txtCODIGO_MOTIVO.Location = new System.Drawing.Point(155, 115);
            this.txtCODIGO_MOTIVO.Name = "txtCODIGO_MOTIVO";
            this.txtCODIGO_MOTIVO.Size = new System.Drawing.Size(103, 20);
            this.txtCODIGO_MOTIVO.TabIndex = 204;
            this.txtCODIGO_MOTIVO.EditValueChanged += new System.EventHandler(this.txtCODIGO_MOTIVO_EditValueChanged);
            // 
            // txtMONTO_AFECTADO
            // 
            this.txtMONTO_AFECTADO.Enabled = false;
            this.txtMONTO_AFECTADO.Location = new System.Drawing.Point(155, 140);
            this.txtMONTO_AFECTADO.Name = "txtMONTO_AFECTADO";
            this.txtMONTO_AFECTADO.Size = new System.Drawing.Size(103, 20);
            this.txtMONTO_AFECTADO.TabIndex = 205;
            this.txtMONTO_AFECTADO.EditValueChanged += new System.EventHandler(this.txtMONTO_AFECTADO_EditValueChanged);
            // 
            // cboIdTipoGarantia
            // 
            this.cboIdTipoGarantia.AllowDrop = true;
            this.cboIdTipoGarantia.EnterMoveNextControl = true;
            this.cboIdTipoGarantia.Location = new System.Drawing.Point(197, 321);
            this.cboIdTipoGarantia.Name = "cboIdTipoGarantia";
            this.cboIdTipoGarantia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIdTipoGarantia.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboIdTipoGarantia.Size = new System.Drawing.Size(112, 20);
            this.cboIdTipoGarantia.TabIndex = 208;
            this.cboIdTipoGarantia.Validating += new System.ComponentModel.CancelEventHandler(this.cboIdTipoGarantia_Validating_1);
            // 
            // cboIdEstadoGarantia
            // 
            this.cboIdEstadoGarantia.AllowDrop = true;
            this.cboIdEstadoGarantia.EnterMoveNextControl = true;
            this.cboIdEstadoGarantia.Location = new System.Drawing.Point(197, 347);
            this.cboIdEstadoGarantia.Name = "cboIdEstadoGarantia";
            this.cboIdEstadoGarantia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIdEstadoGarantia.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboIdEstadoGarantia.Size = new System.Drawing.Size(112, 20);
            this.cboIdEstadoGarantia.TabIndex = 209;
            this.cboIdEstadoGarantia.Validating += new System.ComponentModel.CancelEventHandler(this.cboIdEstadoGarantia_Validating_1);
            // 
            // cboIdCompania
            // 
            this.cboIdCompania.AllowDrop = true;
            this.cboIdCompania.EnterMoveNextControl = true;
            this.cboIdCompania.Location = new System.Drawing.Point(197, 243);
            this.cboIdCompania.Name = "cboIdCompania";
            this.cboIdCompania.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIdCompania.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboIdCompania.Size = new System.Drawing.Size(112, 20);
            this.cboIdCompania.TabIndex = 210;
            this.cboIdCompania.Validating += new System.ComponentModel.CancelEventHandler(this.cboIdCompania_Validating_1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 169);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 211;
            this.label1.Text = "Inst. Bancaria";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 192);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 212;
            this.label2.Text = "PriceList";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(40, 217);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 213;
            this.label3.Text = "Catalago";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(242, 169);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 214;
            this.label4.Text = "Declaracion Expo";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(242, 192);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 215;
            this.label5.Text = "Muestra";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(242, 217);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 216;
            this.label6.Text = "Parcial 2";
            // 
            // btnVaciarCompania
            // 
            this.btnVaciarCompania.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.btnVaciarCompania.Location = new System.Drawing.Point(310, 243);
            this.btnVaciarCompania.Name = "btnVaciarCompania";
            this.btnVaciarCompania.Size = new System.Drawing.Size(23, 20);
            this.btnVaciarCompania.TabIndex = 217;
            this.btnVaciarCompania.Click += new System.EventHandler(this.btnVaciarCompania_Click);
            // 
            // btnVaciarTipoGarantia
            // 
            this.btnVaciarTipoGarantia.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.btnVaciarTipoGarantia.Location = new System.Drawing.Point(315, 321);
            this.btnVaciarTipoGarantia.Name = "btnVaciarTipoGarantia";
            this.btnVaciarTipoGarantia.Size = new System.Drawing.Size(23, 20);
            this.btnVaciarTipoGarantia.TabIndex = 218;
            this.btnVaciarTipoGarantia.Click += new System.EventHandler(this.btnVaciarTipoGarantia_Click);
            // 
            // btnVaciarEstadoGarantia
            // 
            this.btnVaciarEstadoGarantia.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.btnVaciarEstadoGarantia.Location = new System.Drawing.Point(315, 346);
            this.btnVaciarEstadoGarantia.Name = "btnVaciarEstadoGarantia";
            this.btnVaciarEstadoGarantia.Size = new System.Drawing.Size(23, 20);
            this.btnVaciarEstadoGarantia.TabIndex = 219;
            this.btnVaciarEstadoGarantia.Click += new System.EventHandler(this.btnVaciarEstadoGarantia_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(339, 243);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(23, 20);
            this.simpleButton1.TabIndex = 220;
            this.simpleButton1.Text = "...";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // dtpFechaCopiaParcial
            // 
            this.dtpFechaCopiaParcial.EditValue = null;
            this.dtpFechaCopiaParcial.Location = new System.Drawing.Point(197, 422);
            this.dtpFechaCopiaParcial.Name = "dtpFechaCopiaParcial";
            this.dtpFechaCopiaParcial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaCopiaParcial.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFechaCopiaParcial.Size = new System.Drawing.Size(141, 20);
            this.dtpFechaCopiaParcial.TabIndex = 222;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(40, 429);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 13);
            this.label7.TabIndex = 221;
            this.label7.Text = "Fecha Copia Parcial:";
            // 
            // dtpVencimientoPresentacionCO
            // 
            this.dtpVencimientoPresentacionCO.EditValue = null;
            this.dtpVencimientoPresentacionCO.Location = new System.Drawing.Point(197, 448);
            this.dtpVencimientoPresentacionCO.Name = "dtpVencimientoPresentacionCO";
            this.dtpVencimientoPresentacionCO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpVencimientoPresentacionCO.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpVencimientoPresentacionCO.Size = new System.Drawing.Size(141, 20);
            this.dtpVencimientoPresentacionCO.TabIndex = 224;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(40, 451);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(151, 13);
            this.label8.TabIndex = 223;
            this.label8.Text = "Vencimiento Presentacion CO:";
            // 
            // dtpFechaPostLibramiento
            // 
            this.dtpFechaPostLibramiento.EditValue = null;
            this.dtpFechaPostLibramiento.Location = new System.Drawing.Point(197, 473);
            this.dtpFechaPostLibramiento.Name = "dtpFechaPostLibramiento";
            this.dtpFechaPostLibramiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaPostLibramiento.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFechaPostLibramiento.Size = new System.Drawing.Size(141, 20);
            this.dtpFechaPostLibramiento.TabIndex = 226;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(40, 481);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(118, 13);
            this.label9.TabIndex = 225;
            this.label9.Text = "Fecha PostLibramiento:";
            // 
            // dtpFechaRatificacion
            // 
            this.dtpFechaRatificacion.EditValue = null;
            this.dtpFechaRatificacion.Location = new System.Drawing.Point(197, 498);
            this.dtpFechaRatificacion.Name = "dtpFechaRatificacion";
            this.dtpFechaRatificacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaRatificacion.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFechaRatificacion.Size = new System.Drawing.Size(141, 20);
            this.dtpFechaRatificacion.TabIndex = 228;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(40, 505);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(99, 13);
            this.label10.TabIndex = 227;
            this.label10.Text = "Fecha Ratificacion:";
            // 
            // frmSeguimientoGarantiasDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 547);
            this.Controls.Add(this.dtpFechaRatificacion);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dtpFechaPostLibramiento);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dtpVencimientoPresentacionCO);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dtpFechaCopiaParcial);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.btnVaciarEstadoGarantia);
            this.Controls.Add(this.btnVaciarTipoGarantia);
            this.Controls.Add(this.btnVaciarCompania);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboIdCompania);
            this.Controls.Add(this.cboIdEstadoGarantia);
            this.Controls.Add(this.cboIdTipoGarantia);
            this.Controls.Add(this.txtMONTO_AFECTADO);
            this.Controls.Add(this.txtCODIGO_MOTIVO);
            this.Controls.Add(this.txtNRO_GARANTIA);
            this.Controls.Add(this.txtNRO_LINEA);
            this.Controls.Add(this.dtpFechaDeCumplido);
            this.Controls.Add(this.dtpFechaDeEntrega);
            this.Controls.Add(this.dtpFechaPresentacionDescargo);
            this.Controls.Add(this.dtpFechaMemoAfip);
            this.Controls.Add(this.lblNRO_GARANTIA);
            this.Controls.Add(this.lblCODIGO_MOTIVO);
            this.Controls.Add(this.lblMONTO_AFECTADO);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblNRO_LINEA);
            this.Controls.Add(this.lblIdCompania);
            this.Controls.Add(this.chkInstBancaria);
            this.Controls.Add(this.chkPriceList);
            this.Controls.Add(this.chkCatalago);
            this.Controls.Add(this.chkDeclaracionExpo);
            this.Controls.Add(this.chkMuestra);
            this.Controls.Add(this.chkParcial2);
            this.Controls.Add(this.lblFechaMemoAfip);
            this.Controls.Add(this.lblFechaPresentacionDescargo);
            this.Controls.Add(this.lblIdTipoGarantia);
            this.Controls.Add(this.lblIdEstadoGarantia);
            this.Controls.Add(this.lblFechaDeEntrega);
            this.Controls.Add(this.lblFechaDeCumplido);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblTitulo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmSeguimientoGarantiasDatos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SeguimientoGarantiasDatos";
            this.Load += new System.EventHandler(this.frmSeguimientoGarantiasDatos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeguimientoGarantiasDatos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaMemoAfip.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaMemoAfip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaPresentacionDescargo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaPresentacionDescargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDeEntrega.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDeEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDeCumplido.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaDeCumplido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNRO_LINEA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNRO_GARANTIA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCODIGO_MOTIVO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMONTO_AFECTADO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIdTipoGarantia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIdEstadoGarantia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIdCompania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaCopiaParcial.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaCopiaParcial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVencimientoPresentacionCO.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVencimientoPresentacionCO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaPostLibramiento.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaPostLibramiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaRatificacion.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaRatificacion.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
        private System.Windows.Forms.Label lblNRO_LINEA;
        private System.Windows.Forms.Label lblIdCompania;
        private System.Windows.Forms.CheckBox chkInstBancaria;
        private System.Windows.Forms.CheckBox chkPriceList;
        private System.Windows.Forms.CheckBox chkCatalago;
        private System.Windows.Forms.CheckBox chkDeclaracionExpo;
        private System.Windows.Forms.CheckBox chkMuestra;
        private System.Windows.Forms.CheckBox chkParcial2;
        private System.Windows.Forms.Label lblFechaMemoAfip;
        private System.Windows.Forms.Label lblFechaPresentacionDescargo;
        private System.Windows.Forms.Label lblIdTipoGarantia;
        private System.Windows.Forms.Label lblIdEstadoGarantia;
        private System.Windows.Forms.Label lblFechaDeEntrega;
        private System.Windows.Forms.Label lblFechaDeCumplido;
        private System.Windows.Forms.Label lblShort;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton strBtnInsert;
        private System.Windows.Forms.ToolStripButton strBtnDelete;
        private System.Windows.Forms.ToolStripButton strBtnUpdate;
        private System.Windows.Forms.ToolStripButton strBtnSelect;
        private System.Windows.Forms.ToolStripButton strBtnSalir;
        private System.Windows.Forms.Label lblNRO_GARANTIA;
        private System.Windows.Forms.Label lblCODIGO_MOTIVO;
        private System.Windows.Forms.Label lblMONTO_AFECTADO;
        private DevExpress.XtraEditors.DateEdit dtpFechaDeCumplido;
        private DevExpress.XtraEditors.DateEdit dtpFechaDeEntrega;
        private DevExpress.XtraEditors.DateEdit dtpFechaPresentacionDescargo;
        private DevExpress.XtraEditors.DateEdit dtpFechaMemoAfip;
        private DevExpress.XtraEditors.TextEdit txtMONTO_AFECTADO;
        private DevExpress.XtraEditors.TextEdit txtCODIGO_MOTIVO;
        private DevExpress.XtraEditors.TextEdit txtNRO_GARANTIA;
        private DevExpress.XtraEditors.TextEdit txtNRO_LINEA;
        private DevExpress.XtraEditors.ComboBoxEdit cboIdTipoGarantia;
        private DevExpress.XtraEditors.ComboBoxEdit cboIdEstadoGarantia;
        private DevExpress.XtraEditors.ComboBoxEdit cboIdCompania;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnVaciarEstadoGarantia;
        private DevExpress.XtraEditors.SimpleButton btnVaciarTipoGarantia;
        private DevExpress.XtraEditors.SimpleButton btnVaciarCompania;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.DateEdit dtpFechaRatificacion;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.DateEdit dtpFechaPostLibramiento;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.DateEdit dtpVencimientoPresentacionCO;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.DateEdit dtpFechaCopiaParcial;
        private System.Windows.Forms.Label label7;
    }
}
