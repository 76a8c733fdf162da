namespace Alpha.Seguimiento.Presupuesto
{
    partial class frmPreviewPresupuesto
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
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.strBtnEnviar = new System.Windows.Forms.ToolStripButton();
            this.strBtnCancelar = new System.Windows.Forms.ToolStripButton();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.strBtnEnviar, this.strBtnCancelar });
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(800, 25);
            this.toolStrip.TabIndex = 0;
            // 
            // strBtnEnviar
            // 
            this.strBtnEnviar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.strBtnEnviar.Name = "strBtnEnviar";
            this.strBtnEnviar.Text = "Enviar";
            this.strBtnEnviar.Click += new System.EventHandler(this.strBtnEnviar_Click);
            // 
            // strBtnCancelar
            // 
            this.strBtnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.strBtnCancelar.Name = "strBtnCancelar";
            this.strBtnCancelar.Text = "Cancelar";
            this.strBtnCancelar.Click += new System.EventHandler(this.strBtnCancelar_Click);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.TabIndex = 1;
            // 
            // frmPreviewPresupuesto
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.toolStrip);
            this.KeyPreview = true;
            this.Name = "frmPreviewPresupuesto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Presupuesto";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPreviewPresupuesto_KeyDown);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton strBtnEnviar;
        private System.Windows.Forms.ToolStripButton strBtnCancelar;
        private System.Windows.Forms.WebBrowser webBrowser;
    }
}
