/*
 * A WinForms user control for editing the values section of a SeguimientoEstado1: the sale
 * condition, the costs, insurance and freight amounts each with a currency code and a dollar
 * conversion, the exchange rate, the taxable bases and the adjustments. Assigning the
 * SeguimientoEstado1 property clears the boxes and fills them from the object, resolving condition
 * and currency descriptions through SqlFactoryDA lookups. Reading the property runs
 * frmUpdateHeaderCaratula, which validates the amount, currency and base boxes through
 * errorProvider1 and, if the form passes, writes the box values back into that same object. doKey
 * opens a modal pick list for whichever code box has focus and copies the chosen code and
 * description into it. The ICRUD and IParameters members store and return values exchanged with
 * parent forms and pick lists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Util.Log;
using Alpha.Seguimiento.Presupuesto;
using Alpha.Generica.Dao;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento;
using Alpha.BO.Seguimiento;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Implements ICRUD and IParameters so it can pass itself as the parent of the pick-list forms
    /// and hold values for an enclosing form.
    /// </summary>
    public class ctrlCaratulaValores : System.Windows.Forms.UserControl,Util.Crud.ICRUD, Util.Crud.IParameters
    {
        #region "Variables"
        /// <summary>
        /// Read by the pick-list helpers after their dialog closes; it is a separate flag from
        /// _cancel, which only getCancel and setCancel touch.
        /// </summary>
        private bool _isCancel;
        private Util.Crud.CRUD _paramMode;
        /// <summary>
        /// Holds the parent form's ID, captured by setFormParent; getID reports _index instead.
        /// </summary>
        private int _id;
        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;
        private bool _cancel = false;
        /// <summary>
        /// Starts at -1, is set by setIndex and is what getID returns.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        /// <summary>
        /// Set by setRet and returned by getRet; starts at -1 until a caller stores a value.
        /// </summary>
        private int _value = -1;
        /// <summary>
        /// Parent form set by setFormParent; when present, frmUpdateHeaderCaratula calls its
        /// setCancel(false) in its finally block after each save attempt.
        /// </summary>
        private ICRUD _formParent;
        private CRUD _modo;
        /// <summary>
        /// The object being edited: the property setter loads the boxes from it and the getter
        /// writes the boxes back into this same instance.
        /// </summary>
        private SeguimientoEstado1 _seguimientoEstado1 = null;

        private System.Windows.Forms.GroupBox groupBox1;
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
        private ErrorProvider errorProvider1;

        /// <summary>
        /// Guards both the pick lists and the save; it starts true.
        /// </summary>
        private bool loaded = true;

        System.ComponentModel.IContainer components = null;
        #endregion

        #region "Properties"
        public void setSelectedObject(object value)
        {
            _selectedObject = value;
        }
        /// <summary>
        /// Si estas listo para guardar paso como resultado a los interesados
        /// </summary>
        public object getSelectedObject()
        {
            return _selectedObject;
        }
        public void setParameters(Util.Crud.Parameters value)
        {
            this._param = value;
        }

        public Util.Crud.Parameters getParameters()
        {
            return this._param;
        }
        public void setParent(IParameters parent, CRUD paramMode)
        {
            this._parent = parent;
            this._paramMode = paramMode;
        }

        public IParameters getParent()
        {
            return _parent;
        }

        public Boolean isCancel()
        {
            return _isCancel;
        }
        /// <summary>
        /// Sets the flag that doFindDivisas and doFindCondicionVenta read once their pick list has
        /// closed.
        /// </summary>
        public void cancel(Boolean value)
        {
            _isCancel = value;
        }

        public void setRet(int ret)
        {
            _value = ret;
        }
        public int getRet()
        {
            return _value;
        }

        /// <summary>
        /// Envio un indice numerico al formulario
        /// </summary>
        public void setIndex(int value)
        {
            _index = value;
        }
        public void setFormParent(Util.Crud.ICRUD f, Util.Crud.CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            // Reads the parent's ID right away, so f must not be null.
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
        public int getID()
        {
            return _index;
        }
        public int getID2()
        {
            return _index2;
        }
        /// <summary>
        /// En la propiedad cargo el formulario con el SeguimientoEstado1
        /// Get: regreso el formulario con los datos ingresadosp o modificados
        /// </summary>
        public SeguimientoEstado1 SeguimientoEstado1
        {
            get
            {
                // Only a non-null object is refreshed from the boxes; with none assigned the
                // getter returns null and reads nothing.
                if (_seguimientoEstado1 != null)
                {
                    // The status code is discarded, so the same instance comes back whether the
                    // update gave 0, -1 or -2: on -2 it keeps its previous values, and on -1 it
                    // may be partly updated. Because it is modified in place, anyone holding the
                    // reference sees the changes.
                    frmUpdateHeaderCaratula(_seguimientoEstado1);
                }
                return _seguimientoEstado1;
            }
            set
            {
                _seguimientoEstado1 = value;
                if (_seguimientoEstado1 != null)
                {
                    // Clearing first means a field the object cannot fill, such as a currency ID
                    // whose lookup returns null, ends up blank instead of showing the previous
                    // record's code. Assigning null leaves the boxes as they were.
                    frmCleanCaratulaValores();
                    frmLoadCaratulaValores(_seguimientoEstado1);
                }
            }
        }
        #endregion 

        #region "Init Form"
        public ctrlCaratulaValores()
        {
            InitializeComponent();
            
        }

        private void ctrlCaratulaValores_Load(object sender, EventArgs e)
        {
            // If no object has been assigned yet, frmCleanCaratulaValores does nothing, and the
            // designer texts ("0" in the amount boxes, "label1" in the description labels) stay
            // until the property is set.
            frmCleanCaratulaValores();
            Alpha.BO.Seguimiento.HelperVistas.SetEnterEventAllControl(Controls);

        }

        /// <summary>
        /// Blanks every editable box and description label, including the exchange rate, but only
        /// when an object is assigned; the static captions are left alone.
        /// </summary>
        private void frmCleanCaratulaValores()
        {

            if (_seguimientoEstado1 != null)
            {
                txtCondicionVentaCodigo.Text = "";
                lblCondicionVentaDescripcion.Text = "";
                txtCostos.Text = "";
                txtDivisasCostosID.Text = "";
                lblDivisasCostosDescripcion.Text = "";
                txtPaseDolarCostos.Text = "";
                txtSeguro.Text = "";
                txtDivisasSeguroID.Text = "";
                lblDivisasSeguroDescripcion.Text = "";
                txtPaseDolarSeguro.Text = "";
                txtFlete.Text = "";
                txtDivisasFleteID.Text = "";
                lblDivisasFleteDescripcion.Text = "";
                txtPaseDolarFlete.Text = "";

                txtBaseImponible.Text = "";
                txtBaseIva.Text = "";
                txtAjusteIncluir.Text = "";
                txtAjusteDeducir.Text = "";
                txtTipoDeCambio.Text = "";
            }
        }
        #endregion

        #region "Busquedas"

        /// <summary>
        /// Checks each lookup box's focus in turn; only one control can hold focus, so at most one
        /// pick list opens per call.
        /// </summary>
        public void doKey()
        {
            if (this.txtDivisasCostosID.Focused)
                doFindDivisas(txtDivisasCostosID, lblDivisasCostosDescripcion);

            if (this.txtDivisasSeguroID.Focused)
                doFindDivisas(txtDivisasSeguroID, lblDivisasSeguroDescripcion);

            if (this.txtDivisasFleteID.Focused)
                doFindDivisas(txtDivisasFleteID, lblDivisasFleteDescripcion);

            if (this.txtCondicionVentaCodigo.Focused)
                doFindCondicionVenta();
        }
        /// <summary>
        /// Shared by the three currency boxes. The pick list is modal, so execution resumes here
        /// only after it closes, and the chosen Divisas then fills the given box and label. A null
        /// selection leaves both unchanged.
        /// </summary>
        private void doFindDivisas(TextBox txtDivisas, Label lblDivisas)
        {
            if (loaded)
            {
                frmListDivisas fLista = new frmListDivisas();
                fLista.setParent(this, Util.Crud.CRUD.CONSULTA);
                fLista.ShowDialog();

                // Reads this control's own _isCancel flag; the list receives this control as its
                // parent, and while the flag is set nothing is copied.
                if (!isCancel())
                {
                    // A null result passes the cast and is skipped; an object of another type
                    // would make the cast throw.
                    Divisas divisas = (Divisas)fLista.getSelectedObject();
                    if (divisas != null)
                    {
                        txtDivisas.Text = divisas.ID;
                        lblDivisas.Text = divisas.Descripcion;
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as doFindDivisas, applied to the sale-condition box and copying Codigo and
        /// Descripcion from the chosen CondicionVenta.
        /// </summary>
        private void doFindCondicionVenta()
        {
            if (loaded)
            {
                frmListCondicionVenta fLista = new frmListCondicionVenta();
                fLista.setParent(this, CRUD.CONSULTA);
                fLista.ShowDialog();

                if (!isCancel())
                {
                    CondicionVenta item = (CondicionVenta)fLista.getSelectedObject();
                    if (item != null)
                    {
                        txtCondicionVentaCodigo.Text = item.Codigo;
                        lblCondicionVentaDescripcion.Text = item.Descripcion;
                    }
                }
            }
        }
        #endregion

        #region "CRUD"
        /// <summary>
        /// Each amount validator also runs its currency and dollar-conversion validators, so those
        /// run twice here. The order does not matter, because each validator fully sets or clears
        /// its own error. Exchange rate and sale condition are not checked here. Their
        /// errors come only from their own Validating events, or from the conversion below.
        /// </summary>
        private void frmValidate()
        {
            txtCostos_Validating(null, null);
            txtSeguro_Validating(null, null);
            txtFlete_Validating(null, null); 
            
            txtCostos_Validating(null, null);
            txtDivisasCostosID_Validating(null, null);
            txtPaseDolarCostos_Validating(null, null);

            txtSeguro_Validating(null, null);
            txtDivisasSeguroID_Validating(null, null);
            txtPaseDolarSeguro_Validating(null, null);

            txtFlete_Validating(null, null);
            txtDivisasFleteID_Validating(null, null);
            txtPaseDolarFlete_Validating(null, null);

            // None of the base and adjustment boxes has a Validating handler attached, so these
            // calls are their only check before a save.
            txtBaseImponible_Validating(null, null);
            txtBaseIva_Validating(null, null);
            txtAjusteIncluir_Validating(null, null);
            txtAjusteDeducir_Validating(null, null);

        }
        /// <summary>
        /// Returns 0 after copying the boxes into the object, -2 when validation fails or loaded is
        /// false, and -1 when any step throws. A null argument makes it build a new
        /// SeguimientoEstado1, but that instance is local and is not returned, so a caller only
        /// sees the changes when it passes an existing object.
        /// </summary>
        public int frmUpdateHeaderCaratula(SeguimientoEstado1 _SeguimientoEstado1)
        {
            try
            {
                if (loaded) // Para que no lo intente hacer en los controles de navegación
                {
                    // Runs the validators so errorProvider1 reflects the current text before
                    // isValidForm is consulted; boxes the user never left would otherwise carry no
                    // error state at all.
                    frmValidate();
                    if (Util.Validation.isValidForm(Controls, errorProvider1))
                    {
                        if (_SeguimientoEstado1 == null)
                        {
                            _SeguimientoEstado1 = new SeguimientoEstado1();
                        }

                        //CondicionVentaCodigo
                        if (txtCondicionVentaCodigo.Text.Trim() != "")
                        {
                            // The code is looked up again here, separately from its Validating
                            // handler; a blank or unknown code stores -1 as IdCondicionVenta
                            // instead of failing the save.
                            CondicionVenta cVenta = SqlFactoryDA.getCondicionVentaDA().selectFirstByCodigo(txtCondicionVentaCodigo.Text.Trim());
                            if (cVenta != null)
                            {
                                _SeguimientoEstado1.IdCondicionVenta = cVenta.Id;
                            }
                            else
                            {
                                _SeguimientoEstado1.IdCondicionVenta = -1;
                            }
                        }
                        else
                        {
                            _SeguimientoEstado1.IdCondicionVenta = -1;
                        }

                        // Converted with no blank check and in the current culture: an empty or
                        // non-decimal box throws a FormatException, the catch handles it, and the
                        // method returns -1 with the earlier fields already assigned.
                        _SeguimientoEstado1.TipoDeCambio = Convert.ToDecimal(txtTipoDeCambio.Text);

                        // A blank amount or pase-dolar box leaves the object's existing value
                        // untouched, unlike the base and adjustment boxes below, which store zero
                        // when blank.
                        if (txtCostos.Text != "")
                            _SeguimientoEstado1.Costos = Convert.ToDecimal(txtCostos.Text);                        

                        if (txtDivisasCostosID.Text.Trim() != "")
                        {
                            // Each currency code is trimmed and checked with existById; for
                            // example " ABC " is stored as "ABC" if it exists, and otherwise as
                            // the string "-1", the same value a blank box gets.
                            if (SqlFactoryDA.getDivisasDA().existById(txtDivisasCostosID.Text.Trim()))
                                _SeguimientoEstado1.IdDivisasCostos = txtDivisasCostosID.Text.Trim();
                            else
                                _SeguimientoEstado1.IdDivisasCostos = "-1";
                        }
                        else
                        {
                            _SeguimientoEstado1.IdDivisasCostos = "-1";
                        }

                        if (txtPaseDolarCostos.Text != "")
                            _SeguimientoEstado1.PaseDolarCostos = Convert.ToDecimal(txtPaseDolarCostos.Text);

                        if (txtSeguro.Text != "")
                            _SeguimientoEstado1.Seguro = Convert.ToDecimal(txtSeguro.Text);

                        if (txtDivisasSeguroID.Text.Trim() != "")
                        {
                            if (SqlFactoryDA.getDivisasDA().existById(txtDivisasSeguroID.Text.Trim()))
                                _SeguimientoEstado1.IdDivisasSeguro = txtDivisasSeguroID.Text.Trim();
                            else
                                _SeguimientoEstado1.IdDivisasSeguro = "-1";
                        }
                        else
                        {
                            _SeguimientoEstado1.IdDivisasSeguro = "-1";
                        }

                        if (txtPaseDolarSeguro.Text != "")
                            _SeguimientoEstado1.PaseDolarSeguro = Convert.ToDecimal(txtPaseDolarSeguro.Text);

                        if (txtFlete.Text != "")
                            _SeguimientoEstado1.Flete = Convert.ToDecimal(txtFlete.Text);

                        if (txtDivisasFleteID.Text.Trim() != "")
                        {
                            if (SqlFactoryDA.getDivisasDA().existById(txtDivisasFleteID.Text.Trim()))
                                _SeguimientoEstado1.IdDivisaFlete = txtDivisasFleteID.Text.Trim();
                            else
                                _SeguimientoEstado1.IdDivisaFlete = "-1";
                        }
                        else
                        {
                            _SeguimientoEstado1.IdDivisaFlete = "-1";
                        }

                        if (txtPaseDolarFlete.Text != "")
                            _SeguimientoEstado1.PaseDolarFlete = Convert.ToDecimal(txtPaseDolarFlete.Text);

                        // A blank base or adjustment box stores Decimal.Zero, so clearing one of
                        // these boxes resets the stored value rather than keeping it.
                        if (!string.IsNullOrEmpty(txtBaseImponible.Text))
                            _SeguimientoEstado1.BaseImponible = Convert.ToDecimal(txtBaseImponible.Text);
                        else
                            _SeguimientoEstado1.BaseImponible = Decimal.Zero;

                        if (!string.IsNullOrEmpty(txtBaseIva.Text))
                            _SeguimientoEstado1.BaseIva = Convert.ToDecimal(txtBaseIva.Text);
                        else
                            _SeguimientoEstado1.BaseIva = Decimal.Zero;

                        if (!string.IsNullOrEmpty(txtAjusteIncluir.Text))
                            _SeguimientoEstado1.AjusteIncluir = Convert.ToDecimal(txtAjusteIncluir.Text);
                        else
                            _SeguimientoEstado1.AjusteIncluir = Decimal.Zero;

                        if (!string.IsNullOrEmpty(txtAjusteDeducir.Text))
                            _SeguimientoEstado1.AjusteDeducir = Convert.ToDecimal(txtAjusteDeducir.Text);
                        else
                            _SeguimientoEstado1.AjusteDeducir = Decimal.Zero;


                        // The modification time and current user are stamped only on the success
                        // path, just before returning 0.
                        _SeguimientoEstado1.FechaModificacion = DateTime.Now;
                        _SeguimientoEstado1.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                        return 0;

                    }
                    else
                    {
                        // The errors stay visible on the boxes through errorProvider1, and nothing
                        // in the object has been changed yet, because all writes come after the
                        // validity check.
                        MessageBox.Show("Hay errores pendientes, complete el formulario.");
                        return -2;
                    }
                }
                else
                {
                    MessageBox.Show("frmSeguimientoEstado1->frmUpdate() error: Se intento guardar sin cargar el formulario");
                    return -2;
                }
            }
            catch (Exception ex)
            {
                // Logs and shows the exception; fields assigned before the failing step keep their
                // new values.
                MyLog.getLog().Error("frmSeguimientoEstado1->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado1->frmUpdate()");
                return -1;
            }
            finally
            {
                // A finally block runs on every return and on exceptions, so an attached parent
                // form is released from its cancel state whatever the outcome.
                if (_formParent != null) //si se abrio desde un formulario
                    _formParent.setCancel(false); //descongelo
            }
        }
        /// <summary>
        /// Writes each stored value into its box with ToString(), so amounts show in the current
        /// culture's decimal format, for example 1234.5 may appear as 1234,5. The condition and
        /// currency boxes are filled only when their lookup finds a record; when the lookup returns
        /// null they stay blank from the preceding clear.
        /// </summary>
        private void frmLoadCaratulaValores(SeguimientoEstado1 _SeguimientoEstado1)
        {
            try
            {
                if (_SeguimientoEstado1 != null)
                {
                    Operaciones _Operaciones = SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);

                    CondicionVenta _CondicionVenta = SqlFactoryDA.getCondicionVentaDA().selectById(_SeguimientoEstado1.IdCondicionVenta);

                    if (_CondicionVenta != null)
                    {
                        txtCondicionVentaCodigo.Text = _CondicionVenta.Codigo;
                        lblCondicionVentaDescripcion.Text = _CondicionVenta.Descripcion;
                    }

                    txtCostos.Text = _SeguimientoEstado1.Costos.ToString();
                    // A null currency ID skips the lookup; a non-null one is resolved, so the box
                    // shows the record's own ID and its description.
                    if (_SeguimientoEstado1.IdDivisasCostos != null)
                    {
                        Divisas _Divisas1 = SqlFactoryDA.getDivisasDA().selectById(_SeguimientoEstado1.IdDivisasCostos);
                        if (_Divisas1 != null)
                        {
                            txtDivisasCostosID.Text = _Divisas1.ID;
                            lblDivisasCostosDescripcion.Text = _Divisas1.Descripcion;
                        }
                    }
                    txtPaseDolarCostos.Text = _SeguimientoEstado1.PaseDolarCostos.ToString();
                    txtSeguro.Text = _SeguimientoEstado1.Seguro.ToString();

                    if (_SeguimientoEstado1.IdDivisasSeguro != null)
                    {
                        Divisas _Divisas2 = SqlFactoryDA.getDivisasDA().selectById(_SeguimientoEstado1.IdDivisasSeguro);
                        if (_Divisas2 != null)
                        {
                            txtDivisasSeguroID.Text = _Divisas2.ID;
                            lblDivisasSeguroDescripcion.Text = _Divisas2.Descripcion;
                        }
                    }
                    txtPaseDolarSeguro.Text = _SeguimientoEstado1.PaseDolarSeguro.ToString();
                    txtFlete.Text = _SeguimientoEstado1.Flete.ToString();
                    if (_SeguimientoEstado1.IdDivisaFlete != null)
                    {
                        Divisas _Divisas3 = SqlFactoryDA.getDivisasDA().selectById(_SeguimientoEstado1.IdDivisaFlete);
                        if (_Divisas3 != null)
                        {
                            txtDivisasFleteID.Text = _Divisas3.ID;
                            lblDivisasFleteDescripcion.Text = _Divisas3.Descripcion;
                        }
                    }
                    txtPaseDolarFlete.Text = _SeguimientoEstado1.PaseDolarFlete.ToString();

                    txtBaseImponible.Text = _SeguimientoEstado1.BaseImponible.ToString();

                    txtBaseIva.Text = _SeguimientoEstado1.BaseIva.ToString();

                    txtAjusteIncluir.Text = _SeguimientoEstado1.AjusteIncluir.ToString();                    
                    txtAjusteDeducir.Text = _SeguimientoEstado1.AjusteDeducir.ToString();
                    // The exchange-rate text set here is what frmUpdateHeaderCaratula later
                    // converts without checking for a blank.
                    txtTipoDeCambio.Text = _SeguimientoEstado1.TipoDeCambio.ToString();
                }
            }
            catch (Exception ex)
            {
                // A lookup failure stops the rest of the fill, leaving the later boxes as the
                // clear left them; it is logged and shown but not rethrown.
                MyLog.getLog().Error("frmSeguimientoEstadoDJAI->frmLoadHeaderCaratula() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstadoDJAI->frmLoadHeaderCaratula()");
            }
            finally
            {

            }
        }
        #endregion
        #region "Validations"
        /*********   VALIDACIONES   ************/

        private void txtCondicionVentaCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The lookup runs before the blank check, so it is also called with an empty code; its
            // result is used only for a non-blank code. The box's CharacterCasing upper-cases the
            // code as it is typed.
            string condicionVentaCodigo = txtCondicionVentaCodigo.Text.Trim();
            CondicionVenta _CondicionVenta = SqlFactoryDA.getCondicionVentaDA().selectFirstByCodigo(condicionVentaCodigo);
            if (condicionVentaCodigo != "")
            {
                if (_CondicionVenta == null)
                {
                    // Puts ERROR in the description label as well as setting the error, so the bad
                    // code shows beside the box and through the error icon.
                    lblCondicionVentaDescripcion.Text = "ERROR";
                    errorProvider1.SetError(this.txtCondicionVentaCodigo, "Código de venta inválido, presione F6 para seleccionar un código de venta válido..");
                }
                else
                {
                    errorProvider1.SetError(this.txtCondicionVentaCodigo, "");
                    lblCondicionVentaDescripcion.Text = _CondicionVenta.Descripcion;
                }
            }
            else
            {
                errorProvider1.SetError(this.txtCondicionVentaCodigo, "");
                lblCondicionVentaDescripcion.Text = "";
            }
        }
        private void txtTipoDeCambio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A blank box is an error here, which matches the unconditional decimal conversion of
            // this box during the save.
            if (txtTipoDeCambio.Text.Length > 0)
            {
                if(Util.Validation.isValidPositiveNumeric(txtTipoDeCambio.Text))
                {
                    errorProvider1.SetError(this.txtTipoDeCambio, "");
                }
                else
                {
                    errorProvider1.SetError(this.txtTipoDeCambio, "Debe ser un valor numerico mayor a cero.");
                }
            }
            else
            {
                errorProvider1.SetError(this.txtTipoDeCambio, "Debe ingresar un valor mayor a cero.");
            }
        }
        /// <summary>
        /// Only when the amount passes does it revalidate the linked currency and pase-dolar boxes;
        /// on failure, their earlier errors stay as they were.
        /// </summary>
        private void txtCostos_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Util.Validation.isValidPositiveNumericIncludeZero(txtCostos.Text))
            {
                errorProvider1.SetError(this.txtCostos, "");
                txtDivisasCostosID_Validating(null, null);
                txtPaseDolarCostos_Validating(null, null);
            }
            else
            {
                errorProvider1.SetError(this.txtCostos, "Debe ser un valor numerico.");
            }
        }
        /// <summary>
        /// The lookup runs even for a blank ID. A blank ID clears both the error and the label, so
        /// an empty currency is allowed and is later saved as "-1".
        /// </summary>
        private void txtDivisasCostosID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string divisasID = txtDivisasCostosID.Text.Trim();
            Divisas _Divisa = SqlFactoryDA.getDivisasDA().selectById(divisasID);

            if (divisasID != "")
            {
                if (_Divisa == null)
                {
                    lblDivisasCostosDescripcion.Text = "ERROR";
                    errorProvider1.SetError(this.txtDivisasCostosID, "Código de aduana inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(this.txtDivisasCostosID, "");
                    lblDivisasCostosDescripcion.Text = _Divisa.Descripcion;
                }
            }
            else
            {
                errorProvider1.SetError(this.txtDivisasCostosID, "");
                lblDivisasCostosDescripcion.Text = "";
            }
        }
        /// <summary>
        /// The pase-dolar value is required only when txtCostos passes isValidPositiveNumeric, a
        /// different check from the include-zero one the amount itself uses; otherwise any error
        /// here is cleared. For example, Costos 150 with a rejected pase-dolar text sets the error,
        /// while a Costos text the positive check rejects clears it whatever pase-dolar holds.
        /// </summary>
        private void txtPaseDolarCostos_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Util.Validation.isValidPositiveNumeric(txtCostos.Text))
            {
                if (Util.Validation.isValidPositiveNumeric(txtPaseDolarCostos.Text))
                {
                    errorProvider1.SetError(this.txtPaseDolarCostos, "");
                }
                else
                {
                    errorProvider1.SetError(this.txtPaseDolarCostos, "Debe ingresar un valor para el Pase a Dolar asociado al campo Costos.");
                }
            }
            else
            {
                errorProvider1.SetError(this.txtPaseDolarCostos, "");
            }
        }
        /// <summary>
        /// Insurance-row counterpart of txtCostos_Validating; InitializeComponent attaches no
        /// handler for it, so it runs only through frmValidate.
        /// </summary>
        private void txtSeguro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Util.Validation.isValidPositiveNumericIncludeZero(txtSeguro.Text))
            {
                errorProvider1.SetError(this.txtSeguro, "");
                txtDivisasSeguroID_Validating(null, null);
                txtPaseDolarSeguro_Validating(null, null);
            }
            else
            {
                errorProvider1.SetError(this.txtSeguro, "Debe ser un valor numerico.");
            }
        }
        /// <summary>
        /// Insurance-row counterpart of the currency check, reached through frmValidate and
        /// txtSeguro_Validating.
        /// </summary>
        private void txtDivisasSeguroID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string divisasID = txtDivisasSeguroID.Text.Trim();
            Divisas _Divisa = SqlFactoryDA.getDivisasDA().selectById(divisasID);

            if (divisasID != "")
            {
                if (_Divisa == null)
                {
                    lblDivisasSeguroDescripcion.Text = "ERROR";
                    errorProvider1.SetError(this.txtDivisasSeguroID, "Código de aduana inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(this.txtDivisasSeguroID, "");
                    lblDivisasSeguroDescripcion.Text = _Divisa.Descripcion;
                }
            }
            else
            {
                lblDivisasSeguroDescripcion.Text = "";
            }
        }
        /// <summary>
        /// Same rule as txtPaseDolarCostos_Validating, keyed on the text of txtSeguro.
        /// </summary>
        private void txtPaseDolarSeguro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Util.Validation.isValidPositiveNumeric(txtSeguro.Text))
            {
                if (Util.Validation.isValidPositiveNumeric(txtPaseDolarSeguro.Text))
                {
                    errorProvider1.SetError(this.txtPaseDolarSeguro, "");
                }
                else
                {
                    errorProvider1.SetError(this.txtPaseDolarSeguro, "Debe ingresar un valor para el Pase a Dolar asociado al campo Seguro.");
                }
            }
            else
            {
                errorProvider1.SetError(this.txtPaseDolarSeguro, "");
            }
        }
        /// <summary>
        /// Freight-row counterpart of txtCostos_Validating, also reached only through frmValidate.
        /// </summary>
        private void txtFlete_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Util.Validation.isValidPositiveNumericIncludeZero(txtFlete.Text))
            {
                errorProvider1.SetError(this.txtFlete, "");
                txtDivisasFleteID_Validating(null, null);
                txtPaseDolarFlete_Validating(null, null);
            }
            else
            {
                errorProvider1.SetError(this.txtFlete, "Debe ser un valor numerico.");
            }
        }
        /// <summary>
        /// Freight-row counterpart of the currency check, reached through frmValidate and
        /// txtFlete_Validating.
        /// </summary>
        private void txtDivisasFleteID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string divisasID = txtDivisasFleteID.Text.Trim();
            Divisas _Divisa = SqlFactoryDA.getDivisasDA().selectById(divisasID);

            if (divisasID != "")
            {
                if (_Divisa == null)
                {
                    lblDivisasFleteDescripcion.Text = "ERROR";
                    errorProvider1.SetError(this.txtDivisasFleteID, "Código de aduana inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(this.txtDivisasFleteID, "");
                    lblDivisasFleteDescripcion.Text = _Divisa.Descripcion;
                }
            }
            else
            {
                lblDivisasFleteDescripcion.Text = "";
            }
        }
        /// <summary>
        /// Same rule as txtPaseDolarCostos_Validating, keyed on the text of txtFlete.
        /// </summary>
        private void txtPaseDolarFlete_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Util.Validation.isValidPositiveNumeric(txtFlete.Text))
            {
                if (Util.Validation.isValidPositiveNumeric(txtPaseDolarFlete.Text))
                {
                    errorProvider1.SetError(this.txtPaseDolarFlete, "");
                }
                else
                {
                    errorProvider1.SetError(this.txtPaseDolarFlete, "Debe ingresar un valor para el Pase a Dolar asociado al campo Flete.");
                }
            }
            else
            {
                errorProvider1.SetError(this.txtPaseDolarFlete, "");
            }
        }        
        /// <summary>
        /// An empty base is accepted and is saved as zero; any other text must pass isValidNumeric
        /// instead of the positive checks applied to the amounts.
        /// </summary>
        private void txtBaseImponible_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtBaseImponible.Text.Length > 0)
            {
                if (Util.Validation.isValidNumeric(txtBaseImponible.Text))
                {
                    errorProvider1.SetError(this.txtBaseImponible, "");
                }
                else
                {
                    errorProvider1.SetError(this.txtBaseImponible, "Debe ser un valor numerico.");
                }
            }
            else
            {
                errorProvider1.SetError(this.txtBaseImponible, "");
            }
        }
        /// <summary>
        /// Same empty-or-numeric rule as txtBaseImponible_Validating, run only through frmValidate.
        /// </summary>
        private void txtAjusteIncluir_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtAjusteIncluir.Text.Length > 0)
            {
                if (Util.Validation.isValidNumeric(txtAjusteIncluir.Text))
                {
                    errorProvider1.SetError(this.txtAjusteIncluir, "");
                }
                else
                {
                    errorProvider1.SetError(this.txtAjusteIncluir, "Debe ser un valor numerico.");
                }
            }
            else
            {
                errorProvider1.SetError(this.txtAjusteIncluir, "");
            }
        }
        /// <summary>
        /// Same empty-or-numeric rule, applied to the deduction adjustment.
        /// </summary>
        private void txtAjusteDeducir_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtAjusteDeducir.Text.Length > 0)
            {
                if (Util.Validation.isValidNumeric(txtAjusteDeducir.Text))
                {
                    errorProvider1.SetError(this.txtAjusteDeducir, "");
                }
                else
                {
                    errorProvider1.SetError(this.txtAjusteDeducir, "Debe ser un valor numerico.");
                }
            }
            else
            {
                errorProvider1.SetError(this.txtAjusteDeducir, "");
            }
        }
        /// <summary>
        /// Same empty-or-numeric rule, applied to the IVA base.
        /// </summary>
        private void txtBaseIva_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtBaseIva.Text.Length > 0)
            {
                if (Util.Validation.isValidNumeric(txtBaseIva.Text))
                {
                    errorProvider1.SetError(this.txtBaseIva, "");
                }
                else
                {
                    errorProvider1.SetError(this.txtBaseIva, "Debe ser un valor numerico.");
                }
            }
            else
            {
                errorProvider1.SetError(this.txtBaseIva, "");
            }
        }
        #endregion

        #region "InitializeForm"
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns errorProvider1; base.Dispose then
            // disposes the child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);

        }

        /// <summary>
        /// Builds the group box with its boxes and labels, seeds the amount boxes and
        /// txtBaseImponible with "0" and the description labels with "label1", and attaches
        /// Validating handlers to txtCondicionVentaCodigo, txtDivisasCostosID, txtPaseDolarCostos,
        /// txtTipoDeCambio and txtCostos; the remaining validators run through frmValidate or the
        /// amount handlers. errorProvider1 is created inside components, so Dispose releases it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCondicionVentaDescripcion = new System.Windows.Forms.Label();
            this.txtCondicionVentaCodigo = new System.Windows.Forms.TextBox();

            this.lblDivisasFleteDescripcion = new System.Windows.Forms.Label();
            this.lblDivisasSeguroDescripcion = new System.Windows.Forms.Label();
            this.txtDivisasFleteID = new System.Windows.Forms.TextBox();
            this.txtDivisasSeguroID = new System.Windows.Forms.TextBox();
            this.lblDivisasCostosDescripcion = new System.Windows.Forms.Label();
            this.txtDivisasCostosID = new System.Windows.Forms.TextBox();
            this.lblIdDivisaFlete = new System.Windows.Forms.Label();
            this.lblPaseDolarFlete = new System.Windows.Forms.Label();
            this.txtPaseDolarFlete = new System.Windows.Forms.TextBox();
            this.lblIdDivisasSeguro = new System.Windows.Forms.Label();
            this.lblPaseDolarSeguro = new System.Windows.Forms.Label();
            this.txtPaseDolarSeguro = new System.Windows.Forms.TextBox();
            this.lblIdDivisasCostos = new System.Windows.Forms.Label();
            this.lblPaseDolarCostos = new System.Windows.Forms.Label();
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
            this.TipoDeCambio = new System.Windows.Forms.Label();
            this.lblIdCondicionVenta = new System.Windows.Forms.Label();
            this.lblCostos = new System.Windows.Forms.Label();
            this.txtCostos = new System.Windows.Forms.TextBox();
            this.lblSeguro = new System.Windows.Forms.Label();
            this.txtSeguro = new System.Windows.Forms.TextBox();
            this.lblFlete = new System.Windows.Forms.Label();
            this.txtFlete = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblCondicionVentaDescripcion);
            this.groupBox1.Controls.Add(this.txtCondicionVentaCodigo);
            this.groupBox1.Controls.Add(this.lblDivisasFleteDescripcion);
            this.groupBox1.Controls.Add(this.lblDivisasSeguroDescripcion);
            this.groupBox1.Controls.Add(this.txtDivisasFleteID);
            this.groupBox1.Controls.Add(this.txtDivisasSeguroID);
            this.groupBox1.Controls.Add(this.lblDivisasCostosDescripcion);
            this.groupBox1.Controls.Add(this.txtDivisasCostosID);
            this.groupBox1.Controls.Add(this.lblIdDivisaFlete);
            this.groupBox1.Controls.Add(this.lblPaseDolarFlete);
            this.groupBox1.Controls.Add(this.txtPaseDolarFlete);
            this.groupBox1.Controls.Add(this.lblIdDivisasSeguro);
            this.groupBox1.Controls.Add(this.lblPaseDolarSeguro);
            this.groupBox1.Controls.Add(this.txtPaseDolarSeguro);
            this.groupBox1.Controls.Add(this.lblIdDivisasCostos);
            this.groupBox1.Controls.Add(this.lblPaseDolarCostos);
            this.groupBox1.Controls.Add(this.txtPaseDolarCostos);
            this.groupBox1.Controls.Add(this.txtAjusteDeducir);
            this.groupBox1.Controls.Add(this.txtAjusteIncluir);
            this.groupBox1.Controls.Add(this.txtBaseIva);
            this.groupBox1.Controls.Add(this.txtBaseImponible);
            this.groupBox1.Controls.Add(this.lblAjusteDeducir);
            this.groupBox1.Controls.Add(this.lblAjusteIncluir);
            this.groupBox1.Controls.Add(this.lblBaseIva);
            this.groupBox1.Controls.Add(this.lblBaseImponible);
            this.groupBox1.Controls.Add(this.txtTipoDeCambio);
            this.groupBox1.Controls.Add(this.TipoDeCambio);
            this.groupBox1.Controls.Add(this.lblIdCondicionVenta);
            this.groupBox1.Controls.Add(this.lblCostos);
            this.groupBox1.Controls.Add(this.txtCostos);
            this.groupBox1.Controls.Add(this.lblSeguro);
            this.groupBox1.Controls.Add(this.txtSeguro);
            this.groupBox1.Controls.Add(this.lblFlete);
            this.groupBox1.Controls.Add(this.txtFlete);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(894, 107);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Valores";
            // 
            // lblCondicionVentaDescripcion
            // 
            this.lblCondicionVentaDescripcion.AutoSize = true;
            this.lblCondicionVentaDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCondicionVentaDescripcion.Location = new System.Drawing.Point(93, 36);
            this.lblCondicionVentaDescripcion.Name = "lblCondicionVentaDescripcion";
            this.lblCondicionVentaDescripcion.Size = new System.Drawing.Size(35, 13);
            this.lblCondicionVentaDescripcion.TabIndex = 179;
            this.lblCondicionVentaDescripcion.Text = "label1";
            // 
            // txtCondicionVentaCodigo
            // 
            this.txtCondicionVentaCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCondicionVentaCodigo.Location = new System.Drawing.Point(95, 14);
            this.txtCondicionVentaCodigo.Name = "txtCondicionVentaCodigo";
            this.txtCondicionVentaCodigo.Size = new System.Drawing.Size(36, 20);
            this.txtCondicionVentaCodigo.TabIndex = 301;
            this.txtCondicionVentaCodigo.Validating += new System.ComponentModel.CancelEventHandler(this.txtCondicionVentaCodigo_Validating);
            // 
            // lblDivisasFleteDescripcion
            // 
            this.lblDivisasFleteDescripcion.AutoSize = true;
            this.lblDivisasFleteDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDivisasFleteDescripcion.Location = new System.Drawing.Point(488, 66);
            this.lblDivisasFleteDescripcion.Name = "lblDivisasFleteDescripcion";
            this.lblDivisasFleteDescripcion.Size = new System.Drawing.Size(41, 13);
            this.lblDivisasFleteDescripcion.TabIndex = 177;
            this.lblDivisasFleteDescripcion.Text = "label1";
            // 
            // lblDivisasSeguroDescripcion
            // 
            this.lblDivisasSeguroDescripcion.AutoSize = true;
            this.lblDivisasSeguroDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDivisasSeguroDescripcion.Location = new System.Drawing.Point(488, 42);
            this.lblDivisasSeguroDescripcion.Name = "lblDivisasSeguroDescripcion";
            this.lblDivisasSeguroDescripcion.Size = new System.Drawing.Size(41, 13);
            this.lblDivisasSeguroDescripcion.TabIndex = 176;
            this.lblDivisasSeguroDescripcion.Text = "label1";
            // 
            // txtDivisasFleteID
            // 
            this.txtDivisasFleteID.Location = new System.Drawing.Point(446, 62);
            this.txtDivisasFleteID.Name = "txtDivisasFleteID";
            this.txtDivisasFleteID.Size = new System.Drawing.Size(30, 20);
            this.txtDivisasFleteID.TabIndex = 309;
            // 
            // txtDivisasSeguroID
            // 
            this.txtDivisasSeguroID.Location = new System.Drawing.Point(446, 38);
            this.txtDivisasSeguroID.Name = "txtDivisasSeguroID";
            this.txtDivisasSeguroID.Size = new System.Drawing.Size(30, 20);
            this.txtDivisasSeguroID.TabIndex = 306;
            // 
            // lblDivisasCostosDescripcion
            // 
            this.lblDivisasCostosDescripcion.AutoSize = true;
            this.lblDivisasCostosDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDivisasCostosDescripcion.Location = new System.Drawing.Point(488, 18);
            this.lblDivisasCostosDescripcion.Name = "lblDivisasCostosDescripcion";
            this.lblDivisasCostosDescripcion.Size = new System.Drawing.Size(41, 13);
            this.lblDivisasCostosDescripcion.TabIndex = 175;
            this.lblDivisasCostosDescripcion.Text = "label1";
            // 
            // txtDivisasCostosID
            // 
            this.txtDivisasCostosID.Location = new System.Drawing.Point(446, 14);
            this.txtDivisasCostosID.Name = "txtDivisasCostosID";
            this.txtDivisasCostosID.Size = new System.Drawing.Size(30, 20);
            this.txtDivisasCostosID.TabIndex = 303;
            this.txtDivisasCostosID.Validating += new System.ComponentModel.CancelEventHandler(this.txtDivisasCostosID_Validating);
            // 
            // lblIdDivisaFlete
            // 
            this.lblIdDivisaFlete.AutoSize = true;
            this.lblIdDivisaFlete.Location = new System.Drawing.Point(404, 66);
            this.lblIdDivisaFlete.Name = "lblIdDivisaFlete";
            this.lblIdDivisaFlete.Size = new System.Drawing.Size(39, 13);
            this.lblIdDivisaFlete.TabIndex = 169;
            this.lblIdDivisaFlete.Text = "Divisa:";
            // 
            // lblPaseDolarFlete
            // 
            this.lblPaseDolarFlete.AutoSize = true;
            this.lblPaseDolarFlete.Location = new System.Drawing.Point(648, 66);
            this.lblPaseDolarFlete.Name = "lblPaseDolarFlete";
            this.lblPaseDolarFlete.Size = new System.Drawing.Size(62, 13);
            this.lblPaseDolarFlete.TabIndex = 171;
            this.lblPaseDolarFlete.Text = "Pase Dolar:";
            // 
            // txtPaseDolarFlete
            // 
            this.txtPaseDolarFlete.Location = new System.Drawing.Point(747, 62);
            this.txtPaseDolarFlete.Name = "txtPaseDolarFlete";
            this.txtPaseDolarFlete.Size = new System.Drawing.Size(75, 20);
            this.txtPaseDolarFlete.TabIndex = 310;
            // 
            // lblIdDivisasSeguro
            // 
            this.lblIdDivisasSeguro.AutoSize = true;
            this.lblIdDivisasSeguro.Location = new System.Drawing.Point(404, 42);
            this.lblIdDivisasSeguro.Name = "lblIdDivisasSeguro";
            this.lblIdDivisasSeguro.Size = new System.Drawing.Size(39, 13);
            this.lblIdDivisasSeguro.TabIndex = 165;
            this.lblIdDivisasSeguro.Text = "Divisa:";
            // 
            // lblPaseDolarSeguro
            // 
            this.lblPaseDolarSeguro.AutoSize = true;
            this.lblPaseDolarSeguro.Location = new System.Drawing.Point(648, 42);
            this.lblPaseDolarSeguro.Name = "lblPaseDolarSeguro";
            this.lblPaseDolarSeguro.Size = new System.Drawing.Size(62, 13);
            this.lblPaseDolarSeguro.TabIndex = 167;
            this.lblPaseDolarSeguro.Text = "Pase Dolar:";
            // 
            // txtPaseDolarSeguro
            // 
            this.txtPaseDolarSeguro.Location = new System.Drawing.Point(747, 38);
            this.txtPaseDolarSeguro.Name = "txtPaseDolarSeguro";
            this.txtPaseDolarSeguro.Size = new System.Drawing.Size(75, 20);
            this.txtPaseDolarSeguro.TabIndex = 307;
            // 
            // lblIdDivisasCostos
            // 
            this.lblIdDivisasCostos.AutoSize = true;
            this.lblIdDivisasCostos.Location = new System.Drawing.Point(404, 18);
            this.lblIdDivisasCostos.Name = "lblIdDivisasCostos";
            this.lblIdDivisasCostos.Size = new System.Drawing.Size(39, 13);
            this.lblIdDivisasCostos.TabIndex = 163;
            this.lblIdDivisasCostos.Text = "Divisa:";
            // 
            // lblPaseDolarCostos
            // 
            this.lblPaseDolarCostos.AutoSize = true;
            this.lblPaseDolarCostos.Location = new System.Drawing.Point(648, 18);
            this.lblPaseDolarCostos.Name = "lblPaseDolarCostos";
            this.lblPaseDolarCostos.Size = new System.Drawing.Size(62, 13);
            this.lblPaseDolarCostos.TabIndex = 164;
            this.lblPaseDolarCostos.Text = "Pase Dolar:";
            // 
            // txtPaseDolarCostos
            // 
            this.txtPaseDolarCostos.Location = new System.Drawing.Point(747, 14);
            this.txtPaseDolarCostos.Name = "txtPaseDolarCostos";
            this.txtPaseDolarCostos.Size = new System.Drawing.Size(75, 20);
            this.txtPaseDolarCostos.TabIndex = 304;
            this.txtPaseDolarCostos.Validating += new System.ComponentModel.CancelEventHandler(this.txtPaseDolarCostos_Validating);
            // 
            // txtAjusteDeducir
            // 
            this.txtAjusteDeducir.Location = new System.Drawing.Point(651, 86);
            this.txtAjusteDeducir.Name = "txtAjusteDeducir";
            this.txtAjusteDeducir.Size = new System.Drawing.Size(75, 20);
            this.txtAjusteDeducir.TabIndex = 314;
            // 
            // txtAjusteIncluir
            // 
            this.txtAjusteIncluir.Location = new System.Drawing.Point(482, 86);
            this.txtAjusteIncluir.Name = "txtAjusteIncluir";
            this.txtAjusteIncluir.Size = new System.Drawing.Size(56, 20);
            this.txtAjusteIncluir.TabIndex = 313;
            // 
            // txtBaseIva
            // 
            this.txtBaseIva.Location = new System.Drawing.Point(802, 86);
            this.txtBaseIva.Name = "txtBaseIva";
            this.txtBaseIva.Size = new System.Drawing.Size(65, 20);
            this.txtBaseIva.TabIndex = 315;
            // 
            // txtBaseImponible
            // 
            this.txtBaseImponible.Location = new System.Drawing.Point(318, 86);
            this.txtBaseImponible.Name = "txtBaseImponible";
            this.txtBaseImponible.Size = new System.Drawing.Size(67, 20);
            this.txtBaseImponible.TabIndex = 312;
            this.txtBaseImponible.Text = "0";
            // 
            // lblAjusteDeducir
            // 
            this.lblAjusteDeducir.AutoSize = true;
            this.lblAjusteDeducir.Location = new System.Drawing.Point(552, 90);
            this.lblAjusteDeducir.Name = "lblAjusteDeducir";
            this.lblAjusteDeducir.Size = new System.Drawing.Size(79, 13);
            this.lblAjusteDeducir.TabIndex = 149;
            this.lblAjusteDeducir.Text = "Ajuste Deducir:";
            // 
            // lblAjusteIncluir
            // 
            this.lblAjusteIncluir.AutoSize = true;
            this.lblAjusteIncluir.Location = new System.Drawing.Point(404, 90);
            this.lblAjusteIncluir.Name = "lblAjusteIncluir";
            this.lblAjusteIncluir.Size = new System.Drawing.Size(70, 13);
            this.lblAjusteIncluir.TabIndex = 148;
            this.lblAjusteIncluir.Text = "Ajuste Incluir:";
            // 
            // lblBaseIva
            // 
            this.lblBaseIva.AutoSize = true;
            this.lblBaseIva.Location = new System.Drawing.Point(744, 90);
            this.lblBaseIva.Name = "lblBaseIva";
            this.lblBaseIva.Size = new System.Drawing.Size(52, 13);
            this.lblBaseIva.TabIndex = 147;
            this.lblBaseIva.Text = "Base Iva:";
            // 
            // lblBaseImponible
            // 
            this.lblBaseImponible.AutoSize = true;
            this.lblBaseImponible.Location = new System.Drawing.Point(233, 90);
            this.lblBaseImponible.Name = "lblBaseImponible";
            this.lblBaseImponible.Size = new System.Drawing.Size(82, 13);
            this.lblBaseImponible.TabIndex = 146;
            this.lblBaseImponible.Text = "Base Imponible:";
            // 
            // txtTipoDeCambio
            // 
            this.txtTipoDeCambio.Location = new System.Drawing.Point(90, 86);
            this.txtTipoDeCambio.Name = "txtTipoDeCambio";
            this.txtTipoDeCambio.Size = new System.Drawing.Size(76, 20);
            this.txtTipoDeCambio.TabIndex = 311;
            this.txtTipoDeCambio.Validating += new System.ComponentModel.CancelEventHandler(this.txtTipoDeCambio_Validating);
            // 
            // TipoDeCambio
            // 
            this.TipoDeCambio.AutoSize = true;
            this.TipoDeCambio.Location = new System.Drawing.Point(6, 90);
            this.TipoDeCambio.Name = "TipoDeCambio";
            this.TipoDeCambio.Size = new System.Drawing.Size(69, 13);
            this.TipoDeCambio.TabIndex = 144;
            this.TipoDeCambio.Text = "Tipo Cambio:";
            // 
            // lblIdCondicionVenta
            // 
            this.lblIdCondicionVenta.AutoSize = true;
            this.lblIdCondicionVenta.Location = new System.Drawing.Point(6, 18);
            this.lblIdCondicionVenta.Name = "lblIdCondicionVenta";
            this.lblIdCondicionVenta.Size = new System.Drawing.Size(88, 13);
            this.lblIdCondicionVenta.TabIndex = 30;
            this.lblIdCondicionVenta.Text = "Condición Venta:";
            // 
            // lblCostos
            // 
            this.lblCostos.AutoSize = true;
            this.lblCostos.Location = new System.Drawing.Point(233, 18);
            this.lblCostos.Name = "lblCostos";
            this.lblCostos.Size = new System.Drawing.Size(42, 13);
            this.lblCostos.TabIndex = 32;
            this.lblCostos.Text = "Costos:";
            // 
            // txtCostos
            // 
            this.txtCostos.Location = new System.Drawing.Point(318, 14);
            this.txtCostos.MaxLength = 50;
            this.txtCostos.Name = "txtCostos";
            this.txtCostos.Size = new System.Drawing.Size(67, 20);
            this.txtCostos.TabIndex = 302;
            this.txtCostos.Text = "0";
            this.txtCostos.Validating += new System.ComponentModel.CancelEventHandler(this.txtCostos_Validating);
            // 
            // lblSeguro
            // 
            this.lblSeguro.AutoSize = true;
            this.lblSeguro.Location = new System.Drawing.Point(233, 42);
            this.lblSeguro.Name = "lblSeguro";
            this.lblSeguro.Size = new System.Drawing.Size(44, 13);
            this.lblSeguro.TabIndex = 34;
            this.lblSeguro.Text = "Seguro:";
            // 
            // txtSeguro
            // 
            this.txtSeguro.Location = new System.Drawing.Point(318, 38);
            this.txtSeguro.MaxLength = 50;
            this.txtSeguro.Name = "txtSeguro";
            this.txtSeguro.Size = new System.Drawing.Size(67, 20);
            this.txtSeguro.TabIndex = 305;
            this.txtSeguro.Text = "0";
            // 
            // lblFlete
            // 
            this.lblFlete.AutoSize = true;
            this.lblFlete.Location = new System.Drawing.Point(233, 66);
            this.lblFlete.Name = "lblFlete";
            this.lblFlete.Size = new System.Drawing.Size(33, 13);
            this.lblFlete.TabIndex = 36;
            this.lblFlete.Text = "Flete:";
            // 
            // txtFlete
            // 
            this.txtFlete.Location = new System.Drawing.Point(318, 62);
            this.txtFlete.MaxLength = 50;
            this.txtFlete.Name = "txtFlete";
            this.txtFlete.Size = new System.Drawing.Size(67, 20);
            this.txtFlete.TabIndex = 308;
            this.txtFlete.Text = "0";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ctrlCaratulaValores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "ctrlCaratulaValores";
            this.Size = new System.Drawing.Size(904, 113);
            this.Load += new System.EventHandler(this.ctrlCaratulaValores_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
