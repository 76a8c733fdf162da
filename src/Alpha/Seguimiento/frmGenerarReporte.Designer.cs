namespace Alpha.Seguimiento
{
    partial class frmGenerarReporte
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
            this.lblPorcentaje = new System.Windows.Forms.Label();
            this.lblArchivo = new System.Windows.Forms.Label();
            this.pbCopiandoArchivo = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblPorcentaje
            // 
            this.lblPorcentaje.AutoSize = true;
            this.lblPorcentaje.Location = new System.Drawing.Point(301, 35);
            this.lblPorcentaje.Name = "lblPorcentaje";
            this.lblPorcentaje.Size = new System.Drawing.Size(33, 13);
            this.lblPorcentaje.TabIndex = 6;
            this.lblPorcentaje.Text = "100%";
            // 
            // lblArchivo
            // 
            this.lblArchivo.AutoSize = true;
            this.lblArchivo.Location = new System.Drawing.Point(22, 8);
            this.lblArchivo.Name = "lblArchivo";
            this.lblArchivo.Size = new System.Drawing.Size(42, 13);
            this.lblArchivo.TabIndex = 5;
            this.lblArchivo.Text = "archivo";
            // 
            // pbCopiandoArchivo
            // 
            this.pbCopiandoArchivo.Location = new System.Drawing.Point(23, 28);
            this.pbCopiandoArchivo.Name = "pbCopiandoArchivo";
            this.pbCopiandoArchivo.Size = new System.Drawing.Size(272, 20);
            this.pbCopiandoArchivo.TabIndex = 4;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // frmGenerarReporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 72);
            this.Controls.Add(this.lblPorcentaje);
            this.Controls.Add(this.lblArchivo);
            this.Controls.Add(this.pbCopiandoArchivo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmGenerarReporte";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmGenerarReporte";
            this.Load += new System.EventHandler(this.frmGenerarReporte_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPorcentaje;
        private System.Windows.Forms.Label lblArchivo;
        private System.Windows.Forms.ProgressBar pbCopiandoArchivo;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
