namespace Alpha.Seguimiento
{
    partial class frmReporteOperacionesNoAsociadas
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
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.strBtnActualizar = new System.Windows.Forms.ToolStripButton();
            this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
            this.dgvDespachos = new System.Windows.Forms.DataGridView();
            this.colCarpeta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCarpetaBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDespacho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCuitDespachante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblEstado = new System.Windows.Forms.Label();
            this.toolStripMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDespachos)).BeginInit();
            this.SuspendLayout();
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.strBtnActualizar, this.strBtnSalir });
            this.toolStripMenu.Name = "toolStripMenu";
            this.strBtnActualizar.Name = "strBtnActualizar";
            this.strBtnActualizar.Text = "Actualizar";
            this.strBtnActualizar.Click += new System.EventHandler(this.strBtnActualizar_Click);
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Text = "Salir";
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
            this.dgvDespachos.AllowUserToAddRows = false;
            this.dgvDespachos.AllowUserToDeleteRows = false;
            this.dgvDespachos.ReadOnly = true;
            this.dgvDespachos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDespachos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colCarpeta, this.colCarpetaBase, this.colDespacho, this.colFecha, this.colReferencia, this.colTipo, this.colCuitDespachante });
            this.dgvDespachos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDespachos.Name = "dgvDespachos";
            this.colCarpeta.HeaderText = "Carpeta";
            this.colCarpeta.Name = "colCarpeta";
            this.colCarpeta.ReadOnly = true;
            this.colCarpeta.Width = 90;
            this.colCarpetaBase.HeaderText = "Carpeta Base";
            this.colCarpetaBase.Name = "colCarpetaBase";
            this.colCarpetaBase.ReadOnly = true;
            this.colCarpetaBase.Width = 90;
            this.colDespacho.HeaderText = "Despacho";
            this.colDespacho.Name = "colDespacho";
            this.colDespacho.ReadOnly = true;
            this.colDespacho.Width = 130;
            this.colFecha.HeaderText = "Fecha Oficializacion";
            this.colFecha.Name = "colFecha";
            this.colFecha.ReadOnly = true;
            this.colFecha.Width = 110;
            this.colReferencia.HeaderText = "Vuestra Referencia";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            this.colReferencia.Width = 150;
            this.colTipo.HeaderText = "Impo/Expo";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            this.colTipo.Width = 70;
            this.colCuitDespachante.HeaderText = "CUIT Despachante";
            this.colCuitDespachante.Name = "colCuitDespachante";
            this.colCuitDespachante.ReadOnly = true;
            this.colCuitDespachante.Width = 110;
            this.lblEstado.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblEstado.Height = 20;
            this.lblEstado.Name = "lblEstado";
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgvDespachos);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.toolStripMenu);
            this.Name = "frmReporteOperacionesNoAsociadas";
            this.Text = "Despachos Oficializados no Asociados";
            this.Load += new System.EventHandler(this.frmReporteOperacionesNoAsociadas_Load);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDespachos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton strBtnActualizar;
        private System.Windows.Forms.ToolStripButton strBtnSalir;
        private System.Windows.Forms.DataGridView dgvDespachos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCarpeta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCarpetaBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDespacho;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCuitDespachante;
        private System.Windows.Forms.Label lblEstado;
    }
}
