/*
 * Shows, for one tracking record, the advances and expense-accounting rows of its folder in four
 * read-only grids. A host form passes its ICRUD parent to setFormParent, which fixes the record
 * id. The Load event and frmLoad both fetch the SeguimientoEstado1 for that id. frmLoad and
 * frmRefresh then call llenarTodasGrillas, which queries each list by the record's Carpeta and
 * passes it to the llenarGrilla overload matching the list's type. Each overload rebuilds its
 * grid's columns, writes every cell by hand and keeps the source object in the row Tag. The
 * fetched record is the shared state: frmRefresh does nothing until one of the loads has set it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Contable;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Alpha.BO.Seguimiento;
using System.Drawing;
using System.Data.SqlClient;
using Alpha.Generica.Dao;
using Alpha.Util;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Implements ICRUD so a parent form can drive load, update, refresh and cancel through these
    /// methods, and IFormTab so a tab host can set FrmTabs and the docking flag, which this class
    /// only stores.
    /// </summary>
    public class frmSeguimientoAnticipos : Form, ICRUD, IFormTab
    {

        public string carpeta;
        /// <summary>
        /// The tracking record for _id. The Load handler and frmLoad both overwrite it, and its
        /// Carpeta is the key for every grid query in llenarTodasGrillas.
        /// </summary>
        SeguimientoEstado1 _SeguimientoEstado1 = null;
        List<Factura_Carpeta> _facturas_carpeta = null;
        /// <summary>
        /// llenarTodasGrillas replaces this list and the three rendicion lists with fresh query
        /// results on each call, so they hold the same objects that sit in the current grid row
        /// Tags.
        /// </summary>
        List<Anticipos_Carpeta> _anticipos_carpeta = null;
        List<Facturacion_Gastos_Gravados> _facturacion_gastos_gravados = null;
        List<Facturacion_Gastos_Terceros> _facturacion_gastos_terceros = null;
        List<Facturacion_Gravamenes_Aduaneros> _facturacion_gravamenes_aduaneros = null;
        List<Facturacion_Otros_Gastos> _facturacion_otros_gastos = null;
        List<Rendicion_Gastos_Terceros> _rendicion_gastos_terceros = null;
        List<Rendicion_Gravamenes_Aduaneros> _rendicion_gravamenes_aduaneros = null;
        List<Rendicion_Otros_Gastos> _rendicion_otros_gastos = null;

        /// <summary>
        /// Cancel flag read and written through getCancel and setCancel; it starts false.
        /// </summary>
        bool _cancel = false;
        /// <summary>
        /// Index set by setIndex and returned by getID; -1 means no index has been given.
        /// </summary>
        int _index = -1;
        int _index2 = -1;
        /// <summary>
        /// Value stored by setRet and read back by getRet; it stays -1 until a caller sets it.
        /// </summary>
        int _value = -1;
        /// <summary>
        /// Record id copied from the parent in setFormParent. If setFormParent is never called it
        /// stays 0, and both loads still query with it.
        /// </summary>
        private int _id;
        private ICRUD _formParent;
        private bool _DockInTabs = false;
        /// <summary>
        /// Mode passed in with the parent; the Load handler switches on it.
        /// </summary>
        private CRUD _modo;
        private Form _frmTabs = null;



        public Form FrmTabs
        {
            get { return _frmTabs; }
            set { _frmTabs = value; }
        }
        public void setDockInTabs(bool value)
        {
            _DockInTabs = value;
        }
        public void setRet(int ret)
        {
            _value = ret;
        }

        public int getRet()
        {
            return _value;
        }
        public void setIndex(int value)
        {
            _index = value;
        }

        /// <summary>
        /// Call this before the form loads. It copies f.getID() into _id, and both record lookups
        /// read _id. f must be non-null because getID is called on it at once. Calling it again
        /// later changes _id, but the held record is only replaced on the next frmLoad.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {

            _formParent = f;
            _modo = modo;
            _id = f.getID();

        }


        public bool getCancel()
        {
            return _cancel;
        }

        public void setCancel(bool cancel)
        {
            _cancel = cancel;
        }


        /// <summary>
        /// Returns _index, the value from setIndex, not the record id taken from the parent; the
        /// two are kept separately.
        /// </summary>
        public int getID()
        {
            return _index;
        }
        /// <summary>
        /// Returns _index2, which nothing in this class assigns, so it reads -1.
        /// </summary>
        public int getID2()
        {
            return _index2;
        }

        public void frmResize()
        {

        }

        /// <summary>
        /// True only when ContableEnable is exactly 1. For example, 0 or 2 both give false. The
        /// parameter is evaluated on each call.
        /// </summary>
        public bool solapaAdjuntable()
        {
            if (ParametrosDA.Parametro.ContableEnable == 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Builds the designer controls only. No data is read until the Load event or frmLoad runs.
        /// </summary>
        public frmSeguimientoAnticipos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handler for the Load event, wired in InitializeComponent. It fetches the record for _id
        /// and, when its Estado makes disableAllControlByEstadoOperacion return true, disables
        /// every control on the form. It does not fill the grids; frmLoad and frmRefresh do that.
        /// </summary>
        private void frmFacturacion_Load(object sender, EventArgs e)
        {
            LoadCombos();

            _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);


            // When the lookup finds no record, the controls stay enabled and no exception is
            // raised here.
            if (_SeguimientoEstado1 != null)
            {
                if (UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                {
                    HelperVistas.DisableAll(this.Controls);
                }
            }

            switch (_modo)
            {
                case CRUD.INSERTAR:
                    break;
                case CRUD.EDITAR:
                    break;
                case CRUD.CONSULTAR:
                    break;
                default:
                    break;
            }
           
        }

        /// <summary>
        /// Runs four queries keyed by the held record's Carpeta and renders each result. The
        /// declared type of each list picks the llenarGrilla overload and so the column layout. The
        /// method needs _SeguimientoEstado1 to be non-null: frmRefresh checks this, and frmLoad
        /// sets it just before the call. An exception from any query goes to the caller, so grids
        /// filled earlier in the sequence keep their new rows.
        /// </summary>
        private void llenarTodasGrillas()
        {
            // Advances fill the top-left grid with three columns: date, number and total.
            _anticipos_carpeta = Alpha.DAO.Contable.Anticipos_CarpetaDA.SelectByCarpeta(_SeguimientoEstado1.Carpeta);          
            llenarGrilla(dgvAnticipos_Carpeta, _anticipos_carpeta);

            // Third-party expense accounting goes to the grid under the "Rendición Gastos Por
            // Cuenta y Orden de Terceros" label, using the two-column Concepto and Total layout.
            _rendicion_gastos_terceros = Alpha.DAO.Contable.Rendicion_Gastos_TercerosDA.SelectByCarpeta_Numero(_SeguimientoEstado1.Carpeta);        
            llenarGrilla(dgvRendicion_Gastos_Terceros, _rendicion_gastos_terceros);

            _rendicion_gravamenes_aduaneros = Alpha.DAO.Contable.Rendicion_Gravamenes_AduanerosDA.SelectByCarpeta_Numero(_SeguimientoEstado1.Carpeta);
            llenarGrilla(dgvRendicion_Gravamenes_Aduaneros, _rendicion_gravamenes_aduaneros);

            _rendicion_otros_gastos = Alpha.DAO.Contable.Rendicion_Otros_GastosDA.SelectByCarpeta_Numero(_SeguimientoEstado1.Carpeta);
            llenarGrilla(dgvRendicion_Otros_Gastos, _rendicion_otros_gastos);

   
        }

        /// <summary>
        /// Repaints the grid on click. The designer gives this grid's row template selection colors
        /// equal to its normal colors, so a clicked row looks the same as the others.
        /// </summary>
        private void dgvAnticipos_Carpeta_Click(object sender, EventArgs e)
        {
            dgvAnticipos_Carpeta.Refresh();
        }

        private void dgvFacturacion_Gastos_Gravados_Click(object sender, EventArgs e)
        {
        }

        private void dgvFacturacion_Gastos_Terceros_Click(object sender, EventArgs e)
        {
        }

        private void dgvFacturacion_Gravamenes_Aduaneros_Click(object sender, EventArgs e)
        {
        }

        private void dgvFacturacion_Otros_Gastos_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Repaints on each click. Unlike the advances grid, the three rendicion grids use full-row
        /// selection with default selection colors, so the clicked row is highlighted.
        /// </summary>
        private void dgvRendicion_Gastos_Terceros_Click(object sender, EventArgs e)
        {
            dgvRendicion_Gastos_Terceros.Refresh();
        }

        private void dgvRendicion_Gravamenes_Aduaneros_Click(object sender, EventArgs e)
        {
            dgvRendicion_Gravamenes_Aduaneros.Refresh();
        }

        private void dgvRendicion_Otros_Gastos_Click(object sender, EventArgs e)
        {
            dgvRendicion_Otros_Gastos.Refresh();
        }


        #region ICRUD Members

        /// <summary>
        /// Reloads every grid from the database using the record already held, without fetching it
        /// again. Use frmLoad when the record itself may have changed. Returns without any work
        /// when neither load has set a record yet.
        /// </summary>
        public void frmRefresh()
        {
            if (_SeguimientoEstado1 == null)
                return;
            llenarTodasGrillas();
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: components is disposed only on an explicit Dispose,
            // never from a finalizer, and only when the designer created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal still runs when components is null, so the form's own controls are
            // released either way.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeguimientoAnticipos));
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.dgvAnticipos_Carpeta = new System.Windows.Forms.DataGridView();
            this.dgvRendicion_Gastos_Terceros = new System.Windows.Forms.DataGridView();
            this.dgvRendicion_Gravamenes_Aduaneros = new System.Windows.Forms.DataGridView();
            this.dgvRendicion_Otros_Gastos = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblNroCarpeta = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnticipos_Carpeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRendicion_Gastos_Terceros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRendicion_Gravamenes_Aduaneros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRendicion_Otros_Gastos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new System.Drawing.Point(29, 22);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(44, 13);
            this.lblCarpeta.TabIndex = 0;
            this.lblCarpeta.Text = "Carpeta";
            // 
            // dgvAnticipos_Carpeta
            // 
            this.dgvAnticipos_Carpeta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnticipos_Carpeta.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvAnticipos_Carpeta.Location = new System.Drawing.Point(32, 70);
            this.dgvAnticipos_Carpeta.Name = "dgvAnticipos_Carpeta";
            this.dgvAnticipos_Carpeta.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dgvAnticipos_Carpeta.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
            this.dgvAnticipos_Carpeta.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
            this.dgvAnticipos_Carpeta.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Gray;
            this.dgvAnticipos_Carpeta.Size = new System.Drawing.Size(452, 224);
            this.dgvAnticipos_Carpeta.TabIndex = 113;
            this.dgvAnticipos_Carpeta.Click += new System.EventHandler(this.dgvAnticipos_Carpeta_Click);
            // 
            // dgvRendicion_Gastos_Terceros
            // 
            this.dgvRendicion_Gastos_Terceros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRendicion_Gastos_Terceros.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvRendicion_Gastos_Terceros.Location = new System.Drawing.Point(500, 191);
            this.dgvRendicion_Gastos_Terceros.Name = "dgvRendicion_Gastos_Terceros";
            this.dgvRendicion_Gastos_Terceros.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRendicion_Gastos_Terceros.Size = new System.Drawing.Size(452, 103);
            this.dgvRendicion_Gastos_Terceros.TabIndex = 113;
            this.dgvRendicion_Gastos_Terceros.Click += new System.EventHandler(this.dgvRendicion_Gastos_Terceros_Click);
            // 
            // dgvRendicion_Gravamenes_Aduaneros
            // 
            this.dgvRendicion_Gravamenes_Aduaneros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRendicion_Gravamenes_Aduaneros.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvRendicion_Gravamenes_Aduaneros.Location = new System.Drawing.Point(32, 327);
            this.dgvRendicion_Gravamenes_Aduaneros.Name = "dgvRendicion_Gravamenes_Aduaneros";
            this.dgvRendicion_Gravamenes_Aduaneros.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRendicion_Gravamenes_Aduaneros.Size = new System.Drawing.Size(452, 122);
            this.dgvRendicion_Gravamenes_Aduaneros.TabIndex = 113;
            this.dgvRendicion_Gravamenes_Aduaneros.Click += new System.EventHandler(this.dgvRendicion_Gravamenes_Aduaneros_Click);
            // 
            // dgvRendicion_Otros_Gastos
            // 
            this.dgvRendicion_Otros_Gastos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRendicion_Otros_Gastos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvRendicion_Otros_Gastos.Location = new System.Drawing.Point(500, 327);
            this.dgvRendicion_Otros_Gastos.Name = "dgvRendicion_Otros_Gastos";
            this.dgvRendicion_Otros_Gastos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRendicion_Otros_Gastos.Size = new System.Drawing.Size(452, 122);
            this.dgvRendicion_Otros_Gastos.TabIndex = 113;
            this.dgvRendicion_Otros_Gastos.Click += new System.EventHandler(this.dgvRendicion_Otros_Gastos_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(29, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 114;
            this.label1.Text = "Anticipos Carpeta";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(497, 175);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(294, 13);
            this.label2.TabIndex = 115;
            this.label2.Text = "Rendición Gastos Por Cuenta y Orden de Terceros";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(497, 311);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(141, 13);
            this.label7.TabIndex = 120;
            this.label7.Text = "Rendición Otros Gastos";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(29, 311);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(202, 13);
            this.label8.TabIndex = 121;
            this.label8.Text = "Rendición Gravamenes Aduaneros";
            // 
            // lblNroCarpeta
            // 
            this.lblNroCarpeta.AutoSize = true;
            this.lblNroCarpeta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNroCarpeta.Location = new System.Drawing.Point(94, 22);
            this.lblNroCarpeta.Name = "lblNroCarpeta";
            this.lblNroCarpeta.Size = new System.Drawing.Size(41, 13);
            this.lblNroCarpeta.TabIndex = 122;
            this.lblNroCarpeta.Text = "label9";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Location = new System.Drawing.Point(500, 70);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Gray;
            this.dataGridView1.Size = new System.Drawing.Size(461, 83);
            this.dataGridView1.TabIndex = 123;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(497, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 13);
            this.label3.TabIndex = 124;
            this.label3.Text = "Cheques a Rendir";
            // 
            // frmSeguimientoAnticipos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 530);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblNroCarpeta);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.dgvAnticipos_Carpeta);
            this.Controls.Add(this.dgvRendicion_Gastos_Terceros);
            this.Controls.Add(this.dgvRendicion_Gravamenes_Aduaneros);
            this.Controls.Add(this.dgvRendicion_Otros_Gastos);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSeguimientoAnticipos";
            this.Text = "frmAnticipos";
            this.Load += new System.EventHandler(this.frmFacturacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnticipos_Carpeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRendicion_Gastos_Terceros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRendicion_Gravamenes_Aduaneros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRendicion_Otros_Gastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Controls created in InitializeComponent. llenarTodasGrillas fills the four dgv grids,
        /// lblNroCarpeta receives the record's Carpeta in frmLoad, and dataGridView1 sits under the
        /// "Cheques a Rendir" label at the top right.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvAnticipos_Carpeta;
        private System.Windows.Forms.DataGridView dgvRendicion_Gastos_Terceros;
        private System.Windows.Forms.DataGridView dgvRendicion_Gravamenes_Aduaneros;
        private System.Windows.Forms.DataGridView dgvRendicion_Otros_Gastos;
        private System.Windows.Forms.Label lblCarpeta;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblNroCarpeta;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label3;

        #endregion

        #region ICRUD Members

      

        /// <summary>
        /// Errors from the try block are logged with the method name and shown in a message box.
        /// The finally then resets the parent's cancel flag to false whether or not anything threw.
        /// </summary>
        public void frmUpdate()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmFacturacion->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmFacturacion->frmUpdate()");
            }
            finally
            {
                // _formParent is set only by setFormParent, so it can be null when the form is
                // used without a parent.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        #endregion

        /// <summary>
        /// Fetches the record again, shows its Carpeta in lblNroCarpeta and fills all grids. Any
        /// exception is logged and shown in a message box, and the form stays open with whatever
        /// grids were filled before the failure. That includes reading Carpeta when the lookup
        /// returns null.
        /// </summary>
        public void frmLoad()
        {
            try
            {

                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                lblNroCarpeta.Text = _SeguimientoEstado1.Carpeta;
                llenarTodasGrillas();

            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmFacturacion->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmFacturacion->frmLoad()");
            }
            finally
            {
                // Runs on both success and failure, so the parent's cancel flag is false after
                // every frmLoad.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        private void LoadCombos()
        {

        }




        /// <summary>
        /// Renders billed taxable-expense rows in five columns: comprobante name, number, concept,
        /// subtotal and IVA. The same rebuild pattern is used by every overload below: clear, set
        /// flags, add columns, then write cells row by row.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<Facturacion_Gastos_Gravados> _listFacturacion_Gastos_Gravados)
        {
            // Rows are cleared before columns, so each call rebuilds the grid from nothing.
            // Calling it twice shows the new list once instead of appending to the old one.
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            // With user row-adding off, the grid holds only data rows. With AutoGenerateColumns
            // off, only the columns added below appear. No DataSource is assigned, so the
            // DataPropertyName values do not fill cells; the loop below writes them by hand.
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn TipoComp = new DataGridViewTextBoxColumn();
            TipoComp.DataPropertyName = "ComprobanteNombre";
            TipoComp.HeaderText = "Comprobante";
            dgv.Columns.Add(TipoComp);
            // Width is set after Add; the column object is the same instance the grid holds, so
            // the 120 px width applies.
            TipoComp.Width = 120;


            DataGridViewTextBoxColumn Nro = new DataGridViewTextBoxColumn();
            Nro.DataPropertyName = "N_Comprobante";
            Nro.HeaderText = "Número";
            dgv.Columns.Add(Nro);
            Nro.Width = 50;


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



            DataGridViewTextBoxColumn IVA = new DataGridViewTextBoxColumn();
            IVA.DataPropertyName = "IVA_Gral_orig";
            IVA.HeaderText = "IVA";
            dgv.Columns.Add(IVA);
            IVA.Width = 80;


            // i is the index of the row just appended. Rows start empty, so the first Rows.Add
            // gives row 0, the second row 1, and so on. With a null list the grid keeps its
            // headers and shows no rows.
            int i = 0;
            if (_listFacturacion_Gastos_Gravados != null)
            { 
                foreach (Facturacion_Gastos_Gravados Fac in _listFacturacion_Gastos_Gravados)
                {
                    dgv.Rows.Add();
                    // Keeps the source object on the row so code working from a selected row can
                    // reach it.
                    dgv.Rows[i].Tag = Fac;
                    int j = 0;
                
                    // j walks the columns in the order they were added: 0 Comprobante, 1 Número, 2
                    // Concepto, 3 SubTotal, 4 IVA. Changing the order of the Add calls above
                    // without changing this block puts values under the wrong header.
                    dgv[j++, i].Value = Fac.ComprobanteNombre; 
                    dgv[j++, i].Value = Fac.N_Comprobante;//invoice_reference
                    dgv[j++, i].Value = Fac.Concepto;//concept
                    dgv[j++, i].Value = Fac.SubTotal;//amount
                    dgv[j++, i].Value = Fac.IVA_Gral_orig;

                    i++;
                }
            }
        }

        /// <summary>
        /// Same five-column layout and cell order as the taxable-expense overload, for billed
        /// third-party expense rows.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<Facturacion_Gastos_Terceros> _listFacturacion_Gastos_Terceros)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn TipoComp = new DataGridViewTextBoxColumn();
            TipoComp.DataPropertyName = "ComprobanteNombre";
            TipoComp.HeaderText = "Comprobante";
            dgv.Columns.Add(TipoComp);
            TipoComp.Width = 120;


            DataGridViewTextBoxColumn Nro = new DataGridViewTextBoxColumn();
            Nro.DataPropertyName = "N_Comprobante";
            Nro.HeaderText = "Número";
            dgv.Columns.Add(Nro);
            Nro.Width = 50;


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



            DataGridViewTextBoxColumn IVA = new DataGridViewTextBoxColumn();
            IVA.DataPropertyName = "IVA_Gral_orig";
            IVA.HeaderText = "Iva";
            dgv.Columns.Add(IVA);
            IVA.Width = 80;


            int i = 0;
            if (_listFacturacion_Gastos_Terceros != null)
            {
                foreach (Facturacion_Gastos_Terceros Fac in _listFacturacion_Gastos_Terceros)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = Fac;
                    int j = 0;

                    dgv[j++, i].Value = Fac.ComprobanteNombre;
                    dgv[j++, i].Value = Fac.N_Comprobante;//invoice_reference
                    dgv[j++, i].Value = Fac.Concepto;//concept
                    dgv[j++, i].Value = Fac.SubTotal;//amount
                    dgv[j++, i].Value = Fac.IVA_Gral_orig;

                    i++;
                }
            }
        }


        /// <summary>
        /// Same five-column layout and cell order, for billed customs-duty rows.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<Facturacion_Gravamenes_Aduaneros> _listFacturacion_Gravamenes_Aduaneros)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn TipoComp = new DataGridViewTextBoxColumn();
            TipoComp.DataPropertyName = "ComprobanteNombre";
            TipoComp.HeaderText = "Comprobante";
            dgv.Columns.Add(TipoComp);
            TipoComp.Width = 120;


            DataGridViewTextBoxColumn Nro = new DataGridViewTextBoxColumn();
            Nro.DataPropertyName = "N_Comprobante";
            Nro.HeaderText = "Número";
            dgv.Columns.Add(Nro);
            Nro.Width = 50;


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



            DataGridViewTextBoxColumn IVA = new DataGridViewTextBoxColumn();
            IVA.DataPropertyName = "IVA_Gral_orig";
            IVA.HeaderText = "IVA";
            dgv.Columns.Add(IVA);
            IVA.Width = 80;


            int i = 0;
            if (_listFacturacion_Gravamenes_Aduaneros != null)
            { 
                foreach (Facturacion_Gravamenes_Aduaneros Fac in _listFacturacion_Gravamenes_Aduaneros)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = Fac;
                    int j = 0;
                
                    dgv[j++, i].Value = Fac.ComprobanteNombre;
                    dgv[j++, i].Value = Fac.N_Comprobante;//invoice_reference
                    dgv[j++, i].Value = Fac.Concepto;//concept
                    dgv[j++, i].Value = Fac.SubTotal;//amount
                    dgv[j++, i].Value = Fac.IVA_Gral_orig;

                    i++;
                }
            }
        }

        /// <summary>
        /// Same five-column layout and cell order, for billed other-expense rows.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<Facturacion_Otros_Gastos> _listFacturacion_Otros_Gastos)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn TipoComp = new DataGridViewTextBoxColumn();
            TipoComp.DataPropertyName = "ComprobanteNombre";
            TipoComp.HeaderText = "Comprobante";
            dgv.Columns.Add(TipoComp);
            TipoComp.Width = 120;


            DataGridViewTextBoxColumn Nro = new DataGridViewTextBoxColumn();
            Nro.DataPropertyName = "N_Comprobante";
            Nro.HeaderText = "Nùmero";
            dgv.Columns.Add(Nro);
            Nro.Width = 50;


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



            DataGridViewTextBoxColumn IVA = new DataGridViewTextBoxColumn();
            IVA.DataPropertyName = "IVA_Gral_orig";
            IVA.HeaderText = "IVA";
            dgv.Columns.Add(IVA);
            IVA.Width = 80;


            int i = 0;
            if (_listFacturacion_Otros_Gastos != null)
            {
                foreach (Facturacion_Otros_Gastos Fac in _listFacturacion_Otros_Gastos)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = Fac;
                    int j = 0;
                
                    dgv[j++, i].Value = Fac.ComprobanteNombre; 
                    dgv[j++, i].Value = Fac.N_Comprobante;//invoice_reference
                    dgv[j++, i].Value = Fac.Concepto;//concept
                    dgv[j++, i].Value = Fac.SubTotal;//amount
                    dgv[j++, i].Value = Fac.IVA_Gral_orig;

                    i++;
                }
            }
        }


        /// <summary>
        /// Advances layout with three columns: F_Comprobante (120 px), N_Comprobante (150 px) and
        /// Total (100 px). The loop writes them as j goes 0, 1, 2. llenarTodasGrillas uses it for
        /// dgvAnticipos_Carpeta.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<Anticipos_Carpeta> _listAnticipos_Carpeta)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn TipoComp = new DataGridViewTextBoxColumn();
            TipoComp.DataPropertyName = "F_Comprobante";
            TipoComp.HeaderText = "F_Comprobante";
            dgv.Columns.Add(TipoComp);
            TipoComp.Width = 120;


            DataGridViewTextBoxColumn Nro = new DataGridViewTextBoxColumn();
            Nro.DataPropertyName = "N_Comprobante";
            Nro.HeaderText = "N_Comprobante";
            dgv.Columns.Add(Nro);
            Nro.Width = 150;


            DataGridViewTextBoxColumn Concepto = new DataGridViewTextBoxColumn();
            Concepto.DataPropertyName = "Total";
            Concepto.HeaderText = "Total";
            dgv.Columns.Add(Concepto);
            Concepto.Width = 100;

            int i = 0;
            if (_listAnticipos_Carpeta != null)
            {
                foreach (Anticipos_Carpeta Fac in _listAnticipos_Carpeta)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = Fac;
                    int j = 0;

                    dgv[j++, i].Value = Fac.F_Comprobante; 
                    dgv[j++, i].Value = Fac.N_Comprobante;//invoice_reference
                    dgv[j++, i].Value = Fac.Total;

                    i++;
                }
            }
        }

        /// <summary>
        /// Invoice layout that shows the number in three parts, letter, branch and number, between
        /// the comprobante name and the total. j runs 0 to 4 in that column order.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<Factura_Carpeta> _listFactura_Carpeta)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn TipoComp = new DataGridViewTextBoxColumn();
            TipoComp.DataPropertyName = "ComprobanteNombre";
            TipoComp.HeaderText = "Comprobante";
            dgv.Columns.Add(TipoComp);
            TipoComp.Width = 120;


            DataGridViewTextBoxColumn la_Letra = new DataGridViewTextBoxColumn();
            la_Letra.DataPropertyName = "N_Comprobante_Letra";
            la_Letra.HeaderText = "Letra";
            dgv.Columns.Add(la_Letra);
            la_Letra.Width = 50;


            DataGridViewTextBoxColumn la_Sucursal = new DataGridViewTextBoxColumn();
            la_Sucursal.DataPropertyName = "N_Comprobante_Sucursal";
            la_Sucursal.HeaderText = "Sucursal";
            dgv.Columns.Add(la_Sucursal);
            la_Sucursal.Width = 50;

            DataGridViewTextBoxColumn Nro = new DataGridViewTextBoxColumn();
            Nro.DataPropertyName = "N_Comprobante";
            Nro.HeaderText = "Número";
            dgv.Columns.Add(Nro);
            Nro.Width = 50;

            DataGridViewTextBoxColumn Concepto = new DataGridViewTextBoxColumn();
            Concepto.DataPropertyName = "Total";
            Concepto.HeaderText = "Total";
            dgv.Columns.Add(Concepto);
            Concepto.Width = 100;

            int i = 0;
            if (_listFactura_Carpeta != null)
            {
                foreach (Factura_Carpeta Fac in _listFactura_Carpeta)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = Fac;
                    int j = 0;

                    dgv[j++, i].Value = Fac.ComprobanteNombre;
                    dgv[j++, i].Value = Fac.N_Comprobante_Letra;
                    dgv[j++, i].Value = Fac.N_Comprobante_Sucursal;
                    dgv[j++, i].Value = Fac.N_Comprobante;//invoice_reference
                    dgv[j++, i].Value = Fac.Total;

                    i++;
                }
            }
        }      

        /// <summary>
        /// Two-column layout: Concepto at 270 px and Total at 100 px, written with j at 0 then 1.
        /// llenarTodasGrillas uses it for dgvRendicion_Gastos_Terceros.
        /// </summary>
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
                foreach (Rendicion_Gastos_Terceros Fac in _listRendicion_Gastos_Terceros)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = Fac;
                    int j = 0;

                    dgv[j++, i].Value = Fac.Concepto;//concept
                    dgv[j++, i].Value = Fac.Total;

                    i++;
                }
            }
        }

        /// <summary>
        /// Same two-column Concepto and Total layout, used for the customs-duty accounting grid.
        /// </summary>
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
                foreach (Rendicion_Gravamenes_Aduaneros Fac in _listRendicion_Gravamenes_Aduaneros)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = Fac;
                    int j = 0;

                    dgv[j++, i].Value = Fac.Concepto;//concept
                    dgv[j++, i].Value = Fac.Total;
                    i++;
                }
            }
        }

        /// <summary>
        /// Same two-column Concepto and Total layout, used for the other-expenses accounting grid.
        /// </summary>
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
                foreach (Rendicion_Otros_Gastos Fac in _listRendicion_Otros_Gastos)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = Fac;
                    int j = 0;

                    dgv[j++, i].Value = Fac.Concepto;//concept
                    dgv[j++, i].Value = Fac.Total;

                    i++;
                }
            }
        }

        /// <summary>
        /// Returns -1 when the grid has no rows or no current cell. Otherwise it returns the
        /// current row's Tag converted with Convert.ToInt32. For example, a row whose Tag is null
        /// gives 0, and an empty grid gives -1.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                // A grid can have rows but no current cell, so a non-zero RowCount alone does not
                // guarantee a row to read; this check gives the second -1 case.
                DataGridViewCell current = dgv.CurrentCell;
                if (current != null)
                {
                    return Convert.ToInt32(dgv.Rows[current.RowIndex].Tag);
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                return -1;
            }
        }
    }
}
