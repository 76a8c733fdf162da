/*
 * Shows one stored mail budget record in a read-only Windows Forms dialog, loaded by the id that
 * the parent form supplies. On Load the combo boxes are filled with every entry from the lookup
 * tables. The header record and its three child lists (concepts, settlement lines and references)
 * are then fetched by the same id, and each list is drawn into its own grid. In modify or query
 * mode, frmLoad copies the header fields into the controls, choosing each combo entry by matching
 * the lookup entity's ToString text. Peso and dollar totals are computed from the cached concept
 * and settlement lists and the two exchange rates. setFormParent must run before the form loads,
 * because it supplies the record id and the mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using CrystalDecisions.Shared;
using Alpha.BO.Seguimiento;
using System.Drawing;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;
using CrystalDecisions.CrystalReports.Engine;
using Alpha.DAO.Seguimiento.Factory;


namespace Alpha.Seguimiento.Presupuesto
{
    public class frmMailPresupuesto : Alpha.Util.Crud.MyForm, ICRUD
    {
        #region Atributos
            /// <summary>
            /// Id of the budget record this form shows. It is copied from the parent's getID() in
            /// setFormParent and used by every read and by the delete, so it stays 0 if
            /// setFormParent has not run before Load.
            /// </summary>
            private int _id;
            /// <summary>
            /// Header record. It is null when nothing matches _id; then setTotalesLabels leaves the
            /// totals untouched and frmLoad switches the form to ALTA mode.
            /// </summary>
            private MailPresupuesto _MailPresupuesto = null;
            /// <summary>
            /// Child lists cached at Load. The concepts and settlement lists are read again by
            /// setTotalesLabels, so the totals are computed from the same rows the grids show.
            /// </summary>
            private List<MailPresupuestoConceptos> _mailpresupuestoconceptos = null;
            private List<MailPresupuestoLiquidacion> _mailpresupuestoliquidacion = null;
            private List<MailPresupuestoReferencia> _mailpresupuestoreferencia = null;
        #endregion
        
        #region Miembros de la interface ICRUD

        /// <summary>
        ///     Esta función se utiliza para enviar parametros de retorno de un formulario
        ///     a un formulario padre que llamo al mismo. 
        /// <param name="ret">Valor a retornar</param>
        /// 
        /// </summary>
        public void setRet(int ret)
        {
            // Kept for the parent to read back through getRet; it is -1 until set.
            _value = ret;
        }


        /// <summary>
        ///     Esta función es utilizada por un formulario padre para obtener el valor de retorno
        ///     del mismo.
        /// <returns>Valor de retorno</returns>
        /// </summary>
        public int getRet()
        {
            return _value;
        }

        /// <summary>
        /// The value stored here is what getID returns to the parent, which is separate from the
        /// record id held in _id.
        /// </summary>
        public void setIndex(int value)
        {
            _index = value;
        }

        /// <summary>
        /// Must be called before the form is shown. Load reads _id, which is taken here from the
        /// parent's getID(), and the mode decides whether frmLoad fills the controls.
        /// </summary>
        public  void setFormParent(ICRUD f, Alpha.Util.Crud.CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            _id = f.getID();
        }



        /// <summary>
        ///      Indicará si ocurrio un error o no en un formulario, es usado por un formulario
        ///      para decirle a un formulario padre que ocurrio un error en el .
        /// <returns>Si hubo un error o no</returns>
        /// </summary>

        public bool getCancel()
        {
            return _cancel;
        }


        /// <summary>
        /// Lets another form mark this one as cancelled; getCancel reports the flag back. frmDelete
        /// and frmLoad change the parent's flag, not this one.
        /// </summary>
        public void setCancel(bool cancel)
        {
            _cancel = cancel;
        }

        /// <summary>
        ///     Devuelve el id del registro del form seleccionado.
        /// <returns>Id del registro seleccionado</returns>
        /// </summary>

        public int getID()
        {
            // Returns the index set through setIndex (-1 by default), not the record id in _id.
            return _index;
        }


        public int getID2() { return _index2; }
        #endregion

        #region Miembros de la interface ITool
        /// <summary>
        /// Default state reported to the parent: not cancelled, and -1 for the indexes and the
        /// return value until they are set.
        /// </summary>
        private bool _cancel = false;
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;
        #endregion 
             
        public frmMailPresupuesto()
        {
            InitializeComponent();
        }

        #region ToolBar
        /// <summary>
        ///     Sobrecarga del método enableToolbar, se encarga de remover los botones de la barra del formulario
        /// <param name="toolStripBar">ToolStrip del formulario</param>
        /// <returns></returns>
        /// </summary>
        protected override void enableToolbar(ToolStrip toolStripBar)
        {
            // The ~ operator inverts the CANCELAR flag, so every other flag bit of eToolBar is
            // passed to RemoveItemToolBar.
            RemoveItemToolBar(~eToolBar.CANCELAR);
        }
        #endregion

        /// <summary>
        /// The order matters. LoadCombos must fill the combo items before frmLoad searches them
        /// with FindStringExact; with empty combos every search returns -1 and no entry is
        /// selected.
        /// </summary>
        private void frmMailPresupuesto_Load(object sender, EventArgs e){

            LoadCombos();
            LoadState();
            setToolbar();


            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);

            // The header is read even in ALTA mode, because setTotalesLabels needs its two
            // exchange rates. frmLoad reads it again in modify and query modes.
            _MailPresupuesto = MailPresupuestoDA.MailPresupuestoSelectById(_id);
            // Each child list is fetched by the same id as the header and cached in its field
            // before its grid is drawn.
            _mailpresupuestoconceptos = MailPresupuestoConceptosDA.SelectByIdPresupuestoMail(_id);
            llenarGrilla(dgvPresupuestoConceptos, _mailpresupuestoconceptos);

            _mailpresupuestoliquidacion = MailPresupuestoLiquidacionDA.SelectByIdPresupuestoMail(_id);
            llenarGrilla(dgvPresupuestoLiquidacion, _mailpresupuestoliquidacion);

            _mailpresupuestoreferencia = MailPresupuestoReferenciaDA.SelectByIdPresupuestoMail(_id);
            llenarGrilla(dgvPresupuestoReferencias, _mailpresupuestoreferencia);

            // ALTA leaves the header fields empty. MODIFICACION and CONSULTA fill them the same
            // way through frmLoad; any other mode is ignored.
            switch (_modo)
            {
                case CRUD.ALTA:
                    break;
                case CRUD.MODIFICACION:
                    frmLoad();
                    break;
                case CRUD.CONSULTA:
                    frmLoad();
                    break;
            }
            // Runs again after all three lists are fetched. The call made while drawing the
            // concepts grid happens before the settlement list is loaded, so only this call
            // includes it.
            setTotalesLabels();
            // Called last, after every field and grid already holds its value.
            HelperVistas.SoloLectura(this.Controls);
        }
        #region CRUD
        private void btnInsert_Click(object sender, EventArgs e){
           frmInsert();
           this.Close();
        }

        private void btnLoad_Click(object sender, EventArgs e){
            frmLoad();
        }

        private void btnUpdate_Click(object sender, EventArgs e){
            frmUpdate();
            this.Close();
        }

        /// <summary>
        /// The form closes as soon as frmDelete returns, even after an error, because frmDelete
        /// catches and reports its own exceptions.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e){ 
            frmDelete();
            this.Close();
        }

        #endregion


        /// <summary>
        /// Only redraws the grid; its rows are not reloaded from the database.
        /// </summary>
        private void dgvMailPresupuestoConceptos_Click(object sender, EventArgs e){
            dgvPresupuestoConceptos.Refresh();
        }

        private void dgvMailPresupuestoLiquidacion_Click(object sender, EventArgs e){
            dgvPresupuestoLiquidacion.Refresh();
        }

        private void dgvMailPresupuestoReferencia_Click(object sender, EventArgs e){
            dgvPresupuestoReferencias.Refresh();
        }

        /// <summary>
        /// Does nothing when no header was found, so the labels keep the designer's 0.00 text. The
        /// dollar subtotal uses both child lists and the peso subtotal only the concepts; the peso
        /// total also needs exchange rates A and B from the header.
        /// </summary>
        private void setTotalesLabels()
        {
            if (_MailPresupuesto != null)
            {
                lblTotalPesos.Text = PresupuestoBO.GetTotalPesos(_mailpresupuestoconceptos, _mailpresupuestoliquidacion, _MailPresupuesto.TipoDeCambio, _MailPresupuesto.TipoDeCambio2).ToString();
                lblSubTotalDolares.Text = PresupuestoBO.GetSubTotalDolar(_mailpresupuestoconceptos, _mailpresupuestoliquidacion).ToString();
                lblSubTotalPesos.Text = PresupuestoBO.GetSubTotalPesos(_mailpresupuestoconceptos).ToString();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region IToolBar
        /// <summary>
        /// Routes each toolbar button to its CRUD method; any button not listed here is ignored.
        /// </summary>
        public override void frmEnter(eToolBar toolbarButton)
        {

            switch (toolbarButton)
            {
                case eToolBar.CANCELAR:
                    frmClose();
                    break;
                case eToolBar.NUEVO:
                    frmSelect();
                    break;
                case eToolBar.BORRAR:
                    frmDelete();
                    break;
                case eToolBar.GRABAR:
                    frmUpdate();
                    break;
                case eToolBar.INSERTAR:
                    frmInsert();
                    break;
              
            }
        }

        public override void frmSelect()
        {
            MessageBox.Show("Sin Implementacion");
        }
        public override int frmUpdate()
        {
            MessageBox.Show("Sin Implementacion");
            return 0;
        }
        public override int frmInsert()
        {
            MessageBox.Show("Sin Implementacion");
            return 0;
        }
        #endregion

        public override void frmClose()
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set to true in InitializeComponent, so Escape closes the form even when a
        /// child control has the focus.
        /// </summary>
        private void frmMailPresupuesto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();

                    break;
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }
        #region Diseñador
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer created components that need disposing;
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMailPresupuesto));
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.lblServicios = new System.Windows.Forms.Label();
            this.lblEstablecimientos = new System.Windows.Forms.Label();
            this.cboServicios = new System.Windows.Forms.ComboBox();
            this.cboEstablecimientos = new System.Windows.Forms.ComboBox();
            this.lblDespachante = new System.Windows.Forms.Label();
            this.lblIdOperacion = new System.Windows.Forms.Label();
            this.txtDespachante = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtTipoDeCambio2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chkValoresGarantizados = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStripLiquidacion = new System.Windows.Forms.ToolStrip();
            this.strBtnLiquidacionNuevo = new System.Windows.Forms.ToolStripButton();
            this.strBtnLiquidacionBorrar = new System.Windows.Forms.ToolStripButton();
            this.strBtnLiquidacionModificar = new System.Windows.Forms.ToolStripButton();
            this.toolStripGastos = new System.Windows.Forms.ToolStrip();
            this.strBtnGastosNuevo = new System.Windows.Forms.ToolStripButton();
            this.stnBtnGastoBorrar = new System.Windows.Forms.ToolStripButton();
            this.strBtnGastoModificar = new System.Windows.Forms.ToolStripButton();
            this.toolStripReferencias = new System.Windows.Forms.ToolStrip();
            this.strBtnReferenciaNuevo = new System.Windows.Forms.ToolStripButton();
            this.strBtnReferenciaBorrar = new System.Windows.Forms.ToolStripButton();
            this.strBtnReferenciaModificar = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.lblTotalPesos = new System.Windows.Forms.Label();
            this.lblSubTotalPesos = new System.Windows.Forms.Label();
            this.lblSubTotalDolares = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblSubTotalDolaresDesc = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.dgvPresupuestoConceptos = new Alpha.Seguimiento.MyDataGridView();
            this.btnEliminarPresupuestoConceptos = new System.Windows.Forms.Button();
            this.btnModificarPresupuestoConceptos = new System.Windows.Forms.Button();
            this.btnAgregarPresupuestoConceptos = new System.Windows.Forms.Button();
            this.dgvPresupuestoLiquidacion = new Alpha.Seguimiento.MyDataGridView();
            this.btnEliminarPresupuestoLiquidacion = new System.Windows.Forms.Button();
            this.btnModificarPresupuestoLiquidacion = new System.Windows.Forms.Button();
            this.btnAgregarPresupuestoLiquidacion = new System.Windows.Forms.Button();
            this.dgvPresupuestoReferencias = new Alpha.Seguimiento.MyDataGridView();
            this.btnEliminarPresupuestoReferencias = new System.Windows.Forms.Button();
            this.btnModificarPresupuestoReferencias = new System.Windows.Forms.Button();
            this.btnAgregarPresupuestoReferencias = new System.Windows.Forms.Button();
            this.cboIdOperacion = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnContacto = new System.Windows.Forms.Button();
            this.txtCuit = new System.Windows.Forms.TextBox();
            this.btnClienteTelefono = new System.Windows.Forms.Button();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.btnClienteEmail = new System.Windows.Forms.Button();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.btnClienteCuit = new System.Windows.Forms.Button();
            this.txtContacto = new System.Windows.Forms.TextBox();
            this.btnClientes = new System.Windows.Forms.Button();
            this.lblContacto = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblCuit = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.txteMail = new System.Windows.Forms.TextBox();
            this.lbleMail = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblIdDivisaFlete = new System.Windows.Forms.Label();
            this.cboIdDivisaFlete = new System.Windows.Forms.ComboBox();
            this.lblPaseDolarFlete = new System.Windows.Forms.Label();
            this.txtPaseDolarFlete = new System.Windows.Forms.TextBox();
            this.lblIdDivisasSeguro = new System.Windows.Forms.Label();
            this.cboIdDivisasSeguro = new System.Windows.Forms.ComboBox();
            this.lblPaseDolarSeguro = new System.Windows.Forms.Label();
            this.txtPaseDolarSeguro = new System.Windows.Forms.TextBox();
            this.lblIdDivisasCostos = new System.Windows.Forms.Label();
            this.lblPaseDolarCostos = new System.Windows.Forms.Label();
            this.cboIdDivisasCostos = new System.Windows.Forms.ComboBox();
            this.txtPaseDolarCostos = new System.Windows.Forms.TextBox();
            this.txtAjusteDeducir = new System.Windows.Forms.TextBox();
            this.txtAjusteIncluir = new System.Windows.Forms.TextBox();
            this.txtBaseIva = new System.Windows.Forms.TextBox();
            this.txtBaseImponible = new System.Windows.Forms.TextBox();
            this.lblAjusteDeducir = new System.Windows.Forms.Label();
            this.lblAjusteIncluir = new System.Windows.Forms.Label();
            this.lblBaseIva = new System.Windows.Forms.Label();
            this.lblBaseImponible = new System.Windows.Forms.Label();
            this.txtTipoDeCambio = new System.Windows.Forms.TextBox();
            this.lblTipoDeCambio = new System.Windows.Forms.Label();
            this.lblIdCondicionVenta = new System.Windows.Forms.Label();
            this.cboIdCondicionVenta = new System.Windows.Forms.ComboBox();
            this.lblCostos = new System.Windows.Forms.Label();
            this.txtCostos = new System.Windows.Forms.TextBox();
            this.lblSeguro = new System.Windows.Forms.Label();
            this.txtSeguro = new System.Windows.Forms.TextBox();
            this.lblFlete = new System.Windows.Forms.Label();
            this.txtFlete = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtDatosTransporte = new System.Windows.Forms.TextBox();
            this.lblDatosTransporte = new System.Windows.Forms.Label();
            this.cboMedioTransporte = new System.Windows.Forms.ComboBox();
            this.lblObservaciones = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblMedioTransporte = new System.Windows.Forms.Label();
            this.txtVendedorComprador = new System.Windows.Forms.TextBox();
            this.lblMercaderia = new System.Windows.Forms.Label();
            this.txtMercaderia = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtVuestraReferencia = new System.Windows.Forms.TextBox();
            this.lblOrigenDestino = new System.Windows.Forms.Label();
            this.cboOrigenDestino = new System.Windows.Forms.ComboBox();
            this.lblAduana = new System.Windows.Forms.Label();
            this.cboAduana = new System.Windows.Forms.ComboBox();
            this.lblVendedorComprador = new System.Windows.Forms.Label();
            this.lblVia = new System.Windows.Forms.Label();
            this.cboVia = new System.Windows.Forms.ComboBox();
            this.lblFechaArribo = new System.Windows.Forms.Label();
            this.dtpFechaArribo = new System.Windows.Forms.DateTimePicker();
            this.lblGiro = new System.Windows.Forms.Label();
            this.txtGiro = new System.Windows.Forms.TextBox();
            this.txtIdPresupuesto = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.toolStripLiquidacion.SuspendLayout();
            this.toolStripGastos.SuspendLayout();
            this.toolStripReferencias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresupuestoConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresupuestoLiquidacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresupuestoReferencias)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblServicios
            // 
            this.lblServicios.AutoSize = true;
            this.lblServicios.Location = new System.Drawing.Point(288, 45);
            this.lblServicios.Name = "lblServicios";
            this.lblServicios.Size = new System.Drawing.Size(48, 13);
            this.lblServicios.TabIndex = 171;
            this.lblServicios.Text = "Servicio:";
            // 
            // lblEstablecimientos
            // 
            this.lblEstablecimientos.AutoSize = true;
            this.lblEstablecimientos.Location = new System.Drawing.Point(40, 45);
            this.lblEstablecimientos.Name = "lblEstablecimientos";
            this.lblEstablecimientos.Size = new System.Drawing.Size(89, 13);
            this.lblEstablecimientos.TabIndex = 170;
            this.lblEstablecimientos.Text = "Establecimientos:";
            // 
            // cboServicios
            // 
            this.cboServicios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboServicios.FormattingEnabled = true;
            this.cboServicios.Location = new System.Drawing.Point(342, 37);
            this.cboServicios.Name = "cboServicios";
            this.cboServicios.Size = new System.Drawing.Size(150, 21);
            this.cboServicios.TabIndex = 168;
            // 
            // cboEstablecimientos
            // 
            this.cboEstablecimientos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstablecimientos.FormattingEnabled = true;
            this.cboEstablecimientos.Location = new System.Drawing.Point(132, 37);
            this.cboEstablecimientos.Name = "cboEstablecimientos";
            this.cboEstablecimientos.Size = new System.Drawing.Size(150, 21);
            this.cboEstablecimientos.TabIndex = 169;
            // 
            // lblDespachante
            // 
            this.lblDespachante.AutoSize = true;
            this.lblDespachante.Location = new System.Drawing.Point(735, 45);
            this.lblDespachante.Name = "lblDespachante";
            this.lblDespachante.Size = new System.Drawing.Size(74, 13);
            this.lblDespachante.TabIndex = 166;
            this.lblDespachante.Text = "Despachante:";
            // 
            // lblIdOperacion
            // 
            this.lblIdOperacion.AutoSize = true;
            this.lblIdOperacion.Location = new System.Drawing.Point(500, 46);
            this.lblIdOperacion.Name = "lblIdOperacion";
            this.lblIdOperacion.Size = new System.Drawing.Size(59, 13);
            this.lblIdOperacion.TabIndex = 162;
            this.lblIdOperacion.Text = "Operación:";
            // 
            // txtDespachante
            // 
            this.txtDespachante.Location = new System.Drawing.Point(815, 38);
            this.txtDespachante.MaxLength = 50;
            this.txtDespachante.Name = "txtDespachante";
            this.txtDespachante.ReadOnly = true;
            this.txtDespachante.Size = new System.Drawing.Size(122, 20);
            this.txtDespachante.TabIndex = 160;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtTipoDeCambio2);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.chkValoresGarantizados);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.toolStripLiquidacion);
            this.groupBox5.Controls.Add(this.toolStripGastos);
            this.groupBox5.Controls.Add(this.toolStripReferencias);
            this.groupBox5.Controls.Add(this.btnCancel);
            this.groupBox5.Controls.Add(this.btnImprimir);
            this.groupBox5.Controls.Add(this.lblTotalPesos);
            this.groupBox5.Controls.Add(this.lblSubTotalPesos);
            this.groupBox5.Controls.Add(this.lblSubTotalDolares);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.lblSubTotalDolaresDesc);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.btnDelete);
            this.groupBox5.Controls.Add(this.dgvPresupuestoConceptos);
            this.groupBox5.Controls.Add(this.btnEliminarPresupuestoConceptos);
            this.groupBox5.Controls.Add(this.btnModificarPresupuestoConceptos);
            this.groupBox5.Controls.Add(this.btnAgregarPresupuestoConceptos);
            this.groupBox5.Controls.Add(this.dgvPresupuestoLiquidacion);
            this.groupBox5.Controls.Add(this.btnEliminarPresupuestoLiquidacion);
            this.groupBox5.Controls.Add(this.btnModificarPresupuestoLiquidacion);
            this.groupBox5.Controls.Add(this.btnAgregarPresupuestoLiquidacion);
            this.groupBox5.Controls.Add(this.dgvPresupuestoReferencias);
            this.groupBox5.Controls.Add(this.btnEliminarPresupuestoReferencias);
            this.groupBox5.Controls.Add(this.btnModificarPresupuestoReferencias);
            this.groupBox5.Controls.Add(this.btnAgregarPresupuestoReferencias);
            this.groupBox5.Location = new System.Drawing.Point(45, 338);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(896, 316);
            this.groupBox5.TabIndex = 167;
            this.groupBox5.TabStop = false;
            // 
            // txtTipoDeCambio2
            // 
            this.txtTipoDeCambio2.Location = new System.Drawing.Point(333, 166);
            this.txtTipoDeCambio2.Name = "txtTipoDeCambio2";
            this.txtTipoDeCambio2.Size = new System.Drawing.Size(76, 20);
            this.txtTipoDeCambio2.TabIndex = 136;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(241, 170);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 135;
            this.label8.Text = "Tipo Cambio B:";
            // 
            // chkValoresGarantizados
            // 
            this.chkValoresGarantizados.AutoSize = true;
            this.chkValoresGarantizados.Location = new System.Drawing.Point(648, 12);
            this.chkValoresGarantizados.Name = "chkValoresGarantizados";
            this.chkValoresGarantizados.Size = new System.Drawing.Size(126, 17);
            this.chkValoresGarantizados.TabIndex = 131;
            this.chkValoresGarantizados.Text = "Valores Garantizados";
            this.chkValoresGarantizados.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 292);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(261, 13);
            this.label3.TabIndex = 130;
            this.label3.Text = "Gastos [F9] Nueva - [DEL] Borrar - [ENTER] Modificar";
            // 
            // toolStripLiquidacion
            // 
            this.toolStripLiquidacion.AutoSize = false;
            this.toolStripLiquidacion.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripLiquidacion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnLiquidacionNuevo,
            this.strBtnLiquidacionBorrar,
            this.strBtnLiquidacionModificar});
            this.toolStripLiquidacion.Location = new System.Drawing.Point(468, 12);
            this.toolStripLiquidacion.Name = "toolStripLiquidacion";
            this.toolStripLiquidacion.Size = new System.Drawing.Size(145, 22);
            this.toolStripLiquidacion.TabIndex = 33;
            this.toolStripLiquidacion.Text = "toolStrip2";
            // 
            // strBtnLiquidacionNuevo
            // 
            this.strBtnLiquidacionNuevo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnLiquidacionNuevo.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Agregar_16;
            this.strBtnLiquidacionNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnLiquidacionNuevo.Name = "strBtnLiquidacionNuevo";
            this.strBtnLiquidacionNuevo.Size = new System.Drawing.Size(23, 19);
            this.strBtnLiquidacionNuevo.Text = "toolStripButton1";
            this.strBtnLiquidacionNuevo.ToolTipText = "Nueva Liquidación [F7]";
            // 
            // strBtnLiquidacionBorrar
            // 
            this.strBtnLiquidacionBorrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnLiquidacionBorrar.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Borrar_16;
            this.strBtnLiquidacionBorrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnLiquidacionBorrar.Name = "strBtnLiquidacionBorrar";
            this.strBtnLiquidacionBorrar.Size = new System.Drawing.Size(23, 19);
            this.strBtnLiquidacionBorrar.Text = "toolStripButton1";
            this.strBtnLiquidacionBorrar.ToolTipText = "Borrar Liquidación [DEL]";
            // 
            // strBtnLiquidacionModificar
            // 
            this.strBtnLiquidacionModificar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnLiquidacionModificar.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Open_16;
            this.strBtnLiquidacionModificar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnLiquidacionModificar.Name = "strBtnLiquidacionModificar";
            this.strBtnLiquidacionModificar.Size = new System.Drawing.Size(23, 19);
            this.strBtnLiquidacionModificar.Text = "toolStripButton1";
            this.strBtnLiquidacionModificar.ToolTipText = "Modificar Liquidación [ENTER]";
            // 
            // toolStripGastos
            // 
            this.toolStripGastos.AutoSize = false;
            this.toolStripGastos.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripGastos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnGastosNuevo,
            this.stnBtnGastoBorrar,
            this.strBtnGastoModificar});
            this.toolStripGastos.Location = new System.Drawing.Point(13, 161);
            this.toolStripGastos.Name = "toolStripGastos";
            this.toolStripGastos.Size = new System.Drawing.Size(145, 22);
            this.toolStripGastos.TabIndex = 35;
            this.toolStripGastos.Text = "toolStrip1";
            // 
            // strBtnGastosNuevo
            // 
            this.strBtnGastosNuevo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnGastosNuevo.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Agregar_16;
            this.strBtnGastosNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnGastosNuevo.Name = "strBtnGastosNuevo";
            this.strBtnGastosNuevo.Size = new System.Drawing.Size(23, 19);
            this.strBtnGastosNuevo.Text = "Nuevo Gasto [F6]";
            // 
            // stnBtnGastoBorrar
            // 
            this.stnBtnGastoBorrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stnBtnGastoBorrar.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Borrar_16;
            this.stnBtnGastoBorrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stnBtnGastoBorrar.Name = "stnBtnGastoBorrar";
            this.stnBtnGastoBorrar.Size = new System.Drawing.Size(23, 19);
            this.stnBtnGastoBorrar.Text = "Borrar Gasto [DEL]";
            // 
            // strBtnGastoModificar
            // 
            this.strBtnGastoModificar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnGastoModificar.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Open_16;
            this.strBtnGastoModificar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnGastoModificar.Name = "strBtnGastoModificar";
            this.strBtnGastoModificar.Size = new System.Drawing.Size(23, 19);
            this.strBtnGastoModificar.Text = "Modificar Gasto [ENTER]";
            // 
            // toolStripReferencias
            // 
            this.toolStripReferencias.AutoSize = false;
            this.toolStripReferencias.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripReferencias.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnReferenciaNuevo,
            this.strBtnReferenciaBorrar,
            this.strBtnReferenciaModificar});
            this.toolStripReferencias.Location = new System.Drawing.Point(13, 12);
            this.toolStripReferencias.Name = "toolStripReferencias";
            this.toolStripReferencias.Size = new System.Drawing.Size(145, 22);
            this.toolStripReferencias.TabIndex = 31;
            this.toolStripReferencias.Text = "toolStripReferencias";
            // 
            // strBtnReferenciaNuevo
            // 
            this.strBtnReferenciaNuevo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnReferenciaNuevo.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Agregar_16;
            this.strBtnReferenciaNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnReferenciaNuevo.Name = "strBtnReferenciaNuevo";
            this.strBtnReferenciaNuevo.Size = new System.Drawing.Size(23, 19);
            this.strBtnReferenciaNuevo.Text = "toolStripButton1";
            this.strBtnReferenciaNuevo.ToolTipText = "Nueva Referencia [F5]";
            // 
            // strBtnReferenciaBorrar
            // 
            this.strBtnReferenciaBorrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnReferenciaBorrar.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Borrar_16;
            this.strBtnReferenciaBorrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnReferenciaBorrar.Name = "strBtnReferenciaBorrar";
            this.strBtnReferenciaBorrar.Size = new System.Drawing.Size(23, 19);
            this.strBtnReferenciaBorrar.Text = "toolStripButton1";
            this.strBtnReferenciaBorrar.ToolTipText = "Borrar Referencia [DEL]";
            // 
            // strBtnReferenciaModificar
            // 
            this.strBtnReferenciaModificar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnReferenciaModificar.Image = global::Alpha.Seguimiento.Presupuesto.Properties.Resources.Open_16;
            this.strBtnReferenciaModificar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnReferenciaModificar.Name = "strBtnReferenciaModificar";
            this.strBtnReferenciaModificar.Size = new System.Drawing.Size(23, 19);
            this.strBtnReferenciaModificar.Text = "toolStripButton1";
            this.strBtnReferenciaModificar.ToolTipText = "Modificar Referencia [ENTER]";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(771, 204);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(102, 32);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(771, 161);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(102, 32);
            this.btnImprimir.TabIndex = 31;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Visible = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // lblTotalPesos
            // 
            this.lblTotalPesos.AutoSize = true;
            this.lblTotalPesos.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lblTotalPesos.Location = new System.Drawing.Point(704, 250);
            this.lblTotalPesos.Name = "lblTotalPesos";
            this.lblTotalPesos.Size = new System.Drawing.Size(49, 24);
            this.lblTotalPesos.TabIndex = 129;
            this.lblTotalPesos.Text = "0.00";
            // 
            // lblSubTotalPesos
            // 
            this.lblSubTotalPesos.AutoSize = true;
            this.lblSubTotalPesos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblSubTotalPesos.Location = new System.Drawing.Point(704, 228);
            this.lblSubTotalPesos.Name = "lblSubTotalPesos";
            this.lblSubTotalPesos.Size = new System.Drawing.Size(44, 20);
            this.lblSubTotalPesos.TabIndex = 128;
            this.lblSubTotalPesos.Text = "0.00";
            // 
            // lblSubTotalDolares
            // 
            this.lblSubTotalDolares.AutoSize = true;
            this.lblSubTotalDolares.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblSubTotalDolares.Location = new System.Drawing.Point(703, 204);
            this.lblSubTotalDolares.Name = "lblSubTotalDolares";
            this.lblSubTotalDolares.Size = new System.Drawing.Size(44, 20);
            this.lblSubTotalDolares.TabIndex = 127;
            this.lblSubTotalDolares.Text = "0.00";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(482, 228);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(145, 20);
            this.label7.TabIndex = 126;
            this.label7.Text = "Sub Total Pesos:";
            // 
            // lblSubTotalDolaresDesc
            // 
            this.lblSubTotalDolaresDesc.AutoSize = true;
            this.lblSubTotalDolaresDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubTotalDolaresDesc.Location = new System.Drawing.Point(481, 204);
            this.lblSubTotalDolaresDesc.Name = "lblSubTotalDolaresDesc";
            this.lblSubTotalDolaresDesc.Size = new System.Drawing.Size(153, 20);
            this.lblSubTotalDolaresDesc.TabIndex = 125;
            this.lblSubTotalDolaresDesc.Text = "Sub Total Dolares";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(482, 248);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(149, 24);
            this.label5.TabIndex = 124;
            this.label5.Text = "Total en Pesos";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(465, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(282, 13);
            this.label4.TabIndex = 123;
            this.label4.Text = "Liquidación [F8] Nueva - [DEL] Borrar - [ENTER] Modificar";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 143);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(316, 13);
            this.label2.TabIndex = 121;
            this.label2.Text = "Datos Referencias [F7] Nueva - [DEL] Borrar - [ENTER] Modificar";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(771, 248);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(102, 32);
            this.btnDelete.TabIndex = 28;
            this.btnDelete.Text = "Borrar";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            // 
            // dgvPresupuestoConceptos
            // 
            this.dgvPresupuestoConceptos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPresupuestoConceptos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvPresupuestoConceptos.Location = new System.Drawing.Point(13, 186);
            this.dgvPresupuestoConceptos.Name = "dgvPresupuestoConceptos";
            this.dgvPresupuestoConceptos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPresupuestoConceptos.Size = new System.Drawing.Size(405, 104);
            this.dgvPresupuestoConceptos.TabIndex = 36;
            // 
            // btnEliminarPresupuestoConceptos
            // 
            this.btnEliminarPresupuestoConceptos.Location = new System.Drawing.Point(405, 252);
            this.btnEliminarPresupuestoConceptos.Name = "btnEliminarPresupuestoConceptos";
            this.btnEliminarPresupuestoConceptos.Size = new System.Drawing.Size(57, 24);
            this.btnEliminarPresupuestoConceptos.TabIndex = 116;
            this.btnEliminarPresupuestoConceptos.Text = "Eliminar";
            this.btnEliminarPresupuestoConceptos.UseVisualStyleBackColor = true;
            this.btnEliminarPresupuestoConceptos.Visible = false;
            // 
            // btnModificarPresupuestoConceptos
            // 
            this.btnModificarPresupuestoConceptos.Location = new System.Drawing.Point(405, 222);
            this.btnModificarPresupuestoConceptos.Name = "btnModificarPresupuestoConceptos";
            this.btnModificarPresupuestoConceptos.Size = new System.Drawing.Size(57, 24);
            this.btnModificarPresupuestoConceptos.TabIndex = 115;
            this.btnModificarPresupuestoConceptos.Text = "Modificar";
            this.btnModificarPresupuestoConceptos.UseVisualStyleBackColor = true;
            this.btnModificarPresupuestoConceptos.Visible = false;
            // 
            // btnAgregarPresupuestoConceptos
            // 
            this.btnAgregarPresupuestoConceptos.Location = new System.Drawing.Point(405, 192);
            this.btnAgregarPresupuestoConceptos.Name = "btnAgregarPresupuestoConceptos";
            this.btnAgregarPresupuestoConceptos.Size = new System.Drawing.Size(57, 24);
            this.btnAgregarPresupuestoConceptos.TabIndex = 114;
            this.btnAgregarPresupuestoConceptos.Text = "Agregar";
            this.btnAgregarPresupuestoConceptos.UseVisualStyleBackColor = true;
            this.btnAgregarPresupuestoConceptos.Visible = false;
            // 
            // dgvPresupuestoLiquidacion
            // 
            this.dgvPresupuestoLiquidacion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPresupuestoLiquidacion.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvPresupuestoLiquidacion.Location = new System.Drawing.Point(468, 37);
            this.dgvPresupuestoLiquidacion.Name = "dgvPresupuestoLiquidacion";
            this.dgvPresupuestoLiquidacion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPresupuestoLiquidacion.Size = new System.Drawing.Size(405, 104);
            this.dgvPresupuestoLiquidacion.TabIndex = 34;
            // 
            // btnEliminarPresupuestoLiquidacion
            // 
            this.btnEliminarPresupuestoLiquidacion.Location = new System.Drawing.Point(838, 103);
            this.btnEliminarPresupuestoLiquidacion.Name = "btnEliminarPresupuestoLiquidacion";
            this.btnEliminarPresupuestoLiquidacion.Size = new System.Drawing.Size(57, 24);
            this.btnEliminarPresupuestoLiquidacion.TabIndex = 116;
            this.btnEliminarPresupuestoLiquidacion.Text = "Eliminar";
            this.btnEliminarPresupuestoLiquidacion.UseVisualStyleBackColor = true;
            this.btnEliminarPresupuestoLiquidacion.Visible = false;
            // 
            // btnModificarPresupuestoLiquidacion
            // 
            this.btnModificarPresupuestoLiquidacion.Location = new System.Drawing.Point(838, 73);
            this.btnModificarPresupuestoLiquidacion.Name = "btnModificarPresupuestoLiquidacion";
            this.btnModificarPresupuestoLiquidacion.Size = new System.Drawing.Size(57, 24);
            this.btnModificarPresupuestoLiquidacion.TabIndex = 115;
            this.btnModificarPresupuestoLiquidacion.Text = "Modificar";
            this.btnModificarPresupuestoLiquidacion.UseVisualStyleBackColor = true;
            this.btnModificarPresupuestoLiquidacion.Visible = false;
            // 
            // btnAgregarPresupuestoLiquidacion
            // 
            this.btnAgregarPresupuestoLiquidacion.Location = new System.Drawing.Point(838, 41);
            this.btnAgregarPresupuestoLiquidacion.Name = "btnAgregarPresupuestoLiquidacion";
            this.btnAgregarPresupuestoLiquidacion.Size = new System.Drawing.Size(57, 24);
            this.btnAgregarPresupuestoLiquidacion.TabIndex = 114;
            this.btnAgregarPresupuestoLiquidacion.Text = "Agregar";
            this.btnAgregarPresupuestoLiquidacion.UseVisualStyleBackColor = true;
            this.btnAgregarPresupuestoLiquidacion.Visible = false;
            // 
            // dgvPresupuestoReferencias
            // 
            this.dgvPresupuestoReferencias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPresupuestoReferencias.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvPresupuestoReferencias.Location = new System.Drawing.Point(13, 37);
            this.dgvPresupuestoReferencias.Name = "dgvPresupuestoReferencias";
            this.dgvPresupuestoReferencias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPresupuestoReferencias.Size = new System.Drawing.Size(405, 104);
            this.dgvPresupuestoReferencias.TabIndex = 32;
            // 
            // btnEliminarPresupuestoReferencias
            // 
            this.btnEliminarPresupuestoReferencias.Location = new System.Drawing.Point(405, 103);
            this.btnEliminarPresupuestoReferencias.Name = "btnEliminarPresupuestoReferencias";
            this.btnEliminarPresupuestoReferencias.Size = new System.Drawing.Size(57, 24);
            this.btnEliminarPresupuestoReferencias.TabIndex = 116;
            this.btnEliminarPresupuestoReferencias.Text = "Eliminar";
            this.btnEliminarPresupuestoReferencias.UseVisualStyleBackColor = true;
            this.btnEliminarPresupuestoReferencias.Visible = false;
            // 
            // btnModificarPresupuestoReferencias
            // 
            this.btnModificarPresupuestoReferencias.Location = new System.Drawing.Point(405, 73);
            this.btnModificarPresupuestoReferencias.Name = "btnModificarPresupuestoReferencias";
            this.btnModificarPresupuestoReferencias.Size = new System.Drawing.Size(57, 24);
            this.btnModificarPresupuestoReferencias.TabIndex = 115;
            this.btnModificarPresupuestoReferencias.Text = "Modificar";
            this.btnModificarPresupuestoReferencias.UseVisualStyleBackColor = true;
            this.btnModificarPresupuestoReferencias.Visible = false;
            // 
            // btnAgregarPresupuestoReferencias
            // 
            this.btnAgregarPresupuestoReferencias.Location = new System.Drawing.Point(405, 43);
            this.btnAgregarPresupuestoReferencias.Name = "btnAgregarPresupuestoReferencias";
            this.btnAgregarPresupuestoReferencias.Size = new System.Drawing.Size(57, 24);
            this.btnAgregarPresupuestoReferencias.TabIndex = 114;
            this.btnAgregarPresupuestoReferencias.Text = "Agregar";
            this.btnAgregarPresupuestoReferencias.UseVisualStyleBackColor = true;
            this.btnAgregarPresupuestoReferencias.Visible = false;
            // 
            // cboIdOperacion
            // 
            this.cboIdOperacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdOperacion.FormattingEnabled = true;
            this.cboIdOperacion.Location = new System.Drawing.Point(565, 38);
            this.cboIdOperacion.Name = "cboIdOperacion";
            this.cboIdOperacion.Size = new System.Drawing.Size(150, 21);
            this.cboIdOperacion.TabIndex = 161;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnContacto);
            this.groupBox1.Controls.Add(this.txtCuit);
            this.groupBox1.Controls.Add(this.btnClienteTelefono);
            this.groupBox1.Controls.Add(this.txtTelefono);
            this.groupBox1.Controls.Add(this.btnClienteEmail);
            this.groupBox1.Controls.Add(this.lblTelefono);
            this.groupBox1.Controls.Add(this.btnClienteCuit);
            this.groupBox1.Controls.Add(this.txtContacto);
            this.groupBox1.Controls.Add(this.btnClientes);
            this.groupBox1.Controls.Add(this.lblContacto);
            this.groupBox1.Controls.Add(this.lblCliente);
            this.groupBox1.Controls.Add(this.lblCuit);
            this.groupBox1.Controls.Add(this.txtCliente);
            this.groupBox1.Controls.Add(this.txteMail);
            this.groupBox1.Controls.Add(this.lbleMail);
            this.groupBox1.Location = new System.Drawing.Point(44, 69);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(896, 57);
            this.groupBox1.TabIndex = 163;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Clientes";
            // 
            // btnContacto
            // 
            this.btnContacto.Location = new System.Drawing.Point(276, 32);
            this.btnContacto.Name = "btnContacto";
            this.btnContacto.Size = new System.Drawing.Size(22, 20);
            this.btnContacto.TabIndex = 183;
            this.btnContacto.TabStop = false;
            this.btnContacto.Text = "...";
            this.btnContacto.UseVisualStyleBackColor = true;
            // 
            // txtCuit
            // 
            this.txtCuit.Location = new System.Drawing.Point(641, 9);
            this.txtCuit.MaxLength = 11;
            this.txtCuit.Name = "txtCuit";
            this.txtCuit.ReadOnly = true;
            this.txtCuit.Size = new System.Drawing.Size(150, 20);
            this.txtCuit.TabIndex = 5;
            this.txtCuit.TabStop = false;
            // 
            // btnClienteTelefono
            // 
            this.btnClienteTelefono.Location = new System.Drawing.Point(573, 32);
            this.btnClienteTelefono.Name = "btnClienteTelefono";
            this.btnClienteTelefono.Size = new System.Drawing.Size(22, 20);
            this.btnClienteTelefono.TabIndex = 184;
            this.btnClienteTelefono.TabStop = false;
            this.btnClienteTelefono.Text = "...";
            this.btnClienteTelefono.UseVisualStyleBackColor = true;
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new System.Drawing.Point(422, 32);
            this.txtTelefono.MaxLength = 50;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.ReadOnly = true;
            this.txtTelefono.Size = new System.Drawing.Size(150, 20);
            this.txtTelefono.TabIndex = 7;
            this.txtTelefono.TabStop = false;
            // 
            // btnClienteEmail
            // 
            this.btnClienteEmail.Location = new System.Drawing.Point(573, 9);
            this.btnClienteEmail.Name = "btnClienteEmail";
            this.btnClienteEmail.Size = new System.Drawing.Size(22, 20);
            this.btnClienteEmail.TabIndex = 181;
            this.btnClienteEmail.TabStop = false;
            this.btnClienteEmail.Text = "...";
            this.btnClienteEmail.UseVisualStyleBackColor = true;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Location = new System.Drawing.Point(319, 39);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(52, 13);
            this.lblTelefono.TabIndex = 189;
            this.lblTelefono.Text = "Teléfono:";
            // 
            // btnClienteCuit
            // 
            this.btnClienteCuit.Location = new System.Drawing.Point(797, 9);
            this.btnClienteCuit.Name = "btnClienteCuit";
            this.btnClienteCuit.Size = new System.Drawing.Size(22, 20);
            this.btnClienteCuit.TabIndex = 182;
            this.btnClienteCuit.TabStop = false;
            this.btnClienteCuit.Text = "...";
            this.btnClienteCuit.UseVisualStyleBackColor = true;
            // 
            // txtContacto
            // 
            this.txtContacto.Location = new System.Drawing.Point(126, 32);
            this.txtContacto.MaxLength = 50;
            this.txtContacto.Name = "txtContacto";
            this.txtContacto.ReadOnly = true;
            this.txtContacto.Size = new System.Drawing.Size(150, 20);
            this.txtContacto.TabIndex = 6;
            this.txtContacto.TabStop = false;
            // 
            // btnClientes
            // 
            this.btnClientes.Location = new System.Drawing.Point(276, 9);
            this.btnClientes.Name = "btnClientes";
            this.btnClientes.Size = new System.Drawing.Size(22, 20);
            this.btnClientes.TabIndex = 180;
            this.btnClientes.TabStop = false;
            this.btnClientes.Text = "...";
            this.btnClientes.UseVisualStyleBackColor = true;
            // 
            // lblContacto
            // 
            this.lblContacto.AutoSize = true;
            this.lblContacto.Location = new System.Drawing.Point(15, 36);
            this.lblContacto.Name = "lblContacto";
            this.lblContacto.Size = new System.Drawing.Size(53, 13);
            this.lblContacto.TabIndex = 188;
            this.lblContacto.Text = "Contacto:";
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(15, 16);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(42, 13);
            this.lblCliente.TabIndex = 185;
            this.lblCliente.Text = "Cliente:";
            // 
            // lblCuit
            // 
            this.lblCuit.AutoSize = true;
            this.lblCuit.Location = new System.Drawing.Point(606, 16);
            this.lblCuit.Name = "lblCuit";
            this.lblCuit.Size = new System.Drawing.Size(28, 13);
            this.lblCuit.TabIndex = 187;
            this.lblCuit.Text = "Cuit:";
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new System.Drawing.Point(126, 9);
            this.txtCliente.MaxLength = 50;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new System.Drawing.Size(150, 20);
            this.txtCliente.TabIndex = 3;
            // 
            // txteMail
            // 
            this.txteMail.Location = new System.Drawing.Point(422, 9);
            this.txteMail.MaxLength = 250;
            this.txteMail.Name = "txteMail";
            this.txteMail.ReadOnly = true;
            this.txteMail.Size = new System.Drawing.Size(150, 20);
            this.txteMail.TabIndex = 4;
            this.txteMail.TabStop = false;
            // 
            // lbleMail
            // 
            this.lbleMail.AutoSize = true;
            this.lbleMail.Location = new System.Drawing.Point(319, 16);
            this.lbleMail.Name = "lbleMail";
            this.lbleMail.Size = new System.Drawing.Size(38, 13);
            this.lbleMail.TabIndex = 186;
            this.lbleMail.Text = "e-Mail:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblIdDivisaFlete);
            this.groupBox3.Controls.Add(this.cboIdDivisaFlete);
            this.groupBox3.Controls.Add(this.lblPaseDolarFlete);
            this.groupBox3.Controls.Add(this.txtPaseDolarFlete);
            this.groupBox3.Controls.Add(this.lblIdDivisasSeguro);
            this.groupBox3.Controls.Add(this.cboIdDivisasSeguro);
            this.groupBox3.Controls.Add(this.lblPaseDolarSeguro);
            this.groupBox3.Controls.Add(this.txtPaseDolarSeguro);
            this.groupBox3.Controls.Add(this.lblIdDivisasCostos);
            this.groupBox3.Controls.Add(this.lblPaseDolarCostos);
            this.groupBox3.Controls.Add(this.cboIdDivisasCostos);
            this.groupBox3.Controls.Add(this.txtPaseDolarCostos);
            this.groupBox3.Controls.Add(this.txtAjusteDeducir);
            this.groupBox3.Controls.Add(this.txtAjusteIncluir);
            this.groupBox3.Controls.Add(this.txtBaseIva);
            this.groupBox3.Controls.Add(this.txtBaseImponible);
            this.groupBox3.Controls.Add(this.lblAjusteDeducir);
            this.groupBox3.Controls.Add(this.lblAjusteIncluir);
            this.groupBox3.Controls.Add(this.lblBaseIva);
            this.groupBox3.Controls.Add(this.lblBaseImponible);
            this.groupBox3.Controls.Add(this.txtTipoDeCambio);
            this.groupBox3.Controls.Add(this.lblTipoDeCambio);
            this.groupBox3.Controls.Add(this.lblIdCondicionVenta);
            this.groupBox3.Controls.Add(this.cboIdCondicionVenta);
            this.groupBox3.Controls.Add(this.lblCostos);
            this.groupBox3.Controls.Add(this.txtCostos);
            this.groupBox3.Controls.Add(this.lblSeguro);
            this.groupBox3.Controls.Add(this.txtSeguro);
            this.groupBox3.Controls.Add(this.lblFlete);
            this.groupBox3.Controls.Add(this.txtFlete);
            this.groupBox3.Location = new System.Drawing.Point(45, 228);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(896, 104);
            this.groupBox3.TabIndex = 165;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Valores";
            // 
            // lblIdDivisaFlete
            // 
            this.lblIdDivisaFlete.AutoSize = true;
            this.lblIdDivisaFlete.Location = new System.Drawing.Point(404, 64);
            this.lblIdDivisaFlete.Name = "lblIdDivisaFlete";
            this.lblIdDivisaFlete.Size = new System.Drawing.Size(36, 13);
            this.lblIdDivisaFlete.TabIndex = 160;
            this.lblIdDivisaFlete.Text = "Divisa";
            // 
            // cboIdDivisaFlete
            // 
            this.cboIdDivisaFlete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdDivisaFlete.FormattingEnabled = true;
            this.cboIdDivisaFlete.Location = new System.Drawing.Point(451, 56);
            this.cboIdDivisaFlete.Name = "cboIdDivisaFlete";
            this.cboIdDivisaFlete.Size = new System.Drawing.Size(96, 21);
            this.cboIdDivisaFlete.TabIndex = 24;
            // 
            // lblPaseDolarFlete
            // 
            this.lblPaseDolarFlete.AutoSize = true;
            this.lblPaseDolarFlete.Location = new System.Drawing.Point(576, 64);
            this.lblPaseDolarFlete.Name = "lblPaseDolarFlete";
            this.lblPaseDolarFlete.Size = new System.Drawing.Size(59, 13);
            this.lblPaseDolarFlete.TabIndex = 162;
            this.lblPaseDolarFlete.Text = "Pase Dolar";
            // 
            // txtPaseDolarFlete
            // 
            this.txtPaseDolarFlete.Location = new System.Drawing.Point(675, 57);
            this.txtPaseDolarFlete.Name = "txtPaseDolarFlete";
            this.txtPaseDolarFlete.Size = new System.Drawing.Size(75, 20);
            this.txtPaseDolarFlete.TabIndex = 25;
            // 
            // lblIdDivisasSeguro
            // 
            this.lblIdDivisasSeguro.AutoSize = true;
            this.lblIdDivisasSeguro.Location = new System.Drawing.Point(404, 40);
            this.lblIdDivisasSeguro.Name = "lblIdDivisasSeguro";
            this.lblIdDivisasSeguro.Size = new System.Drawing.Size(36, 13);
            this.lblIdDivisasSeguro.TabIndex = 156;
            this.lblIdDivisasSeguro.Text = "Divisa";
            // 
            // cboIdDivisasSeguro
            // 
            this.cboIdDivisasSeguro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdDivisasSeguro.FormattingEnabled = true;
            this.cboIdDivisasSeguro.Location = new System.Drawing.Point(451, 32);
            this.cboIdDivisasSeguro.Name = "cboIdDivisasSeguro";
            this.cboIdDivisasSeguro.Size = new System.Drawing.Size(96, 21);
            this.cboIdDivisasSeguro.TabIndex = 21;
            // 
            // lblPaseDolarSeguro
            // 
            this.lblPaseDolarSeguro.AutoSize = true;
            this.lblPaseDolarSeguro.Location = new System.Drawing.Point(576, 40);
            this.lblPaseDolarSeguro.Name = "lblPaseDolarSeguro";
            this.lblPaseDolarSeguro.Size = new System.Drawing.Size(59, 13);
            this.lblPaseDolarSeguro.TabIndex = 158;
            this.lblPaseDolarSeguro.Text = "Pase Dolar";
            // 
            // txtPaseDolarSeguro
            // 
            this.txtPaseDolarSeguro.Location = new System.Drawing.Point(675, 33);
            this.txtPaseDolarSeguro.Name = "txtPaseDolarSeguro";
            this.txtPaseDolarSeguro.Size = new System.Drawing.Size(75, 20);
            this.txtPaseDolarSeguro.TabIndex = 22;
            // 
            // lblIdDivisasCostos
            // 
            this.lblIdDivisasCostos.AutoSize = true;
            this.lblIdDivisasCostos.Location = new System.Drawing.Point(404, 17);
            this.lblIdDivisasCostos.Name = "lblIdDivisasCostos";
            this.lblIdDivisasCostos.Size = new System.Drawing.Size(36, 13);
            this.lblIdDivisasCostos.TabIndex = 154;
            this.lblIdDivisasCostos.Text = "Divisa";
            // 
            // lblPaseDolarCostos
            // 
            this.lblPaseDolarCostos.AutoSize = true;
            this.lblPaseDolarCostos.Location = new System.Drawing.Point(576, 17);
            this.lblPaseDolarCostos.Name = "lblPaseDolarCostos";
            this.lblPaseDolarCostos.Size = new System.Drawing.Size(59, 13);
            this.lblPaseDolarCostos.TabIndex = 155;
            this.lblPaseDolarCostos.Text = "Pase Dolar";
            // 
            // cboIdDivisasCostos
            // 
            this.cboIdDivisasCostos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdDivisasCostos.FormattingEnabled = true;
            this.cboIdDivisasCostos.Location = new System.Drawing.Point(451, 9);
            this.cboIdDivisasCostos.Name = "cboIdDivisasCostos";
            this.cboIdDivisasCostos.Size = new System.Drawing.Size(96, 21);
            this.cboIdDivisasCostos.TabIndex = 18;
            // 
            // txtPaseDolarCostos
            // 
            this.txtPaseDolarCostos.Location = new System.Drawing.Point(675, 10);
            this.txtPaseDolarCostos.Name = "txtPaseDolarCostos";
            this.txtPaseDolarCostos.Size = new System.Drawing.Size(75, 20);
            this.txtPaseDolarCostos.TabIndex = 19;
            // 
            // txtAjusteDeducir
            // 
            this.txtAjusteDeducir.Location = new System.Drawing.Point(675, 80);
            this.txtAjusteDeducir.Name = "txtAjusteDeducir";
            this.txtAjusteDeducir.Size = new System.Drawing.Size(75, 20);
            this.txtAjusteDeducir.TabIndex = 29;
            // 
            // txtAjusteIncluir
            // 
            this.txtAjusteIncluir.Location = new System.Drawing.Point(480, 80);
            this.txtAjusteIncluir.Name = "txtAjusteIncluir";
            this.txtAjusteIncluir.Size = new System.Drawing.Size(67, 20);
            this.txtAjusteIncluir.TabIndex = 28;
            // 
            // txtBaseIva
            // 
            this.txtBaseIva.Location = new System.Drawing.Point(827, 80);
            this.txtBaseIva.Name = "txtBaseIva";
            this.txtBaseIva.Size = new System.Drawing.Size(65, 20);
            this.txtBaseIva.TabIndex = 30;
            // 
            // txtBaseImponible
            // 
            this.txtBaseImponible.Location = new System.Drawing.Point(318, 80);
            this.txtBaseImponible.Name = "txtBaseImponible";
            this.txtBaseImponible.Size = new System.Drawing.Size(67, 20);
            this.txtBaseImponible.TabIndex = 27;
            // 
            // lblAjusteDeducir
            // 
            this.lblAjusteDeducir.AutoSize = true;
            this.lblAjusteDeducir.Location = new System.Drawing.Point(576, 87);
            this.lblAjusteDeducir.Name = "lblAjusteDeducir";
            this.lblAjusteDeducir.Size = new System.Drawing.Size(79, 13);
            this.lblAjusteDeducir.TabIndex = 139;
            this.lblAjusteDeducir.Text = "Ajuste Deducir:";
            // 
            // lblAjusteIncluir
            // 
            this.lblAjusteIncluir.AutoSize = true;
            this.lblAjusteIncluir.Location = new System.Drawing.Point(404, 87);
            this.lblAjusteIncluir.Name = "lblAjusteIncluir";
            this.lblAjusteIncluir.Size = new System.Drawing.Size(70, 13);
            this.lblAjusteIncluir.TabIndex = 138;
            this.lblAjusteIncluir.Text = "Ajuste Incluir:";
            // 
            // lblBaseIva
            // 
            this.lblBaseIva.AutoSize = true;
            this.lblBaseIva.Location = new System.Drawing.Point(772, 87);
            this.lblBaseIva.Name = "lblBaseIva";
            this.lblBaseIva.Size = new System.Drawing.Size(52, 13);
            this.lblBaseIva.TabIndex = 137;
            this.lblBaseIva.Text = "Base Iva:";
            // 
            // lblBaseImponible
            // 
            this.lblBaseImponible.AutoSize = true;
            this.lblBaseImponible.Location = new System.Drawing.Point(228, 87);
            this.lblBaseImponible.Name = "lblBaseImponible";
            this.lblBaseImponible.Size = new System.Drawing.Size(82, 13);
            this.lblBaseImponible.TabIndex = 136;
            this.lblBaseImponible.Text = "Base Imponible:";
            // 
            // txtTipoDeCambio
            // 
            this.txtTipoDeCambio.Location = new System.Drawing.Point(104, 80);
            this.txtTipoDeCambio.Name = "txtTipoDeCambio";
            this.txtTipoDeCambio.Size = new System.Drawing.Size(76, 20);
            this.txtTipoDeCambio.TabIndex = 26;
            // 
            // lblTipoDeCambio
            // 
            this.lblTipoDeCambio.AutoSize = true;
            this.lblTipoDeCambio.Location = new System.Drawing.Point(12, 87);
            this.lblTipoDeCambio.Name = "lblTipoDeCambio";
            this.lblTipoDeCambio.Size = new System.Drawing.Size(79, 13);
            this.lblTipoDeCambio.TabIndex = 132;
            this.lblTipoDeCambio.Text = "Tipo Cambio A:";
            // 
            // lblIdCondicionVenta
            // 
            this.lblIdCondicionVenta.AutoSize = true;
            this.lblIdCondicionVenta.Location = new System.Drawing.Point(12, 22);
            this.lblIdCondicionVenta.Name = "lblIdCondicionVenta";
            this.lblIdCondicionVenta.Size = new System.Drawing.Size(88, 13);
            this.lblIdCondicionVenta.TabIndex = 32;
            this.lblIdCondicionVenta.Text = "Condición Venta:";
            // 
            // cboIdCondicionVenta
            // 
            this.cboIdCondicionVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdCondicionVenta.FormattingEnabled = true;
            this.cboIdCondicionVenta.Location = new System.Drawing.Point(104, 16);
            this.cboIdCondicionVenta.Name = "cboIdCondicionVenta";
            this.cboIdCondicionVenta.Size = new System.Drawing.Size(103, 21);
            this.cboIdCondicionVenta.TabIndex = 16;
            // 
            // lblCostos
            // 
            this.lblCostos.AutoSize = true;
            this.lblCostos.Location = new System.Drawing.Point(228, 17);
            this.lblCostos.Name = "lblCostos";
            this.lblCostos.Size = new System.Drawing.Size(37, 13);
            this.lblCostos.TabIndex = 34;
            this.lblCostos.Text = "Costo:";
            // 
            // txtCostos
            // 
            this.txtCostos.Location = new System.Drawing.Point(318, 10);
            this.txtCostos.MaxLength = 50;
            this.txtCostos.Name = "txtCostos";
            this.txtCostos.Size = new System.Drawing.Size(67, 20);
            this.txtCostos.TabIndex = 17;
            // 
            // lblSeguro
            // 
            this.lblSeguro.AutoSize = true;
            this.lblSeguro.Location = new System.Drawing.Point(228, 40);
            this.lblSeguro.Name = "lblSeguro";
            this.lblSeguro.Size = new System.Drawing.Size(44, 13);
            this.lblSeguro.TabIndex = 36;
            this.lblSeguro.Text = "Seguro:";
            // 
            // txtSeguro
            // 
            this.txtSeguro.Location = new System.Drawing.Point(318, 33);
            this.txtSeguro.MaxLength = 50;
            this.txtSeguro.Name = "txtSeguro";
            this.txtSeguro.Size = new System.Drawing.Size(67, 20);
            this.txtSeguro.TabIndex = 20;
            // 
            // lblFlete
            // 
            this.lblFlete.AutoSize = true;
            this.lblFlete.Location = new System.Drawing.Point(228, 64);
            this.lblFlete.Name = "lblFlete";
            this.lblFlete.Size = new System.Drawing.Size(33, 13);
            this.lblFlete.TabIndex = 38;
            this.lblFlete.Text = "Flete:";
            // 
            // txtFlete
            // 
            this.txtFlete.Location = new System.Drawing.Point(318, 57);
            this.txtFlete.MaxLength = 50;
            this.txtFlete.Name = "txtFlete";
            this.txtFlete.Size = new System.Drawing.Size(67, 20);
            this.txtFlete.TabIndex = 23;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtDatosTransporte);
            this.groupBox2.Controls.Add(this.lblDatosTransporte);
            this.groupBox2.Controls.Add(this.cboMedioTransporte);
            this.groupBox2.Controls.Add(this.lblObservaciones);
            this.groupBox2.Controls.Add(this.txtDescripcion);
            this.groupBox2.Controls.Add(this.lblMedioTransporte);
            this.groupBox2.Controls.Add(this.txtVendedorComprador);
            this.groupBox2.Controls.Add(this.lblMercaderia);
            this.groupBox2.Controls.Add(this.txtMercaderia);
            this.groupBox2.Controls.Add(this.lblDescripcion);
            this.groupBox2.Controls.Add(this.txtVuestraReferencia);
            this.groupBox2.Controls.Add(this.lblOrigenDestino);
            this.groupBox2.Controls.Add(this.cboOrigenDestino);
            this.groupBox2.Controls.Add(this.lblAduana);
            this.groupBox2.Controls.Add(this.cboAduana);
            this.groupBox2.Controls.Add(this.lblVendedorComprador);
            this.groupBox2.Controls.Add(this.lblVia);
            this.groupBox2.Controls.Add(this.cboVia);
            this.groupBox2.Controls.Add(this.lblFechaArribo);
            this.groupBox2.Controls.Add(this.dtpFechaArribo);
            this.groupBox2.Controls.Add(this.lblGiro);
            this.groupBox2.Controls.Add(this.txtGiro);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox2.Location = new System.Drawing.Point(45, 124);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(896, 105);
            this.groupBox2.TabIndex = 164;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos";
            // 
            // txtDatosTransporte
            // 
            this.txtDatosTransporte.Location = new System.Drawing.Point(125, 56);
            this.txtDatosTransporte.MaxLength = 50;
            this.txtDatosTransporte.Name = "txtDatosTransporte";
            this.txtDatosTransporte.Size = new System.Drawing.Size(150, 20);
            this.txtDatosTransporte.TabIndex = 147;
            // 
            // lblDatosTransporte
            // 
            this.lblDatosTransporte.AutoSize = true;
            this.lblDatosTransporte.Location = new System.Drawing.Point(15, 59);
            this.lblDatosTransporte.Name = "lblDatosTransporte";
            this.lblDatosTransporte.Size = new System.Drawing.Size(92, 13);
            this.lblDatosTransporte.TabIndex = 146;
            this.lblDatosTransporte.Text = "Datos Transporte:";
            // 
            // cboMedioTransporte
            // 
            this.cboMedioTransporte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMedioTransporte.FormattingEnabled = true;
            this.cboMedioTransporte.Location = new System.Drawing.Point(715, 32);
            this.cboMedioTransporte.Name = "cboMedioTransporte";
            this.cboMedioTransporte.Size = new System.Drawing.Size(150, 21);
            this.cboMedioTransporte.TabIndex = 140;
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.AutoSize = true;
            this.lblObservaciones.Location = new System.Drawing.Point(609, 83);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Size = new System.Drawing.Size(26, 13);
            this.lblObservaciones.TabIndex = 139;
            this.lblObservaciones.Text = "Obs";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(648, 79);
            this.txtDescripcion.MaxLength = 500;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(225, 20);
            this.txtDescripcion.TabIndex = 138;
            // 
            // lblMedioTransporte
            // 
            this.lblMedioTransporte.AutoSize = true;
            this.lblMedioTransporte.Location = new System.Drawing.Point(605, 40);
            this.lblMedioTransporte.Name = "lblMedioTransporte";
            this.lblMedioTransporte.Size = new System.Drawing.Size(93, 13);
            this.lblMedioTransporte.TabIndex = 137;
            this.lblMedioTransporte.Text = "Medio Transporte:";
            // 
            // txtVendedorComprador
            // 
            this.txtVendedorComprador.Location = new System.Drawing.Point(125, 9);
            this.txtVendedorComprador.MaxLength = 50;
            this.txtVendedorComprador.Name = "txtVendedorComprador";
            this.txtVendedorComprador.ReadOnly = true;
            this.txtVendedorComprador.Size = new System.Drawing.Size(150, 20);
            this.txtVendedorComprador.TabIndex = 8;
            // 
            // lblMercaderia
            // 
            this.lblMercaderia.AutoSize = true;
            this.lblMercaderia.Location = new System.Drawing.Point(318, 16);
            this.lblMercaderia.Name = "lblMercaderia";
            this.lblMercaderia.Size = new System.Drawing.Size(65, 13);
            this.lblMercaderia.TabIndex = 129;
            this.lblMercaderia.Text = "Mercadería:";
            // 
            // txtMercaderia
            // 
            this.txtMercaderia.Location = new System.Drawing.Point(421, 9);
            this.txtMercaderia.MaxLength = 50;
            this.txtMercaderia.Name = "txtMercaderia";
            this.txtMercaderia.Size = new System.Drawing.Size(150, 20);
            this.txtMercaderia.TabIndex = 9;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(318, 87);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(101, 13);
            this.lblDescripcion.TabIndex = 130;
            this.lblDescripcion.Text = "Vuestra Referencia:";
            // 
            // txtVuestraReferencia
            // 
            this.txtVuestraReferencia.Location = new System.Drawing.Point(421, 80);
            this.txtVuestraReferencia.MaxLength = 100;
            this.txtVuestraReferencia.Name = "txtVuestraReferencia";
            this.txtVuestraReferencia.Size = new System.Drawing.Size(150, 20);
            this.txtVuestraReferencia.TabIndex = 15;
            // 
            // lblOrigenDestino
            // 
            this.lblOrigenDestino.AutoSize = true;
            this.lblOrigenDestino.Location = new System.Drawing.Point(15, 40);
            this.lblOrigenDestino.Name = "lblOrigenDestino";
            this.lblOrigenDestino.Size = new System.Drawing.Size(82, 13);
            this.lblOrigenDestino.TabIndex = 131;
            this.lblOrigenDestino.Text = "Origen/Destino:";
            // 
            // cboOrigenDestino
            // 
            this.cboOrigenDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrigenDestino.FormattingEnabled = true;
            this.cboOrigenDestino.Location = new System.Drawing.Point(125, 32);
            this.cboOrigenDestino.Name = "cboOrigenDestino";
            this.cboOrigenDestino.Size = new System.Drawing.Size(150, 21);
            this.cboOrigenDestino.TabIndex = 9;
            // 
            // lblAduana
            // 
            this.lblAduana.AutoSize = true;
            this.lblAduana.Location = new System.Drawing.Point(15, 87);
            this.lblAduana.Name = "lblAduana";
            this.lblAduana.Size = new System.Drawing.Size(47, 13);
            this.lblAduana.TabIndex = 132;
            this.lblAduana.Text = "Aduana:";
            // 
            // cboAduana
            // 
            this.cboAduana.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAduana.FormattingEnabled = true;
            this.cboAduana.Location = new System.Drawing.Point(125, 79);
            this.cboAduana.Name = "cboAduana";
            this.cboAduana.Size = new System.Drawing.Size(150, 21);
            this.cboAduana.TabIndex = 14;
            // 
            // lblVendedorComprador
            // 
            this.lblVendedorComprador.AutoSize = true;
            this.lblVendedorComprador.Location = new System.Drawing.Point(15, 16);
            this.lblVendedorComprador.Name = "lblVendedorComprador";
            this.lblVendedorComprador.Size = new System.Drawing.Size(64, 13);
            this.lblVendedorComprador.TabIndex = 133;
            this.lblVendedorComprador.Text = "Ven./Comp:";
            // 
            // lblVia
            // 
            this.lblVia.AutoSize = true;
            this.lblVia.Location = new System.Drawing.Point(318, 40);
            this.lblVia.Name = "lblVia";
            this.lblVia.Size = new System.Drawing.Size(24, 13);
            this.lblVia.TabIndex = 134;
            this.lblVia.Text = "Vía";
            // 
            // cboVia
            // 
            this.cboVia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVia.FormattingEnabled = true;
            this.cboVia.Location = new System.Drawing.Point(421, 32);
            this.cboVia.Name = "cboVia";
            this.cboVia.Size = new System.Drawing.Size(150, 21);
            this.cboVia.TabIndex = 10;
            // 
            // lblFechaArribo
            // 
            this.lblFechaArribo.AutoSize = true;
            this.lblFechaArribo.Location = new System.Drawing.Point(318, 63);
            this.lblFechaArribo.Name = "lblFechaArribo";
            this.lblFechaArribo.Size = new System.Drawing.Size(70, 13);
            this.lblFechaArribo.TabIndex = 135;
            this.lblFechaArribo.Text = "Fecha Arribo:";
            // 
            // dtpFechaArribo
            // 
            this.dtpFechaArribo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaArribo.Location = new System.Drawing.Point(421, 56);
            this.dtpFechaArribo.Name = "dtpFechaArribo";
            this.dtpFechaArribo.Size = new System.Drawing.Size(150, 20);
            this.dtpFechaArribo.TabIndex = 12;
            // 
            // lblGiro
            // 
            this.lblGiro.AutoSize = true;
            this.lblGiro.Location = new System.Drawing.Point(609, 63);
            this.lblGiro.Name = "lblGiro";
            this.lblGiro.Size = new System.Drawing.Size(29, 13);
            this.lblGiro.TabIndex = 136;
            this.lblGiro.Text = "Giro:";
            // 
            // txtGiro
            // 
            this.txtGiro.Location = new System.Drawing.Point(648, 56);
            this.txtGiro.MaxLength = 50;
            this.txtGiro.Name = "txtGiro";
            this.txtGiro.Size = new System.Drawing.Size(150, 20);
            this.txtGiro.TabIndex = 13;
            // 
            // txtIdPresupuesto
            // 
            this.txtIdPresupuesto.Location = new System.Drawing.Point(61, 16);
            this.txtIdPresupuesto.Name = "txtIdPresupuesto";
            this.txtIdPresupuesto.Size = new System.Drawing.Size(88, 20);
            this.txtIdPresupuesto.TabIndex = 172;
            // 
            // frmMailPresupuesto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 691);
            this.Controls.Add(this.txtIdPresupuesto);
            this.Controls.Add(this.lblServicios);
            this.Controls.Add(this.lblEstablecimientos);
            this.Controls.Add(this.cboServicios);
            this.Controls.Add(this.cboEstablecimientos);
            this.Controls.Add(this.lblDespachante);
            this.Controls.Add(this.lblIdOperacion);
            this.Controls.Add(this.txtDespachante);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.cboIdOperacion);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmMailPresupuesto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mail Prespuesto";
            this.Load += new System.EventHandler(this.frmMailPresupuesto_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMailPresupuesto_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.toolStripLiquidacion.ResumeLayout(false);
            this.toolStripLiquidacion.PerformLayout();
            this.toolStripGastos.ResumeLayout(false);
            this.toolStripGastos.PerformLayout();
            this.toolStripReferencias.ResumeLayout(false);
            this.toolStripReferencias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresupuestoConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresupuestoLiquidacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresupuestoReferencias)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblServicios;
        private System.Windows.Forms.Label lblEstablecimientos;
        private System.Windows.Forms.ComboBox cboServicios;
        private System.Windows.Forms.ComboBox cboEstablecimientos;
        private System.Windows.Forms.Label lblDespachante;
        private System.Windows.Forms.Label lblIdOperacion;
        private System.Windows.Forms.TextBox txtDespachante;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chkValoresGarantizados;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStrip toolStripLiquidacion;
        private System.Windows.Forms.ToolStripButton strBtnLiquidacionNuevo;
        private System.Windows.Forms.ToolStripButton strBtnLiquidacionBorrar;
        private System.Windows.Forms.ToolStripButton strBtnLiquidacionModificar;
        private System.Windows.Forms.ToolStrip toolStripGastos;
        private System.Windows.Forms.ToolStripButton strBtnGastosNuevo;
        private System.Windows.Forms.ToolStripButton stnBtnGastoBorrar;
        private System.Windows.Forms.ToolStripButton strBtnGastoModificar;
        private System.Windows.Forms.ToolStrip toolStripReferencias;
        private System.Windows.Forms.ToolStripButton strBtnReferenciaNuevo;
        private System.Windows.Forms.ToolStripButton strBtnReferenciaBorrar;
        private System.Windows.Forms.ToolStripButton strBtnReferenciaModificar;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Label lblTotalPesos;
        private System.Windows.Forms.Label lblSubTotalPesos;
        private System.Windows.Forms.Label lblSubTotalDolares;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblSubTotalDolaresDesc;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnDelete;
        /// <summary>
        /// The three grids are filled cell by cell by the llenarGrilla overloads, not through data
        /// binding.
        /// </summary>
        private Alpha.Seguimiento.MyDataGridView dgvPresupuestoConceptos;
        private System.Windows.Forms.Button btnEliminarPresupuestoConceptos;
        private System.Windows.Forms.Button btnModificarPresupuestoConceptos;
        private System.Windows.Forms.Button btnAgregarPresupuestoConceptos;
        private Alpha.Seguimiento.MyDataGridView dgvPresupuestoLiquidacion;
        private System.Windows.Forms.Button btnEliminarPresupuestoLiquidacion;
        private System.Windows.Forms.Button btnModificarPresupuestoLiquidacion;
        private System.Windows.Forms.Button btnAgregarPresupuestoLiquidacion;
        private Alpha.Seguimiento.MyDataGridView dgvPresupuestoReferencias;
        private System.Windows.Forms.Button btnEliminarPresupuestoReferencias;
        private System.Windows.Forms.Button btnModificarPresupuestoReferencias;
        private System.Windows.Forms.Button btnAgregarPresupuestoReferencias;
        private System.Windows.Forms.ComboBox cboIdOperacion;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnContacto;
        private System.Windows.Forms.TextBox txtCuit;
        private System.Windows.Forms.Button btnClienteTelefono;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.Button btnClienteEmail;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.Button btnClienteCuit;
        private System.Windows.Forms.TextBox txtContacto;
        private System.Windows.Forms.Button btnClientes;
        private System.Windows.Forms.Label lblContacto;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblCuit;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.TextBox txteMail;
        private System.Windows.Forms.Label lbleMail;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblIdDivisaFlete;
        private System.Windows.Forms.ComboBox cboIdDivisaFlete;
        private System.Windows.Forms.Label lblPaseDolarFlete;
        private System.Windows.Forms.TextBox txtPaseDolarFlete;
        private System.Windows.Forms.Label lblIdDivisasSeguro;
        private System.Windows.Forms.ComboBox cboIdDivisasSeguro;
        private System.Windows.Forms.Label lblPaseDolarSeguro;
        private System.Windows.Forms.TextBox txtPaseDolarSeguro;
        private System.Windows.Forms.Label lblIdDivisasCostos;
        private System.Windows.Forms.Label lblPaseDolarCostos;
        private System.Windows.Forms.ComboBox cboIdDivisasCostos;
        private System.Windows.Forms.TextBox txtPaseDolarCostos;
        private System.Windows.Forms.TextBox txtAjusteDeducir;
        private System.Windows.Forms.TextBox txtAjusteIncluir;
        private System.Windows.Forms.TextBox txtBaseIva;
        private System.Windows.Forms.TextBox txtBaseImponible;
        private System.Windows.Forms.Label lblAjusteDeducir;
        private System.Windows.Forms.Label lblAjusteIncluir;
        private System.Windows.Forms.Label lblBaseIva;
        private System.Windows.Forms.Label lblBaseImponible;
        /// <summary>
        /// Exchange rate A, used for concept rows whose IdTipoDeCambio is 1.
        /// </summary>
        private System.Windows.Forms.TextBox txtTipoDeCambio;
        private System.Windows.Forms.Label lblTipoDeCambio;
        private System.Windows.Forms.Label lblIdCondicionVenta;
        private System.Windows.Forms.ComboBox cboIdCondicionVenta;
        private System.Windows.Forms.Label lblCostos;
        private System.Windows.Forms.TextBox txtCostos;
        private System.Windows.Forms.Label lblSeguro;
        private System.Windows.Forms.TextBox txtSeguro;
        private System.Windows.Forms.Label lblFlete;
        private System.Windows.Forms.TextBox txtFlete;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtDatosTransporte;
        private System.Windows.Forms.Label lblDatosTransporte;
        private System.Windows.Forms.ComboBox cboMedioTransporte;
        private System.Windows.Forms.Label lblObservaciones;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblMedioTransporte;
        private System.Windows.Forms.TextBox txtVendedorComprador;
        private System.Windows.Forms.Label lblMercaderia;
        private System.Windows.Forms.TextBox txtMercaderia;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox txtVuestraReferencia;
        private System.Windows.Forms.Label lblOrigenDestino;
        private System.Windows.Forms.ComboBox cboOrigenDestino;
        private System.Windows.Forms.Label lblAduana;
        private System.Windows.Forms.ComboBox cboAduana;
        private System.Windows.Forms.Label lblVendedorComprador;
        private System.Windows.Forms.Label lblVia;
        private System.Windows.Forms.ComboBox cboVia;
        private System.Windows.Forms.Label lblFechaArribo;
        private System.Windows.Forms.DateTimePicker dtpFechaArribo;
        private System.Windows.Forms.Label lblGiro;
        private System.Windows.Forms.TextBox txtGiro;
        private System.Windows.Forms.TextBox txtIdPresupuesto;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Exchange rate B, passed to the totals as the second rate and used for concept rows whose
        /// IdTipoDeCambio is not 1.
        /// </summary>
        private System.Windows.Forms.TextBox txtTipoDeCambio2;
    

        #region Miembros de la interface IForm
        public virtual void frmSeleccionar()
        {
           
        }

        #endregion

        #region CRUD

        /// <summary>
        ///     Este metodo realiza la baja del registro y notifica al formulario padre
        ///     que la accion no fue cancelada.
        /// <returns></returns>
        /// </summary>
        public override void frmDelete()
        {
            // Deletes the record by _id. Any exception is logged and shown instead of propagating,
            // so callers such as btnDelete_Click go on to close the form.
            try
            {
                MailPresupuestoDA.MailPresupuestoDeleteById(_id);
            }
            catch (Exception ex)
            {
                Alpha.Util.Log.MyLog.getLog().Error("frmMailPresupuesto->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmMailPresupuesto->frmDelete()");
            }
            finally
            {
                // Runs after success and after failure alike, so the parent always sees this
                // action as not cancelled.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                   
                }
            }
        }
        /// <summary>
        /// Returns rate A when the concept's IdTipoDeCambio is 1 and rate B for any other value.
        /// For example, IdTipoDeCambio 2 returns presupuesto.TipoDeCambio2. The concepts grid uses
        /// the same rule to show A or B.
        /// </summary>
        public static decimal getTipoDeCambio(SeguimientoPresuConceptos prepGastos, SeguimientoPresupuesto presupuesto)
        {
            if (prepGastos.IdTipoDeCambio == 1)
                return presupuesto.TipoDeCambio;
            else 
                return presupuesto.TipoDeCambio2;
        }

        public override void frmLoad()
        {
            try
            {
                // Reads the header again, so the controls show the record as it is stored now
                // rather than the copy read during Load.
                _MailPresupuesto = null;
                _MailPresupuesto = MailPresupuestoDA.MailPresupuestoSelectById(_id);

                if (_MailPresupuesto != null)
                {
                    txtIdPresupuesto.Text = _MailPresupuesto.IdPresupuesto.ToString();
                    // The combo items are the lookup entities added by LoadCombos, so each
                    // selection is found by matching the entity's ToString text. When no item
                    // matches, the index is -1 and the combo shows no selection.
                    Operaciones operacionId = SqlFactoryDA.getOperacionesDA().selectById(_MailPresupuesto.IdOperacion);
                    if (operacionId != null)
                    {
                        cboIdOperacion.SelectedIndex = cboIdOperacion.FindStringExact(operacionId.ToString());
                    }
                    else
                    {
                        // When the stored operation id is not found, the operation stored under id
                        // -1 is selected instead.
                        operacionId = SqlFactoryDA.getOperacionesDA().selectById(-1);
                        cboIdOperacion.SelectedIndex = cboIdOperacion.FindStringExact(operacionId.ToString());
                    }

                    txtDespachante.Text = _MailPresupuesto.Despachante;

                    txtCliente.Text = _MailPresupuesto.Cliente;
                    txteMail.Text = _MailPresupuesto.eMail;
                    txtCuit.Text = _MailPresupuesto.Cuit;

                    txtVendedorComprador.Text = _MailPresupuesto.VendedorComprador;
                    txtMercaderia.Text = _MailPresupuesto.Mercaderia;
                    txtDescripcion.Text = _MailPresupuesto.Descripcion;


                    OrigenDestino origenDestino = OrigenDestinoDA.OrigenDestinoSelectById(_MailPresupuesto.OrigenDestino);
                    cboOrigenDestino.SelectedIndex = cboOrigenDestino.FindStringExact(origenDestino.ToString());
                    Aduanas aduana = SqlFactoryDA.getAduanasDA().selectById(_MailPresupuesto.Aduana);
                    cboAduana.SelectedIndex = cboAduana.FindStringExact(aduana.ToString());

                    txtContacto.Text = _MailPresupuesto.Contacto;
                    txtTelefono.Text = _MailPresupuesto.Telefono;
                    CondicionVenta condvent = SqlFactoryDA.getCondicionVentaDA().selectById(_MailPresupuesto.IdCondicionVenta);
                    cboIdCondicionVenta.SelectedIndex = cboIdCondicionVenta.FindStringExact(condvent.ToString());
                    // Amounts are converted with ToString under the current culture, with no fixed
                    // number format.
                    txtCostos.Text = _MailPresupuesto.Costos.ToString();
                    // Currency ids are optional. A null id, or an id with no currency, leaves that
                    // combo unselected.
                    if (_MailPresupuesto.IdDivisasCostos != null)
                    {
                        Divisas divisa = SqlFactoryDA.getDivisasDA().selectById(_MailPresupuesto.IdDivisasCostos);
                        if (divisa != null)
                        {
                            cboIdDivisasCostos.SelectedIndex = cboIdDivisasCostos.FindStringExact(divisa.ToString());
                        }
                    }
                    txtPaseDolarCostos.Text = _MailPresupuesto.PaseDolarCostos.ToString();
                    txtSeguro.Text = _MailPresupuesto.Seguro.ToString();
                    if (_MailPresupuesto.IdDivisasSeguro != null)
                    {
                        Divisas divisa = SqlFactoryDA.getDivisasDA().selectById(_MailPresupuesto.IdDivisasSeguro);
                        if (divisa != null)
                        {
                            cboIdDivisasSeguro.SelectedIndex = cboIdDivisasSeguro.FindStringExact(divisa.ToString());
                        }
                    }
                    txtPaseDolarSeguro.Text = _MailPresupuesto.PaseDolarSeguro.ToString();
                    txtFlete.Text = _MailPresupuesto.Flete.ToString();
                    if (_MailPresupuesto.IdDivisaFlete != null)
                    {
                        Divisas divisa = SqlFactoryDA.getDivisasDA().selectById(_MailPresupuesto.IdDivisaFlete);
                        if (divisa != null)
                        {
                            cboIdDivisaFlete.SelectedIndex = cboIdDivisaFlete.FindStringExact(divisa.ToString());
                        }
                    }
                    // The establishment is looked up by its code, taking the first match, rather
                    // than by id.
                    Establecimientos establecimiento= SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(_MailPresupuesto.CodigoEstablecimiento);
                    if (establecimiento != null)
                    {
                        cboEstablecimientos.SelectedIndex = cboEstablecimientos.FindStringExact(establecimiento.ToString());
                    }
                    Servicios servicio = SqlFactoryDA.getServiciosDA().selectById(_MailPresupuesto.IdServicio);
                    if (servicio != null)
                    {
                        cboServicios.SelectedIndex = cboServicios.FindStringExact(servicio.ToString());
                    }
                    txtPaseDolarFlete.Text = _MailPresupuesto.PaseDolarFlete.ToString();
                    txtBaseImponible.Text = _MailPresupuesto.BaseImponible.ToString();
                    txtBaseIva.Text = _MailPresupuesto.BaseIva.ToString();
                    txtAjusteIncluir.Text = _MailPresupuesto.AjusteIncluir.ToString();
                    txtAjusteDeducir.Text = _MailPresupuesto.AjusteDeducir.ToString();

                    Vias via = ViasDA.ViasSelectById(_MailPresupuesto.Via);
                    cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                    // The transport medium is stored as its display text and matched directly,
                    // with no lookup.
                    cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(_MailPresupuesto.MedioTransporte);
                    // FechaArribo is assigned straight to the picker. A date outside the picker's
                    // MinDate and MaxDate throws, and the catch below handles it.
                    dtpFechaArribo.Value = _MailPresupuesto.FechaArribo;

                    txtGiro.Text = _MailPresupuesto.Giro;
                    txtTipoDeCambio.Text = _MailPresupuesto.TipoDeCambio.ToString();
                    txtTipoDeCambio2.Text = _MailPresupuesto.TipoDeCambio2.ToString();
                }
                else
                {
                    // No record exists for _id, so the form falls back to ALTA mode and the
                    // controls stay empty.
                    _modo = CRUD.ALTA;
                }

            }
            catch (Exception ex)
            {
                // An error stops filling at the failing field. Fields filled before it keep their
                // values, and the message is logged and shown.
                Alpha.Util.Log.MyLog.getLog().Error("frmMailPresupuesto->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmMailPresupuesto->frmLoad()");
            }
            finally
            {
                // As in frmDelete, the parent's cancel flag is cleared whether or not loading
                // succeeded.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                    
                }
            }

        }
        #endregion

        /// <summary>
        /// Adds the lookup entities themselves, not their ids, to each combo; frmLoad relies on
        /// their ToString text to find the selection. A null list leaves its combo empty.
        /// </summary>
        private void LoadCombos()
        {
            List<Operaciones> operacion = SqlFactoryDA.getOperacionesDA().selectAll();
            if (operacion != null)
            {
                foreach (var o in operacion)
                {
                    cboIdOperacion.Items.Add(o);
                }
            }


            List<OrigenDestino> origendestino = OrigenDestinoDA.SelectAll();
            if (origendestino != null)
            {
                foreach (var o in origendestino)
                {
                    cboOrigenDestino.Items.Add(o);
                }
            }


            List<Aduanas> aduanas = SqlFactoryDA.getAduanasDA().selectAll();
            if (aduanas != null)
            {
                foreach (var o in aduanas)
                {
                    cboAduana.Items.Add(o);
                }
            }


            List<CondicionVenta> condvent = SqlFactoryDA.getCondicionVentaDA().selectAll();
            if (condvent != null)
            {
                foreach (var o in condvent)
                {
                    cboIdCondicionVenta.Items.Add(o);
                }
            }

            // One currency list fills all three currency combos (cost, insurance and freight), so
            // they offer the same entries in the same order.
            List<Divisas> divisas = SqlFactoryDA.getDivisasDA().selectAll();
            if (divisas != null)
            {
                foreach (var o in divisas)
                {
                    cboIdDivisasCostos.Items.Add(o);
                }
            }
            if (divisas != null)
            {
                foreach (var o in divisas)
                {
                    cboIdDivisasSeguro.Items.Add(o);
                }
            }
            if (divisas != null)
            {
                foreach (var o in divisas)
                {
                    cboIdDivisaFlete.Items.Add(o);
                }
            }



            List<Vias> via = ViasDA.SelectAll();
            if (via != null)
            {
                foreach (var o in via)
                {
                    cboVia.Items.Add(o);
                }
            }
            List<Establecimientos> establecimientos = SqlFactoryDA.getEstablecimientosDA().selectAll();
            if (establecimientos != null)
            {
                foreach (var o in establecimientos)
                {
                    cboEstablecimientos.Items.Add(o);
                }
            }
            List<Servicios> servicios = SqlFactoryDA.getServiciosDA().selectAll();
            if (servicios != null)
            {
                foreach (var o in servicios)
                {
                    cboServicios.Items.Add(o);
                }
            }
        }
        /// <summary>
        /// Rebuilds the concepts grid from scratch; clearing the rows and columns first stops a
        /// second call from stacking duplicate columns. Values are written cell by cell, so the
        /// column order must match the j++ order in the loop below.
        /// </summary>
        private void llenarGrilla(DataGridView dgv,List<MailPresupuestoConceptos> _listMailPresupuestoConceptos)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            // Users cannot add or delete rows, so the grid always mirrors the list it was built
            // from.
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            DataGridViewTextBoxColumn dgvt1 = new DataGridViewTextBoxColumn();
            dgvt1.DataPropertyName = "Conceptos";
            dgvt1.HeaderText = "Conceptos";
            dgv.Columns.Add(dgvt1);
            dgvt1.Width = 150;

            DataGridViewTextBoxColumn dgvt2 = new DataGridViewTextBoxColumn();
            dgvt2.DataPropertyName = "Neto Pesos";
            dgvt2.HeaderText = "Neto Pesos";
            dgv.Columns.Add(dgvt2);
            dgvt2.Width = 100;

            DataGridViewTextBoxColumn dgvt3 = new DataGridViewTextBoxColumn();
            dgvt3.DataPropertyName = "Iva Pesos";
            dgvt3.HeaderText = "Iva Pesos";
            dgv.Columns.Add(dgvt3);
            dgvt3.Width = 100;

            DataGridViewTextBoxColumn dgvt4 = new DataGridViewTextBoxColumn();
            dgvt4.DataPropertyName = "Total Pesos";
            dgvt4.HeaderText = "Total Pesos";
            dgv.Columns.Add(dgvt4);
            dgvt4.Width = 100;

            DataGridViewTextBoxColumn dgvt5 = new DataGridViewTextBoxColumn();
            dgvt5.DataPropertyName = "Neto Dol.";
            dgvt5.HeaderText = "Neto Dol.";
            dgv.Columns.Add(dgvt5);
            dgvt5.Width = 100;

            DataGridViewTextBoxColumn dgvt6 = new DataGridViewTextBoxColumn();
            dgvt6.DataPropertyName = "Iva Dol.";
            dgvt6.HeaderText = "Iva Dol.";
            dgv.Columns.Add(dgvt6);
            dgvt6.Width = 100;

            DataGridViewTextBoxColumn dgvt7 = new DataGridViewTextBoxColumn();
            dgvt7.DataPropertyName = "Total Dol.";
            dgvt7.HeaderText = "Total Dol.";
            dgv.Columns.Add(dgvt7);
            dgvt7.Width = 100;


            DataGridViewTextBoxColumn dgvt8 = new DataGridViewTextBoxColumn();
            dgvt8.DataPropertyName = "T. Cambio";
            dgvt8.HeaderText = "T. Cambio";
            dgv.Columns.Add(dgvt8);
            dgvt8.Width = 50;

            // i is the index of the row just appended by Rows.Add(). It starts at 0 because all
            // rows were cleared above.
            int i = 0;
            if (_listMailPresupuestoConceptos != null)
            {
                foreach (var c in _listMailPresupuestoConceptos)
                {
                    dgv.Rows.Add();
                    // The row's Tag carries the entity Id, which getTagFromSelectedRow reads back.
                    dgv.Rows[i].Tag = c.Id;

                    int j = 0;
                    dgv[j++, i].Value = c.Conceptos;
                    dgv[j++, i].Value = c.ValorNetoP;
                    dgv[j++, i].Value = c.ValorIvaP;
                    dgv[j++, i].Value = c.ValorP;
                    dgv[j++, i].Value = c.ValorNetoD;
                    dgv[j++, i].Value = c.ValorIvaD;
                    dgv[j++, i].Value = c.ValorD;
                    // IdTipoDeCambio 1 shows as A and any other value as B, the same rule
                    // getTipoDeCambio uses. For example, a row with IdTipoDeCambio 2 shows B.
                    dgv[j++, i].Value = (c.IdTipoDeCambio == 1 ? "A" : "B");
                    i++;
                }
            }
            // The totals are computed from the cached fields, not from the list passed in, so they
            // reflect whichever lists are loaded at this moment.
            setTotalesLabels();
        }

        /// <summary>
        /// Same rebuild pattern for settlement lines, with four columns: code, description, type
        /// and pesos.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<MailPresupuestoLiquidacion> _listMailPresupuestoLiquidacion)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            DataGridViewTextBoxColumn dgvt1 = new DataGridViewTextBoxColumn();
            dgvt1.DataPropertyName = "Codigo";
            dgvt1.HeaderText = "Codigo";
            dgv.Columns.Add(dgvt1);
            dgvt1.Width = 150;

            DataGridViewTextBoxColumn dgvt2 = new DataGridViewTextBoxColumn();
            dgvt2.DataPropertyName = "Descripcion";
            dgvt2.HeaderText = "Descripcion";
            dgv.Columns.Add(dgvt2);
            dgvt2.Width = 100;

            DataGridViewTextBoxColumn dgvt3 = new DataGridViewTextBoxColumn();
            dgvt3.DataPropertyName = "Tipo";
            dgvt3.HeaderText = "Tipo";
            dgv.Columns.Add(dgvt3);
            dgvt3.Width = 100;

            DataGridViewTextBoxColumn dgvt4 = new DataGridViewTextBoxColumn();
            dgvt4.DataPropertyName = "Pesos";
            dgvt4.HeaderText = "Pesos";
            dgv.Columns.Add(dgvt4);
            dgvt4.Width = 100;

            int i = 0;
            if (_listMailPresupuestoLiquidacion != null)
            {
                foreach (var c in _listMailPresupuestoLiquidacion)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = c.Id;

                    int j = 0;
                    dgv[j++, i].Value = c.Codigo;
                    dgv[j++, i].Value = c.Descripcion;
                    // One lookup per row turns the stored type id into its description.
                    TipoLiquidacion tipoLiq = SqlFactoryDA.getTipoLiquidacionDA().selectById(c.TipoLiquidacion);
                    if (tipoLiq != null)
                    {
                        dgv[j++, i].Value = tipoLiq.Descripcion;
                    }
                    else
                    {
                        // An unknown type writes an empty cell instead of skipping it, so j still
                        // advances and the amount lands in the Pesos column.
                        dgv[j++, i].Value = "";
                    }
                    dgv[j++, i].Value = c.Value;
                    i++;
                }
            }
        }
        /// <summary>
        /// Same rebuild pattern for references, with two columns; none of the totals depend on this
        /// grid.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<MailPresupuestoReferencia> _listMailPresupuestoReferencia)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            DataGridViewTextBoxColumn dgvt1 = new DataGridViewTextBoxColumn();
            dgvt1.DataPropertyName = "Referencia";
            dgvt1.HeaderText = "Referencia";
            dgv.Columns.Add(dgvt1);
            dgvt1.Width = 225;

            DataGridViewTextBoxColumn dgvt2 = new DataGridViewTextBoxColumn();
            dgvt2.DataPropertyName = "Descripcion";
            dgvt2.HeaderText = "Descripcion";
            dgv.Columns.Add(dgvt2);
            dgvt2.Width = 125;


            int i = 0;
            if (_listMailPresupuestoReferencia != null)
            {
                foreach (var c in _listMailPresupuestoReferencia)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = c.Id;

                    int j = 0;
                    dgv[j++, i].Value = c.Referencia;
                    dgv[j++, i].Value = c.Descripcion;
                    i++;
                }
            }
        }
        /// <summary>
        /// Returns the Id stored in the Tag of the row that holds the current cell, or -1 when the
        /// grid has no rows. For example, with the current cell in a row whose Tag is 57, it
        /// returns 57.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                DataGridViewCell cell = dgv.CurrentCell;
                int ret = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
                return ret;
            }
            else
                return -1;
        }

        public void LoadState()
        {

        }

  
     
    }
}
