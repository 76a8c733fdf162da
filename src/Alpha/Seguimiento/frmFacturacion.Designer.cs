using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Contable;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    partial class frmFacturacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFacturacion));
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.dgvAnticipos_Carpeta = new System.Windows.Forms.DataGridView();
            this.dgvFactura_Carpeta = new System.Windows.Forms.DataGridView();
            this.dgvFacturacion_Gastos_Gravados = new System.Windows.Forms.DataGridView();
            this.dgvFacturacion_Gastos_Terceros = new System.Windows.Forms.DataGridView();
            this.dgvFacturacion_Gravamenes_Aduaneros = new System.Windows.Forms.DataGridView();
            this.dgvFacturacion_Otros_Gastos = new System.Windows.Forms.DataGridView();
            this.dgvRendicion_Gastos_Terceros = new System.Windows.Forms.DataGridView();
            this.dgvRendicion_Gravamenes_Aduaneros = new System.Windows.Forms.DataGridView();
            this.dgvRendicion_Otros_Gastos = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblNroCarpeta = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dgv_RecibosCancelatorios = new System.Windows.Forms.DataGridView();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnticipos_Carpeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFactura_Carpeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFacturacion_Gastos_Gravados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFacturacion_Gastos_Terceros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFacturacion_Gravamenes_Aduaneros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFacturacion_Otros_Gastos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRendicion_Gastos_Terceros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRendicion_Gravamenes_Aduaneros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRendicion_Otros_Gastos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_RecibosCancelatorios)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new System.Drawing.Point(18, 8);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(44, 13);
            this.lblCarpeta.TabIndex = 0;
            this.lblCarpeta.Text = "Carpeta";
            // 
            // dgvAnticipos_Carpeta
            // 
            this.dgvAnticipos_Carpeta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnticipos_Carpeta.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvAnticipos_Carpeta.Location = new System.Drawing.Point(18, 44);
            this.dgvAnticipos_Carpeta.Name = "dgvAnticipos_Carpeta";
            this.dgvAnticipos_Carpeta.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dgvAnticipos_Carpeta.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
            this.dgvAnticipos_Carpeta.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
            this.dgvAnticipos_Carpeta.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Gray;
            this.dgvAnticipos_Carpeta.Size = new System.Drawing.Size(518, 84);
            this.dgvAnticipos_Carpeta.TabIndex = 113;
            this.dgvAnticipos_Carpeta.Click += new System.EventHandler(this.dgvAnticipos_Carpeta_Click);
            this.dgvAnticipos_Carpeta.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAnticipos_Carpeta_CellContentClick);
            // 
            // dgvFactura_Carpeta
            // 
            this.dgvFactura_Carpeta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFactura_Carpeta.Location = new System.Drawing.Point(550, 494);
            this.dgvFactura_Carpeta.Name = "dgvFactura_Carpeta";
            this.dgvFactura_Carpeta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFactura_Carpeta.Size = new System.Drawing.Size(504, 85);
            this.dgvFactura_Carpeta.TabIndex = 113;
            this.dgvFactura_Carpeta.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFactura_Carpeta_CellContentClick);
            // 
            // dgvFacturacion_Gastos_Gravados
            // 
            this.dgvFacturacion_Gastos_Gravados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFacturacion_Gastos_Gravados.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvFacturacion_Gastos_Gravados.Location = new System.Drawing.Point(550, 44);
            this.dgvFacturacion_Gastos_Gravados.Name = "dgvFacturacion_Gastos_Gravados";
            this.dgvFacturacion_Gastos_Gravados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFacturacion_Gastos_Gravados.Size = new System.Drawing.Size(504, 84);
            this.dgvFacturacion_Gastos_Gravados.TabIndex = 113;
            this.dgvFacturacion_Gastos_Gravados.Click += new System.EventHandler(this.dgvFacturacion_Gastos_Gravados_Click);
            this.dgvFacturacion_Gastos_Gravados.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFacturacion_Gastos_Gravados_CellContentClick);
            // 
            // dgvFacturacion_Gastos_Terceros
            // 
            this.dgvFacturacion_Gastos_Terceros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFacturacion_Gastos_Terceros.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvFacturacion_Gastos_Terceros.Location = new System.Drawing.Point(550, 274);
            this.dgvFacturacion_Gastos_Terceros.Name = "dgvFacturacion_Gastos_Terceros";
            this.dgvFacturacion_Gastos_Terceros.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFacturacion_Gastos_Terceros.Size = new System.Drawing.Size(504, 90);
            this.dgvFacturacion_Gastos_Terceros.TabIndex = 113;
            this.dgvFacturacion_Gastos_Terceros.Click += new System.EventHandler(this.dgvFacturacion_Gastos_Terceros_Click);
            this.dgvFacturacion_Gastos_Terceros.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFacturacion_Gastos_Terceros_CellContentClick);
            // 
            // dgvFacturacion_Gravamenes_Aduaneros
            // 
            this.dgvFacturacion_Gravamenes_Aduaneros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFacturacion_Gravamenes_Aduaneros.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvFacturacion_Gravamenes_Aduaneros.Location = new System.Drawing.Point(550, 159);
            this.dgvFacturacion_Gravamenes_Aduaneros.Name = "dgvFacturacion_Gravamenes_Aduaneros";
            this.dgvFacturacion_Gravamenes_Aduaneros.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFacturacion_Gravamenes_Aduaneros.Size = new System.Drawing.Size(504, 90);
            this.dgvFacturacion_Gravamenes_Aduaneros.TabIndex = 113;
            this.dgvFacturacion_Gravamenes_Aduaneros.Click += new System.EventHandler(this.dgvFacturacion_Gravamenes_Aduaneros_Click);
            this.dgvFacturacion_Gravamenes_Aduaneros.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFacturacion_Gravamenes_Aduaneros_CellContentClick);
            // 
            // dgvFacturacion_Otros_Gastos
            // 
            this.dgvFacturacion_Otros_Gastos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFacturacion_Otros_Gastos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvFacturacion_Otros_Gastos.Location = new System.Drawing.Point(550, 388);
            this.dgvFacturacion_Otros_Gastos.Name = "dgvFacturacion_Otros_Gastos";
            this.dgvFacturacion_Otros_Gastos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFacturacion_Otros_Gastos.Size = new System.Drawing.Size(504, 79);
            this.dgvFacturacion_Otros_Gastos.TabIndex = 113;
            this.dgvFacturacion_Otros_Gastos.Click += new System.EventHandler(this.dgvFacturacion_Otros_Gastos_Click);
            this.dgvFacturacion_Otros_Gastos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFacturacion_Otros_Gastos_CellContentClick);
            // 
            // dgvRendicion_Gastos_Terceros
            // 
            this.dgvRendicion_Gastos_Terceros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRendicion_Gastos_Terceros.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvRendicion_Gastos_Terceros.Location = new System.Drawing.Point(18, 274);
            this.dgvRendicion_Gastos_Terceros.Name = "dgvRendicion_Gastos_Terceros";
            this.dgvRendicion_Gastos_Terceros.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRendicion_Gastos_Terceros.Size = new System.Drawing.Size(518, 87);
            this.dgvRendicion_Gastos_Terceros.TabIndex = 113;
            this.dgvRendicion_Gastos_Terceros.Click += new System.EventHandler(this.dgvRendicion_Gastos_Terceros_Click);
            this.dgvRendicion_Gastos_Terceros.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRendicion_Gastos_Terceros_CellContentClick);
            // 
            // dgvRendicion_Gravamenes_Aduaneros
            // 
            this.dgvRendicion_Gravamenes_Aduaneros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRendicion_Gravamenes_Aduaneros.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvRendicion_Gravamenes_Aduaneros.Location = new System.Drawing.Point(18, 159);
            this.dgvRendicion_Gravamenes_Aduaneros.Name = "dgvRendicion_Gravamenes_Aduaneros";
            this.dgvRendicion_Gravamenes_Aduaneros.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRendicion_Gravamenes_Aduaneros.Size = new System.Drawing.Size(518, 90);
            this.dgvRendicion_Gravamenes_Aduaneros.TabIndex = 113;
            this.dgvRendicion_Gravamenes_Aduaneros.Click += new System.EventHandler(this.dgvRendicion_Gravamenes_Aduaneros_Click);
            this.dgvRendicion_Gravamenes_Aduaneros.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRendicion_Gravamenes_Aduaneros_CellContentClick);
            // 
            // dgvRendicion_Otros_Gastos
            // 
            this.dgvRendicion_Otros_Gastos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRendicion_Otros_Gastos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvRendicion_Otros_Gastos.Location = new System.Drawing.Point(18, 388);
            this.dgvRendicion_Otros_Gastos.Name = "dgvRendicion_Otros_Gastos";
            this.dgvRendicion_Otros_Gastos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRendicion_Otros_Gastos.Size = new System.Drawing.Size(518, 79);
            this.dgvRendicion_Otros_Gastos.TabIndex = 113;
            this.dgvRendicion_Otros_Gastos.Click += new System.EventHandler(this.dgvRendicion_Otros_Gastos_Click);
            this.dgvRendicion_Otros_Gastos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRendicion_Otros_Gastos_CellContentClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(15, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 114;
            this.label1.Text = "Anticipos Carpeta";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(15, 258);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(294, 13);
            this.label2.TabIndex = 115;
            this.label2.Text = "Rendición Gastos Por Cuenta y Orden de Terceros";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(547, 372);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(147, 13);
            this.label3.TabIndex = 116;
            this.label3.Text = "Otros Gastos Facturados";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(547, 258);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(300, 13);
            this.label4.TabIndex = 117;
            this.label4.Text = "Gastos Por Cuenta y Orden de Terceros Facturados";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(547, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(171, 13);
            this.label5.TabIndex = 118;
            this.label5.Text = "Gastos Gravados Facturados";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(547, 143);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(208, 13);
            this.label6.TabIndex = 119;
            this.label6.Text = "Gravamenes Aduaneros Facturados";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(15, 372);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(141, 13);
            this.label7.TabIndex = 120;
            this.label7.Text = "Rendición Otros Gastos";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(15, 143);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(202, 13);
            this.label8.TabIndex = 121;
            this.label8.Text = "Rendición Gravamenes Aduaneros";
            // 
            // lblNroCarpeta
            // 
            this.lblNroCarpeta.AutoSize = true;
            this.lblNroCarpeta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNroCarpeta.Location = new System.Drawing.Point(83, 8);
            this.lblNroCarpeta.Name = "lblNroCarpeta";
            this.lblNroCarpeta.Size = new System.Drawing.Size(41, 13);
            this.lblNroCarpeta.TabIndex = 122;
            this.lblNroCarpeta.Text = "label9";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(547, 478);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 13);
            this.label9.TabIndex = 123;
            this.label9.Text = "Factura";
            // 
            // dgv_RecibosCancelatorios
            // 
            this.dgv_RecibosCancelatorios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_RecibosCancelatorios.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_RecibosCancelatorios.Location = new System.Drawing.Point(18, 494);
            this.dgv_RecibosCancelatorios.Name = "dgv_RecibosCancelatorios";
            this.dgv_RecibosCancelatorios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_RecibosCancelatorios.Size = new System.Drawing.Size(518, 85);
            this.dgv_RecibosCancelatorios.TabIndex = 124;
            this.dgv_RecibosCancelatorios.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_RecibosCancelatorios_CellContentClick);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(18, 478);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(141, 13);
            this.label10.TabIndex = 125;
            this.label10.Text = "Rendición Otros Gastos";
            // 
            // frmFacturacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1136, 622);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dgv_RecibosCancelatorios);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblNroCarpeta);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.dgvAnticipos_Carpeta);
            this.Controls.Add(this.dgvFactura_Carpeta);
            this.Controls.Add(this.dgvFacturacion_Gastos_Gravados);
            this.Controls.Add(this.dgvFacturacion_Gastos_Terceros);
            this.Controls.Add(this.dgvFacturacion_Gravamenes_Aduaneros);
            this.Controls.Add(this.dgvFacturacion_Otros_Gastos);
            this.Controls.Add(this.dgvRendicion_Gastos_Terceros);
            this.Controls.Add(this.dgvRendicion_Gravamenes_Aduaneros);
            this.Controls.Add(this.dgvRendicion_Otros_Gastos);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFacturacion";
            this.Text = "frmFacturacion";
            this.Load += new System.EventHandler(this.frmFacturacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnticipos_Carpeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFactura_Carpeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFacturacion_Gastos_Gravados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFacturacion_Gastos_Terceros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFacturacion_Gravamenes_Aduaneros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFacturacion_Otros_Gastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRendicion_Gastos_Terceros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRendicion_Gravamenes_Aduaneros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRendicion_Otros_Gastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_RecibosCancelatorios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvAnticipos_Carpeta;
        private System.Windows.Forms.DataGridView dgvFactura_Carpeta;
        private System.Windows.Forms.DataGridView dgvFacturacion_Gastos_Gravados;
        private System.Windows.Forms.DataGridView dgvFacturacion_Gastos_Terceros;
        private System.Windows.Forms.DataGridView dgvFacturacion_Gravamenes_Aduaneros;
        private System.Windows.Forms.DataGridView dgvFacturacion_Otros_Gastos;
        private System.Windows.Forms.DataGridView dgvRendicion_Gastos_Terceros;
        private System.Windows.Forms.DataGridView dgvRendicion_Gravamenes_Aduaneros;
        private System.Windows.Forms.DataGridView dgvRendicion_Otros_Gastos;
        private System.Windows.Forms.Label lblCarpeta;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblNroCarpeta;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGridView dgv_RecibosCancelatorios;
        private System.Windows.Forms.Label label10;

        public void frmUpdate()
        {
            try
            {
            }
            catch (System.Exception ex)
            {
                MyLog.getLog().Error("frmFacturacion->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmFacturacion->frmUpdate()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        public void frmLoad()
        {
            try
            {
                if (setPermisos())
                {
                    _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                    this.lblNroCarpeta.Text = _SeguimientoEstado1.Carpeta;
                    llenarTodasGrillas();
                }
                else
                {
                    this.Close();
                }


            }
            catch (System.Exception ex)
            {
                MyLog.getLog().Error("frmFacturacion->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmFacturacion->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        private void LoadCombos()
        {
        }

        private void llenarGrilla(DataGridView dgv, List<Anticipos_Carpeta> _listAnticipos_Carpeta)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn F_Comprobante = new DataGridViewTextBoxColumn();
            F_Comprobante.DataPropertyName = "F_Comprobante";
            F_Comprobante.HeaderText = "F_Comprobante";
            dgv.Columns.Add(F_Comprobante);
            F_Comprobante.Width = 120;

            DataGridViewTextBoxColumn N_Comprobante = new DataGridViewTextBoxColumn();
            N_Comprobante.DataPropertyName = "N_Comprobante";
            N_Comprobante.HeaderText = "N_Comprobante";
            dgv.Columns.Add(N_Comprobante);
            N_Comprobante.Width = 150;


            DataGridViewTextBoxColumn Total = new DataGridViewTextBoxColumn();
            Total.DataPropertyName = "Total";
            Total.HeaderText = "Total";
            dgv.Columns.Add(Total);
            Total.Width = 100;

            int i = 0;
            if (_listAnticipos_Carpeta != null)
            {
                foreach (Anticipos_Carpeta c in _listAnticipos_Carpeta)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = c;
                    int colindex = 0;

                    dgv[colindex++, i].Value = c.F_Comprobante;
                    dgv[colindex++, i].Value = c.N_Comprobante;
                    dgv[colindex++, i].Value = c.Total;

                    i++;
                }
            }
        }

        private void llenarGrilla(DataGridView dgv, List<Factura_Carpeta> _listFactura_Carpeta)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn ComprobanteNombre = new DataGridViewTextBoxColumn();
            ComprobanteNombre.DataPropertyName = "ComprobanteNombre";
            ComprobanteNombre.HeaderText = "Comprobante";
            dgv.Columns.Add(ComprobanteNombre);
            ComprobanteNombre.Width = 120;

            DataGridViewTextBoxColumn N_Comprobante_Letra = new DataGridViewTextBoxColumn();
            N_Comprobante_Letra.DataPropertyName = "N_Comprobante_Letra";
            N_Comprobante_Letra.HeaderText = "Letra";
            dgv.Columns.Add(N_Comprobante_Letra);
            N_Comprobante_Letra.Width = 50;

            DataGridViewTextBoxColumn N_Comprobante_Sucursal = new DataGridViewTextBoxColumn();
            N_Comprobante_Sucursal.DataPropertyName = "N_Comprobante_Sucursal";
            N_Comprobante_Sucursal.HeaderText = "Sucursal";
            dgv.Columns.Add(N_Comprobante_Sucursal);
            N_Comprobante_Sucursal.Width = 50;

            DataGridViewTextBoxColumn N_Comprobante = new DataGridViewTextBoxColumn();
            N_Comprobante.DataPropertyName = "N_Comprobante";
            N_Comprobante.HeaderText = "Número";
            dgv.Columns.Add(N_Comprobante);
            N_Comprobante.Width = 50;

            DataGridViewTextBoxColumn Total = new DataGridViewTextBoxColumn();
            Total.DataPropertyName = "Total";
            Total.HeaderText = "Total";
            dgv.Columns.Add(Total);
            Total.Width = 100;

            int i = 0;
            if (_listFactura_Carpeta != null)
            {
                foreach (Factura_Carpeta c in _listFactura_Carpeta)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = c;
                    int colindex = 0;

                    dgv[colindex++, i].Value = c.ComprobanteNombre;
                    dgv[colindex++, i].Value = c.N_Comprobante_Letra;
                    dgv[colindex++, i].Value = c.N_Comprobante_Sucursal;
                    dgv[colindex++, i].Value = c.N_Comprobante;
                    dgv[colindex++, i].Value = c.Total;

                    i++;
                }
            }
        }

        private void llenarGrilla(DataGridView dgv, List<Facturacion_Gastos_Gravados> _listFacturacion_Gastos_Gravados)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn ComprobanteNombre = new DataGridViewTextBoxColumn();
            ComprobanteNombre.DataPropertyName = "ComprobanteNombre";
            ComprobanteNombre.HeaderText = "Comprobante";
            dgv.Columns.Add(ComprobanteNombre);
            ComprobanteNombre.Width = 120;

            DataGridViewTextBoxColumn N_Comprobante = new DataGridViewTextBoxColumn();
            N_Comprobante.DataPropertyName = "N_Comprobante";
            N_Comprobante.HeaderText = "Número";
            dgv.Columns.Add(N_Comprobante);
            N_Comprobante.Width = 50;

            DataGridViewTextBoxColumn Concepto = new DataGridViewTextBoxColumn();
            Concepto.DataPropertyName = "Concepto";
            Concepto.HeaderText = "Concepto";
            dgv.Columns.Add(Concepto);
            Concepto.Width = 150;

            DataGridViewTextBoxColumn SubTotal = new DataGridViewTextBoxColumn();
            SubTotal.DataPropertyName = "SubTotal";
            SubTotal.HeaderText = "SubTotal";
            dgv.Columns.Add(SubTotal);
            SubTotal.Width = 80;

            DataGridViewTextBoxColumn IVA_Gral_orig = new DataGridViewTextBoxColumn();
            IVA_Gral_orig.DataPropertyName = "IVA_Gral_orig";
            IVA_Gral_orig.HeaderText = "IVA";
            dgv.Columns.Add(IVA_Gral_orig);
            IVA_Gral_orig.Width = 80;

            int i = 0;
            if (_listFacturacion_Gastos_Gravados != null)
            {
                foreach (Facturacion_Gastos_Gravados c in _listFacturacion_Gastos_Gravados)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = c;
                    int colindex = 0;

                    dgv[colindex++, i].Value = c.ComprobanteNombre;
                    dgv[colindex++, i].Value = c.N_Comprobante;
                    dgv[colindex++, i].Value = c.Concepto;
                    dgv[colindex++, i].Value = c.SubTotal;
                    dgv[colindex++, i].Value = c.IVA_Gral_orig;

                    i++;
                }
            }
        }

        private void llenarGrilla(DataGridView dgv, List<Facturacion_Gastos_Terceros> _listFacturacion_Gastos_Terceros)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn ComprobanteNombre = new DataGridViewTextBoxColumn();
            ComprobanteNombre.DataPropertyName = "ComprobanteNombre";
            ComprobanteNombre.HeaderText = "Comprobante";
            dgv.Columns.Add(ComprobanteNombre);
            ComprobanteNombre.Width = 120;

            DataGridViewTextBoxColumn N_Comprobante = new DataGridViewTextBoxColumn();
            N_Comprobante.DataPropertyName = "N_Comprobante";
            N_Comprobante.HeaderText = "Número";
            dgv.Columns.Add(N_Comprobante);
            N_Comprobante.Width = 50;

            DataGridViewTextBoxColumn Concepto = new DataGridViewTextBoxColumn();
            Concepto.DataPropertyName = "Concepto";
            Concepto.HeaderText = "Concepto";
            dgv.Columns.Add(Concepto);
            Concepto.Width = 150;

            DataGridViewTextBoxColumn SubTotal = new DataGridViewTextBoxColumn();
            SubTotal.DataPropertyName = "SubTotal";
            SubTotal.HeaderText = "SubTotal";
            dgv.Columns.Add(SubTotal);
            SubTotal.Width = 80;


            DataGridViewTextBoxColumn IVA_Gral_orig = new DataGridViewTextBoxColumn();
            IVA_Gral_orig.DataPropertyName = "IVA_Gral_orig";
            IVA_Gral_orig.HeaderText = "Iva";
            dgv.Columns.Add(IVA_Gral_orig);
            IVA_Gral_orig.Width = 80;

            int i = 0;
            if (_listFacturacion_Gastos_Terceros != null)
            {
                foreach (Facturacion_Gastos_Terceros c in _listFacturacion_Gastos_Terceros)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = c;
                    int colindex = 0;

                    dgv[colindex++, i].Value = c.ComprobanteNombre;
                    dgv[colindex++, i].Value = c.N_Comprobante;
                    dgv[colindex++, i].Value = c.Concepto;
                    dgv[colindex++, i].Value = c.SubTotal;
                    dgv[colindex++, i].Value = c.IVA_Gral_orig;

                    i++;
                }
            }
        }

        private void llenarGrilla(DataGridView dgv, List<Facturacion_Gravamenes_Aduaneros> _listFacturacion_Gravamenes_Aduaneros)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn ComprobanteNombre = new DataGridViewTextBoxColumn();
            ComprobanteNombre.DataPropertyName = "ComprobanteNombre";
            ComprobanteNombre.HeaderText = "Comprobante";
            dgv.Columns.Add(ComprobanteNombre);
            ComprobanteNombre.Width = 120;

            DataGridViewTextBoxColumn N_Comprobante = new DataGridViewTextBoxColumn();
            N_Comprobante.DataPropertyName = "N_Comprobante";
            N_Comprobante.HeaderText = "Número";
            dgv.Columns.Add(N_Comprobante);
            N_Comprobante.Width = 50;

            DataGridViewTextBoxColumn Concepto = new DataGridViewTextBoxColumn();
            Concepto.DataPropertyName = "Concepto";
            Concepto.HeaderText = "Concepto";
            dgv.Columns.Add(Concepto);
            Concepto.Width = 150;

            DataGridViewTextBoxColumn SubTotal = new DataGridViewTextBoxColumn();
            SubTotal.DataPropertyName = "SubTotal";
            SubTotal.HeaderText = "SubTotal";
            dgv.Columns.Add(SubTotal);
            SubTotal.Width = 80;

            DataGridViewTextBoxColumn IVA_Gral_orig = new DataGridViewTextBoxColumn();
            IVA_Gral_orig.DataPropertyName = "IVA_Gral_orig";
            IVA_Gral_orig.HeaderText = "IVA";
            dgv.Columns.Add(IVA_Gral_orig);
            IVA_Gral_orig.Width = 80;

            int i = 0;
            if (_listFacturacion_Gravamenes_Aduaneros != null)
            {
                foreach (Facturacion_Gravamenes_Aduaneros c in _listFacturacion_Gravamenes_Aduaneros)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = c;
                    int colindex = 0;

                    dgv[colindex++, i].Value = c.ComprobanteNombre;
                    dgv[colindex++, i].Value = c.N_Comprobante;
                    dgv[colindex++, i].Value = c.Concepto;
                    dgv[colindex++, i].Value = c.SubTotal;
                    dgv[colindex++, i].Value = c.IVA_Gral_orig;

                    i++;
                }
            }
        }

        private void llenarGrilla(DataGridView dgv, List<Facturacion_Otros_Gastos> _listFacturacion_Otros_Gastos)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn ComprobanteNombre = new DataGridViewTextBoxColumn();
            ComprobanteNombre.DataPropertyName = "ComprobanteNombre";
            ComprobanteNombre.HeaderText = "Comprobante";
            dgv.Columns.Add(ComprobanteNombre);
            ComprobanteNombre.Width = 120;

            DataGridViewTextBoxColumn N_Comprobante = new DataGridViewTextBoxColumn();
            N_Comprobante.DataPropertyName = "N_Comprobante";
            N_Comprobante.HeaderText = "Nùmero";
            dgv.Columns.Add(N_Comprobante);
            N_Comprobante.Width = 50;

            DataGridViewTextBoxColumn Concepto = new DataGridViewTextBoxColumn();
            Concepto.DataPropertyName = "Concepto";
            Concepto.HeaderText = "Concepto";
            dgv.Columns.Add(Concepto);
            Concepto.Width = 150;

            DataGridViewTextBoxColumn SubTotal = new DataGridViewTextBoxColumn();
            SubTotal.DataPropertyName = "SubTotal";
            SubTotal.HeaderText = "SubTotal";
            dgv.Columns.Add(SubTotal);
            SubTotal.Width = 80;

            DataGridViewTextBoxColumn IVA_Gral_orig = new DataGridViewTextBoxColumn();
            IVA_Gral_orig.DataPropertyName = "IVA_Gral_orig";
            IVA_Gral_orig.HeaderText = "IVA";
            dgv.Columns.Add(IVA_Gral_orig);
            IVA_Gral_orig.Width = 80;

            int i = 0;
            if (_listFacturacion_Otros_Gastos != null)
            {
                foreach (Facturacion_Otros_Gastos c in _listFacturacion_Otros_Gastos)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = c;
                    int colindex = 0;

                    dgv[colindex++, i].Value = c.ComprobanteNombre;
                    dgv[colindex++, i].Value = c.N_Comprobante;
                    dgv[colindex++, i].Value = c.Concepto;
                    dgv[colindex++, i].Value = c.SubTotal;
                    dgv[colindex++, i].Value = c.IVA_Gral_orig;

                    i++;
                }
            }
        }

        private void llenarGrilla(DataGridView dgv, List<Rendicion_Gastos_Terceros> _listRendicion_Gastos_Terceros)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn Concepto = new DataGridViewTextBoxColumn();
            Concepto.DataPropertyName = "Concepto";
            Concepto.HeaderText = "Concepto";
            dgv.Columns.Add(Concepto);
            Concepto.Width = 270;

            DataGridViewTextBoxColumn Total = new DataGridViewTextBoxColumn();
            Total.DataPropertyName = "Total";
            Total.HeaderText = "Total";
            dgv.Columns.Add(Total);
            Total.Width = 100;

            int i = 0;
            if (_listRendicion_Gastos_Terceros != null)
            {
                foreach (Rendicion_Gastos_Terceros c in _listRendicion_Gastos_Terceros)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = c;
                    int colindex = 0;

                    dgv[colindex++, i].Value = c.Concepto;
                    dgv[colindex++, i].Value = c.Total;

                    i++;
                }
            }
        }

        private void llenarGrilla(DataGridView dgv, List<Rendicion_Gravamenes_Aduaneros> _listRendicion_Gravamenes_Aduaneros)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn Concepto = new DataGridViewTextBoxColumn();
            Concepto.DataPropertyName = "Concepto";
            Concepto.HeaderText = "Concepto";
            dgv.Columns.Add(Concepto);
            Concepto.Width = 270;

            DataGridViewTextBoxColumn Total = new DataGridViewTextBoxColumn();
            Total.DataPropertyName = "Total";
            Total.HeaderText = "Total";
            dgv.Columns.Add(Total);
            Total.Width = 100;

            int i = 0;
            if (_listRendicion_Gravamenes_Aduaneros != null)
            {
                foreach (Rendicion_Gravamenes_Aduaneros c in _listRendicion_Gravamenes_Aduaneros)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = c;
                    int colindex = 0;

                    dgv[colindex++, i].Value = c.Concepto;
                    dgv[colindex++, i].Value = c.Total;

                    i++;
                }
            }
        }

        private void llenarGrilla(DataGridView dgv, List<Rendicion_Otros_Gastos> _listRendicion_Otros_Gastos)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn Concepto = new DataGridViewTextBoxColumn();
            Concepto.DataPropertyName = "Concepto";
            Concepto.HeaderText = "Concepto";
            dgv.Columns.Add(Concepto);
            Concepto.Width = 270;

            DataGridViewTextBoxColumn Total = new DataGridViewTextBoxColumn();
            Total.DataPropertyName = "Total";
            Total.HeaderText = "Total";
            dgv.Columns.Add(Total);
            Total.Width = 100;

            int i = 0;
            if (_listRendicion_Otros_Gastos != null)
            {
                foreach (Rendicion_Otros_Gastos c in _listRendicion_Otros_Gastos)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = c;
                    int colindex = 0;

                    dgv[colindex++, i].Value = c.Concepto;
                    dgv[colindex++, i].Value = c.Total;

                    i++;
                }
            }
        }

        private void llenarGrilla(DataGridView dgv, List<Facturacion_Recibos_Cancelatorios> list)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn TipoComprobante = new DataGridViewTextBoxColumn();
            TipoComprobante.DataPropertyName = "TipoComprobante";
            TipoComprobante.HeaderText = "T. Comprobante";
            dgv.Columns.Add(TipoComprobante);
            TipoComprobante.Width = 110;

            DataGridViewTextBoxColumn ComprobanteNumero = new DataGridViewTextBoxColumn();
            ComprobanteNumero.DataPropertyName = "ComprobanteNumero";
            ComprobanteNumero.HeaderText = "Nº Comprobante";
            dgv.Columns.Add(ComprobanteNumero);
            ComprobanteNumero.Width = 110;

            DataGridViewTextBoxColumn ReciboNumero = new DataGridViewTextBoxColumn();
            ReciboNumero.DataPropertyName = "ReciboNumero";
            ReciboNumero.HeaderText = "Recibo";
            dgv.Columns.Add(ReciboNumero);
            ReciboNumero.Width = 105;

            DataGridViewTextBoxColumn TotalRecibo = new DataGridViewTextBoxColumn();
            TotalRecibo.DataPropertyName = "TotalRecibo";
            TotalRecibo.HeaderText = "Total";
            dgv.Columns.Add(TotalRecibo);
            TotalRecibo.Width = 80;

            DataGridViewTextBoxColumn ImporteCancelado = new DataGridViewTextBoxColumn();
            ImporteCancelado.DataPropertyName = "ImporteCancelado";
            ImporteCancelado.HeaderText = "Importe Cancelado";
            dgv.Columns.Add(ImporteCancelado);
            ImporteCancelado.Width = 120;


            int i = 0;
            if (list != null)
            {
                foreach (Facturacion_Recibos_Cancelatorios c in list)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = c;
                    int colindex = 0;

                    dgv[colindex++, i].Value = c.TipoComprobante;
                    dgv[colindex++, i].Value = c.ComprobanteNumero;
                    dgv[colindex++, i].Value = c.ReciboNumero;

                    dgv[colindex++, i].Value = c.TotalRecibo;
                    dgv[colindex++, i].Value = c.ImporteCancelado;

                    i++;
                }
            }
        }

        /// <summary>
        /// The record llenarGrilla keeps in the Tag of the current row, or null when there is none.
        /// </summary>
        private Object getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                DataGridViewCell c = dgv.CurrentCell;
                if (c != null)
                {
                    Object tag = dgv.Rows[c.RowIndex].Tag;
                    return tag;
                }
                else { return null; }
            }
            else
            {
                return null;
            }
        }
    }
}
