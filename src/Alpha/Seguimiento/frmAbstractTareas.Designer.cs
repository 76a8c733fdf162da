namespace Alpha.Seguimiento
{
    partial class frmAbstractTareas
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
            this.SuspendLayout();
            // 
            // frmAbstractTareas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Name = "frmAbstractTareas";
            this.Text = "frmAbstractTareas";
            this.Load += new System.EventHandler(this.frmAbstractTareas_Load);
            this.ResumeLayout(false);

        }
    }
}
