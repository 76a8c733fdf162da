/*
 * Edits one customs-tracking budget in a Windows Forms window. The window holds header fields for
 * client, transport, currencies, cost, insurance, freight and exchange rates, plus grids for
 * concepts, settlement and references. The caller stores the mode, record id and parameters
 * through setFormParent and setParameters before the Load event runs. On load, the form sets up
 * the toolbar, combos, keyboard handling and title, may hide the service, operation and sub-regime
 * controls, and then inserts a new record or loads an existing one according to _modo. Closing
 * goes through frmClose, which sets salir so OnClosing skips its save prompt; other closes in
 * Insert or Selected mode ask whether to save first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Util;
using Alpha.Util.Crud;

using System.Data.SqlClient;
using System.Collections.Generic;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;

//Transferencias
using Alpha.Seguimiento.Helper;

using log4net;



namespace Alpha.Seguimiento.Presupuesto
{
	public partial class frmPresupuesto : MyForm, ICRUD, IParameters {

        #region Controles

        private System.Windows.Forms.Button btnEliminarPresupuestoConceptos;
        private System.Windows.Forms.Button btnModificarPresupuestoConceptos;
        private System.Windows.Forms.Button btnAgregarPresupuestoConceptos;
        private System.Windows.Forms.Button btnEliminarPresupuestoLiquidacion;
        private System.Windows.Forms.Button btnModificarPresupuestoLiquidacion;
        private System.Windows.Forms.Button btnAgregarPresupuestoLiquidacion;
        private System.Windows.Forms.Button btnEliminarPresupuestoReferencias;
        private System.Windows.Forms.Button btnModificarPresupuestoReferencias;
        private System.Windows.Forms.Button btnAgregarPresupuestoReferencias;
        private System.Windows.Forms.ComboBox cboIdOperacion;
        private System.Windows.Forms.Label lblIdOperacion;
        private System.Windows.Forms.TextBox txtDespachante;
        private System.Windows.Forms.Label lblDespachante;
        private System.Windows.Forms.Label lblIdCondicionVenta;
        private System.Windows.Forms.TextBox txtCostos;
        private System.Windows.Forms.Label lblCostos;
        private System.Windows.Forms.TextBox txtSeguro;
        private System.Windows.Forms.Label lblSeguro;
        private System.Windows.Forms.TextBox txtFlete;
        private System.Windows.Forms.Label lblFlete;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnEmail;
        private System.Windows.Forms.Button btnAbrirCarpeta;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTotalPesos;
        private System.Windows.Forms.Label lblSubTotalPesos;
        private System.Windows.Forms.Label lblSubTotalDolares;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblSubTotalDolaresDesc;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTipoDeCambio;
        private System.Windows.Forms.TextBox txtTipoDeCambio;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtAjusteDeducir;
        private System.Windows.Forms.TextBox txtAjusteIncluir;
        private System.Windows.Forms.TextBox txtBaseIva;
        private System.Windows.Forms.TextBox txtBaseImponible;
        private System.Windows.Forms.Label lblAjusteDeducir;
        private System.Windows.Forms.Label lblAjusteIncluir;
        private System.Windows.Forms.Label lblBaseIva;
        private System.Windows.Forms.Label lblBaseImponible;
        /// <summary>
        /// Concepts grid; PresupuestoDelete checks whether it has focus to decide which line delete
        /// to run.
        /// </summary>
        private MyDataGridView dgvPresupuestoConceptos;
        /// <summary>
        /// Settlement grid; focus on it routes the toolbar delete to
        /// EliminarPresupuestoLiquidacion.
        /// </summary>
        private MyDataGridView dgvPresupuestoLiquidacion;
        /// <summary>
        /// References grid; focus on it routes the toolbar delete to
        /// PresupuestoReferenciasEliminar.
        /// </summary>
        private MyDataGridView dgvPresupuestoReferencias;
        /// <summary>
        /// Shows the keyboard shortcut hint that setTitulo builds for the current mode.
        /// </summary>
        private System.Windows.Forms.Label lblShort;
        private System.Windows.Forms.ToolStrip toolStripReferencias;
        private System.Windows.Forms.ToolStripButton strBtnReferenciaNuevo;
        private System.Windows.Forms.ToolStripButton strBtnReferenciaBorrar;
        private System.Windows.Forms.ToolStripButton strBtnReferenciaModificar;
        private System.Windows.Forms.ToolStrip toolStripLiquidacion;
        private System.Windows.Forms.ToolStripButton strBtnLiquidacionNuevo;
        private System.Windows.Forms.ToolStripButton strBtnLiquidacionBorrar;
        private System.Windows.Forms.ToolStripButton strBtnLiquidacionModificar;
        private System.Windows.Forms.ToolStrip toolStripGastos;
        private System.Windows.Forms.ToolStripButton strBtnGastosNuevo;
        private System.Windows.Forms.ToolStripButton stnBtnGastoBorrar;
        private System.Windows.Forms.ToolStripButton strBtnGastoModificar;
        private System.Windows.Forms.TextBox txtPaseDolarCostos;
        private System.Windows.Forms.Label lblPaseDolarSeguro;
        private System.Windows.Forms.TextBox txtPaseDolarSeguro;
        private System.Windows.Forms.Label lblPaseDolarCostos;
        private System.Windows.Forms.Label lblPaseDolarFlete;
        private System.Windows.Forms.TextBox txtPaseDolarFlete;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblMedioTransporte;
        private System.Windows.Forms.TextBox txtVendedorComprador;
        private System.Windows.Forms.Label lblMercaderia;
        private System.Windows.Forms.TextBox txtMercaderia;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox txtVuestraReferencia;
        private System.Windows.Forms.Label lblOrigenDestino;
        private System.Windows.Forms.Label lblAduana;
        private System.Windows.Forms.Label lblVendedorComprador;
        private System.Windows.Forms.Label lblVia;
        private System.Windows.Forms.ComboBox cboVia;
        private System.Windows.Forms.Label lblFechaArribo;
        private System.Windows.Forms.Label lblGiro;
        private System.Windows.Forms.TextBox txtGiro;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblIdDivisaFlete;
        private System.Windows.Forms.Label lblIdDivisasSeguro;
        private System.Windows.Forms.Label lblIdDivisasCostos;
        private System.Windows.Forms.GroupBox groupBox5;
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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblImportarDatosSintia;
        private System.Windows.Forms.Button btnImportarDatosSintia;
        private System.Windows.Forms.Label lblObservaciones;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.ComboBox cboMedioTransporte;
        private System.Windows.Forms.TextBox txtDatosTransporte;
        private System.Windows.Forms.Label lblDatosTransporte;
        private System.Windows.Forms.CheckBox chkValoresGarantizados;
        private System.Windows.Forms.ComboBox cboServicios;
        private System.Windows.Forms.ComboBox cboEstablecimientos;
        private System.Windows.Forms.Label lblServicios;
        private System.Windows.Forms.Label lblEstablecimientos;
        private System.Windows.Forms.Label lblOrigenDestinoDescripcion;
        private System.Windows.Forms.TextBox txtOrigenDestinoID;
        private System.Windows.Forms.Label lblAduanaDescripcion;
        private System.Windows.Forms.TextBox txtAduanaID;
        private System.Windows.Forms.TextBox txtDivisasCostosID;
        private System.Windows.Forms.Label lblDivisasCostosDescripcion;
        private System.Windows.Forms.TextBox txtDivisasSeguroID;
        private System.Windows.Forms.Label lblDivisasFleteDescripcion;
        private System.Windows.Forms.Label lblDivisasSeguroDescripcion;
        private System.Windows.Forms.TextBox txtDivisasFleteID;
        private System.Windows.Forms.Label lblCondicionVentaDescripcion;
        private System.Windows.Forms.TextBox txtCondicionVentaCodigo;
        private System.Windows.Forms.Label lblSubRegimen;
        private System.Windows.Forms.ComboBox cboSubRegimen;
        /// <summary>
        /// Arrival date uses a DevExpress DateEdit, unlike the other inputs, which are standard
        /// Windows Forms controls.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtpFechaArribo;
        private System.Windows.Forms.Label lblFechaCreacion;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblCarpeta;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTipoDeCambio2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnGetTipoCampo;
        private System.Windows.Forms.Button getPaseDolarFlete;
        private System.Windows.Forms.Button btnPaseDolarSeguro;
        private System.Windows.Forms.Button btnPaseDolarCostos;
        private System.Windows.Forms.Button btnCotizaciones;
        private MyDataGridView dgvTotales;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboDatosTransferenciaSolicitud;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Receives the CIF figure that calcularCif computes from cost, insurance and freight and
        /// their dollar rates.
        /// </summary>
        private System.Windows.Forms.TextBox txtCif;
        /// <summary>
        /// Designer container for components; it starts as null until the designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Properties

        /// <summary>
        /// Defaults to -1 until a caller assigns it through IdSeguimiento; nothing else in this
        /// form reads it.
        /// </summary>
        private int idSeguimiento = -1;
        /// <summary>
        /// Stays null until a caller assigns NroCarpeta.
        /// </summary>
        private string nroCarpeta = null;

        public int IdSeguimiento { get { return idSeguimiento; } set { idSeguimiento = value; } }
        public string NroCarpeta { get { return nroCarpeta; } set { nroCarpeta = value; } }

        #endregion

        #region IParameters Members

        /// <summary>
        /// Set together with _paramMode by setParent and returned unchanged by getParent.
        /// </summary>
        private IParameters _parent = null;
        /// <summary>
        /// Read during Load; only the "isAplicacionSeguimiento" key is used here, and a null value
        /// leaves every control visible.
        /// </summary>
        private Parameters _param = null;
        /// <summary>
        /// Stored and returned as an opaque object, with no type checks.
        /// </summary>
        private object _selectedObject = null;

        public void setSelectedObject(object value)
        {
            this._selectedObject = value;
        }

        public object getSelectedObject()
        {
            return this._selectedObject;
        }

        public void setParameters(Parameters value)
        {
            this._param = value;
        }

        public Parameters getParameters()
        {
            return this._param;
        }

        /// <summary>
        /// The mode stored here goes to _paramMode, which is separate from _modo; _modo is the
        /// field that drives the toolbar, the title and the Load switch.
        /// </summary>
        public void setParent(IParameters parent, CRUD paramMode)
        {
            this._parent = parent;
            this._paramMode = paramMode;
        }

        public IParameters getParent()
        {
            return this._parent;
        }

        /// <summary>
        /// Retorna si el formulario fue cancelado.
        /// </summary>
        /// <returns>true si el formulario fue cancelado.</returns>
        public bool isCancel()
        {
            return this._isCancel;
        }

        /// <summary>
        /// Cancela el formulario.
        /// </summary>
        /// <param name="value">true para cancelar el formulario.</param>
        public void cancel(Boolean value)  
        {
            this._isCancel = value;
        }

        /// <summary>
        /// The value is kept in _value, which starts at -1 until setRet is called.
        /// </summary>
        public void setRet(int ret)
        {
            this._value = ret;
        }

        public int getRet()
        {
            return _value;
        }
        #endregion

        #region Inicializacion

        /// <summary>
        /// Set to true only by frmClose, just before Close(), so OnClosing knows the close was
        /// deliberate and skips the save prompt.
        /// </summary>
        bool salir = false;
        /// <summary>
        /// Filled from the parameters on Load. When true, it hides the service, operation and
        /// sub-regime combos with their labels, and a new budget also runs importarDatosSintia.
        /// </summary>
        bool isAplicacionSeguimiento = false;
        /// <summary>
        /// The totals labels are updated only while this is non-null, and it supplies both exchange
        /// rates (TipoDeCambio and TipoDeCambio2) to the totals.
        /// </summary>
        private SeguimientoPresupuesto _SeguimientoPresupuesto = null;
        private Alpha.AgentesRoles.BO.AgenteBO _AgenteBO = null;
        /// <summary>
        /// This list and the two below are read by budget id in Insert mode, fed to the
        /// PresupuestoBO totals, and reset to null by frmClose.
        /// </summary>
        private List<SeguimientoPresuConceptos> _presupuestoconceptos = null;
        private List<SeguimientoPresuLiquidacion> _presupuestoliquidacion = null;
        private List<SeguimientoPresuReferencias> _presupuestoreferencias = null;
        /// <summary>
        /// Returned by isCancel and set by cancel; it is a separate flag from _cancel, which
        /// getCancel and setCancel use.
        /// </summary>
        private bool _isCancel;
        /// <summary>
        /// Filled only by setParent; nothing in this form reads it back.
        /// </summary>
        private CRUD _paramMode;

		/// <summary>
		/// Only builds the controls; all data loading waits for the Load event, so _modo, _id and
		/// _param must be set through setFormParent and setParameters before the form is shown.
		/// </summary>
		public frmPresupuesto() {
			InitializeComponent();
		}
        #endregion

        #region Metodos de Formulario

        /// <summary>
        /// Habilita y deshabilita los insert de la barra de toolbar para los distintos modos 
        /// </summary>
        /// <param name="toolStripBar">Barra defecto del formulario MDI</param>
        protected override void enableToolbar(ToolStrip toolStripBar)
        {
            // The bar keeps only the buttons frmEnter runs.
            RemoveItemToolBar(~(eToolBar.toolBarBtnNew | eToolBar.toolBarBtnDelete | eToolBar.toolBarBtnCloseClient | eToolBar.toolBarBtnAnularPresupuesto | eToolBar.toolBarBtnMail | eToolBar.toolBarBtnWord | eToolBar.toolBarBtnPrint));
            // After the shared mask has removed the other buttons, each mode removes one more:
            // Update drops save, Insert and Selected drop create-new, and Delete drops edit. Any
            // other mode keeps the bar as the mask left it.
            switch (_modo)
            {
                case CRUD.Update:
                    RemoveItemToolBar(eToolBar.SaveCurrentRecords);
                    break;
                case CRUD.Insert:
                    RemoveItemToolBar(eToolBar.CreateNewRecord);
                    break;
                case CRUD.Selected:
                    RemoveItemToolBar(eToolBar.CreateNewRecord);
                    break;
                case CRUD.Delete:
                    RemoveItemToolBar(eToolBar.EditSelectedRecord);
                    break;
            }
        }

        #endregion

        #region Campos Calculados

        /// <summary>
        /// Computes CIF as costs × costs dollar rate + insurance × insurance rate + freight ×
        /// freight rate. For example, 1000×1 + 10×1 + 50×2 gives 1110. Convert.ToDecimal parses
        /// with the current culture.
        /// </summary>
        private void calcularCif()
        {
            try
            {
                // An empty box, a non-numeric value or a decimal overflow in any of the six fields
                // throws here.
                txtCif.Text = (Convert.ToDecimal(txtCostos.Text) * Convert.ToDecimal(txtPaseDolarCostos.Text) + Convert.ToDecimal(txtSeguro.Text) * Convert.ToDecimal(txtPaseDolarSeguro.Text) + Convert.ToDecimal(txtFlete.Text) * Convert.ToDecimal(txtPaseDolarFlete.Text)).ToString();
            }
            catch
            {
                // Any failure in the calculation shows 0 rather than a partial result.
                txtCif.Text = "0";
            }
        }

        #endregion
        #region Load

        /// <summary>
        /// Cargamos el formulario.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmPresupuesto_Load(object sender, EventArgs e)
        {
			//Le asigna lo permisos para los iconos de la barra de herramientas.
            setToolbar();
            //Carga los Combos Principales (Establecimientos, Servicios, Subregimen y Transporte)
			LoadCombos();
			//Linkear todos los controles para compatibilizarlos con el KeyDown.
			HelperVistas.SetFocus(this.Controls);
            //Seteamo el Enter a tabulador para l solapa active tabulee a los componentes
            HelperVistas.SetEnterEventAllControl(this.Controls);
            // The three grids are registered one by one after the form-wide focus and Enter setup.
            HelperVistas.AddControl(dgvPresupuestoReferencias);
            HelperVistas.AddControl(dgvPresupuestoLiquidacion);
            HelperVistas.AddControl(dgvPresupuestoConceptos);

            // Depends on _modo already being set, because the title and shortcut text differ by
            // mode.
            setTitulo();

            // The six description labels start empty, so no designer placeholder text shows before
            // a code is entered.
            lblOrigenDestinoDescripcion.Text = "";
            lblAduanaDescripcion.Text = "";
            lblDivisasCostosDescripcion.Text = "";
            lblDivisasFleteDescripcion.Text = "";
            lblDivisasSeguroDescripcion.Text = "";
            lblCondicionVentaDescripcion.Text = "";

            #region Formulario
            // _param is optional; without it, or without the key, isAplicacionSeguimiento stays
            // false.
            if (_param != null)
            {
                if (_param.exists("isAplicacionSeguimiento"))
                {
                    // The stored value must be a bool; any other type makes this unboxing cast
                    // throw InvalidCastException.
                    isAplicacionSeguimiento = (bool)_param.getObject("isAplicacionSeguimiento");
                    if (isAplicacionSeguimiento)
                    {
                        cboServicios.Visible = false;
                        cboIdOperacion.Visible = false;
                        cboSubRegimen.Visible = false;
                        lblServicios.Visible = false;
                        lblIdOperacion.Visible = false;
                        lblSubRegimen.Visible = false;
                    }
                }
            }

            // Update has no case here, so in that mode nothing is loaded and loaded stays false.
            switch (_modo)
            {
                case CRUD.Insert:
                    // Default selections are set before the insert. The id that frmInsert returns
                    // becomes _id, and the line list reads below use it as their key.
                    frmLoadDefault();
                    _id = frmInsert();
                    // The new budget's line lists are read as an opened budget's are, so mail and print see them.
                    _presupuestoconceptos = SeguimientoPresuConceptosDA.SelectByIdPresupuesto(_id, Alpha.Generica.Dao.Factory.getUsuarios().esAdmin());
                    _presupuestoliquidacion = SeguimientoPresuLiquidacionDA.SelectByIdPresupuesto(_id);
                    _presupuestoreferencias = SeguimientoPresuReferenciasDA.SelectByIdPresupuesto(_id);
                    // Set only after the record and its lists exist; it starts false in every
                    // mode.
                    loaded = true;
                    // The import runs only for a new budget opened from the tracking application,
                    // after the new id and lists are in place.
                    if (isAplicacionSeguimiento) importarDatosSintia();
                    break;
                // Selected and Delete both load the existing record; they differ only in toolbar,
                // title and closing behaviour.
                case CRUD.Selected:
                    frmLoad();
                    loaded = true;
                    break;
                case CRUD.Delete:
                    frmLoad();
                    loaded = true;
                    break;
            }
            #endregion
        }
        
        /// <summary>
        /// Preselects the establishment and the service only when exactly one of each exists. With
        /// zero or several, the combo keeps no selection, and index 0 is assumed to hold the single
        /// loaded item.
        /// </summary>
        public void frmLoadDefault()
        {
            List<Establecimientos> _list_Estabilecimientos = SqlFactoryDA.getEstablecimientosDA().selectAll();
            if (_list_Estabilecimientos.Count == 1)
            {
                cboEstablecimientos.SelectedIndex = 0;
            }
            List<Servicios> _list_servicios = SqlFactoryDA.getServiciosDA().selectAll();
            if (_list_servicios.Count == 1)
            {
                cboServicios.SelectedIndex = 0;
            }
            // The creation date shows the local time at form load, formatted by DateTime.ToString
            // in the current culture.
            lblFechaCreacion.Text = System.DateTime.Now.ToString();
        }

        /// <summary>
        /// Formateamos el titulo inferior del formulario de acuerdo a la funcionalidad que se dispone en ese momento.
        /// </summary>
        private void setTitulo()
        {
            // Every mode starts with the ESC hint. Update and Selected share the same shortcut
            // text but get different captions, and a mode without a case keeps only "[ESC] Salir"
            // with the caption unchanged.
            string title = "";
            title = "[ESC] Salir ";
            switch (_modo)
            {
                case CRUD.Update:
                    title += "- [F10] Crear Carpeta - [F11] Guardar Cambios y Salir";
                    this.Text = "Modificando la Presupuesto Seleccionado.";
                    break;

                case CRUD.Insert:
                    title += "- [F10] Crear Carpeta - [F11] Agregar y Salir";
                    this.Text = "Nuevo Presupuesto.";
                    break;
                case CRUD.Selected:
                    title += "- [F10] Crear Carpeta - [F11] Guardar Cambios y Salir";
                    this.Text = "Modificando Presupuesto.";
                    break;
                case CRUD.Delete:
                    title += "- [DEL] Borrar y Salir";
                    this.Text = "Borrar Presupuesto Seleccionado.";
                    break;
            }
            lblShort.Text = title;
        }
        #endregion
        #region Funciones CRUD

        /// <summary>
        /// Cierra el formulario y reestablece los valores iniciales.
        /// </summary>
        public override void frmClose()
        {
            // Drops the line lists and resets _id to -1 before closing.
            _presupuestoconceptos = null;
            _presupuestoliquidacion = null;
            _presupuestoreferencias = null;
            _id = -1;
            // salir must be true before Close() so OnClosing takes the no-prompt path; swapping
            // these two lines would show the save question again.
            salir = true;
			Close();
		}

        /// <summary>
        /// Metodo que se ejecuta cuando salimos por X sin guardar cambios, pregunta si deseamos realmente salir o cancelar el cierre, se ejecuta este metodo en 
        /// el evento OnClosing.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Prompts only when the close did not come from frmClose. In Insert or Selected mode,
            // "Yes" saves through frmUpdate, a negative result cancels the close and keeps the
            // form open, and "No" closes without saving.
            if (!salir)
            {
                if (_modo == CRUD.Insert)
                {
                    DialogResult drc = MessageBox.Show("Esta por salir de la creación de un presupuesto.\n Desea Guardar el Presupuesto Presione  \"Si\" para descartar Presione \"No\"", "Nuevo Presupuesto.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (drc == DialogResult.Yes)
                    {
                        if (frmUpdate() < 0)
                        {
                            e.Cancel = true;
                        }
                    }
                }
                if (_modo == CRUD.Selected)
                {
                    DialogResult drc = MessageBox.Show("Esta por salir de la modificación de un presupuesto.\n Desea Guardar los cambios Presione \"Si\" para descartar Presione \"No\"", "Nuevo Presupuesto.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (drc == DialogResult.Yes)
                    {
                        if (frmUpdate() < 0)
                        {
                            e.Cancel = true;
                        }
                    }
                }
                // base.OnClosing runs only inside this branch, so when salir is true the override
                // returns without calling it.
                base.OnClosing(e);
            }
        }

        #endregion

        #region Botones

        /// <summary>
        /// The id returned by frmInsert is discarded, and the form closes whatever the insert did.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            frmClose();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmSalirUpdate();
        }

        /// <summary>
        /// Deletes and then closes without a confirmation in this handler.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            frmDelete();
            frmClose();
        }

        private void btnAgregarPresupuestoConceptos_Click(object sender, EventArgs e)
        {
            AgregarPresupuestoConceptos();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing here sets salir first, so no save prompt appears.
            frmClose();
        }

        #endregion

        #region Botones Barra de Herramientas

        /// <summary>
        /// The toolbar close path asks the same question as OnClosing, but "Yes" goes to
        /// frmSalirUpdate and "No" goes to frmClose; since frmClose sets salir, OnClosing does not
        /// ask a second time. Delete mode closes at once, and other modes do nothing.
        /// </summary>
        private void PresupuestoClose()
        {
            //Estamos en el formulario de insertar
            if (_modo == CRUD.Insert)
            {
                DialogResult drc = MessageBox.Show("Esta por salir de la creación de un presupuesto.\n Desea Guardar el Presupuesto Presione  \"Si\" para descartar Presione \"No\"", "Nuevo Presupuesto.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                if (drc == System.Windows.Forms.DialogResult.Yes)
                {
                    frmSalirUpdate();
                }
                else
                {
                    frmClose();
                }
            }
            if (_modo == CRUD.Selected)
            {
                DialogResult drc = MessageBox.Show("Esta por salir de la modificación de un presupuesto.\n Desea Guardar los cambios Presione \"Si\" para descartar Presione \"No\"", "Nuevo Presupuesto.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                if (drc == System.Windows.Forms.DialogResult.Yes)
                {
                    frmSalirUpdate();
                }
                else
                {
                    frmClose();
                }
            }
            if (_modo == CRUD.Delete)
            {
                frmClose();
            }

        }
        /// <summary>
        /// Elimina el registro renglon seleccionado en cualquier momento.
        /// </summary>
        private void PresupuestoDelete()
        {
            // O el Form esta en modo de Delete
            if (_modo == CRUD.Delete)
            {
                // In Delete mode, the whole budget is deleted and the form closes.
                frmDelete();
                frmClose();
            }

            // O el Form esta en modo Insertar |Actualizar y el Focus esta en la lista de Referencias
            if (dgvPresupuestoReferencias.Focused)
            {
                PresupuestoReferenciasEliminar();
            }

            if (dgvPresupuestoLiquidacion.Focused)
            {
                EliminarPresupuestoLiquidacion();
            }

            if (dgvPresupuestoConceptos.Focused)
            {
                PresupuestoConceptosBorrar();
            }
        }

        #endregion

        #region Botones de la Grilla Conceptos

        private void btnModificarPresupuestoConceptos_Click(object sender, System.EventArgs e)
        {
            PresupuestoConceptosEdit();
        }

        private void btnEliminarPresupuestoConceptos_Click(object sender, System.EventArgs e)
        {
            PresupuestoConceptosBorrar();
        }

        #endregion

        #region Botones de la Grilla Liquidacion

        private void btnAgregarPresupuestoLiquidacion_Click(object sender, System.EventArgs e)
        {
            AgregarPresupuestoLiquidacion();
        }

        private void btnModificarPresupuestoLiquidacion_Click(object sender, System.EventArgs e)
        {
            ModificarPresupuestoLiquidacion();
        }

        private void btnEliminarPresupuestoLiquidacion_Click(object sender, System.EventArgs e)
        {
            EliminarPresupuestoLiquidacion();
        }

        #endregion

        #region Botones de la Grilla Referências

        private void btnAgregarPresupuestoReferencias_Click(object sender, System.EventArgs e)
        {
            AgregarPresupuestoReferencias();
        }

        private void btnModificarPresupuestoReferencias_Click(object sender, System.EventArgs e)
        {
            PresupuestoReferenciasEdit();
        }

        private void btnEliminarPresupuestoReferencias_Click(object sender, System.EventArgs e)
        {
            PresupuestoReferenciasEliminar();
        }

        #endregion

        #region Enviar Email

        private void btnEmail_Click(object sender, EventArgs e)
        {
            frmSendMail();
        }

        #endregion

        #region Abrir carpeta en el explorer

        private void btnAbrirCarpeta_Click(object sender, EventArgs e)
        {
            frmOpenFolder();
        }

        #endregion

        #region Minimizar
        private void frmPresupuesto_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after every kind of close, including the window X, so the lists and _id end up
            // reset however the form was closed.
            frmClose();
        }
        #endregion

        #region Calcula los totales

        /// <summary>
        /// Skipped entirely while _SeguimientoPresupuesto is null. Otherwise it fills three labels
        /// and the totals grid from the current line lists.
        /// </summary>
        private void setTotalesLabels()
        {
            if (_SeguimientoPresupuesto != null)
            {
                // The total in pesos uses both line lists and both exchange rates of the loaded
                // budget.
                lblTotalPesos.Text = PresupuestoBO.GetTotalPesos(_presupuestoconceptos, _presupuestoliquidacion, _SeguimientoPresupuesto.TipoDeCambio, _SeguimientoPresupuesto.TipoDeCambio2).ToString();
                // The dollar subtotal uses the concepts and settlement lists but no exchange rate.
                lblSubTotalDolares.Text = PresupuestoBO.GetSubTotalDolar(_presupuestoconceptos, _presupuestoliquidacion).ToString();
                // The peso subtotal is computed from the concepts list alone.
                lblSubTotalPesos.Text = PresupuestoBO.GetSubTotalPesos(_presupuestoconceptos).ToString();
                llenarGrillaTotales(dgvTotales);
            }
        }

        #endregion

        #region Validaciones

        /// <summary>
        /// Normalises the decimal separator before checking, and zero is accepted. When the value
        /// is valid, it reruns the currency-code and dollar-rate validators with null arguments, so
        /// those handlers must not use sender or e. No validator here sets e.Cancel, so an error
        /// mark never blocks focus from leaving the box.
        /// </summary>
        private void txtCostos_Validating(object sender, CancelEventArgs e)
        {
            txtCostos.Text = HelperString.CurrencyDecimalReplace(txtCostos.Text);
            if (Validation.isValidPositiveNumericIncludeZero(txtCostos.Text))
            {
                this.errorProvider1.SetError(txtCostos, "");
                txtDivisasCostosID_Validating(null, null);
                txtPaseDolarCostos_Validating(null, null);
            }
            else
            {
                this.errorProvider1.SetError(txtCostos, "Debe ser un valor numerico.");
            }
        }

        /// <summary>
        /// Same chain as costs: normalise, accept zero, then revalidate the insurance currency and
        /// dollar rate.
        /// </summary>
        private void txtSeguro_Validating(object sender, CancelEventArgs e)
        {
            txtSeguro.Text = HelperString.CurrencyDecimalReplace(txtSeguro.Text);
            if (Validation.isValidPositiveNumericIncludeZero(txtSeguro.Text))
            {
                this.errorProvider1.SetError(txtSeguro, "");
                txtDivisasSeguroID_Validating(null,null);
                txtPaseDolarSeguro_Validating(null,null);
            }
            else
            {
                this.errorProvider1.SetError(txtSeguro, "Debe ser un valor numerico.");
            }
        }

        /// <summary>
        /// Same chain as costs: normalise, accept zero, then revalidate the freight currency and
        /// dollar rate.
        /// </summary>
        private void txtFlete_Validating(object sender, CancelEventArgs e)
        {
            txtFlete.Text = HelperString.CurrencyDecimalReplace(txtFlete.Text);
            if (Validation.isValidPositiveNumericIncludeZero(txtFlete.Text))
            {
                this.errorProvider1.SetError(txtFlete, "");
                txtDivisasFleteID_Validating(null, null); 
                txtPaseDolarFlete_Validating(null, null);
            }
            else
            {
                this.errorProvider1.SetError(txtFlete, "Debe ser un valor numerico.");
            }
        }

        /// <summary>
        /// Unlike costs, the exchange rate must be strictly positive, and it is normalised only
        /// when not empty. An empty box gets its own message asking for a value above zero.
        /// </summary>
        private void txtTipoDeCambio_Validating(object sender, CancelEventArgs e)
        {
            if (txtTipoDeCambio.Text.Length > 0)
            {
                txtTipoDeCambio.Text = HelperString.CurrencyDecimalReplace(txtTipoDeCambio.Text);
                if (Validation.isValidPositiveNumeric(txtTipoDeCambio.Text))
                {
                    this.errorProvider1.SetError(txtTipoDeCambio, "");
                }
                else
                {
                    this.errorProvider1.SetError(txtTipoDeCambio, "Debe ser un valor numerico mayor a cero.");
                }
            }
            else
            {
                this.errorProvider1.SetError(txtTipoDeCambio, "Debe ingresar un valor mayor a cero.");
            }
        }

        private void txtDespachante_Validating(object sender, CancelEventArgs e)
        {
            // A value made only of spaces counts as missing.
            if (txtDespachante.Text.Trim().Length == 0)
            {
                this.errorProvider1.SetError(txtDespachante, "Debe ingresar el despachante.");
            }
            else
            {
                this.errorProvider1.SetError(txtDespachante, "");
            }
        }

        /// <summary>
        /// A client name made only of spaces counts as missing.
        /// </summary>
        private void txtCliente_Validating(object sender, CancelEventArgs e)
        {
            if (txtCliente.Text.Trim().Length == 0)
            {
                this.errorProvider1.SetError(txtCliente, "Debe ingresar el nombre del cliente.");
            }
            else
            {
                this.errorProvider1.SetError(txtCliente, "");
            }
        }

        private void txtContacto_Validating(object sender, CancelEventArgs e)
        {
        }

        private void txtCuit_Validating(object sender, CancelEventArgs e)
        {
            // Any non-blank text is accepted as CUIT; no format check is done here.
            if (txtCuit.Text.Trim().Length > 0)
            {
                this.errorProvider1.SetError(txtCuit, "");
            }
            else
            {
                this.errorProvider1.SetError(txtCuit, "Debe ingresar el Cuit del cliente.");
            }
        }

        private void txteMail_Validating(object sender, CancelEventArgs e)
        {
            // The optional-email check is applied. The error message tells the user to correct the
            // address in the client list rather than on this form.
            if (Validation.isValidEmailOptativo(txteMail.Text))
            {
                this.errorProvider1.SetError(txteMail, "");
            }
            else
            {
                this.errorProvider1.SetError(txteMail, "eMail invalido Modifiquelo en el listado de clientes.");
            }
        }
        #endregion

        #region Clientes

        /// <summary>
        /// An empty value is allowed and clears the error. Non-empty values go through
        /// isValidNumeric instead of the positive-only checks used for costs.
        /// </summary>
        private void txtBaseImponible_Validating(object sender, CancelEventArgs e)
        {
            txtBaseImponible.Text = HelperString.CurrencyDecimalReplace(txtBaseImponible.Text);
            if (txtBaseImponible.Text.Length > 0)
            {
                if (Validation.isValidNumeric(txtBaseImponible.Text))
                {
                    this.errorProvider1.SetError(txtBaseImponible, "");
                }
                else
                {
                    this.errorProvider1.SetError(txtBaseImponible, "Debe ser un valor numerico.");
                }
            }
            else
            {
                this.errorProvider1.SetError(txtBaseImponible, "");
            }
        }

        /// <summary>
        /// Unlike the base imponible, the text is normalised only when it is non-empty.
        /// </summary>
        private void txtBaseIva_Validating(object sender, CancelEventArgs e)
        {
            if (txtBaseIva.Text.Length > 0)
            {
                txtBaseIva.Text = HelperString.CurrencyDecimalReplace(txtBaseIva.Text);
                if (Validation.isValidNumeric(txtBaseIva.Text))
                {
                    this.errorProvider1.SetError(txtBaseIva, "");
                }
                else
                {
                    this.errorProvider1.SetError(txtBaseIva, "Debe ser un valor numerico.");
                }
            }
            else
            {
                this.errorProvider1.SetError(txtBaseIva, "");
            }
        }

        /// <summary>
        /// The same rule as the base imponible: normalise first, and allow the box to be empty.
        /// </summary>
        private void txtAjusteIncluir_Validating(object sender, CancelEventArgs e)
        {
            txtAjusteIncluir.Text = HelperString.CurrencyDecimalReplace(txtAjusteIncluir.Text);
            if (txtAjusteIncluir.Text.Length > 0)
            {
                if (Validation.isValidNumeric(txtAjusteIncluir.Text))
                {
                    this.errorProvider1.SetError(txtAjusteIncluir, "");
                }
                else
                {
                    this.errorProvider1.SetError(txtAjusteIncluir, "Debe ser un valor numerico.");
                }
            }
            else
            {
                this.errorProvider1.SetError(txtAjusteIncluir, "");
            }
        }

        /// <summary>
        /// The same rule as the base imponible: normalise first, and allow the box to be empty.
        /// </summary>
        private void txtAjusteDeducir_Validating(object sender, CancelEventArgs e)
        {
            txtAjusteDeducir.Text = HelperString.CurrencyDecimalReplace(txtAjusteDeducir.Text);
            if (txtAjusteDeducir.Text.Length > 0)
            {
                if (Validation.isValidNumeric(txtAjusteDeducir.Text))
                {
                    this.errorProvider1.SetError(txtAjusteDeducir, "");
                }
                else
                {
                    this.errorProvider1.SetError(txtAjusteDeducir, "Debe ser un valor numerico.");
                }
            }
            else
            {
                this.errorProvider1.SetError(txtAjusteDeducir, "");
            }
        }

        #endregion

        #region Clientes

        /// <summary>
        /// Becomes true at the end of Load in Insert, Selected and Delete modes and stays false in
        /// every other mode.
        /// </summary>
        private bool loaded = false;
        private void btnClientes_Click(object sender, EventArgs e)
        {
            // After the client search, the whole form is revalidated so the client fields get
            // fresh error marks.
            doFindAgente();
            frmValidate();
        }
        #endregion

        #region Eventos changed
        /// <summary>
        /// Detaches the five client-field TextChanged handlers so those boxes can be filled without
        /// running them. Removing a handler with a new delegate matches by target and method, and
        /// it is a no-op when that handler is not attached.
        /// </summary>
        private void disableEventChange()
        {
            this.txtCliente.TextChanged -= new EventHandler(this.txtCliente_TextChanged);
            this.txtCuit.TextChanged -= new EventHandler(this.txtCuit_TextChanged);
            this.txteMail.TextChanged -= new EventHandler(this.txteMail_TextChanged);
            this.txtTelefono.TextChanged -= new EventHandler(this.txtTelefono_TextChanged);
            this.txtContacto.TextChanged -= new EventHandler(this.txtContacto_TextChanged);
        }
        #endregion

        #region Botones nuevo efecto
        /// <summary>
        /// Set by setIndex and returned by getID; setIndex never changes _index2, which getID2
        /// returns.
        /// </summary>
        int _index = -1;
        int _index2 = -1;

        public void setIndex(int value)
        {
            _index = value;
        }

        /// <summary>
        /// Takes the record id from the parent's getID and stores the mode that Load, setTitulo and
        /// enableToolbar switch on, so it must run before the form loads.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            this._formParent = f;
            this._modo = modo;
            _id = f.getID();
        }

        public bool getCancel()
        {
            return _cancel;
        }

        public void setCancel(bool cancel)
        {
            this._cancel = cancel;
        }

        /// <summary>
        /// Es el index pasado por parametro que se edito o inserto en la principal.
        /// </summary>
        /// <returns></returns>
        public int getID()
        {
            // Returns _index, the value given to setIndex; this is not the record id held in _id.
            return _index;
        }

        public int getID2()
        {
            return _index2;
        }
        #endregion

        #region Modificado
        /// <summary>
        /// Backing value for setRet and getRet; it stays -1 until setRet is called.
        /// </summary>
        int _value = -1;
        /// <summary>
        /// Record id: -1 when no record is held. setFormParent and the Insert load set it, and
        /// frmClose resets it.
        /// </summary>
        int _id = -1;
        /// <summary>
        /// Backing flag for getCancel and setCancel, kept apart from _isCancel.
        /// </summary>
        bool _cancel = false;
        #endregion  
    }
}
