using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    partial class frmSeguimientoMovEstados
    {
        /// <summary>
        ///  Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Form _frmTabs = null;
        public System.Windows.Forms.Form FrmTabs
        {
            get { return _frmTabs; }
            set { _frmTabs = value; }
        }
        public void frmResize()
        {
            
        }

        public void setDockInTabs(bool value)
        {
            
        }

        public bool solapaAdjuntable()
        {
            return true;
        }

        /// <summary>
        ///  Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
        ///  Método necesario para admitir el Diseñador. No se puede modificar
        ///  el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.txtCarpeta = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new System.Drawing.Point(33, 37);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(44, 13);
            this.lblCarpeta.TabIndex = 2;
            this.lblCarpeta.Text = "Carpeta";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Location = new System.Drawing.Point(160, 30);
            this.txtCarpeta.MaxLength = 50;
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.ReadOnly = true;
            this.txtCarpeta.Size = new System.Drawing.Size(150, 20);
            this.txtCarpeta.TabIndex = 3;
            // 
            // lblNumeroOficializacion
            // 
            this.lblNumeroOficializacion = new System.Windows.Forms.Label();
            this.lblNumeroOficializacion.AutoSize = true;
            this.lblNumeroOficializacion.Location = new System.Drawing.Point(346, 37);
            this.lblNumeroOficializacion.Name = "lblNumeroOficializacion";
            this.lblNumeroOficializacion.Size = new System.Drawing.Size(52, 13);
            this.lblNumeroOficializacion.TabIndex = 4;
            this.lblNumeroOficializacion.Text = "Nro. Ofic:";
            // 
            // txtNumeroOficializacion
            // 
            this.txtNumeroOficializacion = new System.Windows.Forms.TextBox();
            this.txtNumeroOficializacion.Location = new System.Drawing.Point(443, 30);
            this.txtNumeroOficializacion.MaxLength = 50;
            this.txtNumeroOficializacion.Name = "txtNumeroOficializacion";
            this.txtNumeroOficializacion.Size = new System.Drawing.Size(150, 20);
            this.txtNumeroOficializacion.TabIndex = 5;
            // 
            // lblFechaOficializacion
            // 
            this.lblFechaOficializacion = new System.Windows.Forms.Label();
            this.lblFechaOficializacion.AutoSize = true;
            this.lblFechaOficializacion.Location = new System.Drawing.Point(33, 69);
            this.lblFechaOficializacion.Name = "lblFechaOficializacion";
            this.lblFechaOficializacion.Size = new System.Drawing.Size(105, 13);
            this.lblFechaOficializacion.TabIndex = 6;
            this.lblFechaOficializacion.Text = "Fecha Oficialización:";
            // 
            // dtpFechaOficializacion
            // 
            this.dtpFechaOficializacion = new System.Windows.Forms.DateTimePicker();
            this.dtpFechaOficializacion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaOficializacion.Location = new System.Drawing.Point(160, 62);
            this.dtpFechaOficializacion.Name = "dtpFechaOficializacion";
            this.dtpFechaOficializacion.Size = new System.Drawing.Size(150, 20);
            this.dtpFechaOficializacion.TabIndex = 7;
            // 
            // errorProvider1
            // 
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.errorProvider1.ContainerControl = this;
            // 
            // lblOperacion
            // 
            this.lblOperacion = new System.Windows.Forms.Label();
            this.lblOperacion.AutoSize = true;
            this.lblOperacion.Location = new System.Drawing.Point(346, 69);
            this.lblOperacion.Name = "lblOperacion";
            this.lblOperacion.Size = new System.Drawing.Size(59, 13);
            this.lblOperacion.TabIndex = 170;
            this.lblOperacion.Text = "Operación:";
            // 
            // txtOperacion
            // 
            this.txtOperacion = new System.Windows.Forms.TextBox();
            this.txtOperacion.Location = new System.Drawing.Point(443, 62);
            this.txtOperacion.Name = "txtOperacion";
            this.txtOperacion.Size = new System.Drawing.Size(150, 20);
            this.txtOperacion.TabIndex = 169;
            // 
            // label1
            // 
            this.label1 = new System.Windows.Forms.Label();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 171;
            this.label1.Text = "Verificación Conforme:";
            // 
            // txtEstadoAuto
            // 
            this.txtEstadoAuto = new System.Windows.Forms.TextBox();
            this.txtEstadoAuto.Location = new System.Drawing.Point(160, 95);
            this.txtEstadoAuto.Name = "txtEstadoAuto";
            this.txtEstadoAuto.Size = new System.Drawing.Size(150, 20);
            this.txtEstadoAuto.TabIndex = 172;
            // 
            // txtEstadoCancelado
            // 
            this.txtEstadoCancelado = new System.Windows.Forms.TextBox();
            this.txtEstadoCancelado.Location = new System.Drawing.Point(160, 130);
            this.txtEstadoCancelado.Name = "txtEstadoCancelado";
            this.txtEstadoCancelado.Size = new System.Drawing.Size(150, 20);
            this.txtEstadoCancelado.TabIndex = 174;
            // 
            // label2
            // 
            this.label2 = new System.Windows.Forms.Label();
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 133);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 173;
            this.label2.Text = "Cargado:";
            // 
            // dgvListaEstados
            // 
            this.dgvListaEstados = new Alpha.Seguimiento.MyDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaEstados)).BeginInit();
            this.dgvListaEstados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListaEstados.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvListaEstados.Location = new System.Drawing.Point(26, 188);
            this.dgvListaEstados.Name = "dgvListaEstados";
            this.dgvListaEstados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaEstados.Size = new System.Drawing.Size(791, 154);
            this.dgvListaEstados.TabIndex = 175;
            // 
            // dtpEstadoAuto
            // 
            this.dtpEstadoAuto = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEstadoAuto.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEstadoAuto.Properties)).BeginInit();
            this.dtpEstadoAuto.EditValue = new System.DateTime(2015, 5, 5, 15, 39, 48, 119);
            this.dtpEstadoAuto.Location = new System.Drawing.Point(443, 95);
            this.dtpEstadoAuto.Name = "dtpEstadoAuto";
            this.dtpEstadoAuto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpEstadoAuto.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpEstadoAuto.Size = new System.Drawing.Size(141, 20);
            this.dtpEstadoAuto.TabIndex = 196;
            // 
            // dtpEstadoCancelado
            // 
            this.dtpEstadoCancelado = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEstadoCancelado.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEstadoCancelado.Properties)).BeginInit();
            this.dtpEstadoCancelado.EditValue = new System.DateTime(2015, 5, 5, 15, 39, 55, 631);
            this.dtpEstadoCancelado.Location = new System.Drawing.Point(443, 130);
            this.dtpEstadoCancelado.Name = "dtpEstadoCancelado";
            this.dtpEstadoCancelado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpEstadoCancelado.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpEstadoCancelado.Size = new System.Drawing.Size(141, 20);
            this.dtpEstadoCancelado.TabIndex = 197;
            // 
            // label3
            // 
            this.label3 = new System.Windows.Forms.Label();
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(346, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 198;
            this.label3.Text = "Fecha Conforme:";
            // 
            // label4
            // 
            this.label4 = new System.Windows.Forms.Label();
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(346, 133);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 199;
            this.label4.Text = "Fecha Cargado";
            // 
            // label5
            // 
            this.label5 = new System.Windows.Forms.Label();
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(589, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 200;
            this.label5.Text = "(Autorizado)";
            // 
            // label6
            // 
            this.label6 = new System.Windows.Forms.Label();
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(589, 133);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 201;
            this.label6.Text = "(Cancelado)";
            
            // 
            // frmSeguimientoMovEstados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 420);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpEstadoCancelado);
            this.Controls.Add(this.dtpEstadoAuto);
            this.Controls.Add(this.dgvListaEstados);
            this.Controls.Add(this.txtEstadoCancelado);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtEstadoAuto);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblOperacion);
            this.Controls.Add(this.txtOperacion);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.txtCarpeta);
            
            this.Controls.Add(this.lblNumeroOficializacion);
            this.Controls.Add(this.txtNumeroOficializacion);
            this.Controls.Add(this.lblFechaOficializacion);
            this.Controls.Add(this.dtpFechaOficializacion);
            this.KeyPreview = true;
            this.Name = "frmSeguimientoMovEstados";
            this.Text = "frmSeguimientoMovEstados";
            this.Load += new System.EventHandler(this.frmSeguimientoServicio1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeguimientoEstado6_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEstadoAuto.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEstadoAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEstadoCancelado.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEstadoCancelado.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCarpeta;
        private System.Windows.Forms.TextBox txtCarpeta;
        private System.Windows.Forms.TextBox txtNumeroOficializacion;
        private System.Windows.Forms.Label lblNumeroOficializacion;
        private System.Windows.Forms.DateTimePicker dtpFechaOficializacion;
        private System.Windows.Forms.Label lblFechaOficializacion;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblOperacion;
        private System.Windows.Forms.TextBox txtOperacion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtEstadoAuto;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEstadoCancelado;
        private System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
        private Alpha.Seguimiento.MyDataGridView dgvListaEstados;
        private DevExpress.XtraEditors.DateEdit dtpEstadoCancelado;
        private DevExpress.XtraEditors.DateEdit dtpEstadoAuto;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;


        private void frmSeguimientoServicio1_Load(object sender, EventArgs e)
        {
            LoadCombos();
            BO.Seguimiento.HelperVistas.SetFocus(Controls);
            BO.Seguimiento.HelperVistas.SetEnterEventAllControl(Controls);

            txtCarpeta.Enabled = false;

            switch (_modo)
            {
                case Alpha.Util.Crud.CRUD.INSERT:
                case Alpha.Util.Crud.CRUD.COPIAR:
                    if (_modo == Alpha.Util.Crud.CRUD.INSERT)
                    {
                    }
                    else
                        frmLoad();
                    break;
                case Alpha.Util.Crud.CRUD.UPDATE:
                    frmLoad();
                    break;
            }

            txtNumeroOficializacion.Enabled = false;
            dtpFechaOficializacion.Enabled = false;

        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            this.Close();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
            this.Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            this.Close();
        }


        public void frmUpdate()
        {
            try
            {
            }
            catch (Exception e)
            {
                Alpha.Util.Log.MyLog.getLog().Error("frmSeguimientoMovEstados->frmUpdate() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoMovEstados->frmUpdate()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }


        public int frmInsert()
        {
            try
            {
                DAO.Seguimiento.SeguimientoEstado6 data = new DAO.Seguimiento.SeguimientoEstado6();
                data.Id = _id;
                    data.Carpeta = txtCarpeta.Text;
                    data.NumeroOficializacion = txtNumeroOficializacion.Text;
                    data.FechaOficializacion = Convert.ToDateTime(dtpFechaOficializacion.Text);

                    return DAO.Seguimiento.SeguimientoEstado6DA.SeguimientoEstado6Insert(data);
            }
            catch (Exception e)
            {
                Alpha.Util.Log.MyLog.getLog().Error("frmSeguimientoMovEstados->frmInsert() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoMovEstados->frmInsert");
                return -1;
            }
            finally 
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }


        public void frmDelete()
        {
            try
            {
            }
            catch (Exception e)
            {
                Alpha.Util.Log.MyLog.getLog().Error(e.Message??"");
                MessageBox.Show(e.Message, "");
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
                Alpha.BO.Seguimiento.HelperVistas.EnableAll(Controls);
                _SeguimientoEstado1 = DAO.Seguimiento.SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                string numeroOficializacion = null;
                DateTime? FechaOficializacion = null;
                if (_SeguimientoEstado1 == null)
                {
                    // No stage-1 record: there is no officialization to show.
                }
                else if (BO.Seguimiento.UtilSeguimiento.IsNotSIMI(_SeguimientoEstado1.IdSubRegimen))
                {
                    DAO.Seguimiento.SeguimientoEstado4 data = DAO.Seguimiento.SeguimientoEstado4DA.SeguimientoEstado4SelectById(_id);
                    if (data.EstadoOficializacion != 0)
                    {
                        numeroOficializacion = data.NumeroOficializacion;
                        FechaOficializacion = data.FechaOficializacion;
                    }
                }
                else
                {
                    DAO.Seguimiento.Entities.SeguimientoEstadoDjai data = DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectById(_id);
                    if (data.FechaOficializacion.HasValue)
                    {
                        numeroOficializacion = data.DJAI;
                        FechaOficializacion=data.FechaOficializacion;
                    }
                }
                
                if (_SeguimientoEstado1 != null)
                {
                    txtCarpeta.Text = _SeguimientoEstado1.Carpeta;
                    DAO.Seguimiento.Entities.Operaciones op = DAO.Seguimiento.Factory.SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                    if (op != null)
                    {
                        txtOperacion.Text = op.ToString();
                    }
                    txtCarpeta.Text = _SeguimientoEstado1.Carpeta;
                   
                    if (numeroOficializacion != null)
                        txtNumeroOficializacion.Text = numeroOficializacion;
                    if (FechaOficializacion.HasValue)
                        dtpFechaOficializacion.Value = FechaOficializacion.Value;

                   
                    SeguimientoProcesoRet.MovimientoEstado data = null;
                    if (numeroOficializacion != null)
                    {
                        data = SeguimientoProcesoRet.MovimientoEstadoDA.getEstadoAUTO(numeroOficializacion) as SeguimientoProcesoRet.MovimientoEstado;
                        if (data != null)
                        {
                            txtEstadoAuto.Text = data.Descripcion;
                            if (data.FechaMovEstado.HasValue)
                                dtpEstadoAuto.Text = data.FechaMovEstado.Value.ToShortDateString();
                        }
                        else
                        {
                            dtpEstadoAuto.Value = DateTime.Now;
                        }
                    }
                    SeguimientoProcesoRet.MovimientoEstado data2 = null;
                    if (numeroOficializacion != null)
                    {

                        data2 = SeguimientoProcesoRet.MovimientoEstadoDA.getEstadoCANC(numeroOficializacion) as SeguimientoProcesoRet.MovimientoEstado;
                        if (data2 != null)
                        {
                            txtEstadoCancelado.Text = data2.Descripcion;
                            if (data2.FechaMovEstado.HasValue)
                                dtpEstadoCancelado.Text = data2.FechaMovEstado.Value.ToShortDateString();
                        }
                        else
                        {
                            dtpEstadoCancelado.Value = DateTime.Now;
                        }
                    }
                    if (BO.Seguimiento.UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                    {
                        BO.Seguimiento.HelperVistas.DisableAll(Controls);
                    }

                    if (numeroOficializacion != null)
                    {

                        List<SeguimientoProcesoRet.MovimientoEstado> data3 = SeguimientoProcesoRet.MovimientoEstadoDA.getListaEstados(numeroOficializacion) as List<SeguimientoProcesoRet.MovimientoEstado>;
                        llenarGrilla(dgvListaEstados, data3);
                    }

             
                }
                else
                {
                    _modo = Alpha.Util.Crud.CRUD.INSERT;
                }
                setPermisos();
            }
            catch (Exception e)
            {
                Alpha.Util.Log.MyLog.getLog().Error("frmSeguimientoMovEstados->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoMovEstados->frmLoad()");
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
        private void llenarGrilla(System.Windows.Forms.DataGridView dgv,
                                  List<DAO.Seguimiento.SeguimientoTareas> _listSeguimientoCertificaciones)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn colNombre = new DataGridViewTextBoxColumn();
            colNombre.DataPropertyName = "Nombre";
            colNombre.HeaderText = "Nombre";
            dgv.Columns.Add(colNombre);
            colNombre.Width = 45;

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.DataPropertyName = "Descripcion";
            col2.HeaderText = "Descripcion";
            dgv.Columns.Add(col2);
            col2.Width = 45;

            DataGridViewTextBoxColumn colNombreCampo = new DataGridViewTextBoxColumn();
            colNombreCampo.DataPropertyName = "NombreCampo";
            colNombreCampo.HeaderText = "NombreCampo";
            dgv.Columns.Add(colNombreCampo);
            colNombreCampo.Width = 45;

            DataGridViewTextBoxColumn colValor = new DataGridViewTextBoxColumn();
            colValor.DataPropertyName = "Valor";
            colValor.HeaderText = "Valor";
            dgv.Columns.Add(colValor);
            colValor.Width = 45;

            DataGridViewTextBoxColumn colFechaInicio = new DataGridViewTextBoxColumn();
            colFechaInicio.DataPropertyName = "FechaInicio";
            colFechaInicio.HeaderText = "FechaInicio";
            dgv.Columns.Add(colFechaInicio);
            colFechaInicio.Width = 45;

            DataGridViewTextBoxColumn colFechaFin = new DataGridViewTextBoxColumn();
            colFechaFin.DataPropertyName = "FechaFin";
            colFechaFin.HeaderText = "FechaFin";
            dgv.Columns.Add(colFechaFin);
            colFechaFin.Width = 45;

            DataGridViewTextBoxColumn colFinalizado = new DataGridViewTextBoxColumn();
            colFinalizado.DataPropertyName = "Finalizado";
            colFinalizado.HeaderText = "Finalizado";
            dgv.Columns.Add(colFinalizado);
            colFinalizado.Width = 45;

            int i = 0;
            if (_listSeguimientoCertificaciones != null)
            {
                foreach (Alpha.DAO.Seguimiento.SeguimientoTareas o in _listSeguimientoCertificaciones)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = o.Id;
                    int j = 0;
                    dgv[j++, i].Value = o.Nombre;
                    dgv[j++, i].Value = o.Descripcion;
                    j += 2;

                    dgv[j++, i].Value = o.FechaInicio;
                    dgv[j++, i].Value = o.FechaFin;
                    dgv[j++, i].Value = o.Finalizado;

                    i++;
                }
            }
        }

        /// <summary>
        /// Verifica si tiene una fila selecciona en el dgv que se le pasa por parametro.
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int id = 0;
                DataGridViewCell cell = dgv.CurrentCell;
                id = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
                return id;
            }
            else
                return -1;
        }

        public void isBlock()
        {
            if (DAO.Seguimiento.GestorOperaciones.isBlock(_id, getNivel()))
            {
                MessageBox.Show("Resguardo Documental se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                BO.Seguimiento.HelperVistas.DisableAll(Controls);
            }
        }


        public override int getIdModulo()
        {
            return 132;
        }

        public void setPermisos()
        {
            Alpha.Generica.Dao.AccesosPerfiles p = Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo());
            if (p != null)
            {
                if (p.Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.Close();
                }
                else
                {
                    if (p.Consulta != "1")
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        this.Close();
                    }
                    if (p.Alta != "1")
                    {
                    }
                    if (p.Baja != "1")
                    {
                    }
                    if (p.Modificacion != "1")
                    {
                        BO.Seguimiento.HelperVistas.DisableAll(Controls);
                    }
                }
            }
            else
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                this.Close();
            }
        }

        public override int getNivel()
        {
            return 101;
        }

        public override string getCarpeta()
        {
            return _SeguimientoEstado1.Carpeta;
        }

        public override void updateSeguimientoUsuario()
        {
            _SeguimientoEstado1.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
            _SeguimientoEstado1.FechaModificacion = DateTime.Now;
            DAO.Seguimiento.SeguimientoEstado1DA.SeguimientoEstado1UpDate(_SeguimientoEstado1);
        }
    }
}
