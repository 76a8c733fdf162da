namespace Alpha.Seguimiento.Intervenciones
{
    partial class frmAvisosHistoricoBorrar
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
            this.strBtnBorrar = new System.Windows.Forms.ToolStripButton();
            this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
            this.lblFactura = new System.Windows.Forms.Label();
            this.lstAvisos = new System.Windows.Forms.ListBox();
            this.lblShort = new System.Windows.Forms.Label();
            this.toolStripMenu.SuspendLayout();
            this.SuspendLayout();
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.strBtnBorrar, this.strBtnSalir });
            this.toolStripMenu.Name = "toolStripMenu";
            this.strBtnBorrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.strBtnBorrar.Image = global::Alpha.Seguimiento.Properties.Resources.Open_32;
            this.strBtnBorrar.Name = "strBtnBorrar";
            this.strBtnBorrar.Text = "Borrar";
            this.strBtnBorrar.Click += new System.EventHandler(this.strBtnBorrar_Click);
            this.strBtnSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.strBtnSalir.Image = global::Alpha.Seguimiento.Properties.Resources.Salir_32;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Text = "Salir";
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
            this.lblFactura.AutoSize = true;
            this.lblFactura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFactura.Location = new System.Drawing.Point(12, 48);
            this.lblFactura.Name = "lblFactura";
            this.lstAvisos.Location = new System.Drawing.Point(12, 72);
            this.lstAvisos.Name = "lstAvisos";
            this.lstAvisos.Size = new System.Drawing.Size(456, 160);
            this.lstAvisos.TabIndex = 1;
            this.lblShort.AutoSize = true;
            this.lblShort.Location = new System.Drawing.Point(12, 240);
            this.lblShort.Name = "lblShort";
            this.lblShort.Text = "Se borran todas las intervenciones de la factura. [ESC] Salir - [F11] Borrar";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 265);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lstAvisos);
            this.Controls.Add(this.lblFactura);
            this.Controls.Add(this.toolStripMenu);
            this.KeyPreview = true;
            this.Name = "frmAvisosHistoricoBorrar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Borrar intervenciones de una factura";
            this.Load += new System.EventHandler(this.frmAvisosHistoricoBorrar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAvisosHistoricoBorrar_KeyDown);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton strBtnBorrar;
        private System.Windows.Forms.ToolStripButton strBtnSalir;
        private System.Windows.Forms.Label lblFactura;
        private System.Windows.Forms.ListBox lstAvisos;
        private System.Windows.Forms.Label lblShort;
    }
}
