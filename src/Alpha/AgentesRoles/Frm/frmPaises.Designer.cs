namespace Alpha.AgentesRoles.Frm
{
    partial class frmPaises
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

        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaises));
			this.lblCreadopor = new System.Windows.Forms.Label();
			this.txtCreadopor = new System.Windows.Forms.TextBox();
			this.lblCreadoel = new System.Windows.Forms.Label();
			this.dtpCreadoel = new System.Windows.Forms.DateTimePicker();
			this.lblModificadopor = new System.Windows.Forms.Label();
			this.txtModificadopor = new System.Windows.Forms.TextBox();
			this.lblModificadoel = new System.Windows.Forms.Label();
			this.dtpModificadoel = new System.Windows.Forms.DateTimePicker();
			this.lblPais = new System.Windows.Forms.Label();
			this.txtPais = new System.Windows.Forms.TextBox();
			this.btnInsert = new System.Windows.Forms.Button();
			this.btnLoad = new System.Windows.Forms.Button();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.lblShort = new System.Windows.Forms.Label();
			this.lblTitulo = new System.Windows.Forms.Label();
			this.toolStripMenu = new System.Windows.Forms.ToolStrip();
			this.strBtnInsert = new System.Windows.Forms.ToolStripButton();
			this.strBtnDelete = new System.Windows.Forms.ToolStripButton();
			this.strBtnUpdate = new System.Windows.Forms.ToolStripButton();
			this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.toolStripMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblCreadopor
			// 
			this.lblCreadopor.AutoSize = true;
			this.lblCreadopor.Location = new System.Drawing.Point(30, 90);
			this.lblCreadopor.Name = "lblCreadopor";
			this.lblCreadopor.Size = new System.Drawing.Size(56, 13);
			this.lblCreadopor.TabIndex = 2;
			this.lblCreadopor.Text = "Creadopor";
			// 
			// txtCreadopor
			// 
			this.txtCreadopor.Location = new System.Drawing.Point(170, 90);
			this.txtCreadopor.Name = "txtCreadopor";
			this.txtCreadopor.Size = new System.Drawing.Size(150, 20);
			this.txtCreadopor.TabIndex = 3;
			// 
			// lblCreadoel
			// 
			this.lblCreadoel.AutoSize = true;
			this.lblCreadoel.Location = new System.Drawing.Point(30, 120);
			this.lblCreadoel.Name = "lblCreadoel";
			this.lblCreadoel.Size = new System.Drawing.Size(49, 13);
			this.lblCreadoel.TabIndex = 4;
			this.lblCreadoel.Text = "Creadoel";
			// 
			// dtpCreadoel
			// 
			this.dtpCreadoel.Location = new System.Drawing.Point(170, 120);
			this.dtpCreadoel.Name = "dtpCreadoel";
			this.dtpCreadoel.Size = new System.Drawing.Size(150, 20);
			this.dtpCreadoel.TabIndex = 5;
			// 
			// lblModificadopor
			// 
			this.lblModificadopor.AutoSize = true;
			this.lblModificadopor.Location = new System.Drawing.Point(30, 150);
			this.lblModificadopor.Name = "lblModificadopor";
			this.lblModificadopor.Size = new System.Drawing.Size(74, 13);
			this.lblModificadopor.TabIndex = 6;
			this.lblModificadopor.Text = "Modificadopor";
			// 
			// txtModificadopor
			// 
			this.txtModificadopor.Location = new System.Drawing.Point(170, 150);
			this.txtModificadopor.Name = "txtModificadopor";
			this.txtModificadopor.Size = new System.Drawing.Size(150, 20);
			this.txtModificadopor.TabIndex = 7;
			// 
			// lblModificadoel
			// 
			this.lblModificadoel.AutoSize = true;
			this.lblModificadoel.Location = new System.Drawing.Point(30, 180);
			this.lblModificadoel.Name = "lblModificadoel";
			this.lblModificadoel.Size = new System.Drawing.Size(67, 13);
			this.lblModificadoel.TabIndex = 8;
			this.lblModificadoel.Text = "Modificadoel";
			// 
			// dtpModificadoel
			// 
			this.dtpModificadoel.Location = new System.Drawing.Point(170, 180);
			this.dtpModificadoel.Name = "dtpModificadoel";
			this.dtpModificadoel.Size = new System.Drawing.Size(150, 20);
			this.dtpModificadoel.TabIndex = 9;
			// 
			// lblPais
			// 
			this.lblPais.AutoSize = true;
			this.lblPais.Location = new System.Drawing.Point(30, 210);
			this.lblPais.Name = "lblPais";
			this.lblPais.Size = new System.Drawing.Size(27, 13);
			this.lblPais.TabIndex = 10;
			this.lblPais.Text = "Pais";
			// 
			// txtPais
			// 
			this.txtPais.Location = new System.Drawing.Point(170, 210);
			this.txtPais.MaxLength = 50;
			this.txtPais.Name = "txtPais";
			this.txtPais.Size = new System.Drawing.Size(150, 20);
			this.txtPais.TabIndex = 11;
			// 
			// btnInsert
			// 
			this.btnInsert.Location = new System.Drawing.Point(430, 90);
			this.btnInsert.Name = "btnInsert";
			this.btnInsert.Size = new System.Drawing.Size(130, 31);
			this.btnInsert.TabIndex = 50;
			this.btnInsert.Text = "Agregar";
			this.btnInsert.UseVisualStyleBackColor = true;
			this.btnInsert.Visible = false;
			this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
			// 
			// btnLoad
			// 
			this.btnLoad.Location = new System.Drawing.Point(430, 132);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(130, 31);
			this.btnLoad.TabIndex = 50;
			this.btnLoad.Text = "Load";
			this.btnLoad.UseVisualStyleBackColor = true;
			this.btnLoad.Visible = false;
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// btnUpdate
			// 
			this.btnUpdate.Location = new System.Drawing.Point(430, 171);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(130, 31);
			this.btnUpdate.TabIndex = 50;
			this.btnUpdate.Text = "Actualizar";
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnUpdate.Visible = false;
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(430, 219);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(130, 31);
			this.btnDelete.TabIndex = 50;
			this.btnDelete.Text = "Borrar";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Visible = false;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// lblShort
			// 
			this.lblShort.AutoSize = true;
			this.lblShort.Location = new System.Drawing.Point(128, 251);
			this.lblShort.Name = "lblShort";
			this.lblShort.Size = new System.Drawing.Size(168, 13);
			this.lblShort.TabIndex = 125;
			this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
			// 
			// lblTitulo
			// 
			this.lblTitulo.AutoSize = true;
			this.lblTitulo.Location = new System.Drawing.Point(12, 56);
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Size = new System.Drawing.Size(181, 13);
			this.lblTitulo.TabIndex = 123;
			this.lblTitulo.Text = "Modificando xxxxxxxx Seleccionadas";
			// 
			// toolStripMenu
			// 
			this.toolStripMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnInsert,
            this.strBtnDelete,
            this.strBtnUpdate,
            this.strBtnSalir});
			this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
			this.toolStripMenu.Name = "toolStripMenu";
			this.toolStripMenu.Size = new System.Drawing.Size(402, 39);
			this.toolStripMenu.TabIndex = 126;
			this.toolStripMenu.Text = "toolStripMenu";
			// 
			// strBtnInsert
			// 
			this.strBtnInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.strBtnInsert.Image = global::Alpha.AgentesRoles.Properties.Resources.Agregar_32;
			this.strBtnInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.strBtnInsert.Name = "strBtnInsert";
			this.strBtnInsert.Size = new System.Drawing.Size(36, 36);
			this.strBtnInsert.Text = "toolStripButton1";
			this.strBtnInsert.ToolTipText = "Agregar";
			this.strBtnInsert.Click += new System.EventHandler(this.strBtnInsert_Click);
			// 
			// strBtnDelete
			// 
			this.strBtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.strBtnDelete.Image = global::Alpha.AgentesRoles.Properties.Resources.Borrar_32;
			this.strBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.strBtnDelete.Name = "strBtnDelete";
			this.strBtnDelete.Size = new System.Drawing.Size(36, 36);
			this.strBtnDelete.Text = "toolStripButton2";
			this.strBtnDelete.ToolTipText = "Borrar";
			this.strBtnDelete.Click += new System.EventHandler(this.strBtnDelete_Click);
			// 
			// strBtnUpdate
			// 
			this.strBtnUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.strBtnUpdate.Image = global::Alpha.AgentesRoles.Properties.Resources.Actualizar_32;
			this.strBtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.strBtnUpdate.Name = "strBtnUpdate";
			this.strBtnUpdate.Size = new System.Drawing.Size(36, 36);
			this.strBtnUpdate.Text = "Actualizar";
			this.strBtnUpdate.Click += new System.EventHandler(this.strBtnUpdate_Click);
			// 
			// strBtnSalir
			// 
			this.strBtnSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.strBtnSalir.Image = global::Alpha.AgentesRoles.Properties.Resources.Salir_32;
			this.strBtnSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.strBtnSalir.Name = "strBtnSalir";
			this.strBtnSalir.Size = new System.Drawing.Size(36, 36);
			this.strBtnSalir.Text = "toolStripButton4";
			this.strBtnSalir.ToolTipText = "Salir";
			this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
			// 
			// frmPaises
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(402, 273);
			this.Controls.Add(this.btnInsert);
			this.Controls.Add(this.btnLoad);
			this.Controls.Add(this.btnUpdate);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.lblCreadopor);
			this.Controls.Add(this.txtCreadopor);
			this.Controls.Add(this.lblCreadoel);
			this.Controls.Add(this.dtpCreadoel);
			this.Controls.Add(this.lblModificadopor);
			this.Controls.Add(this.txtModificadopor);
			this.Controls.Add(this.lblModificadoel);
			this.Controls.Add(this.dtpModificadoel);
			this.Controls.Add(this.lblPais);
			this.Controls.Add(this.txtPais);
			this.Controls.Add(this.toolStripMenu);
			this.Controls.Add(this.lblShort);
			this.Controls.Add(this.lblTitulo);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "frmPaises";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Paises";
			this.Load += new System.EventHandler(this.frmPaises_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPaises_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.toolStripMenu.ResumeLayout(false);
			this.toolStripMenu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        private System.Windows.Forms.TextBox txtCreadopor;
        private System.Windows.Forms.Label lblCreadopor;
        private System.Windows.Forms.DateTimePicker dtpCreadoel;
        private System.Windows.Forms.Label lblCreadoel;
        private System.Windows.Forms.TextBox txtModificadopor;
        private System.Windows.Forms.Label lblModificadopor;
        private System.Windows.Forms.DateTimePicker dtpModificadoel;
        private System.Windows.Forms.Label lblModificadoel;
        private System.Windows.Forms.TextBox txtPais;
        private System.Windows.Forms.Label lblPais;
        private System.Windows.Forms.Label lblShort;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton strBtnInsert;
        private System.Windows.Forms.ToolStripButton strBtnDelete;
        private System.Windows.Forms.ToolStripButton strBtnSalir;
        private System.Windows.Forms.ToolStripButton strBtnUpdate;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
