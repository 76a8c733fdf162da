namespace Alpha.Seguimiento
{
    partial class frmSeguimientoContenedores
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

        private void InitializeComponent()
        {
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.lblNroCarpeta = new System.Windows.Forms.Label();
            this.dgvContenedores = new System.Windows.Forms.DataGridView();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.btnModificar = new System.Windows.Forms.Button();
            this.btnEliminar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContenedores)).BeginInit();
            this.SuspendLayout();
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new System.Drawing.Point(12, 12);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Text = "Carpeta:";
            this.lblNroCarpeta.AutoSize = true;
            this.lblNroCarpeta.Location = new System.Drawing.Point(70, 12);
            this.lblNroCarpeta.Name = "lblNroCarpeta";
            this.lblNroCarpeta.Text = "";
            this.btnAgregar.Location = new System.Drawing.Point(12, 36);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(75, 23);
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            this.btnModificar.Location = new System.Drawing.Point(93, 36);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(75, 23);
            this.btnModificar.Text = "Modificar";
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            this.btnEliminar.Location = new System.Drawing.Point(174, 36);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(75, 23);
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            this.dgvContenedores.AllowUserToAddRows = false;
            this.dgvContenedores.AllowUserToDeleteRows = false;
            this.dgvContenedores.ReadOnly = true;
            this.dgvContenedores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvContenedores.MultiSelect = false;
            this.dgvContenedores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvContenedores.Location = new System.Drawing.Point(12, 65);
            this.dgvContenedores.Name = "dgvContenedores";
            this.dgvContenedores.Size = new System.Drawing.Size(860, 380);
            this.dgvContenedores.Columns.Add("NroContenedor", "Nro. Contenedor");
            this.dgvContenedores.Columns.Add("NroPrecinto", "Nro. Precinto");
            this.dgvContenedores.Columns.Add("TipoContenedor", "Tipo Contenedor");
            this.dgvContenedores.Columns.Add("Mercaderia", "Mercaderia");
            this.dgvContenedores.Columns.Add("CantidadPallets", "Cantidad Pallets");
            this.dgvContenedores.Columns.Add("Unidades", "Unidades");
            this.dgvContenedores.Columns.Add("PesoBruto", "Peso Bruto");
            this.dgvContenedores.Columns.Add("PuertoDescarga", "Puerto Descarga");
            this.dgvContenedores.Columns.Add("NroBooking", "Nro. Booking");
            this.dgvContenedores.Columns.Add("FechaCarga", "Fecha Carga");
            this.dgvContenedores.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvContenedores_CellDoubleClick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 457);
            this.Controls.Add(this.dgvContenedores);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.lblNroCarpeta);
            this.Controls.Add(this.lblCarpeta);
            this.Name = "frmSeguimientoContenedores";
            this.Text = "Contenedores";
            this.Load += new System.EventHandler(this.frmSeguimientoContenedores_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvContenedores)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCarpeta;
        private System.Windows.Forms.Label lblNroCarpeta;
        private System.Windows.Forms.DataGridView dgvContenedores;
        private System.Windows.Forms.Button btnAgregar;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Button btnEliminar;
    }
}
