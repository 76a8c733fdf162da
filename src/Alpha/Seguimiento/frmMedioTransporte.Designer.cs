namespace Alpha.Seguimiento
{
    partial class frmMedioTransporte
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.strBtnInsert = new System.Windows.Forms.ToolStripButton();
            this.strBtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.strBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblCodigoMaria = new System.Windows.Forms.Label();
            this.txtCodigoMaria = new System.Windows.Forms.TextBox();
            this.lblIdVia = new System.Windows.Forms.Label();
            this.cboIdVia = new System.Windows.Forms.ComboBox();
            this.lblShort = new System.Windows.Forms.Label();
            this.toolStripMenu.SuspendLayout();
            this.SuspendLayout();
            //
            // toolStripMenu
            //
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnInsert,
            this.strBtnUpdate,
            this.strBtnDelete,
            this.strBtnSalir});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(420, 25);
            //
            // strBtnInsert
            //
            this.strBtnInsert.Name = "strBtnInsert";
            this.strBtnInsert.Text = "Agregar";
            this.strBtnInsert.Click += new System.EventHandler(this.strBtnInsert_Click);
            //
            // strBtnUpdate
            //
            this.strBtnUpdate.Name = "strBtnUpdate";
            this.strBtnUpdate.Text = "Guardar";
            this.strBtnUpdate.Click += new System.EventHandler(this.strBtnUpdate_Click);
            //
            // strBtnDelete
            //
            this.strBtnDelete.Name = "strBtnDelete";
            this.strBtnDelete.Text = "Borrar";
            this.strBtnDelete.Click += new System.EventHandler(this.strBtnDelete_Click);
            //
            // strBtnSalir
            //
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Text = "Salir";
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
            //
            // lblTitulo
            //
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(15, 35);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(100, 13);
            //
            // lblDescripcion
            //
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(15, 68);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Text = "Descripcion";
            //
            // txtDescripcion
            //
            this.txtDescripcion.Location = new System.Drawing.Point(120, 65);
            this.txtDescripcion.MaxLength = 100;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(280, 20);
            this.txtDescripcion.TabIndex = 0;
            //
            // lblCodigoMaria
            //
            this.lblCodigoMaria.AutoSize = true;
            this.lblCodigoMaria.Location = new System.Drawing.Point(15, 98);
            this.lblCodigoMaria.Name = "lblCodigoMaria";
            this.lblCodigoMaria.Text = "Codigo Maria";
            //
            // txtCodigoMaria
            //
            this.txtCodigoMaria.Location = new System.Drawing.Point(120, 95);
            this.txtCodigoMaria.MaxLength = 10;
            this.txtCodigoMaria.Name = "txtCodigoMaria";
            this.txtCodigoMaria.Size = new System.Drawing.Size(80, 20);
            this.txtCodigoMaria.TabIndex = 1;
            //
            // lblIdVia
            //
            this.lblIdVia.AutoSize = true;
            this.lblIdVia.Location = new System.Drawing.Point(15, 128);
            this.lblIdVia.Name = "lblIdVia";
            this.lblIdVia.Text = "Via";
            //
            // cboIdVia
            //
            this.cboIdVia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdVia.Location = new System.Drawing.Point(120, 125);
            this.cboIdVia.Name = "cboIdVia";
            this.cboIdVia.Size = new System.Drawing.Size(200, 21);
            this.cboIdVia.TabIndex = 2;
            //
            // lblShort
            //
            this.lblShort.AutoSize = true;
            this.lblShort.Location = new System.Drawing.Point(15, 170);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(100, 13);
            //
            // frmMedioTransporte
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.cboIdVia);
            this.Controls.Add(this.lblIdVia);
            this.Controls.Add(this.txtCodigoMaria);
            this.Controls.Add(this.lblCodigoMaria);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.toolStripMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMedioTransporte";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Medio de Transporte";
            this.Load += new System.EventHandler(this.frmMedioTransporte_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMedioTransporte_KeyDown);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton strBtnInsert;
        private System.Windows.Forms.ToolStripButton strBtnUpdate;
        private System.Windows.Forms.ToolStripButton strBtnDelete;
        private System.Windows.Forms.ToolStripButton strBtnSalir;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblCodigoMaria;
        private System.Windows.Forms.TextBox txtCodigoMaria;
        private System.Windows.Forms.Label lblIdVia;
        private System.Windows.Forms.ComboBox cboIdVia;
        private System.Windows.Forms.Label lblShort;
    }
}
