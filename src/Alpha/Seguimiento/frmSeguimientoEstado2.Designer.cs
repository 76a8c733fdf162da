namespace Alpha.Seguimiento
{
    partial class frmSeguimientoEstado2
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
            this.components = new System.ComponentModel.Container();
            this.dgvSeguimientoCertificaciones = new MyDataGridView();
            this.btnAgregarSeguimientoCertificaciones = new System.Windows.Forms.Button();
            this.btnModificarSeguimientoCertificaciones = new System.Windows.Forms.Button();
            this.btnEliminarSeguimientoCertificaciones = new System.Windows.Forms.Button();
            this.dgvSeguimientoIntervenciones = new MyDataGridView();
            this.btnAgregarSeguimientoIntervenciones = new System.Windows.Forms.Button();
            this.btnModificarSeguimientoIntervenciones = new System.Windows.Forms.Button();
            this.btnEliminarSeguimientoIntervenciones = new System.Windows.Forms.Button();
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.txtCarpeta = new System.Windows.Forms.TextBox();
            this.lblNroDocTransporte = new System.Windows.Forms.Label();
            this.txtNroDocTransporte = new System.Windows.Forms.TextBox();
            this.lblNombreTransporte = new System.Windows.Forms.Label();
            this.txtNombreTransporte = new System.Windows.Forms.TextBox();
            this.lblNroOrdenCompra = new System.Windows.Forms.Label();
            this.txtNroOrdenCompra = new System.Windows.Forms.TextBox();
            this.lblNroReferencia = new System.Windows.Forms.Label();
            this.txtNroReferencia = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoCertificaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoIntervenciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSeguimientoCertificaciones
            // 
            this.dgvSeguimientoCertificaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoCertificaciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoCertificaciones.Location = new System.Drawing.Point(54, 358);
            this.dgvSeguimientoCertificaciones.Name = "dgvSeguimientoCertificaciones";
            this.dgvSeguimientoCertificaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoCertificaciones.Size = new System.Drawing.Size(315, 95);
            this.dgvSeguimientoCertificaciones.TabIndex = 113;
            // 
            // btnAgregarSeguimientoCertificaciones
            // 
            this.btnAgregarSeguimientoCertificaciones.Location = new System.Drawing.Point(400, 359);
            this.btnAgregarSeguimientoCertificaciones.Name = "btnAgregarSeguimientoCertificaciones";
            this.btnAgregarSeguimientoCertificaciones.Size = new System.Drawing.Size(90, 24);
            this.btnAgregarSeguimientoCertificaciones.TabIndex = 114;
            this.btnAgregarSeguimientoCertificaciones.Text = "Agregar";
            this.btnAgregarSeguimientoCertificaciones.UseVisualStyleBackColor = true;
            this.btnAgregarSeguimientoCertificaciones.Click += new System.EventHandler(this.btnAgregarSeguimientoCertificaciones_Click);
            // 
            // btnModificarSeguimientoCertificaciones
            // 
            this.btnModificarSeguimientoCertificaciones.Location = new System.Drawing.Point(400, 389);
            this.btnModificarSeguimientoCertificaciones.Name = "btnModificarSeguimientoCertificaciones";
            this.btnModificarSeguimientoCertificaciones.Size = new System.Drawing.Size(90, 24);
            this.btnModificarSeguimientoCertificaciones.TabIndex = 115;
            this.btnModificarSeguimientoCertificaciones.Text = "Modificar";
            this.btnModificarSeguimientoCertificaciones.UseVisualStyleBackColor = true;
            this.btnModificarSeguimientoCertificaciones.Click += new System.EventHandler(this.btnModificarSeguimientoCertificaciones_Click);
            // 
            // btnEliminarSeguimientoCertificaciones
            // 
            this.btnEliminarSeguimientoCertificaciones.Location = new System.Drawing.Point(400, 419);
            this.btnEliminarSeguimientoCertificaciones.Name = "btnEliminarSeguimientoCertificaciones";
            this.btnEliminarSeguimientoCertificaciones.Size = new System.Drawing.Size(90, 24);
            this.btnEliminarSeguimientoCertificaciones.TabIndex = 116;
            this.btnEliminarSeguimientoCertificaciones.Text = "Eliminar";
            this.btnEliminarSeguimientoCertificaciones.UseVisualStyleBackColor = true;
            this.btnEliminarSeguimientoCertificaciones.Click += new System.EventHandler(this.btnEliminarSeguimientoCertificaciones_Click);
            // 
            // dgvSeguimientoIntervenciones
            // 
            this.dgvSeguimientoIntervenciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoIntervenciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoIntervenciones.Location = new System.Drawing.Point(51, 225);
            this.dgvSeguimientoIntervenciones.Name = "dgvSeguimientoIntervenciones";
            this.dgvSeguimientoIntervenciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoIntervenciones.Size = new System.Drawing.Size(306, 99);
            this.dgvSeguimientoIntervenciones.TabIndex = 113;
            // 
            // btnAgregarSeguimientoIntervenciones
            // 
            this.btnAgregarSeguimientoIntervenciones.Location = new System.Drawing.Point(435, 230);
            this.btnAgregarSeguimientoIntervenciones.Name = "btnAgregarSeguimientoIntervenciones";
            this.btnAgregarSeguimientoIntervenciones.Size = new System.Drawing.Size(90, 24);
            this.btnAgregarSeguimientoIntervenciones.TabIndex = 114;
            this.btnAgregarSeguimientoIntervenciones.Text = "Agregar";
            this.btnAgregarSeguimientoIntervenciones.UseVisualStyleBackColor = true;
            this.btnAgregarSeguimientoIntervenciones.Click += new System.EventHandler(this.btnAgregarSeguimientoIntervenciones_Click);
            // 
            // btnModificarSeguimientoIntervenciones
            // 
            this.btnModificarSeguimientoIntervenciones.Location = new System.Drawing.Point(400, 260);
            this.btnModificarSeguimientoIntervenciones.Name = "btnModificarSeguimientoIntervenciones";
            this.btnModificarSeguimientoIntervenciones.Size = new System.Drawing.Size(90, 24);
            this.btnModificarSeguimientoIntervenciones.TabIndex = 115;
            this.btnModificarSeguimientoIntervenciones.Text = "Modificar";
            this.btnModificarSeguimientoIntervenciones.UseVisualStyleBackColor = true;
            this.btnModificarSeguimientoIntervenciones.Click += new System.EventHandler(this.btnModificarSeguimientoIntervenciones_Click);
            // 
            // btnEliminarSeguimientoIntervenciones
            // 
            this.btnEliminarSeguimientoIntervenciones.Location = new System.Drawing.Point(400, 290);
            this.btnEliminarSeguimientoIntervenciones.Name = "btnEliminarSeguimientoIntervenciones";
            this.btnEliminarSeguimientoIntervenciones.Size = new System.Drawing.Size(90, 24);
            this.btnEliminarSeguimientoIntervenciones.TabIndex = 116;
            this.btnEliminarSeguimientoIntervenciones.Text = "Eliminar";
            this.btnEliminarSeguimientoIntervenciones.UseVisualStyleBackColor = true;
            this.btnEliminarSeguimientoIntervenciones.Click += new System.EventHandler(this.btnEliminarSeguimientoIntervenciones_Click);
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new System.Drawing.Point(48, 38);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(44, 13);
            this.lblCarpeta.TabIndex = 2;
            this.lblCarpeta.Text = "Carpeta";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Location = new System.Drawing.Point(188, 38);
            this.txtCarpeta.MaxLength = 50;
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.Size = new System.Drawing.Size(150, 20);
            this.txtCarpeta.TabIndex = 3;
            // 
            // lblNroDocTransporte
            // 
            this.lblNroDocTransporte.AutoSize = true;
            this.lblNroDocTransporte.Location = new System.Drawing.Point(48, 68);
            this.lblNroDocTransporte.Name = "lblNroDocTransporte";
            this.lblNroDocTransporte.Size = new System.Drawing.Size(95, 13);
            this.lblNroDocTransporte.TabIndex = 4;
            this.lblNroDocTransporte.Text = "NroDocTransporte";
            // 
            // txtNroDocTransporte
            // 
            this.txtNroDocTransporte.Location = new System.Drawing.Point(188, 68);
            this.txtNroDocTransporte.MaxLength = 50;
            this.txtNroDocTransporte.Name = "txtNroDocTransporte";
            this.txtNroDocTransporte.Size = new System.Drawing.Size(150, 20);
            this.txtNroDocTransporte.TabIndex = 5;
            // 
            // lblNombreTransporte
            // 
            this.lblNombreTransporte.AutoSize = true;
            this.lblNombreTransporte.Location = new System.Drawing.Point(48, 98);
            this.lblNombreTransporte.Name = "lblNombreTransporte";
            this.lblNombreTransporte.Size = new System.Drawing.Size(95, 13);
            this.lblNombreTransporte.TabIndex = 6;
            this.lblNombreTransporte.Text = "NombreTransporte";
            // 
            // txtNombreTransporte
            // 
            this.txtNombreTransporte.Location = new System.Drawing.Point(188, 98);
            this.txtNombreTransporte.MaxLength = 50;
            this.txtNombreTransporte.Name = "txtNombreTransporte";
            this.txtNombreTransporte.Size = new System.Drawing.Size(150, 20);
            this.txtNombreTransporte.TabIndex = 7;
            // 
            // lblNroOrdenCompra
            // 
            this.lblNroOrdenCompra.AutoSize = true;
            this.lblNroOrdenCompra.Location = new System.Drawing.Point(48, 128);
            this.lblNroOrdenCompra.Name = "lblNroOrdenCompra";
            this.lblNroOrdenCompra.Size = new System.Drawing.Size(89, 13);
            this.lblNroOrdenCompra.TabIndex = 8;
            this.lblNroOrdenCompra.Text = "NroOrdenCompra";
            // 
            // txtNroOrdenCompra
            // 
            this.txtNroOrdenCompra.Location = new System.Drawing.Point(188, 128);
            this.txtNroOrdenCompra.MaxLength = 50;
            this.txtNroOrdenCompra.Name = "txtNroOrdenCompra";
            this.txtNroOrdenCompra.Size = new System.Drawing.Size(150, 20);
            this.txtNroOrdenCompra.TabIndex = 9;
            // 
            // lblNroReferencia
            // 
            this.lblNroReferencia.AutoSize = true;
            this.lblNroReferencia.Location = new System.Drawing.Point(48, 158);
            this.lblNroReferencia.Name = "lblNroReferencia";
            this.lblNroReferencia.Size = new System.Drawing.Size(76, 13);
            this.lblNroReferencia.TabIndex = 10;
            this.lblNroReferencia.Text = "NroReferencia";
            // 
            // txtNroReferencia
            // 
            this.txtNroReferencia.Location = new System.Drawing.Point(188, 158);
            this.txtNroReferencia.MaxLength = 50;
            this.txtNroReferencia.Name = "txtNroReferencia";
            this.txtNroReferencia.Size = new System.Drawing.Size(150, 20);
            this.txtNroReferencia.TabIndex = 11;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(48, 188);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(63, 13);
            this.lblDescripcion.TabIndex = 12;
            this.lblDescripcion.Text = "Descripcion";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(188, 188);
            this.txtDescripcion.MaxLength = 1000;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(150, 20);
            this.txtDescripcion.TabIndex = 13;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(360, 483);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(130, 31);
            this.btnInsert.TabIndex = 50;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(360, 520);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(130, 31);
            this.btnUpdate.TabIndex = 50;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(360, 557);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(130, 31);
            this.btnDelete.TabIndex = 50;
            this.btnDelete.Text = "Borrar";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmSeguimientoEstado2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 650);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.dgvSeguimientoCertificaciones);
            this.Controls.Add(this.btnEliminarSeguimientoCertificaciones);
            this.Controls.Add(this.btnModificarSeguimientoCertificaciones);
            this.Controls.Add(this.btnAgregarSeguimientoCertificaciones);
            this.Controls.Add(this.dgvSeguimientoIntervenciones);
            this.Controls.Add(this.btnEliminarSeguimientoIntervenciones);
            this.Controls.Add(this.btnModificarSeguimientoIntervenciones);
            this.Controls.Add(this.btnAgregarSeguimientoIntervenciones);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.lblNroDocTransporte);
            this.Controls.Add(this.txtNroDocTransporte);
            this.Controls.Add(this.lblNombreTransporte);
            this.Controls.Add(this.txtNombreTransporte);
            this.Controls.Add(this.lblNroOrdenCompra);
            this.Controls.Add(this.txtNroOrdenCompra);
            this.Controls.Add(this.lblNroReferencia);
            this.Controls.Add(this.txtNroReferencia);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.txtDescripcion);
            this.Name = "frmSeguimientoEstado2";
            this.Text = "frmSeguimientoEstado2";
            this.Load += new System.EventHandler(this.frmSeguimientoEstado2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoCertificaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoIntervenciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnEliminarSeguimientoCertificaciones;
        private System.Windows.Forms.Button btnModificarSeguimientoCertificaciones;
        private System.Windows.Forms.Button btnAgregarSeguimientoCertificaciones;
        private System.Windows.Forms.Button btnEliminarSeguimientoIntervenciones;
        private System.Windows.Forms.Button btnModificarSeguimientoIntervenciones;
        private System.Windows.Forms.Button btnAgregarSeguimientoIntervenciones;
        private System.Windows.Forms.TextBox txtCarpeta;
        private System.Windows.Forms.Label lblCarpeta;
        private System.Windows.Forms.TextBox txtNroDocTransporte;
        private System.Windows.Forms.Label lblNroDocTransporte;
        private System.Windows.Forms.TextBox txtNombreTransporte;
        private System.Windows.Forms.Label lblNombreTransporte;
        private System.Windows.Forms.TextBox txtNroOrdenCompra;
        private System.Windows.Forms.Label lblNroOrdenCompra;
        private System.Windows.Forms.TextBox txtNroReferencia;
        private System.Windows.Forms.Label lblNroReferencia;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private MyDataGridView dgvSeguimientoCertificaciones;
        private MyDataGridView dgvSeguimientoIntervenciones;
    }
}
