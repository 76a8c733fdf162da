namespace Alpha.Seguimiento.Templates
{
    partial class frmListTemplates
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
            this.strBtnInsert = new System.Windows.Forms.ToolStripButton();
            this.strBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.strBtnOpen = new System.Windows.Forms.ToolStripButton();
            this.strBtnSelect = new System.Windows.Forms.ToolStripButton();
            this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.lblShort = new System.Windows.Forms.Label();
            this.lblTareas = new System.Windows.Forms.Label();
            this.dgvTareas = new Alpha.Seguimiento.MyDataGridView();
            this.dgv = new Alpha.Seguimiento.MyDataGridView();
            this.toolStripMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTareas)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.ImageScalingSize = new System.Drawing.Size(16, 16);
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnInsert,
            this.strBtnDelete,
            this.strBtnOpen,
            this.strBtnSelect,
            this.strBtnSalir});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(820, 39);
            this.toolStripMenu.TabIndex = 0;
            // 
            // strBtnInsert
            // 
            this.strBtnInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.strBtnInsert.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_32;
            this.strBtnInsert.Name = "strBtnInsert";
            this.strBtnInsert.Size = new System.Drawing.Size(36, 36);
            this.strBtnInsert.Text = "Agregar Tarea";
            this.strBtnInsert.ToolTipText = "Agregar una tarea al template";
            this.strBtnInsert.Click += new System.EventHandler(this.strBtnInsert_Click);
            // 
            // strBtnDelete
            // 
            this.strBtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.strBtnDelete.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_32;
            this.strBtnDelete.Name = "strBtnDelete";
            this.strBtnDelete.Size = new System.Drawing.Size(36, 36);
            this.strBtnDelete.Text = "Quitar Tarea";
            this.strBtnDelete.ToolTipText = "Quitar la tarea del template";
            this.strBtnDelete.Click += new System.EventHandler(this.strBtnDelete_Click);
            // 
            // strBtnOpen
            // 
            this.strBtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.strBtnOpen.Image = global::Alpha.Seguimiento.Properties.Resources.Open_32;
            this.strBtnOpen.Name = "strBtnOpen";
            this.strBtnOpen.Size = new System.Drawing.Size(36, 36);
            this.strBtnOpen.Text = "Modificar Tarea";
            this.strBtnOpen.ToolTipText = "Modificar la tarea del template";
            this.strBtnOpen.Click += new System.EventHandler(this.strBtnOpen_Click);
            // 
            // strBtnSelect
            // 
            this.strBtnSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.strBtnSelect.Image = global::Alpha.Seguimiento.Properties.Resources.Select_32;
            this.strBtnSelect.Name = "strBtnSelect";
            this.strBtnSelect.Size = new System.Drawing.Size(36, 36);
            this.strBtnSelect.Text = "Seleccionar";
            this.strBtnSelect.ToolTipText = "Seleccionar";
            this.strBtnSelect.Click += new System.EventHandler(this.strBtnSelect_Click);
            // 
            // strBtnSalir
            // 
            this.strBtnSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.strBtnSalir.Image = global::Alpha.Seguimiento.Properties.Resources.Salir_32;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Size = new System.Drawing.Size(36, 36);
            this.strBtnSalir.Text = "Salir";
            this.strBtnSalir.ToolTipText = "Salir";
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDescripcion.Location = new System.Drawing.Point(15, 45);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.TabIndex = 1;
            this.lblDescripcion.Text = "Templates de Tareas";
            // 
            // lblTareas
            // 
            this.lblTareas.AutoSize = true;
            this.lblTareas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTareas.Location = new System.Drawing.Point(320, 70);
            this.lblTareas.Name = "lblTareas";
            this.lblTareas.TabIndex = 5;
            this.lblTareas.Text = "Tareas del template";
            // 
            // dgvTareas
            // 
            this.dgvTareas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTareas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTareas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvTareas.Location = new System.Drawing.Point(320, 95);
            this.dgvTareas.MultiSelect = false;
            this.dgvTareas.Name = "dgvTareas";
            this.dgvTareas.ReadOnly = true;
            this.dgvTareas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTareas.Size = new System.Drawing.Size(485, 370);
            this.dgvTareas.TabIndex = 6;
            this.dgvTareas.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTareas_CellMouseDoubleClick);
            // 
            // dgv
            // 
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new System.Drawing.Point(15, 95);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(295, 370);
            this.dgv.TabIndex = 4;
            this.dgv.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDoubleClick);
            this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            // 
            // lblShort
            // 
            this.lblShort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblShort.AutoSize = true;
            this.lblShort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblShort.Location = new System.Drawing.Point(15, 478);
            this.lblShort.Name = "lblShort";
            this.lblShort.TabIndex = 9;
            this.lblShort.Text = "[ESC] Salir - [ENTER] Seleccionar - [INS] Agregar Tarea - [DEL] Quitar Tarea - [F6] Modificar Tarea";
            // 
            // frmListTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 500);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.dgvTareas);
            this.Controls.Add(this.lblTareas);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.toolStripMenu);
            this.KeyPreview = true;
            this.Name = "frmListTemplates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Templates de Tareas";
            this.Load += new System.EventHandler(this.frmListTemplates_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListTemplates_KeyDown);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTareas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton strBtnInsert;
        private System.Windows.Forms.ToolStripButton strBtnDelete;
        private System.Windows.Forms.ToolStripButton strBtnOpen;
        private System.Windows.Forms.ToolStripButton strBtnSelect;
        private System.Windows.Forms.ToolStripButton strBtnSalir;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.Label lblShort;
        private System.Windows.Forms.Label lblTareas;
        private Alpha.Seguimiento.MyDataGridView dgvTareas;
        private Alpha.Seguimiento.MyDataGridView dgv;
    }
}
