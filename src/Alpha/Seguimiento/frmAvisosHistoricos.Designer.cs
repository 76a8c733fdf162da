namespace Alpha.Seguimiento
{
    partial class frmAvisosHistoricos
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
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.strBtnSave = new System.Windows.Forms.ToolStripButton();
            this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblInterno = new System.Windows.Forms.Label();
            this.txtInterno = new System.Windows.Forms.TextBox();
            this.lblExterno = new System.Windows.Forms.Label();
            this.txtExterno = new System.Windows.Forms.TextBox();
            this.lblAviso = new System.Windows.Forms.Label();
            this.cboAviso = new System.Windows.Forms.ComboBox();
            this.lblFactura = new System.Windows.Forms.Label();
            this.txtFactura = new System.Windows.Forms.TextBox();
            this.lblFechaCreado = new System.Windows.Forms.Label();
            this.dtpFechaCreado = new System.Windows.Forms.DateTimePicker();
            this.chkSolicitudInformacion = new System.Windows.Forms.CheckBox();
            this.chkRespuestaInformacion = new System.Windows.Forms.CheckBox();
            this.chkEnviadaFirma = new System.Windows.Forms.CheckBox();
            this.chkRecibidaFirmada = new System.Windows.Forms.CheckBox();
            this.chkPresentada = new System.Windows.Forms.CheckBox();
            this.chkIntervenida = new System.Windows.Forms.CheckBox();
            this.lblShort = new System.Windows.Forms.Label();
            this.toolStripMenu.SuspendLayout();
            this.SuspendLayout();
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.strBtnSave, this.strBtnSalir });
            this.toolStripMenu.Name = "toolStripMenu";
            this.strBtnSave.Image = global::Alpha.Seguimiento.Properties.Resources.Open_32;
            this.strBtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.strBtnSave.Name = "strBtnSave";
            this.strBtnSave.Text = "Guardar";
            this.strBtnSave.Click += new System.EventHandler(this.strBtnSave_Click);
            this.strBtnSalir.Image = global::Alpha.Seguimiento.Properties.Resources.Salir_32;
            this.strBtnSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Text = "Salir";
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(12, 48);
            this.lblTitulo.Name = "lblTitulo";
            this.lblInterno.AutoSize = true;
            this.lblInterno.Location = new System.Drawing.Point(20, 83);
            this.lblInterno.Name = "lblInterno";
            this.lblInterno.Text = "Interno";
            this.txtInterno.Location = new System.Drawing.Point(150, 80);
            this.txtInterno.Name = "txtInterno";
            this.txtInterno.Size = new System.Drawing.Size(300, 20);
            this.txtInterno.TabIndex = 1;
            this.lblExterno.AutoSize = true;
            this.lblExterno.Location = new System.Drawing.Point(20, 111);
            this.lblExterno.Name = "lblExterno";
            this.lblExterno.Text = "Identificador externo";
            this.txtExterno.Location = new System.Drawing.Point(150, 108);
            this.txtExterno.Name = "txtExterno";
            this.txtExterno.Size = new System.Drawing.Size(300, 20);
            this.txtExterno.TabIndex = 2;
            this.lblAviso.AutoSize = true;
            this.lblAviso.Location = new System.Drawing.Point(20, 139);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Text = "Aviso";
            this.cboAviso.Location = new System.Drawing.Point(150, 136);
            this.cboAviso.Name = "cboAviso";
            this.cboAviso.Size = new System.Drawing.Size(300, 20);
            this.cboAviso.TabIndex = 3;
            this.lblFactura.AutoSize = true;
            this.lblFactura.Location = new System.Drawing.Point(20, 167);
            this.lblFactura.Name = "lblFactura";
            this.lblFactura.Text = "Factura";
            this.txtFactura.Location = new System.Drawing.Point(150, 164);
            this.txtFactura.Name = "txtFactura";
            this.txtFactura.Size = new System.Drawing.Size(300, 20);
            this.txtFactura.TabIndex = 4;
            this.lblFechaCreado.AutoSize = true;
            this.lblFechaCreado.Location = new System.Drawing.Point(20, 195);
            this.lblFechaCreado.Name = "lblFechaCreado";
            this.lblFechaCreado.Text = "Fecha";
            this.dtpFechaCreado.Location = new System.Drawing.Point(150, 192);
            this.dtpFechaCreado.Name = "dtpFechaCreado";
            this.dtpFechaCreado.Size = new System.Drawing.Size(300, 20);
            this.dtpFechaCreado.TabIndex = 5;
            this.dtpFechaCreado.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.chkSolicitudInformacion.AutoSize = true;
            this.chkSolicitudInformacion.Location = new System.Drawing.Point(20, 220);
            this.chkSolicitudInformacion.Name = "chkSolicitudInformacion";
            this.chkSolicitudInformacion.Text = "Solicitud de información";
            this.chkSolicitudInformacion.TabIndex = 6;
            this.chkRespuestaInformacion.AutoSize = true;
            this.chkRespuestaInformacion.Location = new System.Drawing.Point(250, 220);
            this.chkRespuestaInformacion.Name = "chkRespuestaInformacion";
            this.chkRespuestaInformacion.Text = "Respuesta de información";
            this.chkRespuestaInformacion.TabIndex = 7;
            this.chkEnviadaFirma.AutoSize = true;
            this.chkEnviadaFirma.Location = new System.Drawing.Point(20, 244);
            this.chkEnviadaFirma.Name = "chkEnviadaFirma";
            this.chkEnviadaFirma.Text = "Enviada a la firma";
            this.chkEnviadaFirma.TabIndex = 8;
            this.chkRecibidaFirmada.AutoSize = true;
            this.chkRecibidaFirmada.Location = new System.Drawing.Point(250, 244);
            this.chkRecibidaFirmada.Name = "chkRecibidaFirmada";
            this.chkRecibidaFirmada.Text = "Recibida firmada";
            this.chkRecibidaFirmada.TabIndex = 9;
            this.chkPresentada.AutoSize = true;
            this.chkPresentada.Location = new System.Drawing.Point(20, 268);
            this.chkPresentada.Name = "chkPresentada";
            this.chkPresentada.Text = "Presentada";
            this.chkPresentada.TabIndex = 10;
            this.chkIntervenida.AutoSize = true;
            this.chkIntervenida.Location = new System.Drawing.Point(250, 268);
            this.chkIntervenida.Name = "chkIntervenida";
            this.chkIntervenida.Text = "Intervenida";
            this.chkIntervenida.TabIndex = 11;
            this.lblShort.AutoSize = true;
            this.lblShort.Location = new System.Drawing.Point(20, 300);
            this.lblShort.Name = "lblShort";
            this.lblShort.Text = "[ESC] Salir - [F11] Guardar y Salir";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 330);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lblInterno);
            this.Controls.Add(this.txtInterno);
            this.Controls.Add(this.lblExterno);
            this.Controls.Add(this.txtExterno);
            this.Controls.Add(this.lblAviso);
            this.Controls.Add(this.cboAviso);
            this.Controls.Add(this.lblFactura);
            this.Controls.Add(this.txtFactura);
            this.Controls.Add(this.lblFechaCreado);
            this.Controls.Add(this.dtpFechaCreado);
            this.Controls.Add(this.chkSolicitudInformacion);
            this.Controls.Add(this.chkRespuestaInformacion);
            this.Controls.Add(this.chkEnviadaFirma);
            this.Controls.Add(this.chkRecibidaFirmada);
            this.Controls.Add(this.chkPresentada);
            this.Controls.Add(this.chkIntervenida);
            this.Controls.Add(this.lblShort);
            this.KeyPreview = true;
            this.Name = "frmAvisosHistoricos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Intervención";
            this.Load += new System.EventHandler(this.frmAvisosHistoricos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAvisosHistoricos_KeyDown);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton strBtnSave;
        private System.Windows.Forms.ToolStripButton strBtnSalir;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblInterno;
        private System.Windows.Forms.TextBox txtInterno;
        private System.Windows.Forms.Label lblExterno;
        private System.Windows.Forms.TextBox txtExterno;
        private System.Windows.Forms.Label lblAviso;
        private System.Windows.Forms.ComboBox cboAviso;
        private System.Windows.Forms.Label lblFactura;
        private System.Windows.Forms.TextBox txtFactura;
        private System.Windows.Forms.Label lblFechaCreado;
        private System.Windows.Forms.DateTimePicker dtpFechaCreado;
        private System.Windows.Forms.CheckBox chkSolicitudInformacion;
        private System.Windows.Forms.CheckBox chkRespuestaInformacion;
        private System.Windows.Forms.CheckBox chkEnviadaFirma;
        private System.Windows.Forms.CheckBox chkRecibidaFirmada;
        private System.Windows.Forms.CheckBox chkPresentada;
        private System.Windows.Forms.CheckBox chkIntervenida;
        private System.Windows.Forms.Label lblShort;
    }
}
