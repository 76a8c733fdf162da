namespace Alpha.Seguimiento
{
    partial class ctrlCaratulaDatos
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtAduanaID = new System.Windows.Forms.TextBox();
            this.lblAduanaDescripcion = new System.Windows.Forms.Label();
            this.lblOrigenDestinoDescripcion = new System.Windows.Forms.Label();
            this.txtOrigenDestinoID = new System.Windows.Forms.TextBox();
            this.cboMedioTransporte = new System.Windows.Forms.ComboBox();
            this.txtDatosTransporte = new System.Windows.Forms.TextBox();
            this.lblDatosTransporte = new System.Windows.Forms.Label();
            this.lblVuestraReferencia = new System.Windows.Forms.Label();
            this.txtVuestraReferencia = new System.Windows.Forms.TextBox();
            this.lblMercaderia = new System.Windows.Forms.Label();
            this.txtMercaderia = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblOrigenDestino = new System.Windows.Forms.Label();
            this.lblAduana = new System.Windows.Forms.Label();
            this.lblVia = new System.Windows.Forms.Label();
            this.cboVia = new System.Windows.Forms.ComboBox();
            this.lblMedioTransporte = new System.Windows.Forms.Label();
            this.lblFechaArribo = new System.Windows.Forms.Label();
            this.dtpFechaArribo = new System.Windows.Forms.DateTimePicker();
            this.lblGiro = new System.Windows.Forms.Label();
            this.txtGiro = new System.Windows.Forms.TextBox();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtAduanaID);
            this.groupBox3.Controls.Add(this.lblAduanaDescripcion);
            this.groupBox3.Controls.Add(this.lblOrigenDestinoDescripcion);
            this.groupBox3.Controls.Add(this.txtOrigenDestinoID);
            this.groupBox3.Controls.Add(this.cboMedioTransporte);
            this.groupBox3.Controls.Add(this.txtDatosTransporte);
            this.groupBox3.Controls.Add(this.lblDatosTransporte);
            this.groupBox3.Controls.Add(this.lblVuestraReferencia);
            this.groupBox3.Controls.Add(this.txtVuestraReferencia);
            this.groupBox3.Controls.Add(this.lblMercaderia);
            this.groupBox3.Controls.Add(this.txtMercaderia);
            this.groupBox3.Controls.Add(this.lblDescripcion);
            this.groupBox3.Controls.Add(this.txtDescripcion);
            this.groupBox3.Controls.Add(this.lblOrigenDestino);
            this.groupBox3.Controls.Add(this.lblAduana);
            this.groupBox3.Controls.Add(this.lblVia);
            this.groupBox3.Controls.Add(this.cboVia);
            this.groupBox3.Controls.Add(this.lblMedioTransporte);
            this.groupBox3.Controls.Add(this.lblFechaArribo);
            this.groupBox3.Controls.Add(this.dtpFechaArribo);
            this.groupBox3.Controls.Add(this.lblGiro);
            this.groupBox3.Controls.Add(this.txtGiro);
            this.groupBox3.Location = new System.Drawing.Point(3, -4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(894, 116);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Datos";
            // 
            // txtAduanaID
            // 
            this.txtAduanaID.Location = new System.Drawing.Point(668, 14);
            this.txtAduanaID.Name = "txtAduanaID";
            this.txtAduanaID.Size = new System.Drawing.Size(26, 20);
            this.txtAduanaID.TabIndex = 203;
            // 
            // lblAduanaDescripcion
            // 
            this.lblAduanaDescripcion.AutoSize = true;
            this.lblAduanaDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAduanaDescripcion.Location = new System.Drawing.Point(700, 18);
            this.lblAduanaDescripcion.Name = "lblAduanaDescripcion";
            this.lblAduanaDescripcion.Size = new System.Drawing.Size(41, 13);
            this.lblAduanaDescripcion.TabIndex = 214;
            this.lblAduanaDescripcion.Text = "label3";
            // 
            // lblOrigenDestinoDescripcion
            // 
            this.lblOrigenDestinoDescripcion.AutoSize = true;
            this.lblOrigenDestinoDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrigenDestinoDescripcion.Location = new System.Drawing.Point(452, 18);
            this.lblOrigenDestinoDescripcion.Name = "lblOrigenDestinoDescripcion";
            this.lblOrigenDestinoDescripcion.Size = new System.Drawing.Size(41, 13);
            this.lblOrigenDestinoDescripcion.TabIndex = 213;
            this.lblOrigenDestinoDescripcion.Text = "label1";
            // 
            // txtOrigenDestinoID
            // 
            this.txtOrigenDestinoID.Location = new System.Drawing.Point(400, 14);
            this.txtOrigenDestinoID.Name = "txtOrigenDestinoID";
            this.txtOrigenDestinoID.Size = new System.Drawing.Size(31, 20);
            this.txtOrigenDestinoID.TabIndex = 202;
            // 
            // cboMedioTransporte
            // 
            this.cboMedioTransporte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMedioTransporte.FormattingEnabled = true;
            this.cboMedioTransporte.Location = new System.Drawing.Point(400, 39);
            this.cboMedioTransporte.Name = "cboMedioTransporte";
            this.cboMedioTransporte.Size = new System.Drawing.Size(144, 21);
            this.cboMedioTransporte.TabIndex = 205;
            // 
            // txtDatosTransporte
            // 
            this.txtDatosTransporte.Location = new System.Drawing.Point(668, 39);
            this.txtDatosTransporte.MaxLength = 50;
            this.txtDatosTransporte.Name = "txtDatosTransporte";
            this.txtDatosTransporte.Size = new System.Drawing.Size(150, 20);
            this.txtDatosTransporte.TabIndex = 206;
            // 
            // lblDatosTransporte
            // 
            this.lblDatosTransporte.AutoSize = true;
            this.lblDatosTransporte.Location = new System.Drawing.Point(565, 43);
            this.lblDatosTransporte.Name = "lblDatosTransporte";
            this.lblDatosTransporte.Size = new System.Drawing.Size(92, 13);
            this.lblDatosTransporte.TabIndex = 47;
            this.lblDatosTransporte.Text = "Datos Transporte:";
            // 
            // lblVuestraReferencia
            // 
            this.lblVuestraReferencia.AutoSize = true;
            this.lblVuestraReferencia.Location = new System.Drawing.Point(6, 94);
            this.lblVuestraReferencia.Name = "lblVuestraReferencia";
            this.lblVuestraReferencia.Size = new System.Drawing.Size(101, 13);
            this.lblVuestraReferencia.TabIndex = 46;
            this.lblVuestraReferencia.Text = "Vuestra Referencia:";
            // 
            // txtVuestraReferencia
            // 
            this.txtVuestraReferencia.Location = new System.Drawing.Point(121, 90);
            this.txtVuestraReferencia.MaxLength = 500;
            this.txtVuestraReferencia.Name = "txtVuestraReferencia";
            this.txtVuestraReferencia.Size = new System.Drawing.Size(150, 20);
            this.txtVuestraReferencia.TabIndex = 208;
            // 
            // lblMercaderia
            // 
            this.lblMercaderia.AutoSize = true;
            this.lblMercaderia.Location = new System.Drawing.Point(6, 18);
            this.lblMercaderia.Name = "lblMercaderia";
            this.lblMercaderia.Size = new System.Drawing.Size(65, 13);
            this.lblMercaderia.TabIndex = 18;
            this.lblMercaderia.Text = "Mercadería:";
            // 
            // txtMercaderia
            // 
            this.txtMercaderia.Location = new System.Drawing.Point(121, 14);
            this.txtMercaderia.MaxLength = 50;
            this.txtMercaderia.Name = "txtMercaderia";
            this.txtMercaderia.Size = new System.Drawing.Size(150, 20);
            this.txtMercaderia.TabIndex = 201;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(565, 94);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(29, 13);
            this.lblDescripcion.TabIndex = 20;
            this.lblDescripcion.Text = "Obs:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(668, 90);
            this.txtDescripcion.MaxLength = 500;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(150, 20);
            this.txtDescripcion.TabIndex = 210;
            // 
            // lblOrigenDestino
            // 
            this.lblOrigenDestino.AutoSize = true;
            this.lblOrigenDestino.Location = new System.Drawing.Point(296, 18);
            this.lblOrigenDestino.Name = "lblOrigenDestino";
            this.lblOrigenDestino.Size = new System.Drawing.Size(82, 13);
            this.lblOrigenDestino.TabIndex = 22;
            this.lblOrigenDestino.Text = "Origen/Destino:";
            // 
            // lblAduana
            // 
            this.lblAduana.AutoSize = true;
            this.lblAduana.Location = new System.Drawing.Point(564, 18);
            this.lblAduana.Name = "lblAduana";
            this.lblAduana.Size = new System.Drawing.Size(47, 13);
            this.lblAduana.TabIndex = 24;
            this.lblAduana.Text = "Aduana:";
            // 
            // lblVia
            // 
            this.lblVia.AutoSize = true;
            this.lblVia.Location = new System.Drawing.Point(6, 43);
            this.lblVia.Name = "lblVia";
            this.lblVia.Size = new System.Drawing.Size(27, 13);
            this.lblVia.TabIndex = 38;
            this.lblVia.Text = "Vía:";
            // 
            // cboVia
            // 
            this.cboVia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVia.FormattingEnabled = true;
            this.cboVia.Location = new System.Drawing.Point(121, 39);
            this.cboVia.Name = "cboVia";
            this.cboVia.Size = new System.Drawing.Size(150, 21);
            this.cboVia.TabIndex = 204;
            this.cboVia.SelectedIndexChanged += new System.EventHandler(this.cboVia_SelectedIndexChanged);
            // 
            // lblMedioTransporte
            // 
            this.lblMedioTransporte.AutoSize = true;
            this.lblMedioTransporte.Location = new System.Drawing.Point(296, 43);
            this.lblMedioTransporte.Name = "lblMedioTransporte";
            this.lblMedioTransporte.Size = new System.Drawing.Size(93, 13);
            this.lblMedioTransporte.TabIndex = 40;
            this.lblMedioTransporte.Text = "Medio Transporte:";
            // 
            // lblFechaArribo
            // 
            this.lblFechaArribo.AutoSize = true;
            this.lblFechaArribo.Location = new System.Drawing.Point(6, 69);
            this.lblFechaArribo.Name = "lblFechaArribo";
            this.lblFechaArribo.Size = new System.Drawing.Size(70, 13);
            this.lblFechaArribo.TabIndex = 42;
            this.lblFechaArribo.Text = "Fecha Arribo:";
            // 
            // dtpFechaArribo
            // 
            this.dtpFechaArribo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaArribo.Location = new System.Drawing.Point(121, 65);
            this.dtpFechaArribo.Name = "dtpFechaArribo";
            this.dtpFechaArribo.Size = new System.Drawing.Size(150, 20);
            this.dtpFechaArribo.TabIndex = 207;
            // 
            // lblGiro
            // 
            this.lblGiro.AutoSize = true;
            this.lblGiro.Location = new System.Drawing.Point(296, 94);
            this.lblGiro.Name = "lblGiro";
            this.lblGiro.Size = new System.Drawing.Size(29, 13);
            this.lblGiro.TabIndex = 44;
            this.lblGiro.Text = "Giro:";
            // 
            // txtGiro
            // 
            this.txtGiro.Location = new System.Drawing.Point(400, 90);
            this.txtGiro.MaxLength = 50;
            this.txtGiro.Name = "txtGiro";
            this.txtGiro.Size = new System.Drawing.Size(143, 20);
            this.txtGiro.TabIndex = 209;
            // 
            // ctrlCaratulaDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Name = "ctrlCaratulaDatos";
            this.Size = new System.Drawing.Size(901, 176);
            this.Load += new System.EventHandler(this.ctrlCaratulaDatos_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtAduanaID;
        private System.Windows.Forms.Label lblAduanaDescripcion;
        private System.Windows.Forms.Label lblOrigenDestinoDescripcion;
        private System.Windows.Forms.TextBox txtOrigenDestinoID;
        private System.Windows.Forms.ComboBox cboMedioTransporte;
        private System.Windows.Forms.TextBox txtDatosTransporte;
        private System.Windows.Forms.Label lblDatosTransporte;
        private System.Windows.Forms.Label lblVuestraReferencia;
        private System.Windows.Forms.TextBox txtVuestraReferencia;
        private System.Windows.Forms.Label lblMercaderia;
        private System.Windows.Forms.TextBox txtMercaderia;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblOrigenDestino;
        private System.Windows.Forms.Label lblAduana;
        private System.Windows.Forms.Label lblVia;
        private System.Windows.Forms.ComboBox cboVia;
        private System.Windows.Forms.Label lblMedioTransporte;
        private System.Windows.Forms.Label lblFechaArribo;
        private System.Windows.Forms.DateTimePicker dtpFechaArribo;
        private System.Windows.Forms.Label lblGiro;
        private System.Windows.Forms.TextBox txtGiro;
    }
}
