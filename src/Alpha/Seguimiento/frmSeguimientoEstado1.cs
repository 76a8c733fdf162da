/*
 * Edits one tracking record, held in a SeguimientoEstado1 entity, in a Windows Forms screen whose
 * parent must call setFormParent before showing it, because that call fixes the mode Load switches
 * on and the record id used to reload references. On Load the form configures its tooltip, fills
 * the combos, hides the generic CRUD buttons, shows or hides the two import buttons from global
 * parameter flags, and calls frmLoad only in LOAD or READ mode. Search dialogs are opened with
 * this form as their parent through the IFormTab and IParameters members. Once a dialog closes,
 * the lookups read the choice from the dialog's getSelectedObject and the cancel state from this
 * form's own isCancel. Each lookup detaches the TextChanged handlers of the client, CUIT, phone
 * and broker boxes, writes the chosen values into text boxes and labels, and reattaches the
 * handlers. The Validating handlers only set ErrorProvider messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Contable;
using Alpha.BO.Seguimiento;
using Alpha.Util;
using Alpha.Seguimiento.Presupuesto;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Factory;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;
using DevExpress.XtraEditors;
using log4net;
using Alpha.Seguimiento.Helper;

namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoEstado1 : Form, Alpha.Util.Crud.ICRUD, Alpha.Util.Crud.IParameters, Alpha.DAO.Seguimiento.IFormTab
    {
        /// <summary>
        /// Working copy of the record being edited; doFindAgente writes the chosen client's id,
        /// name, CUIT, phones and mails straight into it, and its Carpeta decides whether the
        /// client may be changed at all.
        /// </summary>
        SeguimientoEstado1 _SeguimientoEstado1 = new SeguimientoEstado1();
        /// <summary>
        /// References of the current record; after the reference dialog closes they are re-read
        /// from SeguimientoReferenciasDA by _id and bound to the grid.
        /// </summary>
        List<SeguimientoReferencias> _seguimientoreferencias = null;
        /// <summary>
        /// Ten CamposValores slots that stay null until something assigns them, so any code reading
        /// them must allow for null.
        /// </summary>
        Alpha.DAO.Seguimiento.Entities.CamposValores campo1 = null;
        Alpha.DAO.Seguimiento.Entities.CamposValores campo2 = null;
        Alpha.DAO.Seguimiento.Entities.CamposValores campo3 = null;
        Alpha.DAO.Seguimiento.Entities.CamposValores campo4 = null;
        Alpha.DAO.Seguimiento.Entities.CamposValores campo5 = null;
        Alpha.DAO.Seguimiento.Entities.CamposValores campo6 = null;
        Alpha.DAO.Seguimiento.Entities.CamposValores campo7 = null;
        Alpha.DAO.Seguimiento.Entities.CamposValores campo8 = null;
        Alpha.DAO.Seguimiento.Entities.CamposValores campo9 = null;
        Alpha.DAO.Seguimiento.Entities.CamposValores campo10 = null;
        /// <summary>
        /// Gate for every doFind lookup: while it is false, a lookup only detaches and reattaches
        /// the TextChanged handlers and opens no dialog.
        /// </summary>
        bool loaded = false;

        #region "Implementacion de la Interface IFormTab"

        Form _frmTabs = null;
        public Form FrmTabs { get { return _frmTabs; } set { _frmTabs = value; } }

        /// <summary>
        /// Stores the object picked through this form when it acts as a selector; getSelectedObject
        /// returns it unchanged.
        /// </summary>
        public void setSelectedObject(object value) { _selectedObject = value; }

        public object getSelectedObject() { return _selectedObject; }

        public void setParameters(Alpha.Util.Crud.Parameters value) { _param = value; }

        public Alpha.Util.Crud.Parameters getParameters() { return _param; }

        /// <summary>
        /// Records which IParameters opened this form and in which mode; this is kept apart from
        /// _formParent and _modo, which setFormParent fills and which drive Load.
        /// </summary>
        public void setParent(Alpha.Util.Crud.IParameters parent, CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;
        }
        public Alpha.Util.Crud.IParameters getParent() { return _parent; }


        /// <summary>
        /// The cancel flag the lookups test after a search dialog closes; any dialog holding this
        /// form as parent can set it through the public cancel method. Nothing here resets it
        /// before the next dialog opens, so a true value persists until cancel(false) is called.
        /// </summary>
        public bool isCancel() { return _isCancel; }

        public void cancel(bool value) { _isCancel = value; }

        /// <summary>
        /// _value is a return code slot that stays -1 until setRet is called.
        /// </summary>
        public void setRet(int ret) { _value = ret; }

        public int getRet() { return _value; }

        /// <summary>
        /// Sets _index, which getID hands out; a grid double click later overwrites it with the tag
        /// of the selected row.
        /// </summary>
        public void setIndex(int value) { _index = value; }

        #endregion

        /// <summary>
        /// Must run before the form is shown: Load switches on _modo, and _id, copied once from the
        /// parent's getID, is the record id used to reload the references list.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            _id = f.getID();
        }

        /// <summary>
        /// getCancel and setCancel work on _cancel, a flag separate from _isCancel; the lookups in
        /// this form read only _isCancel.
        /// </summary>
        public bool getCancel() { return _cancel; }

        public void setCancel(bool cancel) { _cancel = cancel; }

        /// <summary>
        /// Returns _index, not _id, so it reports the selected reference row tag (or -1) rather
        /// than the id of the record this form edits.
        /// </summary>
        public int getID() { return _index; }

        public int getID2() { return _index2; }

        /// <summary>
        /// Created with the form, then configured in Load before any control can show it.
        /// </summary>
        private ToolTip toolTip = new ToolTip();
        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;
        private bool _cancel = false;
        private bool _isCancel;
        /// <summary>
        /// -1 is the no-selection value; the grid double click tests _index against it before
        /// opening the reference dialog.
        /// </summary>
        private int _index = -1, _index2 = -1;
        private int _value = -1;

        /// <summary>
        /// Mode received through setParent; Load reads _modo instead, so this value does not affect
        /// what is loaded.
        /// </summary>
        CRUD _paramMode;
        /// <summary>
        /// Record id taken from the parent's getID in setFormParent; it is the key passed to
        /// SeguimientoReferenciasDA.SelectByIdSeguimiento.
        /// </summary>
        int _id;
        private ICRUD _formParent;
        private CRUD _modo;

        Button btnEliminarSeguimientoReferencias, btnModificarSeguimientoReferencias, btnAgregarSeguimientoReferencias;
        TextBox txtCarpeta;
        Label lblCarpeta;
        ComboBox cboIdOperacion;
        Label lblIdOperacion;
        TextBox txtDespachante;
        Label lblDespachante;
        TextBox txtCliente;
        Label lblCliente;
        TextBox txtCuit;
        Label lblCuit;
        TextBox txtTelefono;
        Label lblTelefono;
        TextBox txtNroDocTransporte;
        Label lblNroDocTransporte;
        TextBox txtNombreTransporte;
        Label lblNombreTransporte;
        TextBox txtNroOrdenCompra;
        Label lblNroOrdenCompra;
        TextBox txtNroReferencia;
        Label lblNroReferencia;

        Button btnInsert, btnUpdate, btnDelete, btnImprimir;

        Label label2;
        MyDataGridView dgvSeguimientoReferencias;

        private IContainer components = null;
        private Button BtnReferenciaBorrar;
        private Button BtnReferenciaModificar;
        private Button BtnReferenciaNuevo;
        private GroupBox groupBox2;
        private Button btnImportDatos;
        private Label label1;
        private Label lblImportarDatosSintia;
        private Button btnImportarDatosSintia;
        private Label lblImportarDatosConsultaOperaciones;
        private Button btnImportarDatosConsultaOperaciones;
        private GroupBox groupBox3;
        private Label lblVuestraReferencia;
        private TextBox txtVuestraReferencia;
        private Label lblMercaderia;
        private TextBox txtMercaderia;
        private Label lblDescripcion;
        private TextBox txtDescripcion;
        private Label lblOrigenDestino;
        private Label lblAduana;
        private Label lblVia;
        private ComboBox cboVia;
        private Label lblMedioTransporte;
        private Label lblFechaArribo;
        private Label lblGiro;
        private TextBox txtGiro;
        private TextBox txtDatosTransporte;
        private Label lblDatosTransporte;
        private ComboBox cboMedioTransporte;
        private ComboBox cboServicios;
        private ComboBox cboEstablecimientos;
        private Label lblEstablecimientos;
        private Label lblServicios;
        private Label lblOrigenDestinoDescripcion;
        private TextBox txtOrigenDestinoID;
        private TextBox txtAduanaID;
        private Label lblAduanaDescripcion;
        private Label lblSubRegimen;
        private ComboBox cboSubRegimen;
        private ErrorProvider errorProvider1;
        private GroupBox groupBox1;
        private Label lblCondicionVentaDescripcion;
        private TextBox txtCondicionVentaCodigo;
        private Label lblDivisasFleteDescripcion;
        private Label lblDivisasSeguroDescripcion;
        private TextBox txtDivisasFleteID;
        private TextBox txtDivisasSeguroID;
        private Label lblDivisasCostosDescripcion;
        private TextBox txtDivisasCostosID;
        private Label lblIdDivisaFlete;
        private Label lblPaseDolarFlete;
        private TextBox txtPaseDolarFlete;
        private Label lblIdDivisasSeguro;
        private Label lblPaseDolarSeguro;
        private TextBox txtPaseDolarSeguro;
        private Label lblIdDivisasCostos;
        private Label lblPaseDolarCostos;
        private TextBox txtPaseDolarCostos;
        private TextBox txtAjusteDeducir;
        private TextBox txtAjusteIncluir;
        private TextBox txtBaseIva;
        private TextBox txtBaseImponible;
        private Label lblAjusteDeducir;
        private Label lblAjusteIncluir;
        private Label lblBaseIva;
        private Label lblBaseImponible;
        private TextBox txtTipoDeCambio;
        private Label TipoDeCambio;
        private Label lblIdCondicionVenta;
        private Label lblCostos;
        private TextBox txtCostos;
        private Label lblSeguro;
        private TextBox txtSeguro;
        private Label lblFlete;
        private TextBox txtFlete;
        private ToolStrip toolStripMenu;
        private ToolStripButton strBtnUpdate;

        private ToolStripButton strBtnSalir;
        private TextBox txtVendedorComprador;
        private Label lblVendedorComprador;
        private SimpleButton sbSalvarOperacion;
        private DateEdit dtpFechaArribo;
        private Label label3;
        private Button btnCrearInternoSintia;
        private Label lblNuevaCopia;
        private Button btnCrearIda;
        private PictureBox pbActualizadoRet;
        private Label lblCrearIC06;
        private Button btnCrearIC06;
        private Label label6;
        private Label label5;
        private Label txtFechaModificado;
        private Label txtFechaCreacion;
        private Label label4;
        private Label lblEstadoOperacion;
        private Label label7;
        private SimpleButton sbVerDescripcionCancelacion;
        private TextBox txtPrioridad;
        private Label label8;
        private DateEdit dtpFechaForzoso;
        private Label label9;
        private Label lblCrearJba;
        private Button btnCrearJba;
        private Label label10;
        private Button btnTrm4;
        private Label lbl_codigoSubProducto;
        private ComboBox cboCodigoSubProducto;
        private GroupBox groupBox5;
        private GroupBox groupBox4;
        private GroupBox groupBox6;
        private Label lblF6Campo1;
        private Button btnSelectCampo5;
        private Button btnSelectCampo4;
        private Button btnSelectCampo3;
        private Button btnSelectCampo2;
        private TextBox txtCampo5;
        private TextBox txtCampo4;
        private TextBox txtCampo3;
        private TextBox txtCampo2;
        private Button btnSelectCampo1;
        private TextBox txtCampo1;
        private Label lblCampo5;
        private Label lblCampo4;
        private Label lblCampo3;
        private Label lblCampo2;
        private Label lblCampo1;
        private CheckBox chkCampo5;
        private CheckBox chkCampo4;
        private CheckBox chkCampo3;
        private CheckBox chkCampo2;
        private CheckBox chkCampo1;
        private Label lblNuevaCancelacion;
        private Button btnCrearCancelacion;
        private Button btnCotizaciones;
        private Button btnGetTipoCampo;
        private Button getPaseDolarFlete;
        private Button btnPaseDolarSeguro;
        private Button btnPaseDolarCostos;
        private TextBox txtCif;
        private Label label11;
        private SimpleButton sbOpenSintia;
        private Label label12;
        private Button button1;
        private DateEdit dtCampo5;
        private DateEdit dtCampo4;
        private DateEdit dtCampo3;
        private DateEdit dtCampo2;
        private DateEdit dtCampo10;
        private DateEdit dtCampo9;
        private DateEdit dtCampo8;
        private DateEdit dtCampo7;
        private DateEdit dtCampo6;
        private CheckBox chkCampo10;
        private CheckBox chkCampo9;
        private CheckBox chkCampo8;
        private CheckBox chkCampo7;
        private CheckBox chkCampo6;
        private Button btnSelectCampo10;
        private Button btnSelectCampo9;
        private Button btnSelectCampo8;
        private Button btnSelectCampo7;
        private TextBox txtCampo10;
        private TextBox txtCampo9;
        private TextBox txtCampo8;
        private TextBox txtCampo7;
        private Button btnSelectCampo6;
        private TextBox txtCampo6;
        private Label lblCampo10;
        private Label lblCampo9;
        private Label lblCampo8;
        private Label lblCampo7;
        private Label lblCampo6;
        private ComboBox cboCodigoBultos;
        private ComboBox cboCampo1;
        private DateEdit dtCampo1;
        private ComboBox cboCombo10;
        private ComboBox cboCombo9;
        private ComboBox cboCampo9;
        private ComboBox cboCampo8;
        private ComboBox cboCampo5;
        private ComboBox cboCampo7;
        private ComboBox cboCampo4;
        private ComboBox cboCampo6;
        private ComboBox cboCampo3;
        private ComboBox cboCampo2;
        private ComboBox cboCampo10;

        public frmSeguimientoEstado1()
        {
            // Builds the controls, so every handler and Load depend on this having run first.
            InitializeComponent();
        }

        /// <summary>
        /// The order of steps matters: combos are filled and focus/Enter wiring is applied before
        /// the mode switch, so frmLoad, which runs last, finds populated lists and wired controls.
        /// </summary>
        private void frmSeguimientoEstado1_Load(object sender, EventArgs e)
        {
            //Configuro el Tooltip
            //Le indicamos cada cuanto queremos que se muestre
            toolTip.AutomaticDelay = 0;
            //Indicamos que no queremos dibujar el tooltip manualmente
            toolTip.OwnerDraw = false;
            //Si queremos que se muestre aun cuando el formulario del ToolTip este inactivo
            toolTip.ShowAlways = true;
            //Si queremos que se muestre título para el Tooltip lo indicamos con esta propiedad
            toolTip.ToolTipTitle = "Estado Operacion: ";
            // With animation and fading off and AutomaticDelay at 0, the tip appears at once with
            // no transition.
            toolTip.UseAnimation = false;
            toolTip.UseFading = false;

            // Combos must be filled before frmLoad can put the stored values into them.
            LoadCombos();

            //Setea el foco y el Enter a los controles
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);

            // The generic CRUD buttons are hidden; btnImprimir still reaches frmUpdate before
            // printing.
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;

            // The folder number is shown read-only; doFindAgente uses the entity's Carpeta to look
            // up accounting movements.
            txtCarpeta.Enabled = false;

            // Description labels start empty; each lookup fills the label that sits next to its
            // code box.
            lblOrigenDestinoDescripcion.Text = "";
            lblAduanaDescripcion.Text = "";
            lblDivisasCostosDescripcion.Text = "";
            lblDivisasFleteDescripcion.Text = "";
            lblDivisasSeguroDescripcion.Text = "";
            lblCondicionVentaDescripcion.Text = "";

            // Only the exact value 1 shows the Sintia import button and label; any other value, 0
            // or 2 for example, hides both.
            if (ParametrosDA.Parametro.SintiaEnable == 1)
            {
                btnImportarDatosSintia.Visible = true;
                lblImportarDatosSintia.Visible = true;
            }
            else
            {
                btnImportarDatosSintia.Visible = false;
                lblImportarDatosSintia.Visible = false;

            }

            // Same rule for the RET consultation import: 1 shows it, anything else hides it.
            if (ParametrosDA.Parametro.ProcesoRetEnable == 1)
            {
                btnImportarDatosConsultaOperaciones.Visible = true;
                lblImportarDatosConsultaOperaciones.Visible = true;
            }
            else
            {
                btnImportarDatosConsultaOperaciones.Visible = false;
                lblImportarDatosConsultaOperaciones.Visible = false;
            }

            // Only LOAD and READ fill the screen at load time; INSERT, UPDATE and SELECT break out
            // with nothing loaded, and any other mode hits default.
            switch (_modo)
            {
                case CRUD.INSERT:
                case CRUD.UPDATE:
                    {
                        break;
                    }
                case CRUD.SELECT:
                    {
                        break;
                    }
                case CRUD.LOAD:
                case CRUD.READ:
                    {
                        frmLoad();
                        break;
                    }
                default: break;
            }
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        private void dgvSeguimientoReferencias_Click(object sender, EventArgs e)
        {
            dgvSeguimientoReferencias.Refresh();
        }

        private void btnAgregarSeguimientoReferencias_Click(object sender, EventArgs e)
        {
            ReferenciasAgregar();
        }

        private void btnModificarSeguimientoReferencias_Click(object sender, EventArgs e)
        {
            ReferenciasModificar();
        }

        private void btnEliminarSeguimientoReferencias_Click(object sender, EventArgs e)
        {
            ReferenciasEliminar();
        }

        private void txtMedioTransporte_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs frmUpdate first, so the values on screen go through the update before frmImprimir
        /// prints them.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            frmUpdate();
            frmImprimir();
        }

        /// <summary>
        /// e.Cancel is never set, so focus can leave an empty client box; the ErrorProvider icon is
        /// the only feedback. The text is trimmed, so a box holding only spaces counts as empty.
        /// </summary>
        private void txtCliente_Validating(object sender, CancelEventArgs e)
        {
            if (txtCliente.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(txtCliente, "Debe ingresar el nombre del cliente.");
            }
            else
            {
                errorProvider1.SetError(txtCliente, "");
            }
        }

        private void txtDespachante_Validating(object sender, CancelEventArgs e)
        {
            if (txtDespachante.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(txtDespachante, "Debe ingresar el despachante.");
            }
            else
            {
                errorProvider1.SetError(txtDespachante, "");
            }
        }

        /// <summary>
        /// An empty CUIT is flagged as missing; a non-empty one goes to Validation.isValidCuit
        /// untrimmed, so surrounding spaces reach that check.
        /// </summary>
        private void txtCuit_Validating(object sender, CancelEventArgs e)
        {
            if (txtCuit.Text.Trim().Length > 0)
            {
                if (Validation.isValidCuit(txtCuit.Text))
                {
                    errorProvider1.SetError(txtCuit, "");
                }
                else
                {
                    errorProvider1.SetError(txtCuit, "Cuit invalido.");
                }
            }
            else
            {
                errorProvider1.SetError(txtCuit, "Debe ingresar el Cuit del cliente.");
            }
        }

        /// <summary>
        /// Empty text is accepted and clears the error. Length is tested without Trim, so a single
        /// space has Length 1 and is passed to isValidNumeric instead of being treated as empty.
        /// </summary>
        private void txtBaseImponible_Validating(object sender, CancelEventArgs e)
        {
            if (txtBaseImponible.Text.Length > 0)
            {
                if (Validation.isValidNumeric(txtBaseImponible.Text))
                {
                    errorProvider1.SetError(txtBaseImponible, "");
                }
                else
                {
                    errorProvider1.SetError(txtBaseImponible, "Debe ser un valor numerico.");
                }
            }
            else
            {
                errorProvider1.SetError(txtBaseImponible, "");
            }
        }

        /// <summary>
        /// Same rule as the base imponible box: empty clears the error, and any other text must
        /// pass isValidNumeric.
        /// </summary>
        private void txtBaseIva_Validating(object sender, CancelEventArgs e)
        {
            if (txtBaseIva.Text.Length > 0)
            {
                if (Validation.isValidNumeric(txtBaseIva.Text))
                {
                    errorProvider1.SetError(txtBaseIva, "");
                }
                else
                {
                    errorProvider1.SetError(txtBaseIva, "Debe ser un valor numerico.");
                }
            }
            else
            {
                errorProvider1.SetError(txtBaseIva, "");
            }
        }

        /// <summary>
        /// Same empty-accepting numeric rule as the other amount boxes.
        /// </summary>
        private void txtAjusteIncluir_Validating(object sender, CancelEventArgs e)
        {
            if (txtAjusteIncluir.Text.Length > 0)
            {
                if (Validation.isValidNumeric(txtAjusteIncluir.Text))
                {
                    errorProvider1.SetError(txtAjusteIncluir, "");
                }
                else
                {
                    errorProvider1.SetError(txtAjusteIncluir, "Debe ser un valor numerico.");
                }
            }
            else
            {
                errorProvider1.SetError(txtAjusteIncluir, "");
            }
        }

        /// <summary>
        /// Same empty-accepting numeric rule as the other amount boxes.
        /// </summary>
        private void txtAjusteDeducir_Validating(object sender, CancelEventArgs e)
        {
            if (txtAjusteDeducir.Text.Length > 0)
            {
                if (Validation.isValidNumeric(txtAjusteDeducir.Text))
                {
                    errorProvider1.SetError(txtAjusteDeducir, "");
                }
                else
                {
                    errorProvider1.SetError(txtAjusteDeducir, "Debe ser un valor numerico.");
                }
            }
            else
            {
                errorProvider1.SetError(txtAjusteDeducir, "");
            }
        }

        /// <summary>
        /// Unlike the other numeric boxes, empty is an error here, and non-empty text must pass
        /// isValidPositiveNumeric.
        /// </summary>
        private void txtTipoDeCambio_Validating(object sender, CancelEventArgs e)
        {
            if (txtTipoDeCambio.Text.Length > 0)
            {
                if (Validation.isValidPositiveNumeric(txtTipoDeCambio.Text))
                {
                    errorProvider1.SetError(txtTipoDeCambio, "");
                }
                else
                {
                    errorProvider1.SetError(txtTipoDeCambio, "Debe ser un valor numerico mayor a cero.");
                }
            }
            else
            {
                errorProvider1.SetError(txtTipoDeCambio, "Debe ingresar un valor mayor a cero.");
            }

        }

        /// <summary>
        /// RowIndex is -1 for the header row, so a double click there is ignored.
        /// </summary>
        private void dgvSeguimientoReferencias_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // _index is set before the dialog opens, so this form's getID reports the chosen row
            // while frmSeguimientoReferencias runs with this form as its parent.
            _index = getTagFromSelectedRow(dgvSeguimientoReferencias);
            if (_index != -1)
            {
                frmSeguimientoReferencias frm = new frmSeguimientoReferencias();
                frm.setFormParent(this, CRUD.UPDATE);
                frm.ShowDialog();
                // After the modal dialog returns, the list is re-read by record id and the grid
                // rebuilt, whatever the dialog did.
                _seguimientoreferencias = SeguimientoReferenciasDA.SelectByIdSeguimiento(_id);
                llenarGrilla(dgvSeguimientoReferencias, _seguimientoreferencias);
            }
            else
                MessageBox.Show("Seleccione un presupuesto de la lista");
        }

        /// <summary>
        /// Detaches the four TextChanged handlers so text set by a lookup does not run them. Always
        /// pair it with enableEventChange: removing a handler that is not attached does nothing,
        /// but attaching one twice makes it run twice per change.
        /// </summary>
        private void disableEventChange()
        {
            txtCliente.TextChanged -= new System.EventHandler(txtCliente_TextChanged);
            txtCuit.TextChanged -= new System.EventHandler(txtCuit_TextChanged);
            txtTelefono.TextChanged -= new System.EventHandler(txtTelefono_TextChanged);
            txtDespachante.TextChanged -= new System.EventHandler(txtDespachante_TextChanged);
        }

        /// <summary>
        /// Reattaches the four handlers; calling this without a prior disableEventChange attaches
        /// each one a second time.
        /// </summary>
        private void enableEventChange()
        {
            txtCliente.TextChanged += new System.EventHandler(txtCliente_TextChanged);
            txtCuit.TextChanged += new System.EventHandler(txtCuit_TextChanged);
            txtTelefono.TextChanged += new System.EventHandler(txtTelefono_TextChanged);
            txtDespachante.TextChanged += new System.EventHandler(txtDespachante_TextChanged);
        }

        /// <summary>
        /// Changing the client passes two gates: the BloquearCambioCliente setting, read with a
        /// default of false, must be false, and the folder must have no accounting movements.
        /// </summary>
        private void doFindAgente()
        {
            disableEventChange();
            if (loaded)
            {
                ParametrosConfiguracionDA pcDA = SqlFactoryDA.getParametrosConfiguracionDA();

                if (!pcDA.getBooleanValue("BloquearCambioCliente", false))
                {
                    // The client can be replaced only while Factura_CarpetaDA reports no
                    // accounting movements for this folder; otherwise a warning is shown and
                    // nothing changes.
                    if (Factura_CarpetaDA.tieneMovimientoContables(_SeguimientoEstado1.Carpeta) == false)
                    {
                        Alpha.AgentesRoles.CRUDAgentes frmAgentes = new Alpha.AgentesRoles.CRUDAgentes();
                        Alpha.AgentesRoles.BO.AgenteBO agenteSeleccionado = frmAgentes.seleccionarAgentes();
                        // A null selection leaves both the record and the text boxes untouched.
                        if (agenteSeleccionado != null)
                        {
                            // The entity and the boxes are updated together; the mail goes only
                            // into the entity, because this form has no mail box.
                            _SeguimientoEstado1.IdCliente = (int)agenteSeleccionado.Generadorid;
                            txtCliente.Text = agenteSeleccionado.Nombre;
                            _SeguimientoEstado1.Cliente = agenteSeleccionado.Nombre;
                            _SeguimientoEstado1.Cuit = agenteSeleccionado.Documento_Numero;
                            txtCuit.Text = agenteSeleccionado.Documento_Numero;
                            _SeguimientoEstado1.Telefono = agenteSeleccionado.Telefonos;
                            txtTelefono.Text = agenteSeleccionado.Telefonos;
                            _SeguimientoEstado1.eMail = agenteSeleccionado.Mails;

                        }
                    }
                    else
                    {
                        MessageBox.Show("La Carpeta " + _SeguimientoEstado1.Carpeta + "Tiene mov. Contables. No se puede modificar el Cliente.", "Clientes", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("La edición de Clientes se encuentra bloqueada.", "Clientes", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            // Reached on every path, including the blocked, accounting-movement and not-loaded
            // ones, so the handlers are always reattached.
            enableEventChange();

        }

        /// <summary>
        /// Only the text box is set; unlike the client lookup, no field of _SeguimientoEstado1 is
        /// written here.
        /// </summary>
        private void doFindDespachante()
        {
            disableEventChange();
            if (loaded)
            {
                Alpha.AgentesRoles.CRUDDespachantes frmAgentes = new Alpha.AgentesRoles.CRUDDespachantes();
                Alpha.AgentesRoles.BO.DespachanteBO agenteSeleccionado = frmAgentes.seleccionarDespachante();
                if (agenteSeleccionado != null)
                {
                    txtDespachante.Text = agenteSeleccionado.Nombre;
                }
            }
            enableEventChange();
        }

        private void doFindOrigenDestino()
        {
            disableEventChange();
            if (loaded)
            {
                frmListOrigenDestino frmOrigenDestino = new frmListOrigenDestino();
                frmOrigenDestino.setParent(this, CRUD.SEARCH);
                frmOrigenDestino.ShowDialog();

                // A dialog that set this form's cancel flag skips the copy, leaving the current
                // code and description as they were.
                if (!isCancel())
                {
                    OrigenDestino origenDestinoSeleccionado = (OrigenDestino)frmOrigenDestino.getSelectedObject();
                    if (origenDestinoSeleccionado != null)
                    {
                        txtOrigenDestinoID.Text = origenDestinoSeleccionado.ID;
                        lblOrigenDestinoDescripcion.Text = origenDestinoSeleccionado.Descripcion;
                    }
                }
            }
            enableEventChange();
        }

        /// <summary>
        /// The chosen aduana's ID goes into the code box and its Descripcion into the label beside
        /// it.
        /// </summary>
        private void doFindAduana()
        {
            disableEventChange();
            if (loaded)
            {
                frmListAduanas frmAduanas = new frmListAduanas();
                frmAduanas.setParent(this, CRUD.SEARCH);
                frmAduanas.ShowDialog();

                if (!isCancel())
                {
                    Alpha.DAO.Seguimiento.Entities.Aduanas aduanaSeleccionada = (Alpha.DAO.Seguimiento.Entities.Aduanas)frmAduanas.getSelectedObject();
                    txtAduanaID.Text = aduanaSeleccionada.ID;
                    lblAduanaDescripcion.Text = aduanaSeleccionada.Descripcion;
                }
            }
            enableEventChange();
        }

        /// <summary>
        /// Works for any currency pair: the caller passes the code box and description label to
        /// fill, so one dialog serves every currency field.
        /// </summary>
        private void doFindDivisas(TextBox txtDivisas, Label lblDivisas)
        {
            disableEventChange();
            if (loaded)
            {
                frmListDivisas frmDivisas = new frmListDivisas();
                frmDivisas.setParent(this, CRUD.SEARCH);
                frmDivisas.ShowDialog();

                if (!isCancel())
                {
                    Divisas divisasSeleccionada = (Divisas)frmDivisas.getSelectedObject();
                    if (divisasSeleccionada != null)
                    {
                        txtDivisas.Text = divisasSeleccionada.ID;
                        lblDivisas.Text = divisasSeleccionada.Descripcion;
                    }
                }
            }
            enableEventChange();
        }

        /// <summary>
        /// Fills the sale-condition box from Codigo rather than ID, with Descripcion in the label.
        /// </summary>
        private void doFindCondicionVenta()
        {
            disableEventChange();
            if (loaded)
            {
                frmListCondicionVenta frmCondicionVenta = new frmListCondicionVenta();
                frmCondicionVenta.setParent(this, CRUD.SEARCH);
                frmCondicionVenta.ShowDialog();


                if (!isCancel())
                {
                    CondicionVenta condicionVentaSeleccionada = (CondicionVenta)frmCondicionVenta.getSelectedObject();
                    if (condicionVentaSeleccionada != null)
                    {
                        txtCondicionVentaCodigo.Text = condicionVentaSeleccionada.Codigo;
                        lblCondicionVentaDescripcion.Text = condicionVentaSeleccionada.Descripcion;
                    }
                }
            }
            enableEventChange();

        }

        /// <summary>
        /// Only the name text is set; no id of the chosen seller or buyer is stored on the record.
        /// </summary>
        private void doFindVendedorComprador()
        {
            disableEventChange();
            if (loaded)
            {
                Alpha.AgentesRoles.CRUDVendedores frmVendedoresCompradores = new Alpha.AgentesRoles.CRUDVendedores();
                Alpha.AgentesRoles.BO.VendedorBO vendedorSeleccionado = frmVendedoresCompradores.vendedorSeleccionar();
                if (vendedorSeleccionado != null)
                {
                    txtVendedorComprador.Text = vendedorSeleccionado.Nombre;
                }
            }
            enableEventChange();
        }
    }
}
