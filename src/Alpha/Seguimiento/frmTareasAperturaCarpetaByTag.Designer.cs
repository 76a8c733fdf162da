namespace Alpha.Seguimiento
{
    partial class frmTareasAperturaCarpetaByTag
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTareasAperturaCarpetaByTag));
            this.btnTareaDelete = new System.Windows.Forms.Button();
            this.btnTareaAdd = new System.Windows.Forms.Button();
            this.lblShort = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.strBtnInsert = new System.Windows.Forms.ToolStripButton();
            this.strBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.strBtnOpen = new System.Windows.Forms.ToolStripButton();
            this.strBtnSelect = new System.Windows.Forms.ToolStripButton();
            this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
            this.label2 = new System.Windows.Forms.Label();
            this.btnDeleteTareaAccion = new System.Windows.Forms.Button();
            this.btnAddTareaAccion = new System.Windows.Forms.Button();
            this.mnuContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuSeleccionarEstado = new System.Windows.Forms.ToolStripMenuItem();
            this.button3 = new System.Windows.Forms.Button();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.btnTemplateAdd = new System.Windows.Forms.Button();
            this.btnNingunoTag = new System.Windows.Forms.Button();
            this.dgvSubregimen = new Alpha.AgentesRoles.Frm.MyDataGridView();
            this.dgvTareasOrigen = new MyDataGridView();
            this.dgvTareasAccionesEx = new MyDataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStripMenu.SuspendLayout();
            this.mnuContext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubregimen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTareasOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTareasAccionesEx)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTareaDelete
            // 
            this.btnTareaDelete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTareaDelete.FlatAppearance.BorderSize = 0;
            this.btnTareaDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnTareaDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTareaDelete.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.btnTareaDelete.Location = new System.Drawing.Point(44, 368);
            this.btnTareaDelete.Name = "btnTareaDelete";
            this.btnTareaDelete.Size = new System.Drawing.Size(20, 20);
            this.btnTareaDelete.TabIndex = 181;
            this.btnTareaDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTareaDelete.UseVisualStyleBackColor = true;
            this.btnTareaDelete.Click += new System.EventHandler(this.btnTareaDelete_Click);
            // 
            // btnTareaAdd
            // 
            this.btnTareaAdd.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTareaAdd.FlatAppearance.BorderSize = 0;
            this.btnTareaAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnTareaAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTareaAdd.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.btnTareaAdd.Location = new System.Drawing.Point(23, 368);
            this.btnTareaAdd.Name = "btnTareaAdd";
            this.btnTareaAdd.Size = new System.Drawing.Size(20, 20);
            this.btnTareaAdd.TabIndex = 180;
            this.btnTareaAdd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTareaAdd.UseVisualStyleBackColor = true;
            this.btnTareaAdd.Click += new System.EventHandler(this.btnTareaAdd_Click);
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Location = new System.Drawing.Point(347, 619);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(235, 13);
            this.lblShort.TabIndex = 182;
            this.lblShort.Text = "[ESC] Salir - [DEL] Borrar -  [F11] Guardar y Salir ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(80, 375);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(203, 13);
            this.label1.TabIndex = 184;
            this.label1.Text = "Tarea disparada al finalizar la tarea origen";
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnInsert,
            this.strBtnDelete,
            this.strBtnOpen,
            this.strBtnSelect,
            this.strBtnSalir});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(941, 39);
            this.toolStripMenu.TabIndex = 185;
            this.toolStripMenu.Text = "toolStripMenu";
            // 
            // strBtnInsert
            // 
            this.strBtnInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnInsert.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_32;
            this.strBtnInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnInsert.Name = "strBtnInsert";
            this.strBtnInsert.Size = new System.Drawing.Size(36, 36);
            this.strBtnInsert.Text = "toolStripButton1";
            this.strBtnInsert.ToolTipText = "Agregar";
            this.strBtnInsert.Visible = false;
            // 
            // strBtnDelete
            // 
            this.strBtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnDelete.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_32;
            this.strBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnDelete.Name = "strBtnDelete";
            this.strBtnDelete.Size = new System.Drawing.Size(36, 36);
            this.strBtnDelete.Text = "toolStripButton2";
            this.strBtnDelete.ToolTipText = "Borrar";
            this.strBtnDelete.Visible = false;
            // 
            // strBtnOpen
            // 
            this.strBtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnOpen.Image = global::Alpha.Seguimiento.Properties.Resources.Open_32;
            this.strBtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnOpen.Name = "strBtnOpen";
            this.strBtnOpen.Size = new System.Drawing.Size(36, 36);
            this.strBtnOpen.Text = "toolStripButton3";
            this.strBtnOpen.ToolTipText = "Abrir";
            this.strBtnOpen.Visible = false;
            // 
            // strBtnSelect
            // 
            this.strBtnSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSelect.Image = global::Alpha.Seguimiento.Properties.Resources.Select_32;
            this.strBtnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSelect.Name = "strBtnSelect";
            this.strBtnSelect.Size = new System.Drawing.Size(36, 36);
            this.strBtnSelect.Text = "toolStripButton1";
            this.strBtnSelect.ToolTipText = "Seleccionar";
            this.strBtnSelect.Visible = false;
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(80, 214);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 189;
            this.label2.Text = "Tareas Origen";
            // 
            // btnDeleteTareaAccion
            // 
            this.btnDeleteTareaAccion.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnDeleteTareaAccion.FlatAppearance.BorderSize = 0;
            this.btnDeleteTareaAccion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnDeleteTareaAccion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteTareaAccion.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.btnDeleteTareaAccion.Location = new System.Drawing.Point(44, 205);
            this.btnDeleteTareaAccion.Name = "btnDeleteTareaAccion";
            this.btnDeleteTareaAccion.Size = new System.Drawing.Size(20, 22);
            this.btnDeleteTareaAccion.TabIndex = 188;
            this.btnDeleteTareaAccion.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDeleteTareaAccion.UseVisualStyleBackColor = true;
            this.btnDeleteTareaAccion.Click += new System.EventHandler(this.btnDeleteTareaAccion_Click);
            // 
            // btnAddTareaAccion
            // 
            this.btnAddTareaAccion.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddTareaAccion.FlatAppearance.BorderSize = 0;
            this.btnAddTareaAccion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnAddTareaAccion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddTareaAccion.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.btnAddTareaAccion.Location = new System.Drawing.Point(23, 205);
            this.btnAddTareaAccion.Name = "btnAddTareaAccion";
            this.btnAddTareaAccion.Size = new System.Drawing.Size(20, 22);
            this.btnAddTareaAccion.TabIndex = 187;
            this.btnAddTareaAccion.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddTareaAccion.UseVisualStyleBackColor = true;
            this.btnAddTareaAccion.Click += new System.EventHandler(this.btnAddTareaAccion_Click);
            // 
            // mnuContext
            // 
            this.mnuContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSeleccionarEstado});
            this.mnuContext.Name = "mnuContext";
            this.mnuContext.Size = new System.Drawing.Size(176, 26);
            this.mnuContext.Opening += new System.ComponentModel.CancelEventHandler(this.mnuContext_Opening);
            // 
            // mnuSeleccionarEstado
            // 
            this.mnuSeleccionarEstado.Name = "mnuSeleccionarEstado";
            this.mnuSeleccionarEstado.Size = new System.Drawing.Size(175, 22);
            this.mnuSeleccionarEstado.Text = "Seleccionar Estado";
            this.mnuSeleccionarEstado.Click += new System.EventHandler(this.mnuSeleccionarEstado_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(370, 368);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(71, 20);
            this.button3.TabIndex = 190;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(24, 51);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(297, 13);
            this.lblTitulo.TabIndex = 189;
            this.lblTitulo.Text = "Accion ejecutada durante la apertura de la carpeta";
            // 
            // btnTemplateAdd
            // 
            this.btnTemplateAdd.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTemplateAdd.FlatAppearance.BorderSize = 0;
            this.btnTemplateAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnTemplateAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTemplateAdd.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.btnTemplateAdd.Location = new System.Drawing.Point(27, 74);
            this.btnTemplateAdd.Name = "btnTemplateAdd";
            this.btnTemplateAdd.Size = new System.Drawing.Size(20, 20);
            this.btnTemplateAdd.TabIndex = 192;
            this.btnTemplateAdd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTemplateAdd.UseVisualStyleBackColor = true;
            this.btnTemplateAdd.Click += new System.EventHandler(this.btnTemplateAdd_Click);
            // 
            // btnNingunoTag
            // 
            this.btnNingunoTag.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNingunoTag.FlatAppearance.BorderSize = 0;
            this.btnNingunoTag.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnNingunoTag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNingunoTag.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.btnNingunoTag.Location = new System.Drawing.Point(53, 72);
            this.btnNingunoTag.Name = "btnNingunoTag";
            this.btnNingunoTag.Size = new System.Drawing.Size(20, 22);
            this.btnNingunoTag.TabIndex = 193;
            this.btnNingunoTag.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNingunoTag.UseVisualStyleBackColor = true;
            this.btnNingunoTag.Click += new System.EventHandler(this.btnNingunoTag_Click);
            // 
            // dgvSubregimen
            // 
            this.dgvSubregimen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubregimen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSubregimen.Location = new System.Drawing.Point(27, 98);
            this.dgvSubregimen.Name = "dgvSubregimen";
            this.dgvSubregimen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSubregimen.Size = new System.Drawing.Size(693, 101);
            this.dgvSubregimen.TabIndex = 194;
            this.dgvSubregimen.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSubregimen_CellClick);
            this.dgvSubregimen.CellBorderStyleChanged += new System.EventHandler(this.dgvSubregimen_CellBorderStyleChanged);
            // 
            // dgvTareasOrigen
            // 
            this.dgvTareasOrigen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTareasOrigen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvTareasOrigen.Location = new System.Drawing.Point(23, 232);
            this.dgvTareasOrigen.Name = "dgvTareasOrigen";
            this.dgvTareasOrigen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTareasOrigen.Size = new System.Drawing.Size(892, 130);
            this.dgvTareasOrigen.TabIndex = 186;
            this.dgvTareasOrigen.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTareasOrigen_CellClick);
            // 
            // dgvTareasAccionesEx
            // 
            this.dgvTareasAccionesEx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTareasAccionesEx.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgvTareasAccionesEx.Location = new System.Drawing.Point(23, 399);
            this.dgvTareasAccionesEx.Name = "dgvTareasAccionesEx";
            this.dgvTareasAccionesEx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTareasAccionesEx.Size = new System.Drawing.Size(892, 191);
            this.dgvTareasAccionesEx.TabIndex = 179;
            this.dgvTareasAccionesEx.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvTareasAcciones_MouseDown);
            this.dgvTareasAccionesEx.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTareasAcciones_CellMouseDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(89, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 195;
            this.label3.Text = "SubRegimen";
            // 
            // frmTareasAperturaCarpetaByTag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 654);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnNingunoTag);
            this.Controls.Add(this.dgvSubregimen);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.btnTemplateAdd);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btnDeleteTareaAccion);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.btnAddTareaAccion);
            this.Controls.Add(this.dgvTareasOrigen);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvTareasAccionesEx);
            this.Controls.Add(this.btnTareaAdd);
            this.Controls.Add(this.btnTareaDelete);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTareasAperturaCarpetaByTag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tareas Acciones";
            this.Load += new System.EventHandler(this.frmTareasAperturaCarpeta_Load);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.mnuContext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubregimen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTareasOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTareasAccionesEx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MyDataGridView dgvTareasAccionesEx;
        private System.Windows.Forms.Button btnTareaDelete;
        private System.Windows.Forms.Button btnTareaAdd;
        private System.Windows.Forms.Label lblShort;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton strBtnInsert;
        private System.Windows.Forms.ToolStripButton strBtnDelete;
        private System.Windows.Forms.ToolStripButton strBtnOpen;
        private System.Windows.Forms.ToolStripButton strBtnSelect;
        private System.Windows.Forms.ToolStripButton strBtnSalir;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnDeleteTareaAccion;
        private System.Windows.Forms.Button btnAddTareaAccion;
        private MyDataGridView dgvTareasOrigen;
        private System.Windows.Forms.ContextMenuStrip mnuContext;
        private System.Windows.Forms.ToolStripMenuItem mnuSeleccionarEstado;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Button btnTemplateAdd;
        private System.Windows.Forms.Button btnNingunoTag;
        private Alpha.AgentesRoles.Frm.MyDataGridView dgvSubregimen;
        private System.Windows.Forms.Label label3;
    }
}
