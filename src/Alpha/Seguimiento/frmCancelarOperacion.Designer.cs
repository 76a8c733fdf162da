namespace Alpha.Seguimiento
{
    partial class frmCancelarOperacion
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbInternaOficializada = new System.Windows.Forms.RadioButton();
            this.rbExternaOficializada = new System.Windows.Forms.RadioButton();
            this.rbInternaNoOficializada = new System.Windows.Forms.RadioButton();
            this.rbExternaNoOficializada = new System.Windows.Forms.RadioButton();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.txtComentario = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rbInternaOficializada
            // 
            this.rbInternaOficializada.AutoSize = true;
            this.rbInternaOficializada.Location = new System.Drawing.Point(41, 19);
            this.rbInternaOficializada.Name = "rbInternaOficializada";
            this.rbInternaOficializada.Size = new System.Drawing.Size(115, 17);
            this.rbInternaOficializada.TabIndex = 0;
            this.rbInternaOficializada.TabStop = true;
            this.rbInternaOficializada.Text = "Interna Oficializada";
            this.rbInternaOficializada.UseVisualStyleBackColor = true;
            // 
            // rbExternaOficializada
            // 
            this.rbExternaOficializada.AutoSize = true;
            this.rbExternaOficializada.Location = new System.Drawing.Point(41, 65);
            this.rbExternaOficializada.Name = "rbExternaOficializada";
            this.rbExternaOficializada.Size = new System.Drawing.Size(121, 17);
            this.rbExternaOficializada.TabIndex = 1;
            this.rbExternaOficializada.TabStop = true;
            this.rbExternaOficializada.Text = "Externa  Oficializada";
            this.rbExternaOficializada.UseVisualStyleBackColor = true;
            // 
            // rbInternaNoOficializada
            // 
            this.rbInternaNoOficializada.AutoSize = true;
            this.rbInternaNoOficializada.Location = new System.Drawing.Point(41, 42);
            this.rbInternaNoOficializada.Name = "rbInternaNoOficializada";
            this.rbInternaNoOficializada.Size = new System.Drawing.Size(132, 17);
            this.rbInternaNoOficializada.TabIndex = 2;
            this.rbInternaNoOficializada.TabStop = true;
            this.rbInternaNoOficializada.Text = "Interna No Oficializada";
            this.rbInternaNoOficializada.UseVisualStyleBackColor = true;
            // 
            // rbExternaNoOficializada
            // 
            this.rbExternaNoOficializada.AutoSize = true;
            this.rbExternaNoOficializada.Location = new System.Drawing.Point(41, 88);
            this.rbExternaNoOficializada.Name = "rbExternaNoOficializada";
            this.rbExternaNoOficializada.Size = new System.Drawing.Size(135, 17);
            this.rbExternaNoOficializada.TabIndex = 3;
            this.rbExternaNoOficializada.TabStop = true;
            this.rbExternaNoOficializada.Text = "Externa No Oficializada";
            this.rbExternaNoOficializada.UseVisualStyleBackColor = true;
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(160, 222);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(99, 28);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancelar";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(37, 222);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(99, 28);
            this.cmdAceptar.TabIndex = 4;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // txtComentario
            // 
            this.txtComentario.Location = new System.Drawing.Point(12, 132);
            this.txtComentario.MaxLength = 3000;
            this.txtComentario.Multiline = true;
            this.txtComentario.Name = "txtComentario";
            this.txtComentario.Size = new System.Drawing.Size(268, 74);
            this.txtComentario.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 116);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Comentario:";
            // 
            // frmCancelarOperacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 274);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtComentario);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.rbExternaNoOficializada);
            this.Controls.Add(this.rbInternaNoOficializada);
            this.Controls.Add(this.rbExternaOficializada);
            this.Controls.Add(this.rbInternaOficializada);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCancelarOperacion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anular Operaciones";
            this.Load += new System.EventHandler(this.frmCancelarOperacion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rbInternaOficializada;
        private System.Windows.Forms.RadioButton rbExternaOficializada;
        private System.Windows.Forms.RadioButton rbInternaNoOficializada;
        private System.Windows.Forms.RadioButton rbExternaNoOficializada;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.TextBox txtComentario;
        private System.Windows.Forms.Label label1;
    }
}
