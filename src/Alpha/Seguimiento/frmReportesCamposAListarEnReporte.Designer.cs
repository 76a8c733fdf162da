namespace Alpha.Seguimiento
{
    partial class frmReportesCamposAListarEnReporte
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportesCamposAListarEnReporte));
            this.cboSistema = new System.Windows.Forms.ComboBox();
            this.lblSistemas = new System.Windows.Forms.Label();
            this.cboTablas = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnRemoveAll = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAddAll = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.strBtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.dgvCamposVisibles = new MyDataGridView();
            this.dgvCamposNoVisisbles = new MyDataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.toolStripMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCamposVisibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCamposNoVisisbles)).BeginInit();
            this.SuspendLayout();
            // 
            // cboSistema
            // 
            this.cboSistema.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSistema.FormattingEnabled = true;
            this.cboSistema.Location = new System.Drawing.Point(141, 47);
            this.cboSistema.Name = "cboSistema";
            this.cboSistema.Size = new System.Drawing.Size(192, 21);
            this.cboSistema.TabIndex = 176;
            this.cboSistema.SelectedIndexChanged += new System.EventHandler(this.cboSistema_SelectedIndexChanged);
            // 
            // lblSistemas
            // 
            this.lblSistemas.AutoSize = true;
            this.lblSistemas.Location = new System.Drawing.Point(12, 50);
            this.lblSistemas.Name = "lblSistemas";
            this.lblSistemas.Size = new System.Drawing.Size(103, 13);
            this.lblSistemas.TabIndex = 177;
            this.lblSistemas.Text = "Seleccione Sistema:";
            // 
            // cboTablas
            // 
            this.cboTablas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTablas.FormattingEnabled = true;
            this.cboTablas.Location = new System.Drawing.Point(141, 74);
            this.cboTablas.Name = "cboTablas";
            this.cboTablas.Size = new System.Drawing.Size(192, 21);
            this.cboTablas.TabIndex = 178;
            this.cboTablas.SelectedIndexChanged += new System.EventHandler(this.cboTablas_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 179;
            this.label2.Text = "Tabla:";
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnRemoveAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveAll.Location = new System.Drawing.Point(463, 433);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(30, 25);
            this.btnRemoveAll.TabIndex = 184;
            this.btnRemoveAll.Text = "<<";
            this.btnRemoveAll.UseVisualStyleBackColor = true;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemove.Location = new System.Drawing.Point(463, 402);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(30, 25);
            this.btnRemove.TabIndex = 183;
            this.btnRemove.Text = "<";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnAddAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddAll.Location = new System.Drawing.Point(463, 371);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(30, 25);
            this.btnAddAll.TabIndex = 182;
            this.btnAddAll.Text = ">>";
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(463, 340);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(30, 25);
            this.btnAdd.TabIndex = 181;
            this.btnAdd.Text = ">";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnUpdate,
            this.strBtnSalir});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(954, 39);
            this.toolStripMenu.TabIndex = 186;
            this.toolStripMenu.Text = "toolStripMenu";
            // 
            // strBtnUpdate
            // 
            this.strBtnUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnUpdate.Image = global::Alpha.Seguimiento.Properties.Resources.Actualizar_32;
            this.strBtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnUpdate.Name = "strBtnUpdate";
            this.strBtnUpdate.Size = new System.Drawing.Size(36, 36);
            this.strBtnUpdate.Text = "Actualizar";
            this.strBtnUpdate.Click += new System.EventHandler(this.strBtnUpdate_Click);
            // 
            // strBtnSalir
            // 
            this.strBtnSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSalir.Image = global::Alpha.Seguimiento.Properties.Resources.Salir_32;
            this.strBtnSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Size = new System.Drawing.Size(36, 36);
            this.strBtnSalir.Text = "toolStripButton4";
            this.strBtnSalir.ToolTipText = "Salir";
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(643, 47);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(130, 31);
            this.btnUpdate.TabIndex = 187;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            // 
            // dgvCamposVisibles
            // 
            this.dgvCamposVisibles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCamposVisibles.Location = new System.Drawing.Point(499, 159);
            this.dgvCamposVisibles.Name = "dgvCamposVisibles";
            this.dgvCamposVisibles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCamposVisibles.Size = new System.Drawing.Size(440, 501);
            this.dgvCamposVisibles.TabIndex = 188;
            this.dgvCamposVisibles.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvCamposVisibles_CellMouseUp_1);
            this.dgvCamposVisibles.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCamposVisibles_CellValueChanged_1);
            // 
            // dgvCamposNoVisisbles
            // 
            this.dgvCamposNoVisisbles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCamposNoVisisbles.Location = new System.Drawing.Point(15, 159);
            this.dgvCamposNoVisisbles.Name = "dgvCamposNoVisisbles";
            this.dgvCamposNoVisisbles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCamposNoVisisbles.Size = new System.Drawing.Size(442, 501);
            this.dgvCamposNoVisisbles.TabIndex = 180;
            this.dgvCamposNoVisisbles.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvCamposNoVisisbles_CellMouseUp);
            this.dgvCamposNoVisisbles.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCamposNoVisisbles_CellValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 13);
            this.label1.TabIndex = 189;
            this.label1.Text = "Campos de la Tabla o Vista Original";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(506, 143);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 13);
            this.label3.TabIndex = 190;
            this.label3.Text = "Campos de la Tabla ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(256, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(455, 13);
            this.label4.TabIndex = 191;
            this.label4.Text = "Lista todas los campos de la tabla comparando los con los campos seleccionados para reportar";
            // 
            // frmReportesCamposAListarEnReporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 672);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvCamposVisibles);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.btnRemoveAll);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAddAll);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dgvCamposNoVisisbles);
            this.Controls.Add(this.cboTablas);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboSistema);
            this.Controls.Add(this.lblSistemas);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReportesCamposAListarEnReporte";
            this.Text = "Selección de Campos de Una Tabla Para mostrar en los reportes";
            this.Load += new System.EventHandler(this.frmReportesCampos_Load);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCamposVisibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCamposNoVisisbles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cboSistema;
        private System.Windows.Forms.Label lblSistemas;
        private System.Windows.Forms.ComboBox cboTablas;
        private System.Windows.Forms.Label label2;
        private MyDataGridView dgvCamposNoVisisbles;
        private System.Windows.Forms.Button btnRemoveAll;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAddAll;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton strBtnUpdate;
        private System.Windows.Forms.ToolStripButton strBtnSalir;
        private System.Windows.Forms.Button btnUpdate;
        private MyDataGridView dgvCamposVisibles;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
