namespace Alpha.Seguimiento
{
    partial class ctrlCaratulaHeader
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.txtOperacion = new System.Windows.Forms.TextBox();
            this.chkEstadoOficializacion = new System.Windows.Forms.CheckBox();
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.txtCarpeta = new System.Windows.Forms.TextBox();
            this.lblNumeroOficializacion = new System.Windows.Forms.Label();
            this.txtNumeroOficializacion = new System.Windows.Forms.TextBox();
            this.lblFechaOficializacion = new System.Windows.Forms.Label();
            this.dtpFechaOficializacion = new System.Windows.Forms.DateTimePicker();
            this.lblEstadoOficializacion = new System.Windows.Forms.Label();
            this.lblCanal = new System.Windows.Forms.Label();
            this.txtCanal = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.btnPdfOficializacion = new System.Windows.Forms.Button();
            this.lblSubRegimen = new System.Windows.Forms.Label();
            this.lblEstablecimientos = new System.Windows.Forms.Label();
            this.lblServicios = new System.Windows.Forms.Label();
            this.txtServicios = new System.Windows.Forms.TextBox();
            this.txtEstablecimientos = new System.Windows.Forms.TextBox();
            this.txtSubRegimen = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtOperacion
            // 
            this.txtOperacion.Location = new System.Drawing.Point(693, 4);
            this.txtOperacion.Name = "txtOperacion";
            this.txtOperacion.Size = new System.Drawing.Size(150, 20);
            this.txtOperacion.TabIndex = 217;
            // 
            // chkEstadoOficializacion
            // 
            this.chkEstadoOficializacion.AutoSize = true;
            this.chkEstadoOficializacion.Location = new System.Drawing.Point(456, 89);
            this.chkEstadoOficializacion.Name = "chkEstadoOficializacion";
            this.chkEstadoOficializacion.Size = new System.Drawing.Size(15, 14);
            this.chkEstadoOficializacion.TabIndex = 215;
            this.chkEstadoOficializacion.UseVisualStyleBackColor = true;
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new System.Drawing.Point(11, 35);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(47, 13);
            this.lblCarpeta.TabIndex = 205;
            this.lblCarpeta.Text = "Carpeta:";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Location = new System.Drawing.Point(63, 28);
            this.txtCarpeta.MaxLength = 50;
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.ReadOnly = true;
            this.txtCarpeta.Size = new System.Drawing.Size(150, 20);
            this.txtCarpeta.TabIndex = 206;
            // 
            // lblNumeroOficializacion
            // 
            this.lblNumeroOficializacion.AutoSize = true;
            this.lblNumeroOficializacion.Location = new System.Drawing.Point(229, 35);
            this.lblNumeroOficializacion.Name = "lblNumeroOficializacion";
            this.lblNumeroOficializacion.Size = new System.Drawing.Size(92, 13);
            this.lblNumeroOficializacion.TabIndex = 207;
            this.lblNumeroOficializacion.Text = "Nro Oficialización:";
            // 
            // txtNumeroOficializacion
            // 
            this.txtNumeroOficializacion.Location = new System.Drawing.Point(321, 28);
            this.txtNumeroOficializacion.MaxLength = 50;
            this.txtNumeroOficializacion.Name = "txtNumeroOficializacion";
            this.txtNumeroOficializacion.Size = new System.Drawing.Size(106, 20);
            this.txtNumeroOficializacion.TabIndex = 208;
            // 
            // lblFechaOficializacion
            // 
            this.lblFechaOficializacion.AutoSize = true;
            this.lblFechaOficializacion.Location = new System.Drawing.Point(470, 35);
            this.lblFechaOficializacion.Name = "lblFechaOficializacion";
            this.lblFechaOficializacion.Size = new System.Drawing.Size(105, 13);
            this.lblFechaOficializacion.TabIndex = 209;
            this.lblFechaOficializacion.Text = "Fecha Oficialización:";
            // 
            // dtpFechaOficializacion
            // 
            this.dtpFechaOficializacion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaOficializacion.Location = new System.Drawing.Point(581, 28);
            this.dtpFechaOficializacion.Name = "dtpFechaOficializacion";
            this.dtpFechaOficializacion.Size = new System.Drawing.Size(150, 20);
            this.dtpFechaOficializacion.TabIndex = 210;
            // 
            // lblEstadoOficializacion
            // 
            this.lblEstadoOficializacion.AutoSize = true;
            this.lblEstadoOficializacion.Location = new System.Drawing.Point(487, 73);
            this.lblEstadoOficializacion.Name = "lblEstadoOficializacion";
            this.lblEstadoOficializacion.Size = new System.Drawing.Size(64, 13);
            this.lblEstadoOficializacion.TabIndex = 211;
            this.lblEstadoOficializacion.Text = "Oficializado:";
            // 
            // lblCanal
            // 
            this.lblCanal.AutoSize = true;
            this.lblCanal.Location = new System.Drawing.Point(752, 35);
            this.lblCanal.Name = "lblCanal";
            this.lblCanal.Size = new System.Drawing.Size(37, 13);
            this.lblCanal.TabIndex = 212;
            this.lblCanal.Text = "Canal:";
            // 
            // txtCanal
            // 
            this.txtCanal.Location = new System.Drawing.Point(795, 28);
            this.txtCanal.MaxLength = 100;
            this.txtCanal.Name = "txtCanal";
            this.txtCanal.Size = new System.Drawing.Size(48, 20);
            this.txtCanal.TabIndex = 213;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(628, 11);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(59, 13);
            this.lblDescripcion.TabIndex = 214;
            this.lblDescripcion.Text = "Operación:";
            // 
            // btnPdfOficializacion
            // 
            this.btnPdfOficializacion.AutoSize = true;
            this.btnPdfOficializacion.FlatAppearance.BorderSize = 0;
            this.btnPdfOficializacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPdfOficializacion.Image = global::Alpha.Seguimiento.Properties.Resources.Adobe_PDF;
            this.btnPdfOficializacion.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnPdfOficializacion.Location = new System.Drawing.Point(436, 24);
            this.btnPdfOficializacion.Name = "btnPdfOficializacion";
            this.btnPdfOficializacion.Size = new System.Drawing.Size(24, 24);
            this.btnPdfOficializacion.TabIndex = 216;
            this.btnPdfOficializacion.UseVisualStyleBackColor = true;
            this.btnPdfOficializacion.Click += new System.EventHandler(this.btnPdfOficializacion_Click);
            // 
            // lblSubRegimen
            // 
            this.lblSubRegimen.AutoSize = true;
            this.lblSubRegimen.Location = new System.Drawing.Point(477, 10);
            this.lblSubRegimen.Name = "lblSubRegimen";
            this.lblSubRegimen.Size = new System.Drawing.Size(74, 13);
            this.lblSubRegimen.TabIndex = 418;
            this.lblSubRegimen.Text = "SubRegimen: ";
            // 
            // lblEstablecimientos
            // 
            this.lblEstablecimientos.AutoSize = true;
            this.lblEstablecimientos.Location = new System.Drawing.Point(229, 11);
            this.lblEstablecimientos.Name = "lblEstablecimientos";
            this.lblEstablecimientos.Size = new System.Drawing.Size(89, 13);
            this.lblEstablecimientos.TabIndex = 416;
            this.lblEstablecimientos.Text = "Establecimientos:";
            // 
            // lblServicios
            // 
            this.lblServicios.AutoSize = true;
            this.lblServicios.Location = new System.Drawing.Point(11, 11);
            this.lblServicios.Name = "lblServicios";
            this.lblServicios.Size = new System.Drawing.Size(53, 13);
            this.lblServicios.TabIndex = 415;
            this.lblServicios.Text = "Servicios:";
            // 
            // txtServicios
            // 
            this.txtServicios.Location = new System.Drawing.Point(63, 4);
            this.txtServicios.Name = "txtServicios";
            this.txtServicios.Size = new System.Drawing.Size(150, 20);
            this.txtServicios.TabIndex = 419;
            // 
            // txtEstablecimientos
            // 
            this.txtEstablecimientos.Location = new System.Drawing.Point(321, 4);
            this.txtEstablecimientos.Name = "txtEstablecimientos";
            this.txtEstablecimientos.Size = new System.Drawing.Size(150, 20);
            this.txtEstablecimientos.TabIndex = 217;
            // 
            // txtSubRegimen
            // 
            this.txtSubRegimen.Location = new System.Drawing.Point(556, 4);
            this.txtSubRegimen.Name = "txtSubRegimen";
            this.txtSubRegimen.Size = new System.Drawing.Size(61, 20);
            this.txtSubRegimen.TabIndex = 217;
            // 
            // ctrlCaratulaHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtServicios);
            this.Controls.Add(this.lblSubRegimen);
            this.Controls.Add(this.lblEstablecimientos);
            this.Controls.Add(this.lblServicios);
            this.Controls.Add(this.txtEstablecimientos);
            this.Controls.Add(this.txtSubRegimen);
            this.Controls.Add(this.txtOperacion);
            this.Controls.Add(this.btnPdfOficializacion);
            this.Controls.Add(this.chkEstadoOficializacion);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.lblNumeroOficializacion);
            this.Controls.Add(this.txtNumeroOficializacion);
            this.Controls.Add(this.lblFechaOficializacion);
            this.Controls.Add(this.dtpFechaOficializacion);
            this.Controls.Add(this.lblEstadoOficializacion);
            this.Controls.Add(this.lblCanal);
            this.Controls.Add(this.txtCanal);
            this.Controls.Add(this.lblDescripcion);
            this.Name = "ctrlCaratulaHeader";
            this.Size = new System.Drawing.Size(880, 56);
            this.Load += new System.EventHandler(this.ctrlCaratulaHeader_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtOperacion;
        private System.Windows.Forms.Button btnPdfOficializacion;
        private System.Windows.Forms.CheckBox chkEstadoOficializacion;
        private System.Windows.Forms.Label lblCarpeta;
        private System.Windows.Forms.TextBox txtCarpeta;
        private System.Windows.Forms.Label lblNumeroOficializacion;
        private System.Windows.Forms.TextBox txtNumeroOficializacion;
        private System.Windows.Forms.Label lblFechaOficializacion;
        private System.Windows.Forms.DateTimePicker dtpFechaOficializacion;
        private System.Windows.Forms.Label lblEstadoOficializacion;
        private System.Windows.Forms.Label lblCanal;
        private System.Windows.Forms.TextBox txtCanal;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.Label lblSubRegimen;
        private System.Windows.Forms.Label lblEstablecimientos;
        private System.Windows.Forms.Label lblServicios;
        private System.Windows.Forms.TextBox txtServicios;
        private System.Windows.Forms.TextBox txtEstablecimientos;
        private System.Windows.Forms.TextBox txtSubRegimen;
    }
}
