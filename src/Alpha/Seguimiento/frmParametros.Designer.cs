namespace Alpha.Seguimiento
{
    partial class frmParametros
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.lblNroCliente = new System.Windows.Forms.Label();
            this.txtNroCliente = new System.Windows.Forms.TextBox();
            this.lblPathDocumentos = new System.Windows.Forms.Label();
            this.txtPathDocumentos = new System.Windows.Forms.TextBox();
            this.lblMaxSizeAdjuntos = new System.Windows.Forms.Label();
            this.txtMaxSizeAdjuntos = new System.Windows.Forms.TextBox();
            this.lblTipoDeCambio = new System.Windows.Forms.Label();
            this.txtTipoDeCambio = new System.Windows.Forms.TextBox();
            this.lblUrlEnviarArchivos = new System.Windows.Forms.Label();
            this.txtUrlEnviarArchivos = new System.Windows.Forms.TextBox();
            this.lblLabelCrearDefinitiva = new System.Windows.Forms.Label();
            this.txtLabelCrearDefinitiva = new System.Windows.Forms.TextBox();
            this.chkIsDebug = new System.Windows.Forms.CheckBox();
            this.tpCarpetas = new System.Windows.Forms.TabPage();
            this.chkLLevarContadorCarpetas = new System.Windows.Forms.CheckBox();
            this.chkUnicoInternoParaGrupoOperaciones = new System.Windows.Forms.CheckBox();
            this.chkCopiarDatosPadre = new System.Windows.Forms.CheckBox();
            this.chkEnableServicio = new System.Windows.Forms.CheckBox();
            this.chkTraerAutomaticamenteCaratulaSIM = new System.Windows.Forms.CheckBox();
            this.chkSintiaEnable = new System.Windows.Forms.CheckBox();
            this.chkProcesoRetEnable = new System.Windows.Forms.CheckBox();
            this.chkContableEnable = new System.Windows.Forms.CheckBox();
            this.chkDocumentosEnable = new System.Windows.Forms.CheckBox();
            this.chkAutoArchivoEnable = new System.Windows.Forms.CheckBox();
            this.lblConnectionStringAutoArchivo = new System.Windows.Forms.Label();
            this.txtConnectionStringAutoArchivo = new System.Windows.Forms.TextBox();
            this.tpCorreo = new System.Windows.Forms.TabPage();
            this.lblSmtpServer = new System.Windows.Forms.Label();
            this.txtSmtpServer = new System.Windows.Forms.TextBox();
            this.lblSmtpPuerto = new System.Windows.Forms.Label();
            this.txtSmtpPuerto = new System.Windows.Forms.TextBox();
            this.chkSmtpEnableSsl = new System.Windows.Forms.CheckBox();
            this.lblSmtpUsuario = new System.Windows.Forms.Label();
            this.txtSmtpUsuario = new System.Windows.Forms.TextBox();
            this.lblSmtpPasword = new System.Windows.Forms.Label();
            this.txtSmtpPasword = new System.Windows.Forms.TextBox();
            this.lblEmailFrom = new System.Windows.Forms.Label();
            this.txtEmailFrom = new System.Windows.Forms.TextBox();
            this.lblEmailAsunto = new System.Windows.Forms.Label();
            this.txtEmailAsunto = new System.Windows.Forms.TextBox();
            this.chkUsarUnicaCuentaEmail = new System.Windows.Forms.CheckBox();
            this.lblMailsNotificaciones = new System.Windows.Forms.Label();
            this.txtMailsNotificaciones = new System.Windows.Forms.TextBox();
            this.chkEnviarNotificaciones = new System.Windows.Forms.CheckBox();
            this.tpVencimientos = new System.Windows.Forms.TabPage();
            this.chkUsarTareaSvcVencimiento = new System.Windows.Forms.CheckBox();
            this.lblSmtpServerSvcVencimiento = new System.Windows.Forms.Label();
            this.txtSmtpServerSvcVencimiento = new System.Windows.Forms.TextBox();
            this.lblSmtpPuertoSvcVencimiento = new System.Windows.Forms.Label();
            this.txtSmtpPuertoSvcVencimiento = new System.Windows.Forms.TextBox();
            this.chkSmtpEnableSslSvcVencimiento = new System.Windows.Forms.CheckBox();
            this.lblSmtpUsuarioSvcVencimiento = new System.Windows.Forms.Label();
            this.txtSmtpUsuarioSvcVencimiento = new System.Windows.Forms.TextBox();
            this.lblEmailFromSvcVencimiento = new System.Windows.Forms.Label();
            this.txtEmailFromSvcVencimiento = new System.Windows.Forms.TextBox();
            this.chkSendAlertaTareasMails = new System.Windows.Forms.CheckBox();
            this.chkSendAlertaResumenMails = new System.Windows.Forms.CheckBox();
            this.lblResumenDiasDeLaSemana = new System.Windows.Forms.Label();
            this.txtResumenDiasDeLaSemana = new System.Windows.Forms.TextBox();
            this.lblResumenHoras = new System.Windows.Forms.Label();
            this.txtResumenHoras = new System.Windows.Forms.TextBox();
            this.tpReportes = new System.Windows.Forms.TabPage();
            this.lblReporteHeadColor = new System.Windows.Forms.Label();
            this.txtReporteHeadColor = new System.Windows.Forms.TextBox();
            this.lblReporteCol1Color = new System.Windows.Forms.Label();
            this.txtReporteCol1Color = new System.Windows.Forms.TextBox();
            this.lblReporteCol2Color = new System.Windows.Forms.Label();
            this.txtReporteCol2Color = new System.Windows.Forms.TextBox();
            this.tabControl.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.tpCarpetas.SuspendLayout();
            this.tpCorreo.SuspendLayout();
            this.tpVencimientos.SuspendLayout();
            this.tpReportes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpGeneral);
            this.tabControl.Controls.Add(this.tpCarpetas);
            this.tabControl.Controls.Add(this.tpCorreo);
            this.tabControl.Controls.Add(this.tpVencimientos);
            this.tabControl.Controls.Add(this.tpReportes);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.TabIndex = 0;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.lblNroCliente);
            this.tpGeneral.Controls.Add(this.txtNroCliente);
            this.tpGeneral.Controls.Add(this.lblPathDocumentos);
            this.tpGeneral.Controls.Add(this.txtPathDocumentos);
            this.tpGeneral.Controls.Add(this.lblMaxSizeAdjuntos);
            this.tpGeneral.Controls.Add(this.txtMaxSizeAdjuntos);
            this.tpGeneral.Controls.Add(this.lblTipoDeCambio);
            this.tpGeneral.Controls.Add(this.txtTipoDeCambio);
            this.tpGeneral.Controls.Add(this.lblUrlEnviarArchivos);
            this.tpGeneral.Controls.Add(this.txtUrlEnviarArchivos);
            this.tpGeneral.Controls.Add(this.lblLabelCrearDefinitiva);
            this.tpGeneral.Controls.Add(this.txtLabelCrearDefinitiva);
            this.tpGeneral.Controls.Add(this.chkIsDebug);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Text = "General";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // lblNroCliente
            // 
            this.lblNroCliente.AutoSize = true;
            this.lblNroCliente.Location = new System.Drawing.Point(12, 17);
            this.lblNroCliente.Name = "lblNroCliente";
            this.lblNroCliente.Text = "Número de cliente:";
            // 
            // txtNroCliente
            // 
            this.txtNroCliente.Location = new System.Drawing.Point(300, 14);
            this.txtNroCliente.Name = "txtNroCliente";
            this.txtNroCliente.Size = new System.Drawing.Size(340, 20);
            this.txtNroCliente.TabIndex = 1;
            // 
            // lblPathDocumentos
            // 
            this.lblPathDocumentos.AutoSize = true;
            this.lblPathDocumentos.Location = new System.Drawing.Point(12, 45);
            this.lblPathDocumentos.Name = "lblPathDocumentos";
            this.lblPathDocumentos.Text = "Carpeta de documentos:";
            // 
            // txtPathDocumentos
            // 
            this.txtPathDocumentos.Location = new System.Drawing.Point(300, 42);
            this.txtPathDocumentos.Name = "txtPathDocumentos";
            this.txtPathDocumentos.Size = new System.Drawing.Size(340, 20);
            this.txtPathDocumentos.TabIndex = 2;
            // 
            // lblMaxSizeAdjuntos
            // 
            this.lblMaxSizeAdjuntos.AutoSize = true;
            this.lblMaxSizeAdjuntos.Location = new System.Drawing.Point(12, 73);
            this.lblMaxSizeAdjuntos.Name = "lblMaxSizeAdjuntos";
            this.lblMaxSizeAdjuntos.Text = "Tamaño máximo de adjuntos (bytes):";
            // 
            // txtMaxSizeAdjuntos
            // 
            this.txtMaxSizeAdjuntos.Location = new System.Drawing.Point(300, 70);
            this.txtMaxSizeAdjuntos.Name = "txtMaxSizeAdjuntos";
            this.txtMaxSizeAdjuntos.Size = new System.Drawing.Size(340, 20);
            this.txtMaxSizeAdjuntos.TabIndex = 3;
            // 
            // lblTipoDeCambio
            // 
            this.lblTipoDeCambio.AutoSize = true;
            this.lblTipoDeCambio.Location = new System.Drawing.Point(12, 101);
            this.lblTipoDeCambio.Name = "lblTipoDeCambio";
            this.lblTipoDeCambio.Text = "Tipo de cambio:";
            // 
            // txtTipoDeCambio
            // 
            this.txtTipoDeCambio.Location = new System.Drawing.Point(300, 98);
            this.txtTipoDeCambio.Name = "txtTipoDeCambio";
            this.txtTipoDeCambio.Size = new System.Drawing.Size(340, 20);
            this.txtTipoDeCambio.TabIndex = 4;
            // 
            // lblUrlEnviarArchivos
            // 
            this.lblUrlEnviarArchivos.AutoSize = true;
            this.lblUrlEnviarArchivos.Location = new System.Drawing.Point(12, 129);
            this.lblUrlEnviarArchivos.Name = "lblUrlEnviarArchivos";
            this.lblUrlEnviarArchivos.Text = "URL de envío de archivos:";
            // 
            // txtUrlEnviarArchivos
            // 
            this.txtUrlEnviarArchivos.Location = new System.Drawing.Point(300, 126);
            this.txtUrlEnviarArchivos.Name = "txtUrlEnviarArchivos";
            this.txtUrlEnviarArchivos.Size = new System.Drawing.Size(340, 20);
            this.txtUrlEnviarArchivos.TabIndex = 5;
            // 
            // lblLabelCrearDefinitiva
            // 
            this.lblLabelCrearDefinitiva.AutoSize = true;
            this.lblLabelCrearDefinitiva.Location = new System.Drawing.Point(12, 157);
            this.lblLabelCrearDefinitiva.Name = "lblLabelCrearDefinitiva";
            this.lblLabelCrearDefinitiva.Text = "Texto de 'Crear definitiva':";
            // 
            // txtLabelCrearDefinitiva
            // 
            this.txtLabelCrearDefinitiva.Location = new System.Drawing.Point(300, 154);
            this.txtLabelCrearDefinitiva.Name = "txtLabelCrearDefinitiva";
            this.txtLabelCrearDefinitiva.Size = new System.Drawing.Size(340, 20);
            this.txtLabelCrearDefinitiva.TabIndex = 6;
            // 
            // chkIsDebug
            // 
            this.chkIsDebug.AutoSize = true;
            this.chkIsDebug.Location = new System.Drawing.Point(12, 182);
            this.chkIsDebug.Name = "chkIsDebug";
            this.chkIsDebug.TabIndex = 7;
            this.chkIsDebug.Text = "Modo de prueba (actualizaciones de prueba)";
            this.chkIsDebug.UseVisualStyleBackColor = true;
            // 
            // tpCarpetas
            // 
            this.tpCarpetas.Controls.Add(this.chkLLevarContadorCarpetas);
            this.tpCarpetas.Controls.Add(this.chkUnicoInternoParaGrupoOperaciones);
            this.tpCarpetas.Controls.Add(this.chkCopiarDatosPadre);
            this.tpCarpetas.Controls.Add(this.chkEnableServicio);
            this.tpCarpetas.Controls.Add(this.chkTraerAutomaticamenteCaratulaSIM);
            this.tpCarpetas.Controls.Add(this.chkSintiaEnable);
            this.tpCarpetas.Controls.Add(this.chkProcesoRetEnable);
            this.tpCarpetas.Controls.Add(this.chkContableEnable);
            this.tpCarpetas.Controls.Add(this.chkDocumentosEnable);
            this.tpCarpetas.Controls.Add(this.chkAutoArchivoEnable);
            this.tpCarpetas.Controls.Add(this.lblConnectionStringAutoArchivo);
            this.tpCarpetas.Controls.Add(this.txtConnectionStringAutoArchivo);
            this.tpCarpetas.Name = "tpCarpetas";
            this.tpCarpetas.Padding = new System.Windows.Forms.Padding(3);
            this.tpCarpetas.Text = "Carpetas y módulos";
            this.tpCarpetas.UseVisualStyleBackColor = true;
            // 
            // chkLLevarContadorCarpetas
            // 
            this.chkLLevarContadorCarpetas.AutoSize = true;
            this.chkLLevarContadorCarpetas.Location = new System.Drawing.Point(12, 14);
            this.chkLLevarContadorCarpetas.Name = "chkLLevarContadorCarpetas";
            this.chkLLevarContadorCarpetas.TabIndex = 8;
            this.chkLLevarContadorCarpetas.Text = "Llevar contador de carpetas";
            this.chkLLevarContadorCarpetas.UseVisualStyleBackColor = true;
            // 
            // chkUnicoInternoParaGrupoOperaciones
            // 
            this.chkUnicoInternoParaGrupoOperaciones.AutoSize = true;
            this.chkUnicoInternoParaGrupoOperaciones.Location = new System.Drawing.Point(12, 42);
            this.chkUnicoInternoParaGrupoOperaciones.Name = "chkUnicoInternoParaGrupoOperaciones";
            this.chkUnicoInternoParaGrupoOperaciones.TabIndex = 9;
            this.chkUnicoInternoParaGrupoOperaciones.Text = "Único interno para el grupo de operaciones";
            this.chkUnicoInternoParaGrupoOperaciones.UseVisualStyleBackColor = true;
            // 
            // chkCopiarDatosPadre
            // 
            this.chkCopiarDatosPadre.AutoSize = true;
            this.chkCopiarDatosPadre.Location = new System.Drawing.Point(12, 70);
            this.chkCopiarDatosPadre.Name = "chkCopiarDatosPadre";
            this.chkCopiarDatosPadre.TabIndex = 10;
            this.chkCopiarDatosPadre.Text = "Copiar los datos de la carpeta padre";
            this.chkCopiarDatosPadre.UseVisualStyleBackColor = true;
            // 
            // chkEnableServicio
            // 
            this.chkEnableServicio.AutoSize = true;
            this.chkEnableServicio.Location = new System.Drawing.Point(12, 98);
            this.chkEnableServicio.Name = "chkEnableServicio";
            this.chkEnableServicio.TabIndex = 11;
            this.chkEnableServicio.Text = "Habilitar servicios";
            this.chkEnableServicio.UseVisualStyleBackColor = true;
            // 
            // chkTraerAutomaticamenteCaratulaSIM
            // 
            this.chkTraerAutomaticamenteCaratulaSIM.AutoSize = true;
            this.chkTraerAutomaticamenteCaratulaSIM.Location = new System.Drawing.Point(12, 126);
            this.chkTraerAutomaticamenteCaratulaSIM.Name = "chkTraerAutomaticamenteCaratulaSIM";
            this.chkTraerAutomaticamenteCaratulaSIM.TabIndex = 12;
            this.chkTraerAutomaticamenteCaratulaSIM.Text = "Traer automáticamente la carátula SIM";
            this.chkTraerAutomaticamenteCaratulaSIM.UseVisualStyleBackColor = true;
            // 
            // chkSintiaEnable
            // 
            this.chkSintiaEnable.AutoSize = true;
            this.chkSintiaEnable.Location = new System.Drawing.Point(12, 154);
            this.chkSintiaEnable.Name = "chkSintiaEnable";
            this.chkSintiaEnable.TabIndex = 13;
            this.chkSintiaEnable.Text = "Habilitar SINTIA";
            this.chkSintiaEnable.UseVisualStyleBackColor = true;
            // 
            // chkProcesoRetEnable
            // 
            this.chkProcesoRetEnable.AutoSize = true;
            this.chkProcesoRetEnable.Location = new System.Drawing.Point(12, 182);
            this.chkProcesoRetEnable.Name = "chkProcesoRetEnable";
            this.chkProcesoRetEnable.TabIndex = 14;
            this.chkProcesoRetEnable.Text = "Habilitar Proceso RET";
            this.chkProcesoRetEnable.UseVisualStyleBackColor = true;
            // 
            // chkContableEnable
            // 
            this.chkContableEnable.AutoSize = true;
            this.chkContableEnable.Location = new System.Drawing.Point(12, 210);
            this.chkContableEnable.Name = "chkContableEnable";
            this.chkContableEnable.TabIndex = 15;
            this.chkContableEnable.Text = "Habilitar contable";
            this.chkContableEnable.UseVisualStyleBackColor = true;
            // 
            // chkDocumentosEnable
            // 
            this.chkDocumentosEnable.AutoSize = true;
            this.chkDocumentosEnable.Location = new System.Drawing.Point(12, 238);
            this.chkDocumentosEnable.Name = "chkDocumentosEnable";
            this.chkDocumentosEnable.TabIndex = 16;
            this.chkDocumentosEnable.Text = "Habilitar documentos";
            this.chkDocumentosEnable.UseVisualStyleBackColor = true;
            // 
            // chkAutoArchivoEnable
            // 
            this.chkAutoArchivoEnable.AutoSize = true;
            this.chkAutoArchivoEnable.Location = new System.Drawing.Point(12, 266);
            this.chkAutoArchivoEnable.Name = "chkAutoArchivoEnable";
            this.chkAutoArchivoEnable.TabIndex = 17;
            this.chkAutoArchivoEnable.Text = "Habilitar AutoArchivo";
            this.chkAutoArchivoEnable.UseVisualStyleBackColor = true;
            // 
            // lblConnectionStringAutoArchivo
            // 
            this.lblConnectionStringAutoArchivo.AutoSize = true;
            this.lblConnectionStringAutoArchivo.Location = new System.Drawing.Point(12, 297);
            this.lblConnectionStringAutoArchivo.Name = "lblConnectionStringAutoArchivo";
            this.lblConnectionStringAutoArchivo.Text = "Conexión de AutoArchivo:";
            // 
            // txtConnectionStringAutoArchivo
            // 
            this.txtConnectionStringAutoArchivo.Location = new System.Drawing.Point(300, 294);
            this.txtConnectionStringAutoArchivo.Name = "txtConnectionStringAutoArchivo";
            this.txtConnectionStringAutoArchivo.Size = new System.Drawing.Size(340, 20);
            this.txtConnectionStringAutoArchivo.TabIndex = 18;
            // 
            // tpCorreo
            // 
            this.tpCorreo.Controls.Add(this.lblSmtpServer);
            this.tpCorreo.Controls.Add(this.txtSmtpServer);
            this.tpCorreo.Controls.Add(this.lblSmtpPuerto);
            this.tpCorreo.Controls.Add(this.txtSmtpPuerto);
            this.tpCorreo.Controls.Add(this.chkSmtpEnableSsl);
            this.tpCorreo.Controls.Add(this.lblSmtpUsuario);
            this.tpCorreo.Controls.Add(this.txtSmtpUsuario);
            this.tpCorreo.Controls.Add(this.lblSmtpPasword);
            this.tpCorreo.Controls.Add(this.txtSmtpPasword);
            this.tpCorreo.Controls.Add(this.lblEmailFrom);
            this.tpCorreo.Controls.Add(this.txtEmailFrom);
            this.tpCorreo.Controls.Add(this.lblEmailAsunto);
            this.tpCorreo.Controls.Add(this.txtEmailAsunto);
            this.tpCorreo.Controls.Add(this.chkUsarUnicaCuentaEmail);
            this.tpCorreo.Controls.Add(this.lblMailsNotificaciones);
            this.tpCorreo.Controls.Add(this.txtMailsNotificaciones);
            this.tpCorreo.Controls.Add(this.chkEnviarNotificaciones);
            this.tpCorreo.Name = "tpCorreo";
            this.tpCorreo.Padding = new System.Windows.Forms.Padding(3);
            this.tpCorreo.Text = "Correo";
            this.tpCorreo.UseVisualStyleBackColor = true;
            // 
            // lblSmtpServer
            // 
            this.lblSmtpServer.AutoSize = true;
            this.lblSmtpServer.Location = new System.Drawing.Point(12, 17);
            this.lblSmtpServer.Name = "lblSmtpServer";
            this.lblSmtpServer.Text = "Servidor SMTP:";
            // 
            // txtSmtpServer
            // 
            this.txtSmtpServer.Location = new System.Drawing.Point(300, 14);
            this.txtSmtpServer.Name = "txtSmtpServer";
            this.txtSmtpServer.Size = new System.Drawing.Size(340, 20);
            this.txtSmtpServer.TabIndex = 19;
            // 
            // lblSmtpPuerto
            // 
            this.lblSmtpPuerto.AutoSize = true;
            this.lblSmtpPuerto.Location = new System.Drawing.Point(12, 45);
            this.lblSmtpPuerto.Name = "lblSmtpPuerto";
            this.lblSmtpPuerto.Text = "Puerto SMTP:";
            // 
            // txtSmtpPuerto
            // 
            this.txtSmtpPuerto.Location = new System.Drawing.Point(300, 42);
            this.txtSmtpPuerto.Name = "txtSmtpPuerto";
            this.txtSmtpPuerto.Size = new System.Drawing.Size(340, 20);
            this.txtSmtpPuerto.TabIndex = 20;
            // 
            // chkSmtpEnableSsl
            // 
            this.chkSmtpEnableSsl.AutoSize = true;
            this.chkSmtpEnableSsl.Location = new System.Drawing.Point(12, 70);
            this.chkSmtpEnableSsl.Name = "chkSmtpEnableSsl";
            this.chkSmtpEnableSsl.TabIndex = 21;
            this.chkSmtpEnableSsl.Text = "Usar SSL";
            this.chkSmtpEnableSsl.UseVisualStyleBackColor = true;
            // 
            // lblSmtpUsuario
            // 
            this.lblSmtpUsuario.AutoSize = true;
            this.lblSmtpUsuario.Location = new System.Drawing.Point(12, 101);
            this.lblSmtpUsuario.Name = "lblSmtpUsuario";
            this.lblSmtpUsuario.Text = "Usuario SMTP:";
            // 
            // txtSmtpUsuario
            // 
            this.txtSmtpUsuario.Location = new System.Drawing.Point(300, 98);
            this.txtSmtpUsuario.Name = "txtSmtpUsuario";
            this.txtSmtpUsuario.Size = new System.Drawing.Size(340, 20);
            this.txtSmtpUsuario.TabIndex = 22;
            // 
            // lblSmtpPasword
            // 
            this.lblSmtpPasword.AutoSize = true;
            this.lblSmtpPasword.Location = new System.Drawing.Point(12, 129);
            this.lblSmtpPasword.Name = "lblSmtpPasword";
            this.lblSmtpPasword.Text = "Clave SMTP:";
            // 
            // txtSmtpPasword
            // 
            this.txtSmtpPasword.Location = new System.Drawing.Point(300, 126);
            this.txtSmtpPasword.Name = "txtSmtpPasword";
            this.txtSmtpPasword.Size = new System.Drawing.Size(340, 20);
            this.txtSmtpPasword.TabIndex = 23;
            this.txtSmtpPasword.UseSystemPasswordChar = true;
            // 
            // lblEmailFrom
            // 
            this.lblEmailFrom.AutoSize = true;
            this.lblEmailFrom.Location = new System.Drawing.Point(12, 157);
            this.lblEmailFrom.Name = "lblEmailFrom";
            this.lblEmailFrom.Text = "Remitente:";
            // 
            // txtEmailFrom
            // 
            this.txtEmailFrom.Location = new System.Drawing.Point(300, 154);
            this.txtEmailFrom.Name = "txtEmailFrom";
            this.txtEmailFrom.Size = new System.Drawing.Size(340, 20);
            this.txtEmailFrom.TabIndex = 24;
            // 
            // lblEmailAsunto
            // 
            this.lblEmailAsunto.AutoSize = true;
            this.lblEmailAsunto.Location = new System.Drawing.Point(12, 185);
            this.lblEmailAsunto.Name = "lblEmailAsunto";
            this.lblEmailAsunto.Text = "Asunto:";
            // 
            // txtEmailAsunto
            // 
            this.txtEmailAsunto.Location = new System.Drawing.Point(300, 182);
            this.txtEmailAsunto.Name = "txtEmailAsunto";
            this.txtEmailAsunto.Size = new System.Drawing.Size(340, 20);
            this.txtEmailAsunto.TabIndex = 25;
            // 
            // chkUsarUnicaCuentaEmail
            // 
            this.chkUsarUnicaCuentaEmail.AutoSize = true;
            this.chkUsarUnicaCuentaEmail.Location = new System.Drawing.Point(12, 210);
            this.chkUsarUnicaCuentaEmail.Name = "chkUsarUnicaCuentaEmail";
            this.chkUsarUnicaCuentaEmail.TabIndex = 26;
            this.chkUsarUnicaCuentaEmail.Text = "Usar una única cuenta de correo";
            this.chkUsarUnicaCuentaEmail.UseVisualStyleBackColor = true;
            // 
            // lblMailsNotificaciones
            // 
            this.lblMailsNotificaciones.AutoSize = true;
            this.lblMailsNotificaciones.Location = new System.Drawing.Point(12, 241);
            this.lblMailsNotificaciones.Name = "lblMailsNotificaciones";
            this.lblMailsNotificaciones.Text = "Correos de notificaciones:";
            // 
            // txtMailsNotificaciones
            // 
            this.txtMailsNotificaciones.Location = new System.Drawing.Point(300, 238);
            this.txtMailsNotificaciones.Name = "txtMailsNotificaciones";
            this.txtMailsNotificaciones.Size = new System.Drawing.Size(340, 20);
            this.txtMailsNotificaciones.TabIndex = 27;
            // 
            // chkEnviarNotificaciones
            // 
            this.chkEnviarNotificaciones.AutoSize = true;
            this.chkEnviarNotificaciones.Location = new System.Drawing.Point(12, 266);
            this.chkEnviarNotificaciones.Name = "chkEnviarNotificaciones";
            this.chkEnviarNotificaciones.TabIndex = 28;
            this.chkEnviarNotificaciones.Text = "Enviar notificaciones";
            this.chkEnviarNotificaciones.UseVisualStyleBackColor = true;
            // 
            // tpVencimientos
            // 
            this.tpVencimientos.Controls.Add(this.chkUsarTareaSvcVencimiento);
            this.tpVencimientos.Controls.Add(this.lblSmtpServerSvcVencimiento);
            this.tpVencimientos.Controls.Add(this.txtSmtpServerSvcVencimiento);
            this.tpVencimientos.Controls.Add(this.lblSmtpPuertoSvcVencimiento);
            this.tpVencimientos.Controls.Add(this.txtSmtpPuertoSvcVencimiento);
            this.tpVencimientos.Controls.Add(this.chkSmtpEnableSslSvcVencimiento);
            this.tpVencimientos.Controls.Add(this.lblSmtpUsuarioSvcVencimiento);
            this.tpVencimientos.Controls.Add(this.txtSmtpUsuarioSvcVencimiento);
            this.tpVencimientos.Controls.Add(this.lblEmailFromSvcVencimiento);
            this.tpVencimientos.Controls.Add(this.txtEmailFromSvcVencimiento);
            this.tpVencimientos.Controls.Add(this.chkSendAlertaTareasMails);
            this.tpVencimientos.Controls.Add(this.chkSendAlertaResumenMails);
            this.tpVencimientos.Controls.Add(this.lblResumenDiasDeLaSemana);
            this.tpVencimientos.Controls.Add(this.txtResumenDiasDeLaSemana);
            this.tpVencimientos.Controls.Add(this.lblResumenHoras);
            this.tpVencimientos.Controls.Add(this.txtResumenHoras);
            this.tpVencimientos.Name = "tpVencimientos";
            this.tpVencimientos.Padding = new System.Windows.Forms.Padding(3);
            this.tpVencimientos.Text = "Vencimientos y resumen";
            this.tpVencimientos.UseVisualStyleBackColor = true;
            // 
            // chkUsarTareaSvcVencimiento
            // 
            this.chkUsarTareaSvcVencimiento.AutoSize = true;
            this.chkUsarTareaSvcVencimiento.Location = new System.Drawing.Point(12, 14);
            this.chkUsarTareaSvcVencimiento.Name = "chkUsarTareaSvcVencimiento";
            this.chkUsarTareaSvcVencimiento.TabIndex = 29;
            this.chkUsarTareaSvcVencimiento.Text = "Usar el servicio de vencimientos";
            this.chkUsarTareaSvcVencimiento.UseVisualStyleBackColor = true;
            // 
            // lblSmtpServerSvcVencimiento
            // 
            this.lblSmtpServerSvcVencimiento.AutoSize = true;
            this.lblSmtpServerSvcVencimiento.Location = new System.Drawing.Point(12, 45);
            this.lblSmtpServerSvcVencimiento.Name = "lblSmtpServerSvcVencimiento";
            this.lblSmtpServerSvcVencimiento.Text = "Servidor SMTP:";
            // 
            // txtSmtpServerSvcVencimiento
            // 
            this.txtSmtpServerSvcVencimiento.Location = new System.Drawing.Point(300, 42);
            this.txtSmtpServerSvcVencimiento.Name = "txtSmtpServerSvcVencimiento";
            this.txtSmtpServerSvcVencimiento.Size = new System.Drawing.Size(340, 20);
            this.txtSmtpServerSvcVencimiento.TabIndex = 30;
            // 
            // lblSmtpPuertoSvcVencimiento
            // 
            this.lblSmtpPuertoSvcVencimiento.AutoSize = true;
            this.lblSmtpPuertoSvcVencimiento.Location = new System.Drawing.Point(12, 73);
            this.lblSmtpPuertoSvcVencimiento.Name = "lblSmtpPuertoSvcVencimiento";
            this.lblSmtpPuertoSvcVencimiento.Text = "Puerto SMTP:";
            // 
            // txtSmtpPuertoSvcVencimiento
            // 
            this.txtSmtpPuertoSvcVencimiento.Location = new System.Drawing.Point(300, 70);
            this.txtSmtpPuertoSvcVencimiento.Name = "txtSmtpPuertoSvcVencimiento";
            this.txtSmtpPuertoSvcVencimiento.Size = new System.Drawing.Size(340, 20);
            this.txtSmtpPuertoSvcVencimiento.TabIndex = 31;
            // 
            // chkSmtpEnableSslSvcVencimiento
            // 
            this.chkSmtpEnableSslSvcVencimiento.AutoSize = true;
            this.chkSmtpEnableSslSvcVencimiento.Location = new System.Drawing.Point(12, 98);
            this.chkSmtpEnableSslSvcVencimiento.Name = "chkSmtpEnableSslSvcVencimiento";
            this.chkSmtpEnableSslSvcVencimiento.TabIndex = 32;
            this.chkSmtpEnableSslSvcVencimiento.Text = "Usar SSL";
            this.chkSmtpEnableSslSvcVencimiento.UseVisualStyleBackColor = true;
            // 
            // lblSmtpUsuarioSvcVencimiento
            // 
            this.lblSmtpUsuarioSvcVencimiento.AutoSize = true;
            this.lblSmtpUsuarioSvcVencimiento.Location = new System.Drawing.Point(12, 129);
            this.lblSmtpUsuarioSvcVencimiento.Name = "lblSmtpUsuarioSvcVencimiento";
            this.lblSmtpUsuarioSvcVencimiento.Text = "Usuario SMTP:";
            // 
            // txtSmtpUsuarioSvcVencimiento
            // 
            this.txtSmtpUsuarioSvcVencimiento.Location = new System.Drawing.Point(300, 126);
            this.txtSmtpUsuarioSvcVencimiento.Name = "txtSmtpUsuarioSvcVencimiento";
            this.txtSmtpUsuarioSvcVencimiento.Size = new System.Drawing.Size(340, 20);
            this.txtSmtpUsuarioSvcVencimiento.TabIndex = 33;
            // 
            // lblEmailFromSvcVencimiento
            // 
            this.lblEmailFromSvcVencimiento.AutoSize = true;
            this.lblEmailFromSvcVencimiento.Location = new System.Drawing.Point(12, 157);
            this.lblEmailFromSvcVencimiento.Name = "lblEmailFromSvcVencimiento";
            this.lblEmailFromSvcVencimiento.Text = "Remitente:";
            // 
            // txtEmailFromSvcVencimiento
            // 
            this.txtEmailFromSvcVencimiento.Location = new System.Drawing.Point(300, 154);
            this.txtEmailFromSvcVencimiento.Name = "txtEmailFromSvcVencimiento";
            this.txtEmailFromSvcVencimiento.Size = new System.Drawing.Size(340, 20);
            this.txtEmailFromSvcVencimiento.TabIndex = 34;
            // 
            // chkSendAlertaTareasMails
            // 
            this.chkSendAlertaTareasMails.AutoSize = true;
            this.chkSendAlertaTareasMails.Location = new System.Drawing.Point(12, 182);
            this.chkSendAlertaTareasMails.Name = "chkSendAlertaTareasMails";
            this.chkSendAlertaTareasMails.TabIndex = 35;
            this.chkSendAlertaTareasMails.Text = "Enviar alertas de tareas";
            this.chkSendAlertaTareasMails.UseVisualStyleBackColor = true;
            // 
            // chkSendAlertaResumenMails
            // 
            this.chkSendAlertaResumenMails.AutoSize = true;
            this.chkSendAlertaResumenMails.Location = new System.Drawing.Point(12, 210);
            this.chkSendAlertaResumenMails.Name = "chkSendAlertaResumenMails";
            this.chkSendAlertaResumenMails.TabIndex = 36;
            this.chkSendAlertaResumenMails.Text = "Enviar el resumen";
            this.chkSendAlertaResumenMails.UseVisualStyleBackColor = true;
            // 
            // lblResumenDiasDeLaSemana
            // 
            this.lblResumenDiasDeLaSemana.AutoSize = true;
            this.lblResumenDiasDeLaSemana.Location = new System.Drawing.Point(12, 241);
            this.lblResumenDiasDeLaSemana.Name = "lblResumenDiasDeLaSemana";
            this.lblResumenDiasDeLaSemana.Text = "Días del resumen (domingo 1, lunes 2, martes 4...):";
            // 
            // txtResumenDiasDeLaSemana
            // 
            this.txtResumenDiasDeLaSemana.Location = new System.Drawing.Point(300, 238);
            this.txtResumenDiasDeLaSemana.Name = "txtResumenDiasDeLaSemana";
            this.txtResumenDiasDeLaSemana.Size = new System.Drawing.Size(340, 20);
            this.txtResumenDiasDeLaSemana.TabIndex = 37;
            // 
            // lblResumenHoras
            // 
            this.lblResumenHoras.AutoSize = true;
            this.lblResumenHoras.Location = new System.Drawing.Point(12, 269);
            this.lblResumenHoras.Name = "lblResumenHoras";
            this.lblResumenHoras.Text = "Hora del resumen (H:mm):";
            // 
            // txtResumenHoras
            // 
            this.txtResumenHoras.Location = new System.Drawing.Point(300, 266);
            this.txtResumenHoras.Name = "txtResumenHoras";
            this.txtResumenHoras.Size = new System.Drawing.Size(340, 20);
            this.txtResumenHoras.TabIndex = 38;
            // 
            // tpReportes
            // 
            this.tpReportes.Controls.Add(this.lblReporteHeadColor);
            this.tpReportes.Controls.Add(this.txtReporteHeadColor);
            this.tpReportes.Controls.Add(this.lblReporteCol1Color);
            this.tpReportes.Controls.Add(this.txtReporteCol1Color);
            this.tpReportes.Controls.Add(this.lblReporteCol2Color);
            this.tpReportes.Controls.Add(this.txtReporteCol2Color);
            this.tpReportes.Name = "tpReportes";
            this.tpReportes.Padding = new System.Windows.Forms.Padding(3);
            this.tpReportes.Text = "Reportes";
            this.tpReportes.UseVisualStyleBackColor = true;
            // 
            // lblReporteHeadColor
            // 
            this.lblReporteHeadColor.AutoSize = true;
            this.lblReporteHeadColor.Location = new System.Drawing.Point(12, 17);
            this.lblReporteHeadColor.Name = "lblReporteHeadColor";
            this.lblReporteHeadColor.Text = "Color del encabezado (índice Excel):";
            // 
            // txtReporteHeadColor
            // 
            this.txtReporteHeadColor.Location = new System.Drawing.Point(300, 14);
            this.txtReporteHeadColor.Name = "txtReporteHeadColor";
            this.txtReporteHeadColor.Size = new System.Drawing.Size(340, 20);
            this.txtReporteHeadColor.TabIndex = 39;
            // 
            // lblReporteCol1Color
            // 
            this.lblReporteCol1Color.AutoSize = true;
            this.lblReporteCol1Color.Location = new System.Drawing.Point(12, 45);
            this.lblReporteCol1Color.Name = "lblReporteCol1Color";
            this.lblReporteCol1Color.Text = "Color de la columna 1 (índice Excel):";
            // 
            // txtReporteCol1Color
            // 
            this.txtReporteCol1Color.Location = new System.Drawing.Point(300, 42);
            this.txtReporteCol1Color.Name = "txtReporteCol1Color";
            this.txtReporteCol1Color.Size = new System.Drawing.Size(340, 20);
            this.txtReporteCol1Color.TabIndex = 40;
            // 
            // lblReporteCol2Color
            // 
            this.lblReporteCol2Color.AutoSize = true;
            this.lblReporteCol2Color.Location = new System.Drawing.Point(12, 73);
            this.lblReporteCol2Color.Name = "lblReporteCol2Color";
            this.lblReporteCol2Color.Text = "Color de la columna 2 (índice Excel):";
            // 
            // txtReporteCol2Color
            // 
            this.txtReporteCol2Color.Location = new System.Drawing.Point(300, 70);
            this.txtReporteCol2Color.Name = "txtReporteCol2Color";
            this.txtReporteCol2Color.Size = new System.Drawing.Size(340, 20);
            this.txtReporteCol2Color.TabIndex = 41;
            // 
            // frmParametros
            // 
            this.ClientSize = new System.Drawing.Size(664, 370);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParametros";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parámetros";
            this.Load += new System.EventHandler(this.frmParametros_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmParametros_KeyDown);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            this.tpCarpetas.ResumeLayout(false);
            this.tpCarpetas.PerformLayout();
            this.tpCorreo.ResumeLayout(false);
            this.tpCorreo.PerformLayout();
            this.tpVencimientos.ResumeLayout(false);
            this.tpVencimientos.PerformLayout();
            this.tpReportes.ResumeLayout(false);
            this.tpReportes.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.Label lblNroCliente;
        private System.Windows.Forms.TextBox txtNroCliente;
        private System.Windows.Forms.Label lblPathDocumentos;
        private System.Windows.Forms.TextBox txtPathDocumentos;
        private System.Windows.Forms.Label lblMaxSizeAdjuntos;
        private System.Windows.Forms.TextBox txtMaxSizeAdjuntos;
        private System.Windows.Forms.Label lblTipoDeCambio;
        private System.Windows.Forms.TextBox txtTipoDeCambio;
        private System.Windows.Forms.Label lblUrlEnviarArchivos;
        private System.Windows.Forms.TextBox txtUrlEnviarArchivos;
        private System.Windows.Forms.Label lblLabelCrearDefinitiva;
        private System.Windows.Forms.TextBox txtLabelCrearDefinitiva;
        private System.Windows.Forms.CheckBox chkIsDebug;
        private System.Windows.Forms.TabPage tpCarpetas;
        private System.Windows.Forms.CheckBox chkLLevarContadorCarpetas;
        private System.Windows.Forms.CheckBox chkUnicoInternoParaGrupoOperaciones;
        private System.Windows.Forms.CheckBox chkCopiarDatosPadre;
        private System.Windows.Forms.CheckBox chkEnableServicio;
        private System.Windows.Forms.CheckBox chkTraerAutomaticamenteCaratulaSIM;
        private System.Windows.Forms.CheckBox chkSintiaEnable;
        private System.Windows.Forms.CheckBox chkProcesoRetEnable;
        private System.Windows.Forms.CheckBox chkContableEnable;
        private System.Windows.Forms.CheckBox chkDocumentosEnable;
        private System.Windows.Forms.CheckBox chkAutoArchivoEnable;
        private System.Windows.Forms.Label lblConnectionStringAutoArchivo;
        private System.Windows.Forms.TextBox txtConnectionStringAutoArchivo;
        private System.Windows.Forms.TabPage tpCorreo;
        private System.Windows.Forms.Label lblSmtpServer;
        private System.Windows.Forms.TextBox txtSmtpServer;
        private System.Windows.Forms.Label lblSmtpPuerto;
        private System.Windows.Forms.TextBox txtSmtpPuerto;
        private System.Windows.Forms.CheckBox chkSmtpEnableSsl;
        private System.Windows.Forms.Label lblSmtpUsuario;
        private System.Windows.Forms.TextBox txtSmtpUsuario;
        private System.Windows.Forms.Label lblSmtpPasword;
        private System.Windows.Forms.TextBox txtSmtpPasword;
        private System.Windows.Forms.Label lblEmailFrom;
        private System.Windows.Forms.TextBox txtEmailFrom;
        private System.Windows.Forms.Label lblEmailAsunto;
        private System.Windows.Forms.TextBox txtEmailAsunto;
        private System.Windows.Forms.CheckBox chkUsarUnicaCuentaEmail;
        private System.Windows.Forms.Label lblMailsNotificaciones;
        private System.Windows.Forms.TextBox txtMailsNotificaciones;
        private System.Windows.Forms.CheckBox chkEnviarNotificaciones;
        private System.Windows.Forms.TabPage tpVencimientos;
        private System.Windows.Forms.CheckBox chkUsarTareaSvcVencimiento;
        private System.Windows.Forms.Label lblSmtpServerSvcVencimiento;
        private System.Windows.Forms.TextBox txtSmtpServerSvcVencimiento;
        private System.Windows.Forms.Label lblSmtpPuertoSvcVencimiento;
        private System.Windows.Forms.TextBox txtSmtpPuertoSvcVencimiento;
        private System.Windows.Forms.CheckBox chkSmtpEnableSslSvcVencimiento;
        private System.Windows.Forms.Label lblSmtpUsuarioSvcVencimiento;
        private System.Windows.Forms.TextBox txtSmtpUsuarioSvcVencimiento;
        private System.Windows.Forms.Label lblEmailFromSvcVencimiento;
        private System.Windows.Forms.TextBox txtEmailFromSvcVencimiento;
        private System.Windows.Forms.CheckBox chkSendAlertaTareasMails;
        private System.Windows.Forms.CheckBox chkSendAlertaResumenMails;
        private System.Windows.Forms.Label lblResumenDiasDeLaSemana;
        private System.Windows.Forms.TextBox txtResumenDiasDeLaSemana;
        private System.Windows.Forms.Label lblResumenHoras;
        private System.Windows.Forms.TextBox txtResumenHoras;
        private System.Windows.Forms.TabPage tpReportes;
        private System.Windows.Forms.Label lblReporteHeadColor;
        private System.Windows.Forms.TextBox txtReporteHeadColor;
        private System.Windows.Forms.Label lblReporteCol1Color;
        private System.Windows.Forms.TextBox txtReporteCol1Color;
        private System.Windows.Forms.Label lblReporteCol2Color;
        private System.Windows.Forms.TextBox txtReporteCol2Color;
    }
}
