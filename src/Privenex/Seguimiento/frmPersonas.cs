/*
 * Edits one person record, shown to the user as an "Agente", in a dialog whose behaviour depends
 * on the CRUD mode given by the form that opens it. The opener calls setFormParent first, which
 * stores the mode and the id to load. On Load the form fills both combos, trims the toolbar to the
 * mode's action, fetches the record and, for update or delete, copies it into the controls.
 * Toolbar clicks, the buttons and the Esc, Insert, Delete and F11 keys all lead to frmEnter,
 * frmClose or the insert, update and delete methods. Those methods validate through
 * errorProvider1, call PersonasDA and report back to the opener through setCancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using Alpha.BO.Seguimiento;
using Alpha.Util;

namespace Alpha.Seguimiento
{
    public partial class frmPersonas : MyForm, ICRUD
    {
        /// <summary>
        /// Holds the record being edited. It is replaced on Load and again in frmLoad, reused by
        /// frmUpdate and frmDelete so the fetched record's other values go back unchanged, and set
        /// to null by frmClose.
        /// </summary>
        private Personas _Personas = new Personas();
        /// <summary>
        /// Flag that the parent contract reads and writes through getCancel and setCancel; nothing
        /// else in this class reads it.
        /// </summary>
        private bool _cancel = false;
        /// <summary>
        /// _index is what getID reports to other forms and is set only through setIndex. _index2
        /// keeps its initial -1 here, since nothing in this class assigns it.
        /// </summary>
        private int _index = -1, _index2= -1;
        /// <summary>
        /// Id of the record to load; it comes from the parent's getID() in setFormParent and is
        /// read on Load and in frmLoad.
        /// </summary>
        private int _id;
        /// <summary>
        /// Return slot with a default of -1, exposed only through setRet and getRet.
        /// </summary>
        private int _value = -1;
        public void setRet(int ret)
        {
            this._value = ret;

        }
        public int getRet()
        {
            return this._value;
        }
        public void setIndex(int value)
        {
            this._index = value;
        }
        /// <summary>
        /// Must run before the form is shown, because frmPersonas_Load uses the mode and id stored
        /// here. The id is taken from the parent at this moment, so a later change of selection in
        /// the parent does not reach this form.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            this._formParent = f;
            this._modo = modo;
            this._id = f.getID();
        }
        public bool getCancel()
        {
            return this._cancel;
        }
        public void setCancel(bool cancel)
        {
            this._cancel = cancel;
        }
        /// <summary>
        /// Returns _index, not _id, so callers get whatever setIndex stored (-1 by default) rather
        /// than the id of the loaded record.
        /// </summary>
        public int getID()
        {
            return this._index;
        }
        public int getID2()
        {
            return this._index2;
        }
        public frmPersonas()
        {
            InitializeComponent();          
        }
        protected override void enableToolbar(ToolStrip toolStripBar)
        {

           // Each case passes the full TOOLBAR mask minus the items to keep, so the dialog shows
           // only EXIT plus the one action that matches the mode. For example, UPDATE removes
           // everything except EXIT and UPDATE. INSERT, UPDATE and DELETE then reach frmEnter
           // through the override below; LOAD keeps REFRESH instead.
           switch (this._modo)
           {
                    case CRUD.LOAD:
                        base.RemoveItemToolBar(eToolBar.TOOLBAR
                                                & ~(eToolBar.EXIT
                                                | eToolBar.REFRESH));
                        break;

                    case CRUD.INSERT:
                        base.RemoveItemToolBar(eToolBar.TOOLBAR
                                                & ~(eToolBar.EXIT
                                                | eToolBar.INSERT));
                        break;

                    case CRUD.UPDATE:
                        base.RemoveItemToolBar(eToolBar.TOOLBAR
                                                & ~(eToolBar.EXIT
                                                | eToolBar.UPDATE));
                        break;

                    case CRUD.DELETE:
                        base.RemoveItemToolBar(eToolBar.TOOLBAR
                                                & ~(eToolBar.EXIT
                                                | eToolBar.DELETE));
                        break;
           }
        }
        private void frmPersonas_Load(object sender, EventArgs e)
        {
            // Init El Formulario

            HelperVistas.SetFocus(this.Controls);
            // Prepares focus and Enter handling for every control before the combos are filled, so
            // that LoadCombos can populate the lists the later steps select from.
            HelperVistas.SetEnterEventAllControl(this.Controls);
            // The combos must hold their items before frmLoad runs, because frmLoad selects
            // entries by searching the item text.
            this.LoadCombos();
            // Runs while _modo still holds the value given by setFormParent. If frmLoad later
            // switches the mode to INSERT, the toolbar and the title keep the earlier mode.
            this.setToolbar();

            //Obtiene la Persona
            this._Personas = PersonasDA.PersonasSelectById(this._id);

            //Set Titulos
            this.setTitulo();

            // INSERT leaves the controls empty. UPDATE and DELETE refetch the record in frmLoad
            // and show it. LOAD also starts with empty controls, even though the record was
            // fetched just above.
            switch (this._modo)
            {
                case CRUD.INSERT:
                    break;

                case CRUD.DELETE:
                    this.frmLoad();
                    break;

                case CRUD.UPDATE:
                    this.frmLoad();
                    break;
            }
        }

        private void setTitulo()
        {
            // The hint always starts with "[ESC] Salir " and gets the mode's key appended. In
            // DELETE mode it gets "- [DEL] Borrar y Salir", which matches the Delete key being
            // handled only in that mode.
            lblShort.Text = "[ESC] Salir ";

            switch (this._modo)
            {
                case CRUD.LOAD:
                    this.lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    this.lblTitulo.Text = "Modificando Agente Seleccionado.";
                    break;

                case CRUD.INSERT:
                    this.lblShort.Text += "- [F11] Agregar y Salir";
                    this.lblTitulo.Text = "Agregando Nuevo Agente.";
                   break;

                case CRUD.UPDATE:
                    this.lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    this.lblTitulo.Text = "Modificando el Agente Seleccionado.";
                    break;

                case CRUD.DELETE:
                    this.lblShort.Text += "- [DEL] Borrar y Salir";
                    this.lblTitulo.Text = "Borrando el Agente Seleccionado.";
                    break;
            }
        }
        private void btnInsert_Click(object sender, EventArgs e)
        {
            this.frmAgregar();
        }
        /// <summary>
        /// The form closes on every result except -2, the code for failed validation. A -1 from an
        /// exception also closes it, after the error has been shown.
        /// </summary>
        private void frmAgregar()
        {
            if (this.frmInsert() != -2)
            {
                this.frmClose();
            }
        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
            this.frmLoad();
        }
        private void btnUpdate_Click(object sender, EventArgs e)
        {
             this.SalirUpdate();
        }
        /// <summary>
        /// Closes unless frmUpdate returned -2. Since frmUpdate maps both failed validation and
        /// exceptions to -2, the form stays open in both cases.
        /// </summary>
        private void SalirUpdate()
        {
            if (this.frmUpdate() != -2)
            {
                this.frmClose();
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // frmBaja asks for confirmation, but the form closes whichever answer is given.
            // Choosing No just leaves the record untouched.
            this.frmBaja();
            this.Close();
        }
        private void txtNombre_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only a null or empty text counts as missing, so a name made of spaces passes. None
            // of these handlers reads sender or e, which lets frmValidate call them with null
            // arguments.
            if (String.IsNullOrEmpty(this.txtNombre.Text))
            {
                this.errorProvider1.SetError(txtNombre, "Error");
            }
            else
            {
                this.errorProvider1.SetError(txtNombre, "");
            }
        }
        private void txtApellido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (String.IsNullOrEmpty(this.txtApellido.Text))
            {
                this.errorProvider1.SetError(txtApellido, "Error");
            }
            else
            {
                this.errorProvider1.SetError(txtApellido, "");
            }
        }
        private void txtCuit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty or blank CUIT is allowed. Any other text must pass Validation.isValidCuit,
            // and an empty error string clears a marker left by an earlier check.
            if (txtCuit.Text.Trim().Length > 0)
            {
                if(Validation.isValidCuit(txtCuit.Text))
                {
                    this.errorProvider1.SetError(txtCuit, "");
                }
                else
                {
                    this.errorProvider1.SetError(txtCuit, "Cuit invalido.");
                }
            }
            else
            {
                this.errorProvider1.SetError(txtCuit, "");
            }
        }
        private void txtEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Optional field: a blank value clears the error, and only non-blank text is checked
            // with Validation.isValidEmail.
            if (txtEmail.Text.Trim().Length > 0)
            {
                if (Validation.isValidEmail(txtEmail.Text))
                {
                    this.errorProvider1.SetError(txtEmail, "");
                }
                else
                {
                    this.errorProvider1.SetError(txtEmail, "eMail invalido.");
                }
            }
            else
            {
                this.errorProvider1.SetError(txtEmail, "");
            }
        }
        private void txtEmailContacto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same rule as txtEmail: blank is accepted, and non-blank text must be a valid email.
            if (txtEmailContacto.Text.Trim().Length > 0)
            {
                if (Validation.isValidEmail(txtEmailContacto.Text))
                {
                    this.errorProvider1.SetError(txtEmailContacto, "");
                }
                else
                {
                    this.errorProvider1.SetError(txtEmailContacto, "eMail de contacto invalido.");
                }
            }
            else
            {
                this.errorProvider1.SetError(txtEmailContacto, "");
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            this.frmClose();
        }
        public override void frmEnter(eToolBar toolbarButton)
        {
            switch (toolbarButton)
            {
                case eToolBar.REFRESH:
                   
                     // REFRESH, INSERT, DELETE and UPDATE all lead to the same mode-driven
                     // frmEnter(). The button pressed does not choose the action; _modo does.
                     this.frmEnter();
                     break;

                case eToolBar.INSERT:
               
                   this.frmEnter();
                    break;

                case eToolBar.EXIT:
               
                   this.frmClose();
                    break;

                case eToolBar.DELETE:
                   
                     this.frmEnter();
                     break;

                case eToolBar.UPDATE:
                 
                     this.frmEnter();
                     break;
            }
        }
        public override void frmEnter()
        {
            // frmInsert's finally block has already called setCancel(false) on the parent, so this
            // call only repeats it. The form closes only when the insert result is 0 or more.
            if (this._modo == CRUD.INSERT)
            {
                if (this.frmInsert() >= 0)
                {
                    this._formParent.setCancel(false);
                    this.Close();
                }
            }

            // No confirmation is asked on this path, unlike btnDelete_Click. The form closes even
            // if frmDelete caught an exception.
            if (this._modo == CRUD.DELETE)
            {
                this.frmDelete();
                this.Close();
            }

            // LOAD also inserts a new record. The setCancel(true) here runs after frmInsert's
            // finally set false, so the parent ends up with true. This path calls the parent
            // without a null check, so a parent must have been set.
            if (this._modo == CRUD.LOAD)
            {
                if (this.frmInsert() >= 0)
                {
                    this._formParent.setCancel(true);
                    this.Close();
                }
            }

            if (this._modo == CRUD.UPDATE)
            {
                // frmUpdate returns 0 on success and -2 otherwise, so the form stays open after a
                // validation failure or an error.
                if (this.frmUpdate() >= 0)
                {
                    this.Close();
                }
            }

        }
        public override void frmClose()
        {
            // The record reference is dropped before closing, so nothing after this point can use
            // it.
            this._Personas = null;
            this.Close();
        }
        private void frmValidate()
        {
            // Validamos los campos obligatorios
            this.txtNombre_Validating(null, null);
            // Runs every validating handler whether or not its control was ever visited. This
            // leaves errorProvider1 holding the current state of the whole form for
            // Validation.isValidForm to check.
            this.txtApellido_Validating(null, null);
            this.txtCuit_Validating(null, null);
            this.txtEmail_Validating(null, null);
            this.txtEmailContacto_Validating(null, null);
            this.cboIdTipoPersona_Validating(null, null);
            this.txtContacto_Validating(null, null);
        }
        public override int frmInsert()
        {
            try
            {
                // Valida el Formulario
                this.frmValidate();

                //Si es valido el formulario
                if (Validation.isValidForm(this.Controls, this.errorProvider1))
                {
                    //creamos el Objeto de Tipo Personas
                    Personas personas = new Personas();

                    // Text fields are copied as they stand, without trimming. The controls'
                    // MaxLength values, such as 50 for the name, are the only length limit applied
                    // here.
                    personas.Nombre = this.txtNombre.Text;
                    personas.Apellido = this.txtApellido.Text;
                    personas.Domicilio = this.txtDomicilio.Text;
                    personas.Localidad = this.txtLocalidad.Text;
                    personas.CodigoPostal = this.txtCodigoPostal.Text;
                    personas.Email = this.txtEmail.Text;
                    // With no selection the id is set to -1, and that value is sent to the insert.
                    if (cboIdCondicionIva.SelectedItem != null)
                    {
                        personas.IdCondicionIva = ((CondicionIva)cboIdCondicionIva.SelectedItem).Id;
                    }
                    else
                    {
                        personas.IdCondicionIva = -1;
                    }
                    personas.Contacto = txtContacto.Text;                    
                    personas.EmailContacto = txtEmailContacto.Text;                    
                    personas.Cuit = txtCuit.Text;                    
                    personas.Telefonos = txtTelefonos.Text;
                    // The value is parsed from the picker's displayed text rather than taken from
                    // Value, so the stored value carries only what the display format shows.
                    personas.InicioActividades = Convert.ToDateTime(dtpInicioActividades.Text);
                    if (cboIdTipoPersona.SelectedItem != null)
                    {
                        personas.IdTipoPersona = ((TipoPersona)cboIdTipoPersona.SelectedItem).Id;
                    }
                    else
                    {
                        personas.IdTipoPersona = -1;
                    }
                    //ejecutamos el Insert del data access de Personas
                    return PersonasDA.PersonasInsert(personas);
                   
                }
                else
                {
                    // Returning -2 marks a validation failure. The callers frmAgregar and frmEnter
                    // keep the form open on it.
                    MessageBox.Show("Debe completar los campos resaltados para insertar una nueva persona.", "Agente",
                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                    return -2;
                }
            }
            catch (Exception ex)
            {
                // An exception returns -1. frmEnter treats that as failure, but frmAgregar still
                // closes the form.
                MyLog.getLog().Error("frmPersonas->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmPersonas->frmInsert");
                return -1;
            }
            finally
            {
                // Runs on success, on validation failure and on exceptions, so the parent's flag
                // is set to false whatever the outcome.
                if (this._formParent != null)
                {
                    this._formParent.setCancel(false); //Aceptar(true) cancelar(false) o borrar el formulario que abrio este formulario
                }
            }
        }
        public override void frmDelete()
        {
            try
            {
                // The record is not removed. Baja is set to 1 and the whole record is saved again
                // through the update call. If no record was loaded, the resulting exception is
                // caught, logged and shown.
                this._Personas.Baja = 1;
                PersonasDA.PersonasUpDate(_Personas);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmPersonas->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmPersonas->frmDelete()");
            }
            finally
            {
                if (this._formParent != null)
                {
                    this._formParent.setCancel(false); //Aceptar(true) cancelar(false) o borrar el formulario que abrio este formulario
                }
            }
        }
        public void frmBaja()
        {
            try
            {
                // The default button is Yes (Button1). Only Yes marks the record; No returns
                // without saving anything.
                DialogResult r = MessageBox.Show("Esta por borrar el registro relacionado con la persona seleccionada. \n Presione \"Si\" para borrar \"No\" para Salir de la edición sin modificar el registro.", "Agente",
                MessageBoxButtons.YesNo, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
                if (r == DialogResult.Yes)
                {
                    this._Personas.Baja = 1;
                    PersonasDA.PersonasUpDate(this._Personas);
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmTemplates->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmTemplates->frmDelete()");
            }
            finally
            {
                if (this._formParent != null)
                {
                    this._formParent.setCancel(false); //Aceptar(true) cancelar(false) o borrar el formulario que abrio este formulario
                }
            }
        }
        public override void frmLoad()
        {
            try
            {
                // The record is fetched again here, even though Load already read it with the same
                // id.
                this._Personas = null;
                this._Personas = PersonasDA.PersonasSelectById(this._id);

                if (this._Personas != null)
                {
                    this.txtNombre.Text = _Personas.Nombre;
                    this.txtApellido.Text = _Personas.Apellido;
                    this.txtDomicilio.Text = _Personas.Domicilio;
                    this.txtLocalidad.Text = _Personas.Localidad;
                    this.txtCodigoPostal.Text = _Personas.CodigoPostal;
                    this.txtEmail.Text = _Personas.Email;

                    // The combo entry is found by the exact display text of the looked-up item. If
                    // nothing matches, FindStringExact returns -1 and the selection is cleared.
                    CondicionIva condiva = CondicionIvaDA.CondicionIvaSelectById(_Personas.IdCondicionIva);
                    if (condiva != null)
                    {
                        this.cboIdCondicionIva.SelectedIndex = cboIdCondicionIva.FindStringExact(condiva.ToString());
                    }

                    this.txtContacto.Text = _Personas.Contacto;
                    this.txtEmailContacto.Text = _Personas.EmailContacto;
                    this.txtCuit.Text = _Personas.Cuit;
                    this.txtTelefonos.Text = _Personas.Telefonos;
                    this.dtpInicioActividades.Value = _Personas.InicioActividades;

                    TipoPersona tipopersona = TipoPersonaDA.TipoPersonaSelectById(_Personas.IdTipoPersona);
                    if (tipopersona != null)
                    {
                        this.cboIdTipoPersona.SelectedIndex = cboIdTipoPersona.FindStringExact(tipopersona.ToString());
                    }
                    else
                    {
                        // If the stored type id finds no type, the form falls back to the type
                        // with id 1 so the required type combo is not left empty.
                        tipopersona = TipoPersonaDA.TipoPersonaSelectById(1);
                        this.cboIdTipoPersona.SelectedIndex = cboIdTipoPersona.FindStringExact(tipopersona.ToString());
                    }
                }
                else
                {
                    // An id with no record switches the form to insert mode, so a later frmEnter
                    // inserts instead of updating. The title and toolbar still show the earlier
                    // mode.
                    this._modo = CRUD.INSERT;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmPersonas->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmPersonas->frmLoad()");
            }
            finally
            {
                if (this._formParent != null)
                {
                    this._formParent.setCancel(false); //Aceptar(true) cancelar(false) o borrar el formulario que abrio este formulario
                }
            }
        }
        public override int frmUpdate()
        {
            try
            {
                // Valida el Formulario
                this.frmValidate();

                //Si es valido el formulario
                if (Validation.isValidForm(this.Controls, this.errorProvider1))
                {                                        
                    // Reuses the loaded record so its id and any values not shown on the form go
                    // back as they were. A new object is created only when nothing was loaded.
                    if (_Personas == null)
                    {
                        _Personas = new Personas();
                    }
                    _Personas.Nombre = this.txtNombre.Text;
                    _Personas.Apellido = this.txtApellido.Text;
                    _Personas.Domicilio = this.txtDomicilio.Text;
                    _Personas.Localidad = this.txtLocalidad.Text;
                    _Personas.CodigoPostal = this.txtCodigoPostal.Text;
                    _Personas.Email = this.txtEmail.Text;
                    // Unlike frmInsert, an empty selection here leaves the previous id in place
                    // instead of writing -1.
                    if (cboIdCondicionIva.SelectedItem != null)
                    {
                        _Personas.IdCondicionIva = ((CondicionIva)cboIdCondicionIva.SelectedItem).Id;
                    }
                    _Personas.Contacto = txtContacto.Text;
                    _Personas.EmailContacto = txtEmailContacto.Text;
                    _Personas.Cuit = txtCuit.Text;
                    _Personas.Telefonos = txtTelefonos.Text;
                    _Personas.InicioActividades = Convert.ToDateTime(dtpInicioActividades.Text);

                    if (cboIdTipoPersona.SelectedItem != null)
                    {
                        _Personas.IdTipoPersona = ((TipoPersona)cboIdTipoPersona.SelectedItem).Id;
                    }

                    PersonasDA.PersonasUpDate(_Personas);
                    // This call has no null check. Without a parent it throws, the catch shows the
                    // message, and the method returns -2, even though the update call above has
                    // already run.
                    this._formParent.setCancel(false);
                    return 0;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Hay errores pendientes, complete el formulario.", "Agente", 
                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1);
                    return -2;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmPersonas->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmPersonas->frmUpdate()");
                // Exceptions return -2, the same code as a validation failure, so SalirUpdate and
                // frmEnter keep the form open in both cases.
                return -2;
            }
            finally
            {
                if (this._formParent != null)
                {
                    this._formParent.setCancel(false); //Aceptar(true) cancelar(false) o borrar el formulario que abrio este formulario
                }
            }
        }
        public override void frmSelect()
        {
            System.Windows.Forms.MessageBox.Show("Sin Implementacion");
        }
        private void cboIdTipoPersona_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The person type is required. SelectedIndex is -1 until the user picks an item or
            // frmLoad selects one.
            if (this.cboIdTipoPersona.SelectedIndex == -1)
            {
                this.errorProvider1.SetError(cboIdTipoPersona, "Debe seleccionar el tipo de Agente ingresado.");
            }
            else
            {
                this.errorProvider1.SetError(cboIdTipoPersona, "");
            }
        }
        private void frmPersonas_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these keys reach this handler before the focused
            // control sees them.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    this.frmClose();
                    break;
                // Insert and F11 run the same mode-driven action as the toolbar.
                case Keys.Insert:
                    e.Handled = true;
                    this.frmEnter();
                    break;
                case Keys.Delete:
                    // Outside DELETE mode the key is not marked handled, so it passes through to
                    // the focused control, for example to delete text in a TextBox.
                    if (this._modo == CRUD.DELETE)
                    {
                        e.Handled = true;
                        this.frmEnter();
                    }
                    break;
                case Keys.F11:
                    e.Handled = true;
                    this.frmEnter();
                    break;
            }
        }
        private void txtContacto_Validating(object sender, CancelEventArgs e)
        {
            // Contact is required and checked after trimming, so a value made only of spaces is
            // flagged, unlike txtNombre and txtApellido.
            if (this.txtContacto.Text.Trim().Length > 0)
            {
                this.errorProvider1.SetError(txtContacto, "");
            }
            else
            {
                this.errorProvider1.SetError(txtContacto, "De llenar Contacto.");
            }
        }
    }
}
