namespace Alpha.AgentesRoles.Frm
{
    partial class frmAgentesDocumentos
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgentesDocumentos));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.txtReferencia = new System.Windows.Forms.TextBox();
            this.lblFechaOriginal = new System.Windows.Forms.Label();
            this.dtpFechaOriginal = new System.Windows.Forms.DateTimePicker();
            this.lblFechaCopia = new System.Windows.Forms.Label();
            this.dtpFechaCopia = new System.Windows.Forms.DateTimePicker();
            this.lblIdTipoDocumento = new System.Windows.Forms.Label();
            this.cboIdTipoDocumento = new System.Windows.Forms.ComboBox();
            this.lblFullPath = new System.Windows.Forms.Label();
            this.txtFullPath = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblShort = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnSelect = new System.Windows.Forms.Button();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.btiLista = new DevExpress.XtraBars.BarButtonItem();
            this.btiGuardar = new DevExpress.XtraBars.BarButtonItem();
            this.btiGuardarSalir = new DevExpress.XtraBars.BarButtonItem();
            this.briCerrar = new DevExpress.XtraBars.BarButtonItem();
            this.btiEliminar = new DevExpress.XtraBars.BarButtonItem();
            this.rpAduana = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgUsuarioPrincipal = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgUsuarioAdmin = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgVentana = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Location = new System.Drawing.Point(19, 188);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(62, 13);
            this.lblReferencia.TabIndex = 4;
            this.lblReferencia.Text = "Referencia:";
            // 
            // txtReferencia
            // 
            this.txtReferencia.Location = new System.Drawing.Point(123, 188);
            this.txtReferencia.MaxLength = 50;
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(98, 20);
            this.txtReferencia.TabIndex = 5;
            // 
            // lblFechaOriginal
            // 
            this.lblFechaOriginal.AutoSize = true;
            this.lblFechaOriginal.Location = new System.Drawing.Point(19, 247);
            this.lblFechaOriginal.Name = "lblFechaOriginal";
            this.lblFechaOriginal.Size = new System.Drawing.Size(78, 13);
            this.lblFechaOriginal.TabIndex = 8;
            this.lblFechaOriginal.Text = "Fecha Original:";
            // 
            // dtpFechaOriginal
            // 
            this.dtpFechaOriginal.Location = new System.Drawing.Point(123, 247);
            this.dtpFechaOriginal.Name = "dtpFechaOriginal";
            this.dtpFechaOriginal.Size = new System.Drawing.Size(150, 20);
            this.dtpFechaOriginal.TabIndex = 9;
            // 
            // lblFechaCopia
            // 
            this.lblFechaCopia.AutoSize = true;
            this.lblFechaCopia.Location = new System.Drawing.Point(19, 277);
            this.lblFechaCopia.Name = "lblFechaCopia";
            this.lblFechaCopia.Size = new System.Drawing.Size(70, 13);
            this.lblFechaCopia.TabIndex = 10;
            this.lblFechaCopia.Text = "Fecha Copia:";
            // 
            // dtpFechaCopia
            // 
            this.dtpFechaCopia.Location = new System.Drawing.Point(123, 277);
            this.dtpFechaCopia.Name = "dtpFechaCopia";
            this.dtpFechaCopia.Size = new System.Drawing.Size(150, 20);
            this.dtpFechaCopia.TabIndex = 11;
            // 
            // lblIdTipoDocumento
            // 
            this.lblIdTipoDocumento.AutoSize = true;
            this.lblIdTipoDocumento.Location = new System.Drawing.Point(18, 164);
            this.lblIdTipoDocumento.Name = "lblIdTipoDocumento";
            this.lblIdTipoDocumento.Size = new System.Drawing.Size(89, 13);
            this.lblIdTipoDocumento.TabIndex = 2;
            this.lblIdTipoDocumento.Text = "Tipo Documento:";
            // 
            // cboIdTipoDocumento
            // 
            this.cboIdTipoDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdTipoDocumento.FormattingEnabled = true;
            this.cboIdTipoDocumento.Location = new System.Drawing.Point(123, 161);
            this.cboIdTipoDocumento.Name = "cboIdTipoDocumento";
            this.cboIdTipoDocumento.Size = new System.Drawing.Size(150, 21);
            this.cboIdTipoDocumento.TabIndex = 3;
            // 
            // lblFullPath
            // 
            this.lblFullPath.AutoSize = true;
            this.lblFullPath.Location = new System.Drawing.Point(19, 304);
            this.lblFullPath.Name = "lblFullPath";
            this.lblFullPath.Size = new System.Drawing.Size(101, 13);
            this.lblFullPath.TabIndex = 12;
            this.lblFullPath.Text = "Seleccione archivo:";
            // 
            // txtFullPath
            // 
            this.txtFullPath.Location = new System.Drawing.Point(123, 301);
            this.txtFullPath.MaxLength = 4000;
            this.txtFullPath.Name = "txtFullPath";
            this.txtFullPath.Size = new System.Drawing.Size(270, 20);
            this.txtFullPath.TabIndex = 13;
            this.txtFullPath.TextChanged += new System.EventHandler(this.txtFullPath_TextChanged);
            this.txtFullPath.Validating += new System.ComponentModel.CancelEventHandler(this.txtFullPath_Validating);
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(19, 217);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(63, 13);
            this.lblDescripcion.TabIndex = 6;
            this.lblDescripcion.Text = "Comentario:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(123, 214);
            this.txtDescripcion.MaxLength = 4000;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(150, 20);
            this.txtDescripcion.TabIndex = 7;
            this.txtDescripcion.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescripcion_Validating);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(289, 176);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(65, 25);
            this.btnInsert.TabIndex = 16;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(301, 210);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(53, 24);
            this.btnLoad.TabIndex = 17;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Visible = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(310, 246);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(55, 27);
            this.btnUpdate.TabIndex = 18;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(381, 247);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 25);
            this.btnDelete.TabIndex = 19;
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
            this.lblShort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShort.Location = new System.Drawing.Point(120, 339);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(202, 13);
            this.lblShort.TabIndex = 15;
            this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(7, 132);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(215, 13);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Modificando xxxxxxxx Seleccionadas";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(399, 298);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(33, 25);
            this.btnSelect.TabIndex = 14;
            this.btnSelect.Text = "...";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Images = this.imageCollection2;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btiLista,
            this.btiGuardar,
            this.btiGuardarSalir,
            this.briCerrar,
            this.btiEliminar});
            this.ribbonControl1.LargeImages = this.imageCollection2;
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 6;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpAduana});
            this.ribbonControl1.SelectedPage = this.rpAduana;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl1.Size = new System.Drawing.Size(483, 118);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(1, "SaveAndClose_32x32.png");
            this.imageCollection2.Images.SetKeyName(2, "save-as-32x32.png");
            this.imageCollection2.Images.SetKeyName(3, "close-32x32.png");
            this.imageCollection2.Images.SetKeyName(4, "Remove_32x32.png");
            // 
            // btiLista
            // 
            this.btiLista.Caption = "Documento";
            this.btiLista.Id = 1;
            this.btiLista.LargeImageIndex = 0;
            this.btiLista.Name = "btiLista";
            toolTipTitleItem1.Text = "Volver a la lista principal";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Esta accion no realiza ningun cambio en los datos.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btiLista.SuperTip = superToolTip1;
            this.btiLista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btiLista_ItemClick);
            // 
            // btiGuardar
            // 
            this.btiGuardar.Caption = "Guardar [F11]";
            this.btiGuardar.Enabled = false;
            this.btiGuardar.Id = 2;
            this.btiGuardar.LargeImageIndex = 2;
            this.btiGuardar.Name = "btiGuardar";
            toolTipTitleItem2.Text = "Grabar la informacion en la base de datos";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.btiGuardar.SuperTip = superToolTip2;
            this.btiGuardar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btiGuardar_ItemClick);
            // 
            // btiGuardarSalir
            // 
            this.btiGuardarSalir.Caption = "Guadar y Salir";
            this.btiGuardarSalir.Id = 3;
            this.btiGuardarSalir.LargeImageIndex = 1;
            this.btiGuardarSalir.Name = "btiGuardarSalir";
            // 
            // briCerrar
            // 
            this.briCerrar.Caption = "Cerrar [ESC]";
            this.briCerrar.Id = 4;
            this.briCerrar.LargeImageIndex = 3;
            this.briCerrar.Name = "briCerrar";
            toolTipTitleItem3.Text = "Volver sin realizar ninguna modificacion";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.briCerrar.SuperTip = superToolTip3;
            this.briCerrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.briCerrar_ItemClick);
            // 
            // btiEliminar
            // 
            this.btiEliminar.Caption = "Eliminar [DEL]";
            this.btiEliminar.Enabled = false;
            this.btiEliminar.Id = 5;
            this.btiEliminar.LargeImageIndex = 4;
            this.btiEliminar.Name = "btiEliminar";
            toolTipTitleItem4.Text = "Eliminar el registro seleccionado";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.btiEliminar.SuperTip = superToolTip4;
            this.btiEliminar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btiEliminar_ItemClick);
            // 
            // rpAduana
            // 
            this.rpAduana.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgUsuarioPrincipal,
            this.rpgUsuarioAdmin,
            this.rpgVentana});
            this.rpAduana.Name = "rpAduana";
            this.rpAduana.Text = "Detalles Documento";
            // 
            // rpgUsuarioPrincipal
            // 
            this.rpgUsuarioPrincipal.ItemLinks.Add(this.btiLista);
            this.rpgUsuarioPrincipal.Name = "rpgUsuarioPrincipal";
            this.rpgUsuarioPrincipal.Text = "Principal";
            // 
            // rpgUsuarioAdmin
            // 
            this.rpgUsuarioAdmin.ItemLinks.Add(this.btiGuardar);
            this.rpgUsuarioAdmin.ItemLinks.Add(this.btiEliminar);
            this.rpgUsuarioAdmin.Name = "rpgUsuarioAdmin";
            this.rpgUsuarioAdmin.Text = "Administrar";
            // 
            // rpgVentana
            // 
            this.rpgVentana.ItemLinks.Add(this.briCerrar);
            this.rpgVentana.Name = "rpgVentana";
            this.rpgVentana.Text = "Acciones";
            // 
            // frmAgentesDocumentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 369);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblReferencia);
            this.Controls.Add(this.txtReferencia);
            this.Controls.Add(this.lblFechaOriginal);
            this.Controls.Add(this.dtpFechaOriginal);
            this.Controls.Add(this.lblFechaCopia);
            this.Controls.Add(this.dtpFechaCopia);
            this.Controls.Add(this.lblIdTipoDocumento);
            this.Controls.Add(this.cboIdTipoDocumento);
            this.Controls.Add(this.lblFullPath);
            this.Controls.Add(this.txtFullPath);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmAgentesDocumentos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Load += new System.EventHandler(this.frmSeguimientoDocumentos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeguimientoDocumentos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtReferencia;
        private System.Windows.Forms.Label lblReferencia;
        private System.Windows.Forms.DateTimePicker dtpFechaOriginal;
        private System.Windows.Forms.Label lblFechaOriginal;
        private System.Windows.Forms.DateTimePicker dtpFechaCopia;
        private System.Windows.Forms.Label lblFechaCopia;
        private System.Windows.Forms.ComboBox cboIdTipoDocumento;
        private System.Windows.Forms.Label lblIdTipoDocumento;
        private System.Windows.Forms.TextBox txtFullPath;
        private System.Windows.Forms.Label lblFullPath;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.Label lblShort;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnSelect;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem btiLista;
        private DevExpress.XtraBars.BarButtonItem btiGuardar;
        private DevExpress.XtraBars.BarButtonItem btiGuardarSalir;
        private DevExpress.XtraBars.BarButtonItem briCerrar;
        private DevExpress.XtraBars.BarButtonItem btiEliminar;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpAduana;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsuarioPrincipal;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsuarioAdmin;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgVentana;
    }
}
