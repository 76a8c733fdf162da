/*
 * Edits a single EstadoOperacion record on behalf of a parent form that implements IParameters.
 * Before the form loads, the parent calls setParent with a CRUD mode. The Load handler then gets a
 * data-access object from SqlFactoryDA, trims the toolbar and sets the labels for that mode, and
 * fills the fields from the parent's selected object. Toolbar clicks, hidden buttons and keys
 * (F11, Enter, Insert, Delete) lead to frmInsert, frmUpdate or frmDelete. Each of these writes
 * through the data-access object, logs and shows any exception, and sets the parent's cancel flag
 * to false. Escape and the Salir button set that flag to true instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using Alpha.BO.Seguimiento;
using Alpha.Util.Log;
using Alpha.Util.Crud;

using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Also implements IParameters itself, so another form could use it as a parent through the
    /// same get/set methods. The CRUD flow here, however, always reads the selected record from
    /// _parent, not from its own _selectedObject.
    /// </summary>
    public class frmEstadoOperacion : System.Windows.Forms.Form, IParameters
    {
        /// <summary>
        /// Record shown in the fields. Load, frmLoad and frmUpdate all re-read it from the parent's
        /// selected object, and frmUpdate writes it back through the data-access object.
        /// </summary>
        private Alpha.DAO.Seguimiento.Entities.EstadoOperacion _EstadoOperacion = null;
        /// <summary>
        /// Stays null until the Load handler runs. frmInsert, frmUpdate and frmDelete all depend on
        /// it, so they only work after the form has loaded.
        /// </summary>
        private Alpha.DAO.Seguimiento.DA.EstadoOperacionDA _EstadoOperacionDA = null;
        /// <summary>
        /// Calling form. It supplies the record to edit through getSelectedObject and receives the
        /// outcome through cancel(bool).
        /// </summary>
        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;
        /// <summary>
        /// Chooses the toolbar items, the label text, what Load fills in, and what frmEnter does.
        /// frmLoad can change it to Insert when the parent has no selected object.
        /// </summary>
        private CRUD _paramMode;
        private bool _isCancel = false;
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox txtEstado;
        private System.Windows.Forms.Label lblEstado;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.CheckBox chkEnable;
        private System.Windows.Forms.Label lblShort;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton strBtnInsert;
        private System.Windows.Forms.ToolStripButton strBtnDelete;
        private System.Windows.Forms.ToolStripButton strBtnSalir;
        private System.Windows.Forms.ToolStripButton strBtnUpdate;
        private System.Windows.Forms.ToolStripButton strBtnSelect;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ErrorProvider errorProvider1;

        /// <summary>
        /// Stores this form's own selected object for callers that treat it as a parent. Nothing in
        /// this class reads it besides getSelectedObject.
        /// </summary>
        public void setSelectedObject(object value)
        {
            _selectedObject = value;
        }

        public object getSelectedObject()
        {
            return _selectedObject;
        }

        public void setParameters(Parameters value)
        {
            _param = value;
        }

        public Parameters getParameters()
        {
            return _param;
        }

        /// <summary>
        /// Must be called before the form is shown. For every mode except Insert, Load casts
        /// _parent.getSelectedObject() straight away, so a null parent would throw there.
        /// </summary>
        public void setParent(IParameters parent, CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;
        }

        public IParameters getParent()
        {
            return _parent;
        }

        public bool isCancel()
        {
            return _isCancel;
        }

        /// <summary>
        /// Parents of this form receive their result through their own cancel method: true from
        /// frmClose, false after an insert, update, delete or load attempt.
        /// </summary>
        public void cancel(bool value)
        {
            _isCancel = value;
        }

        public frmEstadoOperacion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Flag test on the eToolBar bit mask. For example, with _toolbar = btnNew | btnDelete and
        /// value = btnNew, the AND leaves btnNew, so the result is true. With value = btnEdit the
        /// AND leaves no bits and the result is false.
        /// </summary>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            return ((_toolbar & value) == value);
        }

        /// <summary>
        /// Looks the item up by its Name property in the toolbar's item collection. The toolbar
        /// holds the five items added in InitializeComponent.
        /// </summary>
        private void RemoveItemToolBar(string nameItem)
        {
            toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
        }

        /// <summary>
        /// Removes one toolbar item for each flag set in the mask, testing each flag on its own.
        /// This lets one call drop any combination of items.
        /// </summary>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {
            if (isToolBar(_toolbar, eToolBar.btnOpen))
            {
                this.RemoveItemToolBar("strBtnOpen");
            }

            if (isToolBar(_toolbar, eToolBar.btnNew))
            {
                this.RemoveItemToolBar("strBtnInsert");
            }

            if (isToolBar(_toolbar, eToolBar.btnDelete))
            {
                this.RemoveItemToolBar("strBtnDelete");
            }

            if (isToolBar(_toolbar, eToolBar.btnEdit))
            {
                this.RemoveItemToolBar("strBtnUpdate");
            }

            if (isToolBar(_toolbar, eToolBar.btnSave))
            {
                this.RemoveItemToolBar("strBtnSave");
            }

            if (isToolBar(_toolbar, eToolBar.btnPermiso))
            {
                this.RemoveItemToolBar("");
            }

            if (isToolBar(_toolbar, eToolBar.btnSearch))
            {
                this.RemoveItemToolBar("strBtnSearch");
            }

            if (isToolBar(_toolbar, eToolBar.btnPrint))
            {
                this.RemoveItemToolBar("strBtnPrint");
            }

            if (isToolBar(_toolbar, eToolBar.btnCancel))
            {
                this.RemoveItemToolBar("strBtnSalir");
            }

            if (isToolBar(_toolbar, eToolBar.btnSelect))
            {
                this.RemoveItemToolBar("strBtnSelect");
            }

            if (isToolBar(_toolbar, eToolBar.strBtnEmailGo))
            {
                this.RemoveItemToolBar("strBtnEmailGo");
            }

            if (isToolBar(_toolbar, eToolBar.strBtnEditSchedule))
            {
                this.RemoveItemToolBar("strBtnEditSchedule");
            }

            if (isToolBar(_toolbar, eToolBar.strBtnDeleteSchedule))
            {
                this.RemoveItemToolBar("strBtnDeleteSchedule");
            }

            if (isToolBar(_toolbar, eToolBar.strBtnAddSchedule))
            {
                this.RemoveItemToolBar("strBtnAddSchedule");
            }
        }

        /// <summary>
        /// Each mode removes every flag except its own action and btnCancel. Select keeps
        /// strBtnSelect and strBtnSalir. Deletes keeps strBtnDelete and strBtnSalir. Insert keeps
        /// strBtnInsert and strBtnSalir. Edit keeps strBtnUpdate and strBtnSalir.
        /// </summary>
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            switch (this._paramMode)
            {
                case CRUD.Select:
                    this.RemoveItemToolBar(eToolBar.btnOpen
                                            | eToolBar.btnNew
                                            | eToolBar.btnDelete
                                            | eToolBar.btnEdit
                                            | eToolBar.btnSave
                                            | eToolBar.btnPermiso
                                            | eToolBar.btnSearch
                                            | eToolBar.btnPrint
                                            | eToolBar.strBtnEmailGo
                                            | eToolBar.strBtnEditSchedule
                                            | eToolBar.strBtnDeleteSchedule
                                            | eToolBar.strBtnAddSchedule
                                            );
                    break;

                case CRUD.Deletes:
                    this.RemoveItemToolBar(eToolBar.btnOpen
                                            | eToolBar.btnNew
                                            | eToolBar.btnEdit
                                            | eToolBar.btnSave
                                            | eToolBar.btnSelect
                                            | eToolBar.btnPermiso
                                            | eToolBar.btnSearch
                                            | eToolBar.btnPrint
                                            | eToolBar.strBtnEmailGo
                                            | eToolBar.strBtnEditSchedule
                                            | eToolBar.strBtnDeleteSchedule
                                            | eToolBar.strBtnAddSchedule
                                            );
                    break;

                case CRUD.Insert:
                    this.RemoveItemToolBar(eToolBar.btnOpen
                                            | eToolBar.btnDelete
                                            | eToolBar.btnEdit
                                            | eToolBar.btnSave
                                            | eToolBar.btnSelect
                                            | eToolBar.btnPermiso
                                            | eToolBar.btnSearch
                                            | eToolBar.btnPrint
                                            | eToolBar.strBtnEmailGo
                                            | eToolBar.strBtnEditSchedule
                                            | eToolBar.strBtnDeleteSchedule
                                            | eToolBar.strBtnAddSchedule
                                            );
                    break;

                case CRUD.Edit:
                    this.RemoveItemToolBar(eToolBar.btnOpen
                                            | eToolBar.btnNew
                                            | eToolBar.btnDelete
                                            | eToolBar.btnSave
                                            | eToolBar.btnSelect
                                            | eToolBar.btnPermiso
                                            | eToolBar.btnSearch
                                            | eToolBar.btnPrint
                                            | eToolBar.strBtnEmailGo
                                            | eToolBar.strBtnEditSchedule
                                            | eToolBar.strBtnDeleteSchedule
                                            | eToolBar.strBtnAddSchedule
                                            );
                    break;
            }//end swicht
        }//end enableToolbar

        /// <summary>
        /// Builds the shortcut hint from a fixed "[ESC] Salir " prefix plus a suffix for each mode.
        /// Select and Edit get identical texts, because frmEnter saves an update in both.
        /// </summary>
        private void setTitulo()
        {
            lblShort.Text = "[ESC] Salir ";
            switch (this._paramMode)
            {
                case CRUD.Select:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;

                case CRUD.Deletes:
                    lblShort.Text += "- [DEL] Borrar y Salir";
                    lblTitulo.Text = "Borrando la Tarea Seleccionada.";
                    break;

                case CRUD.Insert:
                    lblShort.Text += "- [F11] Agregar y Salir";
                    lblTitulo.Text = "Agregando Nueva Tarea.";
                    break;

                case CRUD.Edit:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
            }//end swicht
        }

        private void frmEstadoOperacion_Load(object sender, EventArgs e)
        {
            // Created first, because every insert, update or delete path later uses this object.
            this._EstadoOperacionDA = SqlFactoryDA.getEstadoOperacionDA();

            this.LoadCombos();

            enableToolbar(toolStripMenu);

            HelperVistas.SetFocus(this.Controls);

            HelperVistas.SetEnterEventAllControl(this.Controls);

            this.setTitulo();

            // Insert mode starts from empty fields, so it takes nothing from the parent. Every
            // other mode keeps the parent's selected object here.
            if (_paramMode != CRUD.Insert)
            {
                this._EstadoOperacion = (Alpha.DAO.Seguimiento.Entities.EstadoOperacion)_parent.getSelectedObject();
            }

            // These buttons are already hidden by InitializeComponent. Keys and toolbar items are
            // the only save routes shown to the user.
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;

            switch (_paramMode)
            {
                case CRUD.Select:
                    this.frmLoadFrom();
                    break;

                case CRUD.Deletes:
                // Insert shares the branch with Deletes and Edit, but the inner test skips it, so
                // only Deletes and Edit copy the record into the fields.
                case CRUD.Insert:
                case CRUD.Edit:
                    if (_paramMode != CRUD.Insert)
                    {
                        this.frmLoad();
                    }
                    break;
            }//end swicht
        }

        private void frmEstadoOperacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    this.frmClose();
                    break;

                // Acts only in Insert mode. The form closes only when frmInsert returns 0 or more,
                // so a failed insert (-1) leaves it open with the typed values.
                case Keys.Insert:
                    if (this._paramMode != CRUD.Insert) break;
                    if (this.frmInsert() >= 0) this.Close();
                    e.Handled = true;
                    break;

                // The KeyDown handler runs for every control because KeyPreview is on. In delete
                // mode Delete deletes the record and closes the form; in other modes the key goes
                // on to the focused control.
                case Keys.Delete:
                    if (this._paramMode != CRUD.Deletes) break;
                    this.frmDelete();
                    this.Close();
                    e.Handled = true;
                    break;

                // F11 and Enter both go to frmEnter. Because KeyPreview is on, pressing Enter
                // inside a text box also saves.
                case Keys.F11:
                    this.frmEnter();
                    e.Handled = true;
                    break;

                case Keys.Enter:
                    this.frmEnter();
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Same close-on-success rule as the Insert key. This button is the only one Insert mode
        /// keeps on the toolbar.
        /// </summary>
        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            if (this.frmInsert() >= 0)
                this.Close();
        }

        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            this.frmDelete();
            this.Close();
        }

        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            this.frmUpdate();
            this.Close();
        }

        /// <summary>
        /// Hidden in the designer and in Load. Unlike the toolbar path, it closes whatever
        /// frmInsert returns.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            this.frmInsert();
            this.Close();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            this.frmLoad();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            this.frmUpdate();
            this.Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.frmDelete();
            this.Close();
        }

        /// <summary>
        /// Does nothing without a parent. Otherwise it marks the parent as cancelled before
        /// closing, so the parent's isCancel() reports true.
        /// </summary>
        public void frmClose()
        {
            if (_parent != null)
            {
                this._parent.cancel(true);
                this.Close();
            }
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            this.frmClose();
        }

        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            if (this.frmUpdate() >= 0)
                this.Close();
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Central save action for F11 and Enter. Insert and Edit close only on a result of 0 or
        /// more, while Deletes closes even if frmDelete failed.
        /// </summary>
        public void frmEnter()
        {
            switch (_paramMode)
            {
                case CRUD.Insert:
                    if (this.frmInsert() >= 0)
                    {
                        this.Close();
                    }
                    break;

                case CRUD.Edit:
                    if (this.frmUpdate() >= 0)
                    {
                        this.Close();
                    }
                    break;

                case CRUD.Deletes:
                    this.frmDelete();
                    this.Close();
                    break;

                // Select mode is titled as modifying the selected record, so it saves an update.
                // On success the form closes first, then tells the parent the action was not
                // cancelled.
                case CRUD.Select:
                    if (this.frmUpdate() >= 0)
                    {
                        this.Close();

                        this._parent.cancel(false);
                    }
                    break;
            }//end switch
        }

        /// <summary>
        /// Returns 1 on success and -1 on any exception. Callers use that sign to decide whether to
        /// close.
        /// </summary>
        public int frmUpdate()
        {
            try
            {
                // Reads the record from the parent again instead of reusing the field, so changes
                // the parent made to its selection are picked up.
                this._EstadoOperacion = (Alpha.DAO.Seguimiento.Entities.EstadoOperacion)_parent.getSelectedObject();

                // With nothing selected, a new entity is built from the fields and passed to
                // update.
                if (this._EstadoOperacion == null)
                {
                    _EstadoOperacion = new Alpha.DAO.Seguimiento.Entities.EstadoOperacion();
                }

                // An empty Estado box leaves the record's existing value. Non-numeric text such as
                // "abc" makes Convert.ToInt32 throw FormatException, which the catch turns into
                // -1.
                if (txtEstado.Text != "")
                {
                    _EstadoOperacion.Estado = Convert.ToInt32(txtEstado.Text);
                }

                _EstadoOperacion.Nombre = txtNombre.Text;

                // Inverted mapping: a checked box stores Enable = 0 and an unchecked box stores 1.
                // frmLoad reverses it.
                _EstadoOperacion.Enable = ((chkEnable.Checked) ? 0 : 1);

                this._EstadoOperacionDA.update(_EstadoOperacion);

                this._parent.cancel(false);
                return 1;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmEstadoOperacion->frmUpdate() error:" + ex.Message);

                MessageBox.Show(ex.Message, "frmEstadoOperacion->frmUpdate()");

                return -1;
            }
            finally
            {
                // Runs on success and on failure. The parent ends up with cancel false even when
                // the update threw, and only frmClose sets it to true.
                if (this._parent != null)
                {
                    this._parent.cancel(false);
                }
            }
        }

        /// <summary>
        /// Always builds a fresh entity from the fields and ignores the parent's selection. The
        /// data-access insert result is returned unchanged, and -1 is returned on any exception.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                Alpha.DAO.Seguimiento.Entities.EstadoOperacion estadoOperacion = new Alpha.DAO.Seguimiento.Entities.EstadoOperacion();

                // Same text rules as frmUpdate: an empty box leaves Estado at the new entity's own
                // value, and non-numeric text ends in the catch.
                if (txtEstado.Text != "")
                {
                    estadoOperacion.Estado = Convert.ToInt32(txtEstado.Text);
                }

                estadoOperacion.Nombre = txtNombre.Text;

                estadoOperacion.Enable = ((chkEnable.Checked) ? 0 : 1);

                return this._EstadoOperacionDA.insert(estadoOperacion);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmEstadoOperacion->frmInsert() error:" + ex.Message);

                MessageBox.Show(ex.Message, "frmEstadoOperacion->frmInsert");

                return -1;
            }
            finally
            {
                if (_parent != null)
                {
                    this._parent.cancel(false);
                }
            }
        }

        /// <summary>
        /// Deletes by the Id of the parent's selected object. If that object is null or not an
        /// EstadoOperacion, the as-cast gives null and reading .Id throws. The catch logs and shows
        /// that error, and the finally still sets the parent's cancel flag to false.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                this._EstadoOperacionDA.deleteById((this._parent.getSelectedObject() as Alpha.DAO.Seguimiento.Entities.EstadoOperacion).Id);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmEstadoOperacion->frmDelete() error:" + ex.Message);

                MessageBox.Show(ex.Message, "frmEstadoOperacion->frmDelete()");
            }
            finally
            {
                if (this._parent != null)
                {
                    this._parent.cancel(false);
                }
            }
        }

        /// <summary>
        /// Copies the parent's selected record into the three fields. It is called by Load for
        /// Deletes and Edit, and by the hidden Load button.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                _EstadoOperacion = null;

                _EstadoOperacion = (Alpha.DAO.Seguimiento.Entities.EstadoOperacion)_parent.getSelectedObject();


                if (this._EstadoOperacion != null)
                {
                    this.txtEstado.Text = this._EstadoOperacion.Estado.ToString();

                    this.txtNombre.Text = this._EstadoOperacion.Nombre;

                    // Enable 0 checks the box, and any other value, for example 1 or 2, clears it.
                    // This mirrors the mapping frmInsert and frmUpdate use when saving.
                    chkEnable.Checked = ((this._EstadoOperacion.Enable != 0) ? false : true);
                }
                else
                {
                    // With no record to show, the form switches to Insert mode, so a later F11 or
                    // Enter goes through frmInsert instead of frmUpdate.
                    this._paramMode = CRUD.Insert;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmEstadoOperacion->frmLoad() error:" + ex.Message);

                MessageBox.Show(ex.Message, "frmEstadoOperacion->frmLoad()");
            }
            finally
            {
                if (this._parent != null)
                {
                    this._parent.cancel(false);
                }
            }
        }

        public void frmLoadFrom()
        {
            MessageBox.Show("Implementar el load segun la clave foranea", "frmEstadoOperacion->frmLoadFrom()");
        }

        private void LoadCombos()
        {
        }

        /// <summary>
        /// Returns -1 when the grid has no rows. Otherwise it converts the Tag of the row holding
        /// the current cell, and a null Tag becomes 0 through Convert.ToInt32.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int _tag = 0;
                DataGridViewCell _cell = dgv.CurrentCell;

                _tag = Convert.ToInt32(dgv.Rows[_cell.RowIndex].Tag);

                return _tag;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Disposes the designer's component container when it exists, then lets the base Form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires their events. KeyPreview = true makes the form's KeyDown
        /// run before the focused control gets the key. The toolbar items' Name values are the
        /// strings RemoveItemToolBar looks up. txtNombre is limited to 50 characters, and the four
        /// Button controls start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEstadoOperacion));
            this.lblEstado = new System.Windows.Forms.Label();
            this.txtEstado = new System.Windows.Forms.TextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.chkEnable = new System.Windows.Forms.CheckBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.lblShort = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.strBtnInsert = new System.Windows.Forms.ToolStripButton();
            this.strBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.strBtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.strBtnSelect = new System.Windows.Forms.ToolStripButton();
            this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.toolStripMenu.SuspendLayout();
            this.SuspendLayout();
            // lblEstado
            this.lblEstado.AutoSize = true;
            this.lblEstado.Location = new System.Drawing.Point(30, 113);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(40, 13);
            this.lblEstado.TabIndex = 2;
            this.lblEstado.Text = "Estado";
            // txtEstado
            this.txtEstado.Location = new System.Drawing.Point(123, 110);
            this.txtEstado.Name = "txtEstado";
            this.txtEstado.Size = new System.Drawing.Size(150, 20);
            this.txtEstado.TabIndex = 3;
            // lblNombre
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(30, 143);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(44, 13);
            this.lblNombre.TabIndex = 4;
            this.lblNombre.Text = "Nombre";
            // txtNombre
            this.txtNombre.Location = new System.Drawing.Point(123, 140);
            this.txtNombre.MaxLength = 50;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(150, 20);
            this.txtNombre.TabIndex = 5;
            // chkEnable
            this.chkEnable.AutoSize = true;
            this.chkEnable.Location = new System.Drawing.Point(123, 170);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Size = new System.Drawing.Size(117, 17);
            this.chkEnable.TabIndex = 7;
            this.chkEnable.Text = "Bloquea Operación";
            this.chkEnable.UseVisualStyleBackColor = true;
            // btnInsert
            this.btnInsert.Location = new System.Drawing.Point(279, 156);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(130, 31);
            this.btnInsert.TabIndex = 50;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // btnLoad
            this.btnLoad.Location = new System.Drawing.Point(279, 82);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(130, 31);
            this.btnLoad.TabIndex = 50;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Visible = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // btnUpdate
            this.btnUpdate.Location = new System.Drawing.Point(279, 119);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(130, 31);
            this.btnUpdate.TabIndex = 50;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // btnDelete
            this.btnDelete.Location = new System.Drawing.Point(490, 567);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(130, 31);
            this.btnDelete.TabIndex = 50;
            this.btnDelete.Text = "Borrar";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // errorProvider1
            this.errorProvider1.ContainerControl = this;
            // lblShort
            this.lblShort.AutoSize = true;
            this.lblShort.Location = new System.Drawing.Point(120, 212);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(168, 13);
            this.lblShort.TabIndex = 125;
            this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
            // lblTitulo
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(12, 63);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(181, 13);
            this.lblTitulo.TabIndex = 123;
            this.lblTitulo.Text = "Modificando xxxxxxxx Seleccionadas";
            // toolStripMenu
            this.toolStripMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnInsert,
            this.strBtnDelete,
            this.strBtnUpdate,
            this.strBtnSelect,
            this.strBtnSalir});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(313, 39);
            this.toolStripMenu.TabIndex = 126;
            this.toolStripMenu.Text = "toolStripMenu";
            // strBtnInsert
            this.strBtnInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnInsert.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_32;
            this.strBtnInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnInsert.Name = "strBtnInsert";
            this.strBtnInsert.Size = new System.Drawing.Size(36, 36);
            this.strBtnInsert.Text = "toolStripButton1";
            this.strBtnInsert.ToolTipText = "Agregar";
            this.strBtnInsert.Click += new System.EventHandler(this.strBtnInsert_Click);
            // strBtnDelete
            this.strBtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnDelete.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_32;
            this.strBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnDelete.Name = "strBtnDelete";
            this.strBtnDelete.Size = new System.Drawing.Size(36, 36);
            this.strBtnDelete.Text = "toolStripButton2";
            this.strBtnDelete.ToolTipText = "Borrar";
            this.strBtnDelete.Click += new System.EventHandler(this.strBtnDelete_Click);
            // strBtnUpdate
            this.strBtnUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnUpdate.Image = global::Alpha.Seguimiento.Properties.Resources.Actualizar_32;
            this.strBtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnUpdate.Name = "strBtnUpdate";
            this.strBtnUpdate.Size = new System.Drawing.Size(36, 36);
            this.strBtnUpdate.Text = "Actualizar";
            this.strBtnUpdate.Click += new System.EventHandler(this.strBtnUpdate_Click);
            // strBtnSelect
            this.strBtnSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSelect.Image = global::Alpha.Seguimiento.Properties.Resources.Select_32;
            this.strBtnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSelect.Name = "strBtnSelect";
            this.strBtnSelect.Size = new System.Drawing.Size(36, 36);
            this.strBtnSelect.Text = "toolStripButton1";
            this.strBtnSelect.ToolTipText = "Actualizar el item seleccionado";
            this.strBtnSelect.Click += new System.EventHandler(this.strBtnSelect_Click);
            // strBtnSalir
            this.strBtnSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSalir.Image = global::Alpha.Seguimiento.Properties.Resources.Salir_32;
            this.strBtnSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Size = new System.Drawing.Size(36, 36);
            this.strBtnSalir.Text = "toolStripButton4";
            this.strBtnSalir.ToolTipText = "Salir";
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
            // frmEstadoOperacion
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 241);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.txtEstado);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.chkEnable);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblTitulo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmEstadoOperacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EstadoOperacion";
            this.Load += new System.EventHandler(this.frmEstadoOperacion_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEstadoOperacion_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
