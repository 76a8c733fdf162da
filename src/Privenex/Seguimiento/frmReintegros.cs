/*
 * Shows one reimbursement record in a dialog and saves edits according to the CRUD mode a parent
 * form passes through setParent, which must be called before the form loads. On Load the form gets
 * its data access object, fills the state combo, sets the title, and, outside Insert mode, copies
 * the parent's selected Reintegros into the controls through frmLoad. F11 and the ribbon save send
 * control by mode to frmInsert, which builds a new Reintegros from the controls, or to frmUpdate,
 * which writes only the state and observation into a separate SeguimientoReintegroDatos row keyed
 * by the record's NumeroOficializacion. Each of the four data methods sets the parent's cancel
 * flag to false in its finally block, while Escape and the close buttons set it to true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util.Crud;
using Alpha.Util.Log;
namespace Alpha.Seguimiento
{
    /// <summary>
    /// Implements IParameters with plain getters and setters over private fields, so a parent form
    /// can hand itself and a mode to this dialog and hold the selected object it edits.
    /// </summary>
    public class frmReintegros : System.Windows.Forms.Form, IParameters
    {
        /// <summary>
        /// Changed only through cancel(); this form's own methods write the parent's flag, not this
        /// one.
        /// </summary>
        bool _isCancel;
        /// <summary>
        /// Set by setParent; it picks the title text, what Load fills in, and whether F11 or the
        /// ribbon save inserts, updates or deletes; frmLoad switches it to Insert when the parent
        /// has no selection.
        /// </summary>
        Alpha.Util.Crud.CRUD _paramMode;

        private System.Windows.Forms.TextBox txtCarpeta;
        private System.Windows.Forms.Label lblCarpeta;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.TextBox txtMercaderia;
        private System.Windows.Forms.Label lblMercaderia;
        private System.Windows.Forms.TextBox txtVuestraReferencia;
        private System.Windows.Forms.Label lblVuestraReferencia;
        private System.Windows.Forms.DateTimePicker dtpFechaOficializacion;
        private System.Windows.Forms.Label lblFechaOficializacion;
        private System.Windows.Forms.Label lblNumeroOficializacion;
        private System.Windows.Forms.TextBox txtObservacionReintegro;
        private System.Windows.Forms.Label lblObservacionReintegro;
        private System.Windows.Forms.TextBox txtMONTO;
        private System.Windows.Forms.Label lblMONTO;
        private System.Windows.Forms.TextBox txtMONTO_BASE;
        private System.Windows.Forms.Label lblMONTO_BASE;
        private System.Windows.Forms.TextBox txtCOEFICIENTE_APLICADO;
        private System.Windows.Forms.Label lblCOEFICIENTE_APLICADO;
        private System.Windows.Forms.TextBox txtCODIGO_CONCEPTO;
        private System.Windows.Forms.Label lblCODIGO_CONCEPTO;
        private System.Windows.Forms.ComboBox cboIdEstadoReintegro;
        private System.Windows.Forms.Label lblIdEstadoReintegro;
        private System.Windows.Forms.Label lblShort;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        public DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btiLista;
        private DevExpress.XtraBars.BarButtonItem btiGuardar;
        private DevExpress.XtraBars.BarButtonItem btiGuardarSalir;
        private DevExpress.XtraBars.BarButtonItem briCerrar;
        private DevExpress.XtraBars.BarButtonItem btiEliminar;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpUsuario;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsuarioPrincipal;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsuarioAdmin;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgVentana;
        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.Label lblIdOperacion;
        private System.Windows.Forms.TextBox txtIdOperacion;
        private System.Windows.Forms.TextBox txtNumeroOficializacion;
        private System.Windows.Forms.Label lblEstadoOficializacion;
        private System.Windows.Forms.TextBox txtEstadoOficializacion;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblDespacho;
        private System.Windows.Forms.TextBox txtDespacho;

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
        /// Must run before the form is shown, because frmReintegros_Load reads both _parent and
        /// _paramMode.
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
        public bool isCancel()
        {
            return this._isCancel;
        }
        public void cancel(bool value)
        {
            this._isCancel = value;
        }

        /// <summary>
        /// Record being edited; reassigned from the parent's selected object by Load, frmLoad and
        /// frmUpdate, and not used by frmInsert, which builds its own instance.
        /// </summary>
        private Reintegros _Reintegros = null;
        /// <summary>
        /// Assigned in frmReintegros_Load; frmInsert and frmDelete use it, so calling them before
        /// Load ends in their catch blocks with a logged and shown error.
        /// </summary>
        private ReintegrosDA _ReintegrosDA = null;
        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;
        private System.ComponentModel.IContainer components = null;

        public frmReintegros()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True only when every bit of value is also set in _toolbar; for _toolbar = ~(Exit |
        /// Select), isToolBar(_toolbar, Open) is true and isToolBar(_toolbar, Exit) is false.
        /// </summary>
        private Boolean isToolBar(eToolBar _toolbar, eToolBar value)
        {
            return ((_toolbar & value) == value);
        }
        private void RemoveItemToolBar(string nameItem)
        {
        }
        /// <summary>
        /// Tests each flag separately, so a mask with many bits set leads to one call per matching
        /// flag.
        /// </summary>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {
            if (isToolBar(_toolbar, eToolBar.Open))
            {
                RemoveItemToolBar("strBtnOpen");
            }
            if (isToolBar(_toolbar, eToolBar.Insert))
            {
                RemoveItemToolBar("strBtnInsert");
            }
            if (isToolBar(_toolbar, eToolBar.Delete))
            {
                RemoveItemToolBar("strBtnDelete");
            }
            if (isToolBar(_toolbar, eToolBar.Update))
            {
                RemoveItemToolBar("strBtnUpdate");
            }
            if (isToolBar(_toolbar, eToolBar.Save))
            {
                RemoveItemToolBar("strBtnSave");
            }
            if (isToolBar(_toolbar, eToolBar.Export))
            {
                RemoveItemToolBar("");
            }
            if (isToolBar(_toolbar, eToolBar.Search))
            {
                RemoveItemToolBar("strBtnSearch");
            }
            if (isToolBar(_toolbar, eToolBar.Print))
            {
                RemoveItemToolBar("strBtnPrint");
            }
            if (isToolBar(_toolbar, eToolBar.Exit))
            {
                RemoveItemToolBar("strBtnSalir");
            }
            if (isToolBar(_toolbar, eToolBar.Select))
            {
                RemoveItemToolBar("strBtnSelect");
            }
            if (isToolBar(_toolbar, eToolBar.EmailGo))
            {
                RemoveItemToolBar("strBtnEmailGo");
            }
            if (isToolBar(_toolbar, eToolBar.EditSchedule))
            {
                RemoveItemToolBar("strBtnEditSchedule");
            }
            if (isToolBar(_toolbar, eToolBar.DeleteSchedule))
            {
                RemoveItemToolBar("strBtnDeleteSchedule");
            }
            if (isToolBar(_toolbar, eToolBar.AddSchedule))
            {
                RemoveItemToolBar("strBtnAddSchedule");
            }
        }
        /// <summary>
        /// Passes the complement of the items to keep: in Insert mode ~(Exit | Insert) matches
        /// every flag except Exit and Insert; Load keeps Update and Update keeps Select.
        /// </summary>
        protected void enableToolbar(System.Windows.Forms.ToolStrip toolStripBar)
        {
            switch (_paramMode)
            {
                case CRUD.Update:
                    RemoveItemToolBar(~(eToolBar.Exit | eToolBar.Select));
                    break;
                case CRUD.Insert:
                    RemoveItemToolBar(~(eToolBar.Exit | eToolBar.Insert));
                    break;
                case CRUD.Load:
                    RemoveItemToolBar(~(eToolBar.Exit | eToolBar.Update));
                    break;
                case CRUD.Delete:
                    RemoveItemToolBar(~(eToolBar.Exit | eToolBar.Delete));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Starts lblShort again from "[ESC] Salir " on each call, so repeated calls do not pile up
        /// suffixes; Update and Load share the same texts.
        /// </summary>
        private void setTitulo()
        {
            lblShort.Text = "[ESC] Salir ";
            switch (_paramMode)
            {
                case CRUD.Update:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.Insert:
                    lblShort.Text += "- [F11] Agregar y Salir";
                    lblTitulo.Text = "Agregando Nueva Tarea.";
                    break;
                case CRUD.Load:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.Delete:
                    lblShort.Text += "- [DEL] Borrar y Salir";
                    lblTitulo.Text = "Borrando la Tarea Seleccionada.";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Load order matters: LoadCombos must fill the combo before frmLoad, because frmLoad picks
        /// the state by searching the combo's items.
        /// </summary>
        private void frmReintegros_Load(object sender, EventArgs e)
        {
            _ReintegrosDA = SqlFactoryDA.getReintegrosDA();

            this.ribbonControl1.Images = this.imageCollection1;
            this.ribbonControl1.LargeImages = this.imageCollection1;
            // The designer leaves btiGuardar disabled; it is enabled here, while btiEliminar stays
            // disabled in every mode.
            this.btiEliminar.Enabled = false;
            this.btiGuardar.Enabled = true;
            this.btiGuardarSalir.Enabled = true;
            this.btiLista.Enabled = true;

            LoadCombos();
            Alpha.BO.Seguimiento.HelperVistas.SetFocus(this.Controls);
            Alpha.BO.Seguimiento.HelperVistas.SetEnterEventAllControl(this.Controls);
            setTitulo();
            // The parent's selection is cast outside any try block, so a selected object of
            // another type, or a null _parent in a non-Insert mode, makes Load throw.
            if (this._paramMode != CRUD.Insert)
            {
                _Reintegros = (Reintegros)_parent.getSelectedObject();
            }
            // The designer buttons are hidden in every mode, so only the ribbon and the keyboard
            // start actions.
            this.btnInsert.Visible = false;
            this.btnDelete.Visible = false;
            this.btnUpdate.Visible = false;
            // Insert leaves the controls empty, Load and Delete fill them through frmLoad, and
            // Update calls frmLoadFrom; the shared Insert/Load case loads only when the mode is
            // Load.
            switch (_paramMode)
            {
                case CRUD.Update:
                    frmLoadFrom();
                    break;
                case CRUD.Insert:
                case CRUD.Load:

                    if (this._paramMode != CRUD.Insert)
                    {
                        this.frmLoad();
                    }
                    break;
                case CRUD.Delete:
                    frmLoad();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Closes the form whatever frmInsert returns, unlike frmEnter and the ribbon save, which
        /// close only on a non-negative result.
        /// </summary>
        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            this.Close();
        }

        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            this.Close();
        }

        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
            this.Close();
        }
        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            this.Close();
        }

        /// <summary>
        /// Refills the controls from the parent's current selection and leaves the form open.
        /// </summary>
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

        /// <summary>
        /// Marks the parent as cancelled before closing; with no parent set, Escape and the close
        /// buttons leave the form open.
        /// </summary>
        public void frmClose()
        {
            if (_parent != null)
            {
                _parent.cancel(true);
                this.Close();
            }
        }

        /// <summary>
        /// Reaches keys pressed in any child control because the designer sets KeyPreview to true;
        /// Insert, Delete and Return are marked handled and do nothing, and only Escape and F11
        /// act.
        /// </summary>
        private void frmReintegros_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    this.frmClose();
                    break;
                case Keys.Insert:
                    e.Handled = true;
                    break;

                case Keys.Delete:
                    e.Handled = true;
                    break;
                case Keys.F11:
                    this.frmEnter();
                    e.Handled = true;
                    break;

                case Keys.Return:
                    e.Handled = true;
                    break;

                default:
                    break;
            }
        }
        private void strBtnSalir_Click(object sender, EventArgs e)
        {

        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Chosen by F11; any result of 0 or more counts as success, so the value that the data
        /// layer's insert returns decides whether the form closes.
        /// </summary>
        public void frmEnter()
        {
            switch (this._paramMode)
            {
                case CRUD.Insert:
                    // F11 follows the mode: Insert inserts, Load and Update update the tracking
                    // data, and Delete deletes and always closes.
                    if (this.frmInsert() >= 0)
                    {
                        this.Close();
                    }
                    break;
                case CRUD.Load:
                    if (this.frmUpdate() >= 0)
                    {
                        this.Close();
                    }
                    break;
                case CRUD.Delete:
                    this.frmDelete();

                    this.Close();
                    break;
                case CRUD.Update:
                    // In Update mode F11 updates the tracking data of the selected record, closes
                    // the form, and only then marks the parent as not cancelled.
                    if (this.frmUpdate() >= 0)
                    {
                        this.Close();
                        this._parent.cancel(false);
                    }
                    break;
                default:
                    break;
            }

        }
        #region "Metodos y Funciones del usuario"

        /// <summary>
        /// Efectua el Update de Reintegros.
        /// </summary>
        public int frmUpdate()
        {
            try
            {
                // Reads the parent's selection again instead of using _Reintegros, so the row
                // saved is the one the parent holds now.
                _Reintegros = (Reintegros)_parent.getSelectedObject();
                // With no selection nothing is written and 0 is returned, which callers treat as
                // success and close the form.
                if (_Reintegros != null)
                {
                    Boolean existe = false;
                    // The tracking row is looked up by the record's NumeroOficializacion, the same
                    // value stored as Despacho when a new row is built below.
                    SeguimientoReintegroDatos sr = SqlFactoryDA.getSeguimientoReintegroDatosDA().selectById(_Reintegros.NumeroOficializacion);
                    // An existing row only gets its timestamp here; when none is found, existe
                    // becomes true and a new row with a creation date is built, to be inserted
                    // rather than updated further down.
                    if (sr != null)
                    {
                        sr.FechaActualizado = DateTime.Now;
                    }
                    else
                    {
                        existe = true;
                        sr = new SeguimientoReintegroDatos();
                        sr.FechaCreacion = DateTime.Now;
                        sr.Despacho = _Reintegros.NumeroOficializacion;
                    }
                    // FechaActualizado is set again here, so both branches end with the same
                    // update time.
                    sr.FechaActualizado = DateTime.Now;
                    // The state is copied only when an item is chosen and differs from the
                    // record's own IdEstadoReintegro: record 2 with item 2 leaves sr's state and
                    // FechaModificado as they were; item 3 sets sr.IdEstadoReintegro to 3 and
                    // FechaModificado to now.
                    if (cboIdEstadoReintegro.SelectedItem != null)
                    {
                        if (_Reintegros.IdEstadoReintegro != ((EstadoReintegro)this.cboIdEstadoReintegro.SelectedItem).ID)
                        {
                            sr.IdEstadoReintegro = ((EstadoReintegro)this.cboIdEstadoReintegro.SelectedItem).ID;
                            sr.FechaModificado = DateTime.Now;
                        }
                    }
                    // The observation is always written, so an empty text box stores an empty
                    // observation.
                    sr.ObservacionReintegro = txtObservacionReintegro.Text;

                    if (existe)
                    {
                        SqlFactoryDA.getSeguimientoReintegroDatosDA().insert(sr);
                    }
                    else
                    {
                        SqlFactoryDA.getSeguimientoReintegroDatosDA().update(sr);

                    }
                    this._parent.cancel(false);
                }
                return 0;
            }
            catch (Exception e)
            {

                MyLog.getLog().Error("frmReintegros->frmUpdate() error:" + e.Message);
                MessageBox.Show(e.Message, "frmReintegros->frmUpdate()");
                // A failure returns -1, so frmEnter keeps the form open after a failed update.
                return -1;
            }
            finally
            {
                // Runs after the return value is chosen, so the parent is marked not cancelled
                // even when the update failed.
                if (_parent != null)
                {
                    _parent.cancel(false);
                }
            }
        }

        /// <summary>
        /// Efectua el Insert de Reintegros.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                Reintegros reintegros = new Reintegros();
                // An empty Id keeps the entity's default; non-numeric text makes Convert.ToInt32
                // throw, which the catch turns into -1.
                if (txtId.Text != "")
                {
                    reintegros.Id = Convert.ToInt32(txtId.Text);
                }

                reintegros.Carpeta = txtCarpeta.Text;
                // NombreOperacion takes the raw text of txtIdOperacion and is left at its default
                // when that box is empty.
                if (txtIdOperacion.Text != "")
                {
                    reintegros.NombreOperacion = txtIdOperacion.Text;
                }

                reintegros.Cliente = txtCliente.Text;
                reintegros.Mercaderia = txtMercaderia.Text;
                reintegros.VuestraReferencia = txtVuestraReferencia.Text;
                // Parses the picker's displayed text with the current culture; the Short format
                // shows no time, so only the date survives.
                reintegros.FechaOficializacion = Convert.ToDateTime(dtpFechaOficializacion.Text);
                reintegros.NumeroOficializacion = txtNumeroOficializacion.Text;
                if (txtEstadoOficializacion.Text != "")
                {
                    reintegros.EstadoOficializacion = txtEstadoOficializacion.Text;
                }

                reintegros.ObservacionReintegro = txtObservacionReintegro.Text;
                reintegros.MONTO = txtMONTO.Text;
                reintegros.MONTO_BASE = txtMONTO_BASE.Text;
                reintegros.COEFICIENTE_APLICADO = txtCOEFICIENTE_APLICADO.Text;
                reintegros.CODIGO_CONCEPTO = txtCODIGO_CONCEPTO.Text;
                // With no state chosen the record is saved with IdEstadoReintegro -1.
                if (this.cboIdEstadoReintegro.SelectedItem != null)
                {
                    reintegros.IdEstadoReintegro = ((EstadoReintegro)this.cboIdEstadoReintegro.SelectedItem).ID;
                }
                else
                {
                    reintegros.IdEstadoReintegro = -1;
                }

                // Returns the data layer's result unchanged; frmEnter and the ribbon save close
                // the form only when it is 0 or more.
                return _ReintegrosDA.insert(reintegros);
            }
            catch (Exception e)
            {

                MyLog.getLog().Error("frmReintegros->frmInsert() error:" + e.Message);
                MessageBox.Show(e.Message, "frmReintegros->frmInsert");
                return -1;
            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(false);
                }
            }
        }

        /// <summary>
        /// Efectua el Delete de Reintegros.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                // Uses the parent's current selection; if it is not a Reintegros, the as cast
                // gives null, reading Id throws, and the catch shows the message.
                _ReintegrosDA.deleteById((_parent.getSelectedObject() as Reintegros).Id);
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmReintegros->frmDelete() error:" + e.Message);
                MessageBox.Show(e.Message, "frmReintegros->frmDelete()");
            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(false);
                }
            }
        }

        /// <summary>
        /// Obtiene los datos de tipo Reintegros.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                _Reintegros = null;
                _Reintegros = (Reintegros)_parent.getSelectedObject();
                if (_Reintegros != null)
                {
                    _Reintegros.Id = _Reintegros.Id;
                    txtCarpeta.Text = _Reintegros.Carpeta;
                    // The Despacho box and txtNumeroOficializacion both show NumeroOficializacion.
                    txtDespacho.Text = _Reintegros.NumeroOficializacion;
                    txtIdOperacion.Text = _Reintegros.NombreOperacion;
                    txtCliente.Text = _Reintegros.Cliente;
                    txtMercaderia.Text = _Reintegros.Mercaderia;
                    txtVuestraReferencia.Text = _Reintegros.VuestraReferencia;
                    // A date outside the picker's MinDate..MaxDate range throws here, and the
                    // catch then leaves the remaining controls unfilled.
                    dtpFechaOficializacion.Value = _Reintegros.FechaOficializacion;
                    txtNumeroOficializacion.Text = _Reintegros.NumeroOficializacion;
                    txtEstadoOficializacion.Text = _Reintegros.EstadoOficializacion;
                    txtObservacionReintegro.Text = _Reintegros.ObservacionReintegro;
                    txtMONTO.Text = _Reintegros.MONTO;
                    txtMONTO_BASE.Text = _Reintegros.MONTO_BASE;
                    txtCOEFICIENTE_APLICADO.Text = _Reintegros.COEFICIENTE_APLICADO;
                    txtCODIGO_CONCEPTO.Text = _Reintegros.CODIGO_CONCEPTO;
                    // The state is fetched by id and then matched by its ToString text against the
                    // combo items; FindStringExact returns -1 when nothing matches, which clears
                    // the selection.
                    EstadoReintegro estadoReintegro = SqlFactoryDA.getEstadoReintegroDA().selectById(_Reintegros.IdEstadoReintegro);
                    if (estadoReintegro != null)
                    {
                        this.cboIdEstadoReintegro.SelectedIndex = this.cboIdEstadoReintegro.FindStringExact(estadoReintegro.ToString());
                    }
                }
                else
                {
                    // With nothing selected the form switches to Insert, so a later F11 or ribbon
                    // save inserts a new record.
                    _paramMode = CRUD.Insert;
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmReintegros->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmReintegros->frmLoad()");
            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(false);
                }
            }
        }

        public void frmLoadFrom()
        {
            MessageBox.Show("Implementar el load segun la clave foranea", "frmReintegros->frmLoadFrom()");
        }

        /// <summary>
        /// Carga los combos de este formulario.
        /// </summary>
        private void LoadCombos()
        {
            // A null list leaves the combo empty; items are appended, so a second call would list
            // each state twice.
            List<EstadoReintegro> estadoReintegros = SqlFactoryDA.getEstadoReintegroDA().selectAll();
            if (estadoReintegros != null)
            {
                foreach (EstadoReintegro estadoReintegro in estadoReintegros)
                {
                    this.cboIdEstadoReintegro.Items.Add(estadoReintegro);
                }
            }



        }
        private Int32 getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                Int32 _idx;
                DataGridViewCell _cell = dgv.CurrentCell;
                _idx = Convert.ToInt32(dgv.Rows[_cell.RowIndex].Tag);
                return _idx;
            }
            return -1;
        }

        #endregion

        /// <summary>
        /// Only sets or clears the error icon; e.Cancel is never set, so focus can still leave the
        /// box, and empty text is also flagged.
        /// </summary>
        private void txtId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                System.Int32 numero = System.Int32.Parse(txtId.Text);
                this.errorProvider1.SetError(this.txtId, "");
            }
            catch
            {
                this.errorProvider1.SetError(this.txtId, "Not an integer value.");
            }
        }

        /// <summary>
        /// Null or empty text shows the "Error" marker and any other text clears it.
        /// </summary>
        private void txtCarpeta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (String.IsNullOrEmpty(txtCarpeta.Text))
            {
                this.errorProvider1.SetError(this.txtCarpeta, "Error");
            }
            else
            {
                this.errorProvider1.SetError(this.txtCarpeta, "");
            }
        }

        private void txtIdOperacion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                System.Int32 numero = System.Int32.Parse(txtIdOperacion.Text);
                this.errorProvider1.SetError(this.txtIdOperacion, "");
            }
            catch
            {
                this.errorProvider1.SetError(this.txtIdOperacion, "Not an integer value.");
            }
        }

        /// <summary>
        /// Demands an integer, although frmInsert copies this box's text as a string and only when
        /// it is not empty.
        /// </summary>
        private void txtEstadoOficializacion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                System.Int32 numero = System.Int32.Parse(txtEstadoOficializacion.Text);
                this.errorProvider1.SetError(this.txtEstadoOficializacion, "");
            }
            catch
            {
                this.errorProvider1.SetError(this.txtEstadoOficializacion, "Not an integer value.");
            }
            
        }

        private void bbiUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void bbiCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void btiGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The ribbon save inserts in Insert mode and otherwise calls frmUpdate, and closes
            // only if the save succeeded.
            if ((this._paramMode == CRUD.Insert ? frmInsert() : frmUpdate()) >= 0)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Acts like Escape: the parent is marked cancelled and nothing is saved.
        /// </summary>
        private void briCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmClose();
        }

        /// <summary>
        /// Returns to the list the same way as Escape, through frmClose.
        /// </summary>
        private void btiLista_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmClose();
        }

        /// <summary>
        /// Disposes the designer's component container, which owns errorProvider1 and
        /// imageCollection1.
        /// </summary>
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
        /// Designer layout; it turns on KeyPreview, which sends key presses to
        /// frmReintegros_KeyDown, and wires the Load, KeyDown, Validating and ribbon click handlers
        /// used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReintegros));
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.txtCarpeta = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.lblMercaderia = new System.Windows.Forms.Label();
            this.txtMercaderia = new System.Windows.Forms.TextBox();
            this.lblVuestraReferencia = new System.Windows.Forms.Label();
            this.txtVuestraReferencia = new System.Windows.Forms.TextBox();
            this.lblFechaOficializacion = new System.Windows.Forms.Label();
            this.dtpFechaOficializacion = new System.Windows.Forms.DateTimePicker();
            this.lblNumeroOficializacion = new System.Windows.Forms.Label();
            this.lblObservacionReintegro = new System.Windows.Forms.Label();
            this.txtObservacionReintegro = new System.Windows.Forms.TextBox();
            this.lblMONTO = new System.Windows.Forms.Label();
            this.txtMONTO = new System.Windows.Forms.TextBox();
            this.lblMONTO_BASE = new System.Windows.Forms.Label();
            this.txtMONTO_BASE = new System.Windows.Forms.TextBox();
            this.lblCOEFICIENTE_APLICADO = new System.Windows.Forms.Label();
            this.txtCOEFICIENTE_APLICADO = new System.Windows.Forms.TextBox();
            this.lblCODIGO_CONCEPTO = new System.Windows.Forms.Label();
            this.txtCODIGO_CONCEPTO = new System.Windows.Forms.TextBox();
            this.lblIdEstadoReintegro = new System.Windows.Forms.Label();
            this.cboIdEstadoReintegro = new System.Windows.Forms.ComboBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblShort = new System.Windows.Forms.Label();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btiLista = new DevExpress.XtraBars.BarButtonItem();
            this.btiGuardar = new DevExpress.XtraBars.BarButtonItem();
            this.btiGuardarSalir = new DevExpress.XtraBars.BarButtonItem();
            this.briCerrar = new DevExpress.XtraBars.BarButtonItem();
            this.btiEliminar = new DevExpress.XtraBars.BarButtonItem();
            this.rpUsuario = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgUsuarioPrincipal = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgUsuarioAdmin = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgVentana = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.txtNumeroOficializacion = new System.Windows.Forms.TextBox();
            this.txtEstadoOficializacion = new System.Windows.Forms.TextBox();
            this.lblEstadoOficializacion = new System.Windows.Forms.Label();
            this.txtIdOperacion = new System.Windows.Forms.TextBox();
            this.lblIdOperacion = new System.Windows.Forms.Label();
            this.txtId = new System.Windows.Forms.TextBox();
            this.lblId = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.txtDespacho = new System.Windows.Forms.TextBox();
            this.lblDespacho = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new System.Drawing.Point(71, 157);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(44, 13);
            this.lblCarpeta.TabIndex = 2;
            this.lblCarpeta.Text = "Carpeta";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Enabled = false;
            this.txtCarpeta.Location = new System.Drawing.Point(183, 150);
            this.txtCarpeta.MaxLength = 50;
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.Size = new System.Drawing.Size(150, 20);
            this.txtCarpeta.TabIndex = 3;
            this.txtCarpeta.Validating += new System.ComponentModel.CancelEventHandler(this.txtCarpeta_Validating);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(71, 216);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(39, 13);
            this.lblCliente.TabIndex = 6;
            this.lblCliente.Text = "Cliente";
            // 
            // txtCliente
            // 
            this.txtCliente.Enabled = false;
            this.txtCliente.Location = new System.Drawing.Point(183, 209);
            this.txtCliente.MaxLength = 50;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(150, 20);
            this.txtCliente.TabIndex = 7;
            // 
            // lblMercaderia
            // 
            this.lblMercaderia.AutoSize = true;
            this.lblMercaderia.Location = new System.Drawing.Point(71, 241);
            this.lblMercaderia.Name = "lblMercaderia";
            this.lblMercaderia.Size = new System.Drawing.Size(60, 13);
            this.lblMercaderia.TabIndex = 8;
            this.lblMercaderia.Text = "Mercaderia";
            // 
            // txtMercaderia
            // 
            this.txtMercaderia.Enabled = false;
            this.txtMercaderia.Location = new System.Drawing.Point(183, 234);
            this.txtMercaderia.MaxLength = 50;
            this.txtMercaderia.Name = "txtMercaderia";
            this.txtMercaderia.Size = new System.Drawing.Size(150, 20);
            this.txtMercaderia.TabIndex = 9;
            // 
            // lblVuestraReferencia
            // 
            this.lblVuestraReferencia.AutoSize = true;
            this.lblVuestraReferencia.Location = new System.Drawing.Point(71, 266);
            this.lblVuestraReferencia.Name = "lblVuestraReferencia";
            this.lblVuestraReferencia.Size = new System.Drawing.Size(95, 13);
            this.lblVuestraReferencia.TabIndex = 10;
            this.lblVuestraReferencia.Text = "VuestraReferencia";
            // 
            // txtVuestraReferencia
            // 
            this.txtVuestraReferencia.Enabled = false;
            this.txtVuestraReferencia.Location = new System.Drawing.Point(183, 259);
            this.txtVuestraReferencia.MaxLength = 100;
            this.txtVuestraReferencia.Name = "txtVuestraReferencia";
            this.txtVuestraReferencia.Size = new System.Drawing.Size(150, 20);
            this.txtVuestraReferencia.TabIndex = 11;
            // 
            // lblFechaOficializacion
            // 
            this.lblFechaOficializacion.AutoSize = true;
            this.lblFechaOficializacion.Location = new System.Drawing.Point(71, 291);
            this.lblFechaOficializacion.Name = "lblFechaOficializacion";
            this.lblFechaOficializacion.Size = new System.Drawing.Size(99, 13);
            this.lblFechaOficializacion.TabIndex = 12;
            this.lblFechaOficializacion.Text = "FechaOficializacion";
            // 
            // dtpFechaOficializacion
            // 
            this.dtpFechaOficializacion.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.dtpFechaOficializacion.Enabled = false;
            this.dtpFechaOficializacion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaOficializacion.Location = new System.Drawing.Point(183, 284);
            this.dtpFechaOficializacion.Name = "dtpFechaOficializacion";
            this.dtpFechaOficializacion.Size = new System.Drawing.Size(150, 20);
            this.dtpFechaOficializacion.TabIndex = 13;
            // 
            // lblNumeroOficializacion
            // 
            this.lblNumeroOficializacion.AutoSize = true;
            this.lblNumeroOficializacion.Location = new System.Drawing.Point(71, 316);
            this.lblNumeroOficializacion.Name = "lblNumeroOficializacion";
            this.lblNumeroOficializacion.Size = new System.Drawing.Size(56, 13);
            this.lblNumeroOficializacion.TabIndex = 14;
            this.lblNumeroOficializacion.Text = "Despacho";
            // 
            // lblObservacionReintegro
            // 
            this.lblObservacionReintegro.AutoSize = true;
            this.lblObservacionReintegro.Location = new System.Drawing.Point(71, 437);
            this.lblObservacionReintegro.Name = "lblObservacionReintegro";
            this.lblObservacionReintegro.Size = new System.Drawing.Size(70, 13);
            this.lblObservacionReintegro.TabIndex = 18;
            this.lblObservacionReintegro.Text = "Observación:";
            // 
            // txtObservacionReintegro
            // 
            this.txtObservacionReintegro.Location = new System.Drawing.Point(183, 437);
            this.txtObservacionReintegro.MaxLength = 500;
            this.txtObservacionReintegro.Multiline = true;
            this.txtObservacionReintegro.Name = "txtObservacionReintegro";
            this.txtObservacionReintegro.Size = new System.Drawing.Size(243, 71);
            this.txtObservacionReintegro.TabIndex = 19;
            // 
            // lblMONTO
            // 
            this.lblMONTO.AutoSize = true;
            this.lblMONTO.Enabled = false;
            this.lblMONTO.Location = new System.Drawing.Point(71, 366);
            this.lblMONTO.Name = "lblMONTO";
            this.lblMONTO.Size = new System.Drawing.Size(37, 13);
            this.lblMONTO.TabIndex = 20;
            this.lblMONTO.Text = "Monto";
            // 
            // txtMONTO
            // 
            this.txtMONTO.Enabled = false;
            this.txtMONTO.Location = new System.Drawing.Point(183, 359);
            this.txtMONTO.MaxLength = 200;
            this.txtMONTO.Name = "txtMONTO";
            this.txtMONTO.Size = new System.Drawing.Size(150, 20);
            this.txtMONTO.TabIndex = 21;
            // 
            // lblMONTO_BASE
            // 
            this.lblMONTO_BASE.AutoSize = true;
            this.lblMONTO_BASE.Enabled = false;
            this.lblMONTO_BASE.Location = new System.Drawing.Point(71, 391);
            this.lblMONTO_BASE.Name = "lblMONTO_BASE";
            this.lblMONTO_BASE.Size = new System.Drawing.Size(67, 13);
            this.lblMONTO_BASE.TabIndex = 22;
            this.lblMONTO_BASE.Text = "Monto Base:";
            // 
            // txtMONTO_BASE
            // 
            this.txtMONTO_BASE.Enabled = false;
            this.txtMONTO_BASE.Location = new System.Drawing.Point(183, 384);
            this.txtMONTO_BASE.MaxLength = 200;
            this.txtMONTO_BASE.Name = "txtMONTO_BASE";
            this.txtMONTO_BASE.Size = new System.Drawing.Size(150, 20);
            this.txtMONTO_BASE.TabIndex = 23;
            // 
            // lblCOEFICIENTE_APLICADO
            // 
            this.lblCOEFICIENTE_APLICADO.AutoSize = true;
            this.lblCOEFICIENTE_APLICADO.Location = new System.Drawing.Point(465, 242);
            this.lblCOEFICIENTE_APLICADO.Name = "lblCOEFICIENTE_APLICADO";
            this.lblCOEFICIENTE_APLICADO.Size = new System.Drawing.Size(136, 13);
            this.lblCOEFICIENTE_APLICADO.TabIndex = 24;
            this.lblCOEFICIENTE_APLICADO.Text = "COEFICIENTE_APLICADO";
            // 
            // txtCOEFICIENTE_APLICADO
            // 
            this.txtCOEFICIENTE_APLICADO.Location = new System.Drawing.Point(605, 242);
            this.txtCOEFICIENTE_APLICADO.MaxLength = 200;
            this.txtCOEFICIENTE_APLICADO.Name = "txtCOEFICIENTE_APLICADO";
            this.txtCOEFICIENTE_APLICADO.Size = new System.Drawing.Size(150, 20);
            this.txtCOEFICIENTE_APLICADO.TabIndex = 25;
            // 
            // lblCODIGO_CONCEPTO
            // 
            this.lblCODIGO_CONCEPTO.AutoSize = true;
            this.lblCODIGO_CONCEPTO.Location = new System.Drawing.Point(71, 341);
            this.lblCODIGO_CONCEPTO.Name = "lblCODIGO_CONCEPTO";
            this.lblCODIGO_CONCEPTO.Size = new System.Drawing.Size(78, 13);
            this.lblCODIGO_CONCEPTO.TabIndex = 26;
            this.lblCODIGO_CONCEPTO.Text = "Cod. Concepto";
            // 
            // txtCODIGO_CONCEPTO
            // 
            this.txtCODIGO_CONCEPTO.Enabled = false;
            this.txtCODIGO_CONCEPTO.Location = new System.Drawing.Point(183, 334);
            this.txtCODIGO_CONCEPTO.MaxLength = 200;
            this.txtCODIGO_CONCEPTO.Name = "txtCODIGO_CONCEPTO";
            this.txtCODIGO_CONCEPTO.Size = new System.Drawing.Size(150, 20);
            this.txtCODIGO_CONCEPTO.TabIndex = 27;
            // 
            // lblIdEstadoReintegro
            // 
            this.lblIdEstadoReintegro.AutoSize = true;
            this.lblIdEstadoReintegro.Location = new System.Drawing.Point(71, 418);
            this.lblIdEstadoReintegro.Name = "lblIdEstadoReintegro";
            this.lblIdEstadoReintegro.Size = new System.Drawing.Size(40, 13);
            this.lblIdEstadoReintegro.TabIndex = 28;
            this.lblIdEstadoReintegro.Text = "Estado";
            // 
            // cboIdEstadoReintegro
            // 
            this.cboIdEstadoReintegro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdEstadoReintegro.FormattingEnabled = true;
            this.cboIdEstadoReintegro.Location = new System.Drawing.Point(183, 410);
            this.cboIdEstadoReintegro.Name = "cboIdEstadoReintegro";
            this.cboIdEstadoReintegro.Size = new System.Drawing.Size(150, 21);
            this.cboIdEstadoReintegro.TabIndex = 29;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(376, 150);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(130, 31);
            this.btnInsert.TabIndex = 50;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(376, 198);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(130, 31);
            this.btnLoad.TabIndex = 50;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Visible = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(437, 287);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(130, 31);
            this.btnUpdate.TabIndex = 50;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(490, 567);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(130, 31);
            this.btnDelete.TabIndex = 50;
            this.btnDelete.Text = "Borrar";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Location = new System.Drawing.Point(128, 526);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(168, 13);
            this.lblShort.TabIndex = 125;
            this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "AddToLibrary_32x32.png");
            this.imageCollection1.Images.SetKeyName(1, "Edit_32x32.png");
            this.imageCollection1.Images.SetKeyName(2, "Remove_32x32.png");
            this.imageCollection1.Images.SetKeyName(3, "GenerateData_32x32.png");
            this.imageCollection1.Images.SetKeyName(4, "Back_32x32.png");
            this.imageCollection1.Images.SetKeyName(5, "Forward_32x32.png");
            this.imageCollection1.Images.SetKeyName(6, "Export_32x32.png");
            this.imageCollection1.Images.SetKeyName(7, "Print_32x32.png");
            this.imageCollection1.Images.SetKeyName(8, "Close_32x32.png");
            this.imageCollection1.Images.SetKeyName(9, "Preview_32x32.png");
            this.imageCollection1.Images.SetKeyName(10, "CloseDetails_32x32.png");
            this.imageCollection1.Images.SetKeyName(12, "SaveAndClose_32x32.png");
            this.imageCollection1.Images.SetKeyName(13, "save-as-32x32.png");
            this.imageCollection1.Images.SetKeyName(14, "close-32x32.png");
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btiLista,
            this.btiGuardar,
            this.btiGuardarSalir,
            this.briCerrar,
            this.btiEliminar});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 6;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpUsuario});
            this.ribbonControl1.SelectedPage = this.rpUsuario;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(465, 118);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btiLista
            // 
            this.btiLista.Caption = "Lista de Reintegros";
            this.btiLista.Id = 1;
            this.btiLista.LargeImageIndex = 0;
            this.btiLista.Name = "btiLista";
            toolTipTitleItem1.Text = "Volver a la lista principal";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Esta accion no realiza ningun cambio en los datos.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btiLista.SuperTip = superToolTip1;
            this.btiLista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btiLista_ItemClick);
            // 
            // btiGuardar
            // 
            this.btiGuardar.Caption = "Guardar [F11]";
            this.btiGuardar.Enabled = false;
            this.btiGuardar.Id = 2;
            this.btiGuardar.LargeImageIndex = 13;
            this.btiGuardar.Name = "btiGuardar";
            toolTipTitleItem2.Text = "Grabar la informacion en la base de datos";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.btiGuardar.SuperTip = superToolTip2;
            this.btiGuardar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btiGuardar_ItemClick);
            // 
            // btiGuardarSalir
            // 
            this.btiGuardarSalir.Caption = "Guadar y Salir";
            this.btiGuardarSalir.Id = 3;
            this.btiGuardarSalir.LargeImageIndex = 1;
            this.btiGuardarSalir.Name = "btiGuardarSalir";
            // 
            // briCerrar
            // 
            this.briCerrar.Caption = "Cerrar [ESC]";
            this.briCerrar.Id = 4;
            this.briCerrar.LargeImageIndex = 14;
            this.briCerrar.Name = "briCerrar";
            toolTipTitleItem3.Text = "Volver sin realizar ninguna modificacion";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.briCerrar.SuperTip = superToolTip3;
            this.briCerrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.briCerrar_ItemClick);
            // 
            // btiEliminar
            // 
            this.btiEliminar.Caption = "Eliminar";
            this.btiEliminar.Enabled = false;
            this.btiEliminar.Id = 5;
            this.btiEliminar.LargeImageIndex = 2;
            this.btiEliminar.Name = "btiEliminar";
            toolTipTitleItem4.Text = "Eliminar el registro seleccionado";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.btiEliminar.SuperTip = superToolTip4;
            // 
            // rpUsuario
            // 
            this.rpUsuario.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgUsuarioPrincipal,
            this.rpgUsuarioAdmin,
            this.rpgVentana});
            this.rpUsuario.Name = "rpUsuario";
            this.rpUsuario.Text = "Detalles Reintegros";
            // 
            // rpgUsuarioPrincipal
            // 
            this.rpgUsuarioPrincipal.ItemLinks.Add(this.btiLista);
            this.rpgUsuarioPrincipal.Name = "rpgUsuarioPrincipal";
            this.rpgUsuarioPrincipal.Text = "Principal";
            // 
            // rpgUsuarioAdmin
            // 
            this.rpgUsuarioAdmin.ItemLinks.Add(this.btiGuardar);
            this.rpgUsuarioAdmin.ItemLinks.Add(this.btiEliminar);
            this.rpgUsuarioAdmin.Name = "rpgUsuarioAdmin";
            this.rpgUsuarioAdmin.Text = "Administrar";
            // 
            // rpgVentana
            // 
            this.rpgVentana.ItemLinks.Add(this.briCerrar);
            this.rpgVentana.Name = "rpgVentana";
            this.rpgVentana.Text = "Acciones";
            // 
            // txtNumeroOficializacion
            // 
            this.txtNumeroOficializacion.Enabled = false;
            this.txtNumeroOficializacion.Location = new System.Drawing.Point(183, 309);
            this.txtNumeroOficializacion.MaxLength = 50;
            this.txtNumeroOficializacion.Name = "txtNumeroOficializacion";
            this.txtNumeroOficializacion.Size = new System.Drawing.Size(150, 20);
            this.txtNumeroOficializacion.TabIndex = 15;
            // 
            // txtEstadoOficializacion
            // 
            this.txtEstadoOficializacion.Location = new System.Drawing.Point(616, 216);
            this.txtEstadoOficializacion.Name = "txtEstadoOficializacion";
            this.txtEstadoOficializacion.Size = new System.Drawing.Size(150, 20);
            this.txtEstadoOficializacion.TabIndex = 17;
            this.txtEstadoOficializacion.Validating += new System.ComponentModel.CancelEventHandler(this.txtEstadoOficializacion_Validating);
            // 
            // lblEstadoOficializacion
            // 
            this.lblEstadoOficializacion.AutoSize = true;
            this.lblEstadoOficializacion.Location = new System.Drawing.Point(476, 216);
            this.lblEstadoOficializacion.Name = "lblEstadoOficializacion";
            this.lblEstadoOficializacion.Size = new System.Drawing.Size(102, 13);
            this.lblEstadoOficializacion.TabIndex = 16;
            this.lblEstadoOficializacion.Text = "EstadoOficializacion";
            // 
            // txtIdOperacion
            // 
            this.txtIdOperacion.Location = new System.Drawing.Point(616, 192);
            this.txtIdOperacion.Name = "txtIdOperacion";
            this.txtIdOperacion.Size = new System.Drawing.Size(150, 20);
            this.txtIdOperacion.TabIndex = 5;
            this.txtIdOperacion.Validating += new System.ComponentModel.CancelEventHandler(this.txtIdOperacion_Validating);
            // 
            // lblIdOperacion
            // 
            this.lblIdOperacion.AutoSize = true;
            this.lblIdOperacion.Location = new System.Drawing.Point(476, 192);
            this.lblIdOperacion.Name = "lblIdOperacion";
            this.lblIdOperacion.Size = new System.Drawing.Size(65, 13);
            this.lblIdOperacion.TabIndex = 4;
            this.lblIdOperacion.Text = "IdOperacion";
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(516, 151);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(150, 20);
            this.txtId.TabIndex = 1;
            this.txtId.Validating += new System.ComponentModel.CancelEventHandler(this.txtId_Validating);
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.Location = new System.Drawing.Point(476, 154);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(16, 13);
            this.lblId.TabIndex = 0;
            this.lblId.Text = "Id";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(11, 132);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(181, 13);
            this.lblTitulo.TabIndex = 123;
            this.lblTitulo.Text = "Modificando xxxxxxxx Seleccionadas";
            // 
            // txtDespacho
            // 
            this.txtDespacho.Enabled = false;
            this.txtDespacho.Location = new System.Drawing.Point(183, 176);
            this.txtDespacho.MaxLength = 50;
            this.txtDespacho.Name = "txtDespacho";
            this.txtDespacho.Size = new System.Drawing.Size(150, 20);
            this.txtDespacho.TabIndex = 126;
            // 
            // lblDespacho
            // 
            this.lblDespacho.AutoSize = true;
            this.lblDespacho.Location = new System.Drawing.Point(71, 179);
            this.lblDespacho.Name = "lblDespacho";
            this.lblDespacho.Size = new System.Drawing.Size(44, 13);
            this.lblDespacho.TabIndex = 127;
            this.lblDespacho.Text = "Carpeta";
            // 
            // frmReintegros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 557);
            this.Controls.Add(this.lblDespacho);
            this.Controls.Add(this.txtDespacho);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblId);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.lblIdOperacion);
            this.Controls.Add(this.txtIdOperacion);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.lblMercaderia);
            this.Controls.Add(this.txtMercaderia);
            this.Controls.Add(this.lblVuestraReferencia);
            this.Controls.Add(this.txtVuestraReferencia);
            this.Controls.Add(this.lblFechaOficializacion);
            this.Controls.Add(this.dtpFechaOficializacion);
            this.Controls.Add(this.lblNumeroOficializacion);
            this.Controls.Add(this.txtNumeroOficializacion);
            this.Controls.Add(this.lblEstadoOficializacion);
            this.Controls.Add(this.txtEstadoOficializacion);
            this.Controls.Add(this.lblObservacionReintegro);
            this.Controls.Add(this.txtObservacionReintegro);
            this.Controls.Add(this.lblMONTO);
            this.Controls.Add(this.txtMONTO);
            this.Controls.Add(this.lblMONTO_BASE);
            this.Controls.Add(this.txtMONTO_BASE);
            this.Controls.Add(this.lblCOEFICIENTE_APLICADO);
            this.Controls.Add(this.txtCOEFICIENTE_APLICADO);
            this.Controls.Add(this.lblCODIGO_CONCEPTO);
            this.Controls.Add(this.txtCODIGO_CONCEPTO);
            this.Controls.Add(this.lblIdEstadoReintegro);
            this.Controls.Add(this.cboIdEstadoReintegro);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmReintegros";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reintegros";
            this.Load += new System.EventHandler(this.frmReintegros_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReintegros_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
