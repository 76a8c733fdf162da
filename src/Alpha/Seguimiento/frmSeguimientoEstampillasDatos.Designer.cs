using System;
using System.Windows.Forms;
using Alpha.Util.Log;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.Seguimiento
{
	partial class frmSeguimientoEstampillasDatos
	{
		/// <summary>
		/// Variable del diseñador necesaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Limpiar los recursos que se estén usando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de Windows Forms

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeguimientoEstampillasDatos));
			this.lblFechaLiberacionPlaza = new System.Windows.Forms.Label();
			this.lblFechaDeRetiro = new System.Windows.Forms.Label();
			this.lblFechaDeFinalización = new System.Windows.Forms.Label();
			this.btnInsert = new System.Windows.Forms.Button();
			this.btnLoad = new System.Windows.Forms.Button();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.lblShort = new System.Windows.Forms.Label();
			this.toolStripMenu = new System.Windows.Forms.ToolStrip();
			this.strBtnInsert = new System.Windows.Forms.ToolStripButton();
			this.strBtnDelete = new System.Windows.Forms.ToolStripButton();
			this.strBtnUpdate = new System.Windows.Forms.ToolStripButton();
			this.strBtnSelect = new System.Windows.Forms.ToolStripButton();
			this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
			this.dtpFechaLiberacionPlaza = new DevExpress.XtraEditors.DateEdit();
			this.dtpFechaDeRetiro = new DevExpress.XtraEditors.DateEdit();
			this.dtpFechaDeFinalizacion = new DevExpress.XtraEditors.DateEdit();
			this.txtNumeroDespacho = new DevExpress.XtraEditors.TextEdit();
			this.dtpSolicitudEstampilla = new DevExpress.XtraEditors.DateEdit();
			this.lblSolicitudEstampilla = new System.Windows.Forms.Label();
			this.lblFechaSolicitudFinalizacion = new System.Windows.Forms.Label();
			this.dtpFechaSolicitudFinalizacion = new DevExpress.XtraEditors.DateEdit();
			this.cbUrgente = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.toolStripMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpFechaLiberacionPlaza.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFechaLiberacionPlaza.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFechaDeRetiro.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFechaDeRetiro.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFechaDeFinalizacion.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFechaDeFinalizacion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroDespacho.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpSolicitudEstampilla.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpSolicitudEstampilla.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFechaSolicitudFinalizacion.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFechaSolicitudFinalizacion.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblFechaLiberacionPlaza
			// 
			this.lblFechaLiberacionPlaza.AutoSize = true;
			this.lblFechaLiberacionPlaza.Location = new System.Drawing.Point(12, 90);
			this.lblFechaLiberacionPlaza.Name = "lblFechaLiberacionPlaza";
			this.lblFechaLiberacionPlaza.Size = new System.Drawing.Size(121, 13);
			this.lblFechaLiberacionPlaza.TabIndex = 20;
			this.lblFechaLiberacionPlaza.Text = "Fecha Liberacion Plaza:";
			// 
			// lblFechaDeRetiro
			// 
			this.lblFechaDeRetiro.AutoSize = true;
			this.lblFechaDeRetiro.Location = new System.Drawing.Point(12, 159);
			this.lblFechaDeRetiro.Name = "lblFechaDeRetiro";
			this.lblFechaDeRetiro.Size = new System.Drawing.Size(88, 13);
			this.lblFechaDeRetiro.TabIndex = 28;
			this.lblFechaDeRetiro.Text = "Fecha De Retiro:";
			// 
			// lblFechaDeFinalización
			// 
			this.lblFechaDeFinalización.AutoSize = true;
			this.lblFechaDeFinalización.Location = new System.Drawing.Point(12, 233);
			this.lblFechaDeFinalización.Name = "lblFechaDeFinalización";
			this.lblFechaDeFinalización.Size = new System.Drawing.Size(112, 13);
			this.lblFechaDeFinalización.TabIndex = 30;
			this.lblFechaDeFinalización.Text = "Fecha De Finalización";
			// 
			// btnInsert
			// 
			this.btnInsert.Location = new System.Drawing.Point(268, 47);
			this.btnInsert.Name = "btnInsert";
			this.btnInsert.Size = new System.Drawing.Size(83, 31);
			this.btnInsert.TabIndex = 50;
			this.btnInsert.Text = "Agregar";
			this.btnInsert.UseVisualStyleBackColor = true;
			this.btnInsert.Visible = false;
			this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
			// 
			// btnLoad
			// 
			this.btnLoad.Location = new System.Drawing.Point(309, 47);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(83, 31);
			this.btnLoad.TabIndex = 50;
			this.btnLoad.Text = "Load";
			this.btnLoad.UseVisualStyleBackColor = true;
			this.btnLoad.Visible = false;
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// btnUpdate
			// 
			this.btnUpdate.Location = new System.Drawing.Point(346, 47);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(83, 31);
			this.btnUpdate.TabIndex = 50;
			this.btnUpdate.Text = "Actualizar";
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnUpdate.Visible = false;
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(299, 56);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(83, 31);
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
			this.lblShort.Location = new System.Drawing.Point(110, 262);
			this.lblShort.Name = "lblShort";
			this.lblShort.Size = new System.Drawing.Size(168, 13);
			this.lblShort.TabIndex = 125;
			this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
			// 
			// toolStripMenu
			// 
			this.toolStripMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnInsert,
            this.strBtnDelete,
            this.strBtnUpdate,
            this.strBtnSelect,
            this.strBtnSalir});
			this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
			this.toolStripMenu.Name = "toolStripMenu";
			this.toolStripMenu.Size = new System.Drawing.Size(397, 39);
			this.toolStripMenu.TabIndex = 127;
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
			this.strBtnInsert.Click += new System.EventHandler(this.strBtnInsert_Click_1);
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
			// 
			// strBtnUpdate
			// 
			this.strBtnUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.strBtnUpdate.Image = global::Alpha.Seguimiento.Properties.Resources.Actualizar_32;
			this.strBtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.strBtnUpdate.Name = "strBtnUpdate";
			this.strBtnUpdate.Size = new System.Drawing.Size(36, 36);
			this.strBtnUpdate.Text = "Actualizar";
			this.strBtnUpdate.Click += new System.EventHandler(this.strBtnUpdate_Click_1);
			// 
			// strBtnSelect
			// 
			this.strBtnSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.strBtnSelect.Image = global::Alpha.Seguimiento.Properties.Resources.Select_32;
			this.strBtnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.strBtnSelect.Name = "strBtnSelect";
			this.strBtnSelect.Size = new System.Drawing.Size(36, 36);
			this.strBtnSelect.Text = "toolStripButton1";
			this.strBtnSelect.ToolTipText = "Actualizar el item seleccionado";
			this.strBtnSelect.Click += new System.EventHandler(this.strBtnSelect_Click_1);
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
			this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click_1);
			// 
			// dtpFechaLiberacionPlaza
			// 
			this.dtpFechaLiberacionPlaza.EditValue = null;
			this.dtpFechaLiberacionPlaza.Location = new System.Drawing.Point(159, 83);
			this.dtpFechaLiberacionPlaza.Name = "dtpFechaLiberacionPlaza";
			this.dtpFechaLiberacionPlaza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtpFechaLiberacionPlaza.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dtpFechaLiberacionPlaza.Size = new System.Drawing.Size(141, 20);
			this.dtpFechaLiberacionPlaza.TabIndex = 196;
			this.dtpFechaLiberacionPlaza.EditValueChanged += new System.EventHandler(this.dtpFechaLiberacionPlaza_EditValueChanged);
			// 
			// dtpFechaDeRetiro
			// 
			this.dtpFechaDeRetiro.EditValue = null;
			this.dtpFechaDeRetiro.Location = new System.Drawing.Point(159, 152);
			this.dtpFechaDeRetiro.Name = "dtpFechaDeRetiro";
			this.dtpFechaDeRetiro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtpFechaDeRetiro.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dtpFechaDeRetiro.Size = new System.Drawing.Size(141, 20);
			this.dtpFechaDeRetiro.TabIndex = 198;
			// 
			// dtpFechaDeFinalizacion
			// 
			this.dtpFechaDeFinalizacion.EditValue = null;
			this.dtpFechaDeFinalizacion.Location = new System.Drawing.Point(159, 226);
			this.dtpFechaDeFinalizacion.Name = "dtpFechaDeFinalizacion";
			this.dtpFechaDeFinalizacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtpFechaDeFinalizacion.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dtpFechaDeFinalizacion.Size = new System.Drawing.Size(141, 20);
			this.dtpFechaDeFinalizacion.TabIndex = 199;
			// 
			// txtNumeroDespacho
			// 
			this.txtNumeroDespacho.Location = new System.Drawing.Point(15, 53);
			this.txtNumeroDespacho.Name = "txtNumeroDespacho";
			this.txtNumeroDespacho.Size = new System.Drawing.Size(165, 20);
			this.txtNumeroDespacho.TabIndex = 200;
			// 
			// dtpSolicitudEstampilla
			// 
			this.dtpSolicitudEstampilla.EditValue = null;
			this.dtpSolicitudEstampilla.Location = new System.Drawing.Point(159, 119);
			this.dtpSolicitudEstampilla.Name = "dtpSolicitudEstampilla";
			this.dtpSolicitudEstampilla.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtpSolicitudEstampilla.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dtpSolicitudEstampilla.Size = new System.Drawing.Size(141, 20);
			this.dtpSolicitudEstampilla.TabIndex = 201;
			// 
			// lblSolicitudEstampilla
			// 
			this.lblSolicitudEstampilla.AutoSize = true;
			this.lblSolicitudEstampilla.Location = new System.Drawing.Point(12, 126);
			this.lblSolicitudEstampilla.Name = "lblSolicitudEstampilla";
			this.lblSolicitudEstampilla.Size = new System.Drawing.Size(130, 13);
			this.lblSolicitudEstampilla.TabIndex = 202;
			this.lblSolicitudEstampilla.Text = "Fecha Solicitud Estampilla";
			// 
			// lblFechaSolicitudFinalizacion
			// 
			this.lblFechaSolicitudFinalizacion.AutoSize = true;
			this.lblFechaSolicitudFinalizacion.Location = new System.Drawing.Point(12, 196);
			this.lblFechaSolicitudFinalizacion.Name = "lblFechaSolicitudFinalizacion";
			this.lblFechaSolicitudFinalizacion.Size = new System.Drawing.Size(141, 13);
			this.lblFechaSolicitudFinalizacion.TabIndex = 203;
			this.lblFechaSolicitudFinalizacion.Text = "Fecha Solicitud Finalizacion:";
			// 
			// dtpFechaSolicitudFinalizacion
			// 
			this.dtpFechaSolicitudFinalizacion.EditValue = null;
			this.dtpFechaSolicitudFinalizacion.Location = new System.Drawing.Point(159, 189);
			this.dtpFechaSolicitudFinalizacion.Name = "dtpFechaSolicitudFinalizacion";
			this.dtpFechaSolicitudFinalizacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtpFechaSolicitudFinalizacion.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dtpFechaSolicitudFinalizacion.Size = new System.Drawing.Size(141, 20);
			this.dtpFechaSolicitudFinalizacion.TabIndex = 204;
			this.dtpFechaSolicitudFinalizacion.EditValueChanged += new System.EventHandler(this.dtpFechaSolicitudFinalizacion_EditValueChanged);
			// 
			// cbUrgente
			// 
			this.cbUrgente.AutoSize = true;
			this.cbUrgente.Location = new System.Drawing.Point(318, 192);
			this.cbUrgente.Name = "cbUrgente";
			this.cbUrgente.Size = new System.Drawing.Size(64, 17);
			this.cbUrgente.TabIndex = 205;
			this.cbUrgente.Text = "Urgente";
			this.cbUrgente.UseVisualStyleBackColor = true;
			// 
			// frmSeguimientoEstampillasDatos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(397, 285);
			this.Controls.Add(this.cbUrgente);
			this.Controls.Add(this.dtpFechaSolicitudFinalizacion);
			this.Controls.Add(this.lblFechaSolicitudFinalizacion);
			this.Controls.Add(this.lblSolicitudEstampilla);
			this.Controls.Add(this.dtpSolicitudEstampilla);
			this.Controls.Add(this.txtNumeroDespacho);
			this.Controls.Add(this.dtpFechaDeFinalizacion);
			this.Controls.Add(this.dtpFechaDeRetiro);
			this.Controls.Add(this.dtpFechaLiberacionPlaza);
			this.Controls.Add(this.toolStripMenu);
			this.Controls.Add(this.btnInsert);
			this.Controls.Add(this.btnLoad);
			this.Controls.Add(this.btnUpdate);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.lblFechaLiberacionPlaza);
			this.Controls.Add(this.lblFechaDeRetiro);
			this.Controls.Add(this.lblFechaDeFinalización);
			this.Controls.Add(this.lblShort);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "frmSeguimientoEstampillasDatos";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Seguimiento Estampillas";
			this.Load += new System.EventHandler(this.frmSeguimientoGarantiasDatos_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeguimientoGarantiasDatos_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.toolStripMenu.ResumeLayout(false);
			this.toolStripMenu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpFechaLiberacionPlaza.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFechaLiberacionPlaza.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFechaDeRetiro.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFechaDeRetiro.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFechaDeFinalizacion.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFechaDeFinalizacion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroDespacho.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpSolicitudEstampilla.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpSolicitudEstampilla.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFechaSolicitudFinalizacion.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFechaSolicitudFinalizacion.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblFechaLiberacionPlaza;
		private System.Windows.Forms.Label lblFechaDeRetiro;
		private System.Windows.Forms.Label lblFechaDeFinalización;
		private System.Windows.Forms.Label lblShort;
		private System.Windows.Forms.Button btnInsert;
		private System.Windows.Forms.Button btnLoad;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.ToolStrip toolStripMenu;
		private System.Windows.Forms.ToolStripButton strBtnInsert;
		private System.Windows.Forms.ToolStripButton strBtnDelete;
		private System.Windows.Forms.ToolStripButton strBtnUpdate;
		private System.Windows.Forms.ToolStripButton strBtnSelect;
		private System.Windows.Forms.ToolStripButton strBtnSalir;
		private DevExpress.XtraEditors.DateEdit dtpFechaDeFinalizacion;
		private DevExpress.XtraEditors.DateEdit dtpFechaDeRetiro;
		private DevExpress.XtraEditors.DateEdit dtpFechaLiberacionPlaza;
		private DevExpress.XtraEditors.TextEdit txtNumeroDespacho;
		private System.Windows.Forms.Label lblSolicitudEstampilla;
		private DevExpress.XtraEditors.DateEdit dtpSolicitudEstampilla;
		private System.Windows.Forms.CheckBox cbUrgente;
		private DevExpress.XtraEditors.DateEdit dtpFechaSolicitudFinalizacion;
		private System.Windows.Forms.Label lblFechaSolicitudFinalizacion;

		public int frmUpdate()
		{
			try
			{
				SeguimientoEstampillas _SeguimientoEstampillas = (SeguimientoEstampillas)this._parent.getSelectedObject();
				Alpha.DAO.Seguimiento.Entities.SeguimientoEstampillasDatos seg = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoEstampillasDatosDA()
					.selectByDespacho(_SeguimientoEstampillas.DESPACHO);
				bool isAdd = false;
				if (seg == null)
				{
					seg = new Alpha.DAO.Seguimiento.Entities.SeguimientoEstampillasDatos();
					isAdd = true;
				}
				seg.Despacho = _SeguimientoEstampillas.DESPACHO;

				if (dtpFechaLiberacionPlaza.Text.Length > 0)
				{
					seg.FechaLiberacionPlaza = dtpFechaLiberacionPlaza.DateTime;
				}
				else
				{
					seg.FechaLiberacionPlaza = null;
				}
				if (dtpSolicitudEstampilla.Text.Length > 0)
				{
					seg.FechaSolicitud = dtpSolicitudEstampilla.DateTime;
				}
				else
				{
					seg.FechaSolicitud = null;
				}
				if (dtpFechaDeRetiro.Text.Length > 0)
				{
					seg.FechaDeRetiro = dtpFechaDeRetiro.DateTime;
				}
				else
				{
					seg.FechaDeRetiro = null;
				}
				if (dtpFechaSolicitudFinalizacion.Text.Length > 0)
				{
					seg.FechaSolicitudFinalizacion = dtpFechaSolicitudFinalizacion.DateTime;
				}
				else
				{
					seg.FechaSolicitudFinalizacion = null;
				}
				if (cbUrgente.Checked)
				{
					seg.Urgente = 1;
				}
				else
				{
					seg.Urgente = 0;
				}
				if (dtpFechaDeFinalizacion.Text.Length > 0)
				{
					seg.FechaDeFinalizacion = dtpFechaDeFinalizacion.DateTime;
				}
				else
				{
					seg.FechaDeFinalizacion = null;
				}
				if (isAdd)
					Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoEstampillasDatosDA().insert(seg);
				else
					Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoEstampillasDatosDA().update(seg);
				this._parent.cancel(false);
				return 1;
			}
			catch (Exception ex)
			{
				MyLog.getLog().Error("frmSeguimientoGarantiasDatos->frmUpdate() error:" + ex.Message);
				System.Windows.Forms.MessageBox.Show(ex.Message, "frmSeguimientoGarantiasDatos->frmUpdate()");
				return -1;
			}
			finally
			{
				if (this._parent != null)
				{
					this._parent.cancel(false);
				}
			}
		}


		public int frmInsert()
		{
			try
			{
				return -1;
			}
			catch (Exception ex)
			{
				MyLog.getLog().Error("frmSeguimientoGarantiasDatos->frmInsert() error:" + ex.Message);
				System.Windows.Forms.MessageBox.Show(ex.Message, "frmSeguimientoGarantiasDatos->frmInsert");
				return -1;
			}
			finally
			{
				if (this._parent != null)
				{
					this._parent.cancel(false);
				}
			}
		}

		public void frmDelete()
		{
			try
			{
				int id = this._SeguimientoEstampillasDA.selectByDespacho((this._parent.getSelectedObject() as SeguimientoEstampillas).DESPACHO).Id;
				this._SeguimientoEstampillasDA.deleteById(id);
			}
			catch (Exception ex)
			{
				MyLog.getLog().Error("frmSeguimientoGarantiasDatos->frmDelete() error:" + ex.Message);
				System.Windows.Forms.MessageBox.Show(ex.Message, "frmSeguimientoGarantiasDatos->frmDelete()");
			}
			finally
			{
				if (this._parent != null)
				{
					this._parent.cancel(false);
				}
			}
		}

		public void frmLoad()
		{
			try
			{
				this._SeguimientoEstampillas = null;
				this._SeguimientoEstampillas = (SeguimientoEstampillas)this._parent.getSelectedObject();
				if (this._SeguimientoEstampillas != null)
				{
					//fill others fields
					txtNumeroDespacho.Text = _SeguimientoEstampillas.DESPACHO;
					Alpha.DAO.Seguimiento.Entities.SeguimientoEstampillasDatos de = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoEstampillasDatosDA().selectByDespacho(_SeguimientoEstampillas.DESPACHO);
					if (de != null)
					{
						if (de.FechaLiberacionPlaza.HasValue)
						{
							dtpFechaLiberacionPlaza.DateTime = de.FechaLiberacionPlaza.Value;
						}
						else
						{
							dtpFechaLiberacionPlaza.Text = "";
						}
						if (de.FechaSolicitud.HasValue)
						{
							dtpSolicitudEstampilla.DateTime = de.FechaSolicitud.Value;
						}
						else
						{
							dtpSolicitudEstampilla.Text = "";
						}
						if (de.FechaDeRetiro.HasValue)
						{
							dtpFechaDeRetiro.DateTime = de.FechaDeRetiro.Value;
						}
						else
						{
							dtpFechaDeRetiro.Text = "";
						}
						if (de.FechaSolicitudFinalizacion.HasValue)
						{
							dtpFechaSolicitudFinalizacion.DateTime = de.FechaSolicitudFinalizacion.Value;
						}
						else
						{
							dtpFechaSolicitudFinalizacion.Text = "";
						}

						if (de.Urgente == 0)
						{
							cbUrgente.Checked = false;
						}
						else
						{
							cbUrgente.Checked = true;
						}

						if (de.FechaDeFinalizacion.HasValue)
						{
							dtpFechaDeFinalizacion.DateTime = de.FechaDeFinalizacion.Value;
						}
						else
						{
							dtpFechaDeFinalizacion.Text = "";
						}
					}
				}
				else
				{
					this._paramMode = CRUD.INSERT;
				}
			}
			catch (Exception ex)
			{
				MyLog.getLog().Error("frmSeguimientoGarantiasDatos->frmLoad() error:" + ex.Message);
				System.Windows.Forms.MessageBox.Show(ex.Message, "frmSeguimientoGarantiasDatos->frmLoad()");
			}
			finally
			{
				if (this._parent != null)
				{
					this._parent.cancel(false);
				}
			}
		}

		public void frmLoadFrom()
		{
			System.Windows.Forms.MessageBox.Show("Implementar el load segun la clave foranea", "frmSeguimientoGarantiasDatos->frmLoadFrom()");
		}

		private void LoadCombos()
		{
		}

		#region Manejo de Datagridview
		/// <summary>
		/// Funcion que devuelva el Id (del dataTable asociado al Datagridview) del item seleccionado, si hay al menos un registro en el DGV. Caso contrario retorna -1;
		/// </summary>
		private int getTagFromSelectedRow(DataGridView dgv)
		{
			if (dgv.RowCount > 0)
			{
				int result;
				DataGridViewCell cell = dgv.CurrentCell;
				result = Convert.ToInt32(dgv.Rows[(int)cell.RowIndex].Tag);
				return result;
			}
			else
			{
				return (-1);
			}
		}
		#endregion
	}
}
