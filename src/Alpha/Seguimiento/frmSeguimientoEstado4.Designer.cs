namespace Alpha.Seguimiento
{
    partial class frmSeguimientoEstado4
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
            this.components = new System.ComponentModel.Container();
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.txtCarpeta = new System.Windows.Forms.TextBox();
            this.lblOperacion = new System.Windows.Forms.Label();
            this.txtOperacion = new System.Windows.Forms.TextBox();
            this.lblNumeroOficializacion = new System.Windows.Forms.Label();
            this.txtNumeroOficializacion = new System.Windows.Forms.TextBox();
            this.lblFechaOficializacion = new System.Windows.Forms.Label();
            this.dtpFechaOficializacion = new System.Windows.Forms.DateTimePicker();
            this.chkEstadoOficializacion = new System.Windows.Forms.CheckBox();
            this.tpCertificaciones = new System.Windows.Forms.TabPage();
            this.dgvSeguimientoCertificaciones = new System.Windows.Forms.DataGridView();
            this.btnCertificacionesNuevo = new System.Windows.Forms.Button();
            this.btnCertificacionesModificar = new System.Windows.Forms.Button();
            this.btnCertificacionesBorrar = new System.Windows.Forms.Button();
            this.btnCertificacionesFinalizar = new System.Windows.Forms.Button();
            this.lblCertificacionesTeclas = new System.Windows.Forms.Label();
            this.tpIntervenciones = new System.Windows.Forms.TabPage();
            this.dgvSeguimientoIntervenciones = new System.Windows.Forms.DataGridView();
            this.btnIntervencionesNuevo = new System.Windows.Forms.Button();
            this.btnIntervencionesModificar = new System.Windows.Forms.Button();
            this.btnIntervencionesBorrar = new System.Windows.Forms.Button();
            this.btnIntervencionesFinalizar = new System.Windows.Forms.Button();
            this.lblIntervencionesTeclas = new System.Windows.Forms.Label();
            this.tpTareas = new System.Windows.Forms.TabPage();
            this.dgvSeguimientoTarea = new Alpha.Seguimiento.MyDataGridView();
            this.btnTareasNuevo = new System.Windows.Forms.Button();
            this.btnTareasModificar = new System.Windows.Forms.Button();
            this.btnTareasBorrar = new System.Windows.Forms.Button();
            this.btnTareasFinalizar = new System.Windows.Forms.Button();
            this.lblTareasTeclas = new System.Windows.Forms.Label();
            this.tabTareas = new System.Windows.Forms.TabControl();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoCertificaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoIntervenciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoTarea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tabTareas.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new System.Drawing.Point(12, 15);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Text = "Carpeta:";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Location = new System.Drawing.Point(130, 12);
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.Size = new System.Drawing.Size(150, 20);
            this.txtCarpeta.ReadOnly = true;
            this.txtCarpeta.TabStop = false;
            // 
            // lblOperacion
            // 
            this.lblOperacion.AutoSize = true;
            this.lblOperacion.Location = new System.Drawing.Point(310, 15);
            this.lblOperacion.Name = "lblOperacion";
            this.lblOperacion.Text = "Operación:";
            // 
            // txtOperacion
            // 
            this.txtOperacion.Location = new System.Drawing.Point(400, 12);
            this.txtOperacion.Name = "txtOperacion";
            this.txtOperacion.Size = new System.Drawing.Size(250, 20);
            this.txtOperacion.ReadOnly = true;
            this.txtOperacion.TabStop = false;
            // 
            // lblNumeroOficializacion
            // 
            this.lblNumeroOficializacion.AutoSize = true;
            this.lblNumeroOficializacion.Location = new System.Drawing.Point(12, 43);
            this.lblNumeroOficializacion.Name = "lblNumeroOficializacion";
            this.lblNumeroOficializacion.Text = "Nro. Oficialización:";
            // 
            // txtNumeroOficializacion
            // 
            this.txtNumeroOficializacion.Location = new System.Drawing.Point(130, 40);
            this.txtNumeroOficializacion.Name = "txtNumeroOficializacion";
            this.txtNumeroOficializacion.Size = new System.Drawing.Size(150, 20);
            this.txtNumeroOficializacion.MaxLength = 50;
            this.txtNumeroOficializacion.TabIndex = 1;
            // 
            // lblFechaOficializacion
            // 
            this.lblFechaOficializacion.AutoSize = true;
            this.lblFechaOficializacion.Location = new System.Drawing.Point(310, 43);
            this.lblFechaOficializacion.Name = "lblFechaOficializacion";
            this.lblFechaOficializacion.Text = "Fecha Oficialización:";
            // 
            // dtpFechaOficializacion
            // 
            this.dtpFechaOficializacion.Location = new System.Drawing.Point(430, 40);
            this.dtpFechaOficializacion.Name = "dtpFechaOficializacion";
            this.dtpFechaOficializacion.Size = new System.Drawing.Size(120, 20);
            this.dtpFechaOficializacion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaOficializacion.TabIndex = 2;
            // 
            // chkEstadoOficializacion
            // 
            this.chkEstadoOficializacion.Location = new System.Drawing.Point(580, 40);
            this.chkEstadoOficializacion.Name = "chkEstadoOficializacion";
            this.chkEstadoOficializacion.Size = new System.Drawing.Size(100, 20);
            this.chkEstadoOficializacion.Text = "Oficializada";
            this.chkEstadoOficializacion.TabIndex = 3;
            // 
            // tabTareas
            // 
            this.tabTareas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabTareas.Controls.Add(this.tpCertificaciones);
            this.tabTareas.Controls.Add(this.tpIntervenciones);
            this.tabTareas.Controls.Add(this.tpTareas);
            this.tabTareas.Location = new System.Drawing.Point(12, 75);
            this.tabTareas.Name = "tabTareas";
            this.tabTareas.SelectedIndex = 0;
            this.tabTareas.Size = new System.Drawing.Size(884, 469);
            this.tabTareas.TabIndex = 20;
            // 
            // tpCertificaciones
            // 
            this.tpCertificaciones.Controls.Add(this.btnCertificacionesNuevo);
            this.tpCertificaciones.Controls.Add(this.btnCertificacionesModificar);
            this.tpCertificaciones.Controls.Add(this.btnCertificacionesBorrar);
            this.tpCertificaciones.Controls.Add(this.btnCertificacionesFinalizar);
            this.tpCertificaciones.Controls.Add(this.lblCertificacionesTeclas);
            this.tpCertificaciones.Controls.Add(this.dgvSeguimientoCertificaciones);
            this.tpCertificaciones.Location = new System.Drawing.Point(4, 22);
            this.tpCertificaciones.Name = "tpCertificaciones";
            this.tpCertificaciones.Padding = new System.Windows.Forms.Padding(3);
            this.tpCertificaciones.Size = new System.Drawing.Size(876, 443);
            this.tpCertificaciones.Text = "Certificaciones";
            this.tpCertificaciones.UseVisualStyleBackColor = true;
            // 
            // btnCertificacionesNuevo
            // 
            this.btnCertificacionesNuevo.FlatAppearance.BorderSize = 0;
            this.btnCertificacionesNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCertificacionesNuevo.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.btnCertificacionesNuevo.Location = new System.Drawing.Point(14, 4);
            this.btnCertificacionesNuevo.Name = "btnCertificacionesNuevo";
            this.btnCertificacionesNuevo.Size = new System.Drawing.Size(20, 20);
            this.btnCertificacionesNuevo.TabIndex = 10;
            this.btnCertificacionesNuevo.UseVisualStyleBackColor = true;
            this.btnCertificacionesNuevo.Click += new System.EventHandler(this.btnCertificacionesNuevo_Click);
            // 
            // btnCertificacionesModificar
            // 
            this.btnCertificacionesModificar.FlatAppearance.BorderSize = 0;
            this.btnCertificacionesModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCertificacionesModificar.Image = global::Alpha.Seguimiento.Properties.Resources.Open_16;
            this.btnCertificacionesModificar.Location = new System.Drawing.Point(40, 4);
            this.btnCertificacionesModificar.Name = "btnCertificacionesModificar";
            this.btnCertificacionesModificar.Size = new System.Drawing.Size(20, 20);
            this.btnCertificacionesModificar.TabIndex = 11;
            this.btnCertificacionesModificar.UseVisualStyleBackColor = true;
            this.btnCertificacionesModificar.Click += new System.EventHandler(this.btnCertificacionesModificar_Click);
            // 
            // btnCertificacionesBorrar
            // 
            this.btnCertificacionesBorrar.FlatAppearance.BorderSize = 0;
            this.btnCertificacionesBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCertificacionesBorrar.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.btnCertificacionesBorrar.Location = new System.Drawing.Point(66, 4);
            this.btnCertificacionesBorrar.Name = "btnCertificacionesBorrar";
            this.btnCertificacionesBorrar.Size = new System.Drawing.Size(20, 20);
            this.btnCertificacionesBorrar.TabIndex = 12;
            this.btnCertificacionesBorrar.UseVisualStyleBackColor = true;
            this.btnCertificacionesBorrar.Click += new System.EventHandler(this.btnCertificacionesBorrar_Click);
            // 
            // btnCertificacionesFinalizar
            // 
            this.btnCertificacionesFinalizar.FlatAppearance.BorderSize = 0;
            this.btnCertificacionesFinalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCertificacionesFinalizar.Image = global::Alpha.Seguimiento.Properties.Resources.lock_break;
            this.btnCertificacionesFinalizar.Location = new System.Drawing.Point(92, 4);
            this.btnCertificacionesFinalizar.Name = "btnCertificacionesFinalizar";
            this.btnCertificacionesFinalizar.Size = new System.Drawing.Size(20, 20);
            this.btnCertificacionesFinalizar.TabIndex = 13;
            this.btnCertificacionesFinalizar.UseVisualStyleBackColor = true;
            this.btnCertificacionesFinalizar.Click += new System.EventHandler(this.btnCertificacionesFinalizar_Click);
            // 
            // lblCertificacionesTeclas
            // 
            this.lblCertificacionesTeclas.AutoSize = true;
            this.lblCertificacionesTeclas.Location = new System.Drawing.Point(130, 8);
            this.lblCertificacionesTeclas.Name = "lblCertificacionesTeclas";
            this.lblCertificacionesTeclas.Text = "[F8] Agregar Certificaciones - [ENTER] Modificar - [DEL] Borrar";
            // 
            // dgvSeguimientoCertificaciones
            // 
            this.dgvSeguimientoCertificaciones.AllowUserToAddRows = false;
            this.dgvSeguimientoCertificaciones.AllowUserToDeleteRows = false;
            this.dgvSeguimientoCertificaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSeguimientoCertificaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoCertificaciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoCertificaciones.Location = new System.Drawing.Point(14, 30);
            this.dgvSeguimientoCertificaciones.Name = "dgvSeguimientoCertificaciones";
            this.dgvSeguimientoCertificaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoCertificaciones.Size = new System.Drawing.Size(850, 400);
            this.dgvSeguimientoCertificaciones.TabIndex = 1;
            this.dgvSeguimientoCertificaciones.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSeguimientoCertificaciones_CellMouseDoubleClick);
            // 
            // tpIntervenciones
            // 
            this.tpIntervenciones.Controls.Add(this.btnIntervencionesNuevo);
            this.tpIntervenciones.Controls.Add(this.btnIntervencionesModificar);
            this.tpIntervenciones.Controls.Add(this.btnIntervencionesBorrar);
            this.tpIntervenciones.Controls.Add(this.btnIntervencionesFinalizar);
            this.tpIntervenciones.Controls.Add(this.lblIntervencionesTeclas);
            this.tpIntervenciones.Controls.Add(this.dgvSeguimientoIntervenciones);
            this.tpIntervenciones.Location = new System.Drawing.Point(4, 22);
            this.tpIntervenciones.Name = "tpIntervenciones";
            this.tpIntervenciones.Padding = new System.Windows.Forms.Padding(3);
            this.tpIntervenciones.Size = new System.Drawing.Size(876, 443);
            this.tpIntervenciones.Text = "Intervenciones";
            this.tpIntervenciones.UseVisualStyleBackColor = true;
            // 
            // btnIntervencionesNuevo
            // 
            this.btnIntervencionesNuevo.FlatAppearance.BorderSize = 0;
            this.btnIntervencionesNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIntervencionesNuevo.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.btnIntervencionesNuevo.Location = new System.Drawing.Point(14, 4);
            this.btnIntervencionesNuevo.Name = "btnIntervencionesNuevo";
            this.btnIntervencionesNuevo.Size = new System.Drawing.Size(20, 20);
            this.btnIntervencionesNuevo.TabIndex = 10;
            this.btnIntervencionesNuevo.UseVisualStyleBackColor = true;
            this.btnIntervencionesNuevo.Click += new System.EventHandler(this.btnIntervencionesNuevo_Click);
            // 
            // btnIntervencionesModificar
            // 
            this.btnIntervencionesModificar.FlatAppearance.BorderSize = 0;
            this.btnIntervencionesModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIntervencionesModificar.Image = global::Alpha.Seguimiento.Properties.Resources.Open_16;
            this.btnIntervencionesModificar.Location = new System.Drawing.Point(40, 4);
            this.btnIntervencionesModificar.Name = "btnIntervencionesModificar";
            this.btnIntervencionesModificar.Size = new System.Drawing.Size(20, 20);
            this.btnIntervencionesModificar.TabIndex = 11;
            this.btnIntervencionesModificar.UseVisualStyleBackColor = true;
            this.btnIntervencionesModificar.Click += new System.EventHandler(this.btnIntervencionesModificar_Click);
            // 
            // btnIntervencionesBorrar
            // 
            this.btnIntervencionesBorrar.FlatAppearance.BorderSize = 0;
            this.btnIntervencionesBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIntervencionesBorrar.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.btnIntervencionesBorrar.Location = new System.Drawing.Point(66, 4);
            this.btnIntervencionesBorrar.Name = "btnIntervencionesBorrar";
            this.btnIntervencionesBorrar.Size = new System.Drawing.Size(20, 20);
            this.btnIntervencionesBorrar.TabIndex = 12;
            this.btnIntervencionesBorrar.UseVisualStyleBackColor = true;
            this.btnIntervencionesBorrar.Click += new System.EventHandler(this.btnIntervencionesBorrar_Click);
            // 
            // btnIntervencionesFinalizar
            // 
            this.btnIntervencionesFinalizar.FlatAppearance.BorderSize = 0;
            this.btnIntervencionesFinalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIntervencionesFinalizar.Image = global::Alpha.Seguimiento.Properties.Resources.lock_break;
            this.btnIntervencionesFinalizar.Location = new System.Drawing.Point(92, 4);
            this.btnIntervencionesFinalizar.Name = "btnIntervencionesFinalizar";
            this.btnIntervencionesFinalizar.Size = new System.Drawing.Size(20, 20);
            this.btnIntervencionesFinalizar.TabIndex = 13;
            this.btnIntervencionesFinalizar.UseVisualStyleBackColor = true;
            this.btnIntervencionesFinalizar.Click += new System.EventHandler(this.btnIntervencionesFinalizar_Click);
            // 
            // lblIntervencionesTeclas
            // 
            this.lblIntervencionesTeclas.AutoSize = true;
            this.lblIntervencionesTeclas.Location = new System.Drawing.Point(130, 8);
            this.lblIntervencionesTeclas.Name = "lblIntervencionesTeclas";
            this.lblIntervencionesTeclas.Text = "[F9] Agregar Intervenciones - [ENTER] Modificar - [DEL] Borrar";
            // 
            // dgvSeguimientoIntervenciones
            // 
            this.dgvSeguimientoIntervenciones.AllowUserToAddRows = false;
            this.dgvSeguimientoIntervenciones.AllowUserToDeleteRows = false;
            this.dgvSeguimientoIntervenciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSeguimientoIntervenciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoIntervenciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoIntervenciones.Location = new System.Drawing.Point(14, 30);
            this.dgvSeguimientoIntervenciones.Name = "dgvSeguimientoIntervenciones";
            this.dgvSeguimientoIntervenciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoIntervenciones.Size = new System.Drawing.Size(850, 400);
            this.dgvSeguimientoIntervenciones.TabIndex = 1;
            this.dgvSeguimientoIntervenciones.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSeguimientoIntervenciones_CellMouseDoubleClick);
            // 
            // tpTareas
            // 
            this.tpTareas.Controls.Add(this.btnTareasNuevo);
            this.tpTareas.Controls.Add(this.btnTareasModificar);
            this.tpTareas.Controls.Add(this.btnTareasBorrar);
            this.tpTareas.Controls.Add(this.btnTareasFinalizar);
            this.tpTareas.Controls.Add(this.lblTareasTeclas);
            this.tpTareas.Controls.Add(this.dgvSeguimientoTarea);
            this.tpTareas.Location = new System.Drawing.Point(4, 22);
            this.tpTareas.Name = "tpTareas";
            this.tpTareas.Padding = new System.Windows.Forms.Padding(3);
            this.tpTareas.Size = new System.Drawing.Size(876, 443);
            this.tpTareas.Text = "Tareas";
            this.tpTareas.UseVisualStyleBackColor = true;
            // 
            // btnTareasNuevo
            // 
            this.btnTareasNuevo.FlatAppearance.BorderSize = 0;
            this.btnTareasNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTareasNuevo.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.btnTareasNuevo.Location = new System.Drawing.Point(14, 4);
            this.btnTareasNuevo.Name = "btnTareasNuevo";
            this.btnTareasNuevo.Size = new System.Drawing.Size(20, 20);
            this.btnTareasNuevo.TabIndex = 10;
            this.btnTareasNuevo.UseVisualStyleBackColor = true;
            this.btnTareasNuevo.Click += new System.EventHandler(this.btnTareasNuevo_Click);
            // 
            // btnTareasModificar
            // 
            this.btnTareasModificar.FlatAppearance.BorderSize = 0;
            this.btnTareasModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTareasModificar.Image = global::Alpha.Seguimiento.Properties.Resources.Open_16;
            this.btnTareasModificar.Location = new System.Drawing.Point(40, 4);
            this.btnTareasModificar.Name = "btnTareasModificar";
            this.btnTareasModificar.Size = new System.Drawing.Size(20, 20);
            this.btnTareasModificar.TabIndex = 11;
            this.btnTareasModificar.UseVisualStyleBackColor = true;
            this.btnTareasModificar.Click += new System.EventHandler(this.btnTareasModificar_Click);
            // 
            // btnTareasBorrar
            // 
            this.btnTareasBorrar.FlatAppearance.BorderSize = 0;
            this.btnTareasBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTareasBorrar.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.btnTareasBorrar.Location = new System.Drawing.Point(66, 4);
            this.btnTareasBorrar.Name = "btnTareasBorrar";
            this.btnTareasBorrar.Size = new System.Drawing.Size(20, 20);
            this.btnTareasBorrar.TabIndex = 12;
            this.btnTareasBorrar.UseVisualStyleBackColor = true;
            this.btnTareasBorrar.Click += new System.EventHandler(this.btnTareasBorrar_Click);
            // 
            // btnTareasFinalizar
            // 
            this.btnTareasFinalizar.FlatAppearance.BorderSize = 0;
            this.btnTareasFinalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTareasFinalizar.Image = global::Alpha.Seguimiento.Properties.Resources.lock_break;
            this.btnTareasFinalizar.Location = new System.Drawing.Point(92, 4);
            this.btnTareasFinalizar.Name = "btnTareasFinalizar";
            this.btnTareasFinalizar.Size = new System.Drawing.Size(20, 20);
            this.btnTareasFinalizar.TabIndex = 13;
            this.btnTareasFinalizar.UseVisualStyleBackColor = true;
            this.btnTareasFinalizar.Click += new System.EventHandler(this.btnTareasFinalizar_Click);
            // 
            // lblTareasTeclas
            // 
            this.lblTareasTeclas.AutoSize = true;
            this.lblTareasTeclas.Location = new System.Drawing.Point(130, 8);
            this.lblTareasTeclas.Name = "lblTareasTeclas";
            this.lblTareasTeclas.Text = "[F10] Agregar Tareas - [ENTER] Modificar - [DEL] Borrar";
            // 
            // dgvSeguimientoTarea
            // 
            this.dgvSeguimientoTarea.AllowUserToAddRows = false;
            this.dgvSeguimientoTarea.AllowUserToDeleteRows = false;
            this.dgvSeguimientoTarea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSeguimientoTarea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoTarea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoTarea.Location = new System.Drawing.Point(14, 30);
            this.dgvSeguimientoTarea.Name = "dgvSeguimientoTarea";
            this.dgvSeguimientoTarea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoTarea.Size = new System.Drawing.Size(850, 400);
            this.dgvSeguimientoTarea.TabIndex = 1;
            this.dgvSeguimientoTarea.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSeguimientoTarea_CellMouseDoubleClick);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmSeguimientoEstado4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 555);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.lblOperacion);
            this.Controls.Add(this.txtOperacion);
            this.Controls.Add(this.lblNumeroOficializacion);
            this.Controls.Add(this.txtNumeroOficializacion);
            this.Controls.Add(this.lblFechaOficializacion);
            this.Controls.Add(this.dtpFechaOficializacion);
            this.Controls.Add(this.chkEstadoOficializacion);
            this.Controls.Add(this.tabTareas);
            this.KeyPreview = true;
            this.Name = "frmSeguimientoEstado4";
            this.Text = "frmSeguimientoEstado4";
            this.Load += new System.EventHandler(this.frmSeguimientoEstado4_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeguimientoEstado4_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoCertificaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoIntervenciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoTarea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tabTareas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCarpeta;
        private System.Windows.Forms.TextBox txtCarpeta;
        private System.Windows.Forms.Label lblOperacion;
        private System.Windows.Forms.TextBox txtOperacion;
        private System.Windows.Forms.Label lblNumeroOficializacion;
        private System.Windows.Forms.TextBox txtNumeroOficializacion;
        private System.Windows.Forms.Label lblFechaOficializacion;
        private System.Windows.Forms.DateTimePicker dtpFechaOficializacion;
        private System.Windows.Forms.CheckBox chkEstadoOficializacion;
        private System.Windows.Forms.TabPage tpCertificaciones;
        private System.Windows.Forms.DataGridView dgvSeguimientoCertificaciones;
        private System.Windows.Forms.Button btnCertificacionesNuevo;
        private System.Windows.Forms.Button btnCertificacionesModificar;
        private System.Windows.Forms.Button btnCertificacionesBorrar;
        private System.Windows.Forms.Button btnCertificacionesFinalizar;
        private System.Windows.Forms.Label lblCertificacionesTeclas;
        private System.Windows.Forms.TabPage tpIntervenciones;
        private System.Windows.Forms.DataGridView dgvSeguimientoIntervenciones;
        private System.Windows.Forms.Button btnIntervencionesNuevo;
        private System.Windows.Forms.Button btnIntervencionesModificar;
        private System.Windows.Forms.Button btnIntervencionesBorrar;
        private System.Windows.Forms.Button btnIntervencionesFinalizar;
        private System.Windows.Forms.Label lblIntervencionesTeclas;
        private System.Windows.Forms.TabPage tpTareas;
        private Alpha.Seguimiento.MyDataGridView dgvSeguimientoTarea;
        private System.Windows.Forms.Button btnTareasNuevo;
        private System.Windows.Forms.Button btnTareasModificar;
        private System.Windows.Forms.Button btnTareasBorrar;
        private System.Windows.Forms.Button btnTareasFinalizar;
        private System.Windows.Forms.Label lblTareasTeclas;
        private System.Windows.Forms.TabControl tabTareas;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
