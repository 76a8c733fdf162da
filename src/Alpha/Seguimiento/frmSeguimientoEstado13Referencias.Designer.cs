namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoEstado13Referencias
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCarpeta;
        private Alpha.Seguimiento.MyDataGridView dgvReferencias;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObservacion;
        private System.Windows.Forms.Button btnAgregar;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Button btnEliminar;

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
            this.dgvReferencias = new Alpha.Seguimiento.MyDataGridView();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObservacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.btnModificar = new System.Windows.Forms.Button();
            this.btnEliminar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReferencias)).BeginInit();
            this.SuspendLayout();
            this.lblCarpeta.Location = new System.Drawing.Point(12, 9);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(400, 20);
            this.lblCarpeta.TabIndex = 0;
            this.colReferencia.HeaderText = "Referencia";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.Width = 200;
            this.colDescripcion.HeaderText = "Descripción";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Width = 250;
            this.colObservacion.HeaderText = "Observación";
            this.colObservacion.Name = "colObservacion";
            this.colObservacion.Width = 250;
            this.dgvReferencias.AllowUserToAddRows = false;
            this.dgvReferencias.AllowUserToDeleteRows = false;
            this.dgvReferencias.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvReferencias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colReferencia, this.colDescripcion, this.colObservacion });
            this.dgvReferencias.Location = new System.Drawing.Point(12, 32);
            this.dgvReferencias.MultiSelect = false;
            this.dgvReferencias.Name = "dgvReferencias";
            this.dgvReferencias.ReadOnly = true;
            this.dgvReferencias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReferencias.Size = new System.Drawing.Size(740, 380);
            this.dgvReferencias.TabIndex = 1;
            this.dgvReferencias.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReferencias_CellDoubleClick);
            this.btnAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregar.Location = new System.Drawing.Point(762, 32);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(110, 25);
            this.btnAgregar.TabIndex = 2;
            this.btnAgregar.Text = "Agregar (F7)";
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            this.btnModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModificar.Location = new System.Drawing.Point(762, 63);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(110, 25);
            this.btnModificar.TabIndex = 3;
            this.btnModificar.Text = "Modificar";
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            this.btnEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminar.Location = new System.Drawing.Point(762, 94);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(110, 25);
            this.btnEliminar.TabIndex = 4;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 424);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.dgvReferencias);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnEliminar);
            this.KeyPreview = true;
            this.Name = "frmSeguimientoEstado13Referencias";
            this.Text = "Referencias";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeguimientoEstado13Referencias_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReferencias)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
