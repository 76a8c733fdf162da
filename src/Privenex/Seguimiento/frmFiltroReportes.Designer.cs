using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.Seguimiento {
    partial class frmFiltroReportes {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lblGrupos = new System.Windows.Forms.Label();
            this.lblIdOperacion = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.dtpFechaInicio = new DevExpress.XtraEditors.DateEdit();
            this.lblFechaCreacionFinal = new System.Windows.Forms.Label();
            this.lblFechaCreacionInicio = new System.Windows.Forms.Label();
            this.cboOperacion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbVaciaServicio = new DevExpress.XtraEditors.SimpleButton();
            this.txtCliente = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.btnClientes2 = new DevExpress.XtraEditors.SimpleButton();
            this.cboOficializados = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboGrupos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmdAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.chkReporteTradicional = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.dtpOficFin = new DevExpress.XtraEditors.DateEdit();
            this.dtpOficIni = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.sbVaciaFechaCreacion = new DevExpress.XtraEditors.SimpleButton();
            this.sbVaciaFechaOfic = new DevExpress.XtraEditors.SimpleButton();
            this.chkGuardarConfiguracion = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(dtpFechaFin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpFechaInicio.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpFechaInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboOperacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboOficializados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboGrupos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkReporteTradicional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpOficFin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpOficFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpOficIni.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpOficIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkGuardarConfiguracion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGrupos
            // 
            this.lblGrupos.AutoSize = true;
            this.lblGrupos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrupos.Location = new System.Drawing.Point(9, 253);
            this.lblGrupos.Name = "lblGrupos";
            this.lblGrupos.Size = new System.Drawing.Size(102, 13);
            this.lblGrupos.TabIndex = 4;
            this.lblGrupos.Text = "Grupo de trabajo";
            // 
            // lblIdOperacion
            // 
            this.lblIdOperacion.AutoSize = true;
            this.lblIdOperacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdOperacion.Location = new System.Drawing.Point(13, 145);
            this.lblIdOperacion.Name = "lblIdOperacion";
            this.lblIdOperacion.Size = new System.Drawing.Size(69, 13);
            this.lblIdOperacion.TabIndex = 9;
            this.lblIdOperacion.Text = "Operación:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(9, 197);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 190;
            this.label3.Text = "Oficializadas:";
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.EditValue = null;
            this.dtpFechaFin.Location = new System.Drawing.Point(169, 63);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaFin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFechaFin.Size = new System.Drawing.Size(148, 20);
            this.dtpFechaFin.TabIndex = 200;
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.EditValue = null;
            this.dtpFechaInicio.Location = new System.Drawing.Point(10, 63);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaInicio.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFechaInicio.Size = new System.Drawing.Size(153, 20);
            this.dtpFechaInicio.TabIndex = 199;
            // 
            // lblFechaCreacionFinal
            // 
            this.lblFechaCreacionFinal.AutoSize = true;
            this.lblFechaCreacionFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaCreacionFinal.Location = new System.Drawing.Point(169, 48);
            this.lblFechaCreacionFinal.Name = "lblFechaCreacionFinal";
            this.lblFechaCreacionFinal.Size = new System.Drawing.Size(127, 13);
            this.lblFechaCreacionFinal.TabIndex = 198;
            this.lblFechaCreacionFinal.Text = "Fecha Creación Final";
            // 
            // lblFechaCreacionInicio
            // 
            this.lblFechaCreacionInicio.AutoSize = true;
            this.lblFechaCreacionInicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaCreacionInicio.Location = new System.Drawing.Point(10, 48);
            this.lblFechaCreacionInicio.Name = "lblFechaCreacionInicio";
            this.lblFechaCreacionInicio.Size = new System.Drawing.Size(134, 13);
            this.lblFechaCreacionInicio.TabIndex = 197;
            this.lblFechaCreacionInicio.Text = "Fecha Creación Inicial";
            // 
            // cboOperacion
            // 
            this.cboOperacion.AllowDrop = true;
            this.cboOperacion.EnterMoveNextControl = true;
            this.cboOperacion.Location = new System.Drawing.Point(144, 138);
            this.cboOperacion.Name = "cboOperacion";
            this.cboOperacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOperacion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboOperacion.Size = new System.Drawing.Size(163, 20);
            this.cboOperacion.TabIndex = 203;
            // 
            // sbVaciaServicio
            // 
            this.sbVaciaServicio.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.sbVaciaServicio.Location = new System.Drawing.Point(313, 138);
            this.sbVaciaServicio.Name = "sbVaciaServicio";
            this.sbVaciaServicio.Size = new System.Drawing.Size(23, 20);
            this.sbVaciaServicio.TabIndex = 202;
            this.sbVaciaServicio.Click += new System.EventHandler(sbVaciaServicio_Click);
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new System.Drawing.Point(140, 218);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(167, 20);
            this.txtCliente.TabIndex = 205;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(9, 225);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 204;
            this.label4.Text = "Cliente:";
            // 
            // btnClientes2
            // 
            this.btnClientes2.Location = new System.Drawing.Point(311, 218);
            this.btnClientes2.Name = "btnClientes2";
            this.btnClientes2.Size = new System.Drawing.Size(23, 20);
            this.btnClientes2.TabIndex = 206;
            this.btnClientes2.Text = "...";
            this.btnClientes2.Click += new System.EventHandler(this.btnClientes2_Click);
            // 
            // cboOficializados
            // 
            this.cboOficializados.AllowDrop = true;
            this.cboOficializados.EnterMoveNextControl = true;
            this.cboOficializados.Location = new System.Drawing.Point(140, 190);
            this.cboOficializados.Name = "cboOficializados";
            this.cboOficializados.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOficializados.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboOficializados.Size = new System.Drawing.Size(92, 20);
            this.cboOficializados.TabIndex = 208;
            // 
            // cboGrupos
            // 
            this.cboGrupos.AllowDrop = true;
            this.cboGrupos.EnterMoveNextControl = true;
            this.cboGrupos.Location = new System.Drawing.Point(140, 246);
            this.cboGrupos.Name = "cboGrupos";
            this.cboGrupos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGrupos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboGrupos.Size = new System.Drawing.Size(167, 20);
            this.cboGrupos.TabIndex = 209;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(53, 312);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(96, 32);
            this.cmdAceptar.TabIndex = 210;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click_1);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(173, 312);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 32);
            this.cmdCancel.TabIndex = 211;
            this.cmdCancel.Text = "Cancelar";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click_1);
            // 
            // chkReporteTradicional
            // 
            this.chkReporteTradicional.Location = new System.Drawing.Point(109, 274);
            this.chkReporteTradicional.Name = "chkReporteTradicional";
            this.chkReporteTradicional.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReporteTradicional.Properties.Appearance.Options.UseFont = true;
            this.chkReporteTradicional.Properties.Caption = "Reporte Tradicional en Excel";
            this.chkReporteTradicional.Size = new System.Drawing.Size(218, 19);
            this.chkReporteTradicional.TabIndex = 212;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.simpleButton1.Location = new System.Drawing.Point(238, 190);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(23, 20);
            this.simpleButton1.TabIndex = 213;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.simpleButton2.Location = new System.Drawing.Point(309, 244);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(23, 20);
            this.simpleButton2.TabIndex = 214;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // dtpOficFin
            // 
            this.dtpOficFin.EditValue = null;
            this.dtpOficFin.Location = new System.Drawing.Point(168, 112);
            this.dtpOficFin.Name = "dtpOficFin";
            this.dtpOficFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpOficFin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpOficFin.Size = new System.Drawing.Size(148, 20);
            this.dtpOficFin.TabIndex = 218;
            // 
            // dtpOficIni
            // 
            this.dtpOficIni.EditValue = null;
            this.dtpOficIni.Location = new System.Drawing.Point(9, 112);
            this.dtpOficIni.Name = "dtpOficIni";
            this.dtpOficIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpOficIni.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpOficIni.Size = new System.Drawing.Size(153, 20);
            this.dtpOficIni.TabIndex = 217;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(168, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 13);
            this.label1.TabIndex = 216;
            this.label1.Text = "Fecha Oficializado Final";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 13);
            this.label2.TabIndex = 215;
            this.label2.Text = "Fecha Oficilizado Inicial ";
            // 
            // sbVaciaFechaCreacion
            // 
            this.sbVaciaFechaCreacion.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.sbVaciaFechaCreacion.Location = new System.Drawing.Point(317, 63);
            this.sbVaciaFechaCreacion.Name = "sbVaciaFechaCreacion";
            this.sbVaciaFechaCreacion.Size = new System.Drawing.Size(23, 20);
            this.sbVaciaFechaCreacion.TabIndex = 219;
            this.sbVaciaFechaCreacion.Click += new System.EventHandler(this.sbVaciaFechaCreacion_Click);
            // 
            // sbVaciaFechaOfic
            // 
            this.sbVaciaFechaOfic.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.sbVaciaFechaOfic.Location = new System.Drawing.Point(317, 112);
            this.sbVaciaFechaOfic.Name = "sbVaciaFechaOfic";
            this.sbVaciaFechaOfic.Size = new System.Drawing.Size(23, 20);
            this.sbVaciaFechaOfic.TabIndex = 220;
            this.sbVaciaFechaOfic.Click += new System.EventHandler(this.sbVaciaFechaOfic_Click);
            // 
            // chkGuardarConfiguracion
            // 
            this.chkGuardarConfiguracion.Location = new System.Drawing.Point(10, 12);
            this.chkGuardarConfiguracion.Name = "chkGuardarConfiguracion";
            this.chkGuardarConfiguracion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGuardarConfiguracion.Properties.Appearance.Options.UseFont = true;
            this.chkGuardarConfiguracion.Properties.Caption = "Guardar fechas y Cliente";
            this.chkGuardarConfiguracion.Size = new System.Drawing.Size(218, 19);
            this.chkGuardarConfiguracion.TabIndex = 221;
            // 
            // frmFiltroReportes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 380);
            this.Controls.Add(this.chkGuardarConfiguracion);
            this.Controls.Add(this.sbVaciaFechaOfic);
            this.Controls.Add(this.sbVaciaFechaCreacion);
            this.Controls.Add(this.dtpOficFin);
            this.Controls.Add(this.dtpOficIni);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.chkReporteTradicional);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cboGrupos);
            this.Controls.Add(this.cboOficializados);
            this.Controls.Add(this.btnClientes2);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboOperacion);
            this.Controls.Add(this.sbVaciaServicio);
            this.Controls.Add(this.dtpFechaFin);
            this.Controls.Add(this.dtpFechaInicio);
            this.Controls.Add(this.lblFechaCreacionFinal);
            this.Controls.Add(this.lblFechaCreacionInicio);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblIdOperacion);
            this.Controls.Add(this.lblGrupos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmFiltroReportes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmFiltroReportes";
            this.Load += new System.EventHandler(this.frmFiltroReportes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFiltroReportes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(dtpFechaFin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpFechaInicio.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpFechaInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboOperacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboOficializados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboGrupos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkReporteTradicional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpOficFin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpOficFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpOficIni.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpOficIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkGuardarConfiguracion.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblGrupos;
        private System.Windows.Forms.Label lblIdOperacion;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.DateEdit dtpFechaFin;
        private DevExpress.XtraEditors.DateEdit dtpFechaInicio;
        private System.Windows.Forms.Label lblFechaCreacionFinal;
        private System.Windows.Forms.Label lblFechaCreacionInicio;
        private DevExpress.XtraEditors.ComboBoxEdit cboOperacion;
        private DevExpress.XtraEditors.SimpleButton sbVaciaServicio;
        private DevExpress.XtraEditors.TextEdit txtCliente;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton btnClientes2;
        private DevExpress.XtraEditors.ComboBoxEdit cboOficializados;
        private DevExpress.XtraEditors.ComboBoxEdit cboGrupos;

        private DevExpress.XtraEditors.SimpleButton cmdAceptar;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.CheckEdit chkReporteTradicional;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.DateEdit dtpOficFin;
        private DevExpress.XtraEditors.DateEdit dtpOficIni;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton sbVaciaFechaCreacion;
        private DevExpress.XtraEditors.SimpleButton sbVaciaFechaOfic;
        private DevExpress.XtraEditors.CheckEdit chkGuardarConfiguracion;
    }
}
