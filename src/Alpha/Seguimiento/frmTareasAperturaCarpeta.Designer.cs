namespace Alpha.Seguimiento
{
    partial class frmTareasAperturaCarpeta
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTareasAperturaCarpeta));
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
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.mnuContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuSeleccionarEstado = new System.Windows.Forms.ToolStripMenuItem();
            this.button3 = new System.Windows.Forms.Button();
            this.dgvTareas = new Alpha.Seguimiento.MyDataGridView();
            this.dgvTareasAcciones = new Alpha.Seguimiento.MyDataGridView();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolStripMenu.SuspendLayout();
            this.mnuContext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTareas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTareasAcciones)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTareaDelete
            // 
            this.btnTareaDelete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTareaDelete.FlatAppearance.BorderSize = 0;
            this.btnTareaDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnTareaDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTareaDelete.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.btnTareaDelete.Location = new System.Drawing.Point(44, 296);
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
            this.btnTareaAdd.Location = new System.Drawing.Point(23, 296);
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
            this.label1.Location = new System.Drawing.Point(80, 298);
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
            this.label2.Location = new System.Drawing.Point(81, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 189;
            this.label2.Text = "Tareas Origen";
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.button1.Location = new System.Drawing.Point(44, 83);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(20, 22);
            this.button1.TabIndex = 188;
            this.button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.button2.Location = new System.Drawing.Point(23, 83);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(20, 22);
            this.button2.TabIndex = 187;
            this.button2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // mnuContext
            // 
            this.mnuContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSeleccionarEstado});
            this.mnuContext.Name = "mnuContext";
            this.mnuContext.Size = new System.Drawing.Size(176, 26);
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
            this.button3.Location = new System.Drawing.Point(414, 301);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(71, 20);
            this.button3.TabIndex = 190;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // dgvTareas
            // 
            this.dgvTareas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTareas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvTareas.Location = new System.Drawing.Point(23, 111);
            this.dgvTareas.Name = "dgvTareas";
            this.dgvTareas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTareas.Size = new System.Drawing.Size(892, 184);
            this.dgvTareas.TabIndex = 186;
            this.dgvTareas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTareas_CellClick);
            // 
            // dgvTareasAcciones
            // 
            this.dgvTareasAcciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTareasAcciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgvTareasAcciones.Location = new System.Drawing.Point(23, 322);
            this.dgvTareasAcciones.Name = "dgvTareasAcciones";
            this.dgvTareasAcciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTareasAcciones.Size = new System.Drawing.Size(892, 281);
            this.dgvTareasAcciones.TabIndex = 179;
            this.dgvTareasAcciones.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvTareasAcciones_MouseDown);
            this.dgvTareasAcciones.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTareasAcciones_CellMouseDown);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(20, 53);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(297, 13);
            this.lblTitulo.TabIndex = 189;
            this.lblTitulo.Text = "Accion ejecutada durante la apertura de la carpeta";
            // 
            // frmTareasAperturaCarpeta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 654);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.dgvTareas);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.btnTareaDelete);
            this.Controls.Add(this.btnTareaAdd);
            this.Controls.Add(this.dgvTareasAcciones);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTareasAperturaCarpeta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tareas Acciones";
            this.Load += new System.EventHandler(this.frmTareasAperturaCarpeta_Load);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.mnuContext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTareas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTareasAcciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MyDataGridView dgvTareasAcciones;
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
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private MyDataGridView dgvTareas;
        private System.Windows.Forms.ContextMenuStrip mnuContext;
        private System.Windows.Forms.ToolStripMenuItem mnuSeleccionarEstado;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label lblTitulo;
    }
}
