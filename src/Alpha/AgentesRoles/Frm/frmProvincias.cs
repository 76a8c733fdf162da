/*
 * Provides a dialog that views, adds, changes or deletes one Provincias record on behalf of a
 * parent form that implements ICRUD. The parent must call setFormParent with itself and a CRUD
 * mode before the form loads. That call fixes the record key (_id) and the mode, which Load then
 * uses to trim the toolbar, set the labels, show one action button and, for Update and Delete,
 * fill the fields through frmLoad. Buttons, toolbar items and the Esc, Insert, Delete and F11 keys
 * all lead to frmInsert, frmUpdate or frmDelete, which move data between the controls and
 * ProvinciasDA and report errors to the log and a message box. The outcome reaches the parent only
 * through its setCancel flag: the data methods set it to false and frmClose sets it to true.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using Alpha.Util.Crud;
using Alpha.Generica.Dao;
using Alpha.Util.Log;
using Alpha.Util;

namespace Alpha.AgentesRoles.Frm
{
    /// <summary>
    /// Takes part in the ICRUD exchange in both directions. It reads getID from its parent and
    /// calls setCancel on it, and it offers the same getters and setters to any form that uses it
    /// as a parent.
    /// </summary>
    public class frmProvincias : Form, ICRUD
    {
        /// <summary>
        /// Holds the record read by frmLoad, and frmUpdate writes the edited fields back into it.
        /// If it is null when frmUpdate runs, frmUpdate creates a fresh one first.
        /// </summary>
        Provincias _Provincias = new Provincias();
        /// <summary>
        /// Key of the record being edited. It is copied from the parent's getID in setFormParent
        /// and used by load, update and delete, and as Generadorid on insert. It stays 0 if
        /// setFormParent is never called.
        /// </summary>
        int _id;
        /// <summary>
        /// This form's own cancel flag, reached only through getCancel and setCancel. The save
        /// paths change the parent's flag, not this one.
        /// </summary>
        bool _cancel = false;
        /// <summary>
        /// Value returned by getID. It starts at -1 and changes only through setIndex.
        /// </summary>
        int _index = -1;
        /// <summary>
        /// Returned by getID2. Nothing in this class assigns it after its initializer, so it reads
        /// -1.
        /// </summary>
        int _index2 = -1;
        /// <summary>
        /// Slot for setRet and getRet. This class stores and returns it but does not read it
        /// itself.
        /// </summary>
        int _value = -1;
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
        private ICRUD _formParent;
        private CRUD _modo;
        /// <summary>
        /// Must run before the form loads, because Load reads _modo. The Insert key, frmEnter and
        /// frmUpdate call _formParent.setCancel without checking for null, so they also need a
        /// parent. The key is read from the parent once, here, so a later change in the parent does
        /// not reach _id.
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
        /// Returns _index (set by setIndex), not the record key _id. A child form opened with this
        /// form as its parent therefore receives _index.
        /// </summary>
        public int getID()
        {
            return _index;
        }
        public int getID2()
        {
            return _index2;
        }
        /// <summary>
        /// Builds the controls only. The mode and the key arrive later through setFormParent.
        /// </summary>
        public frmProvincias()
        {
            InitializeComponent();
        }
        #region ME
         /// <summary>
         /// Tests flags: true only when every bit of value is also set in _toolbar. For example,
         /// (BtnInsert | BtnSave) tested against BtnSave gives BtnSave, so the result is true.
         /// Tested against BtnDelete it gives 0, so the result is false.
         /// </summary>
         bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            return (_toolbar & value) == value;
        }
        /// <summary>
        /// Finds a toolbar item by its Name in toolStripMenu's item collection and removes it from
        /// the strip.
        /// </summary>
        void RemoveItemToolBar(string nameItem)
        {
            toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
        }
        /// <summary>
        /// Checks each flag on its own, so a single combined value removes several items in one
        /// call. The string names must match the Name set in InitializeComponent for an item to be
        /// found.
        /// </summary>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {
            if (isToolBar(_toolbar, eToolBar.BtnBack)) RemoveItemToolBar("strBtnOpen");
            if (isToolBar(_toolbar, eToolBar.BtnInsert)) RemoveItemToolBar("strBtnInsert");
            if (isToolBar(_toolbar, eToolBar.BtnDelete)) RemoveItemToolBar("strBtnDelete");
            if (isToolBar(_toolbar, eToolBar.BtnUpdate)) RemoveItemToolBar("strBtnUpdate");
            if (isToolBar(_toolbar, eToolBar.BtnSave)) RemoveItemToolBar("strBtnSave");
            if (isToolBar(_toolbar, eToolBar.BtnForward)) RemoveItemToolBar("");
            if (isToolBar(_toolbar, eToolBar.BtnView)) RemoveItemToolBar("strBtnSearch");
            if (isToolBar(_toolbar, eToolBar.BtnReport)) RemoveItemToolBar("strBtnPrint");
            if (isToolBar(_toolbar, eToolBar.BtnClose)) RemoveItemToolBar("strBtnSalir");
            if (isToolBar(_toolbar, eToolBar.BtnSelect)) RemoveItemToolBar("strBtnSelect");
            if (isToolBar(_toolbar, eToolBar.BtnEmail)) RemoveItemToolBar("strBtnEmailGo");
            if (isToolBar(_toolbar, eToolBar.BtnEditEvent)) RemoveItemToolBar("strBtnEditSchedule");
            if (isToolBar(_toolbar, eToolBar.BtnDeleteEvent)) RemoveItemToolBar("strBtnDeleteSchedule");
            if (isToolBar(_toolbar, eToolBar.BtnAddEvent)) RemoveItemToolBar("strBtnAddSchedule");
        }
        /// <summary>
        /// Each mode removes every flag except its own action and BtnClose. With the four items the
        /// designer adds, Insert leaves strBtnInsert and strBtnSalir, Update leaves strBtnUpdate
        /// and strBtnSalir, Delete leaves strBtnDelete and strBtnSalir, and Select leaves only
        /// strBtnSalir. Removal is permanent for this form instance.
        /// </summary>
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            switch (_modo)
            {
                case CRUD.Select: //Mostrar VIEW
                    RemoveItemToolBar(
                                       eToolBar.BtnForward |
                                       eToolBar.BtnBack |
                                       eToolBar.BtnInsert |
                                       eToolBar.BtnDelete |
                                       eToolBar.BtnUpdate |
                                       eToolBar.BtnSave |
                                       eToolBar.BtnView |
                                       eToolBar.BtnReport |
                                       eToolBar.BtnEmail |
                                       eToolBar.BtnEditEvent |
                                       eToolBar.BtnDeleteEvent |
                                       eToolBar.BtnAddEvent);
                    break;
                case CRUD.Insert:  // Show INSERT
                    RemoveItemToolBar(
                                        eToolBar.BtnForward |
                                        eToolBar.BtnBack |
                                        eToolBar.BtnDelete |
                                        eToolBar.BtnUpdate |
                                        eToolBar.BtnSave |
                                        eToolBar.BtnView |
                                        eToolBar.BtnReport |
                                        eToolBar.BtnSelect |
                                        eToolBar.BtnEmail |
                                        eToolBar.BtnEditEvent |
                                        eToolBar.BtnDeleteEvent |
                                        eToolBar.BtnAddEvent);
                    break;
                case CRUD.Update: //Show UPDATE
                    RemoveItemToolBar(eToolBar.BtnInsert |
                                        eToolBar.BtnForward |
                                        eToolBar.BtnBack |
                                        eToolBar.BtnDelete |
                                        eToolBar.BtnSave |
                                        eToolBar.BtnView |
                                        eToolBar.BtnReport |
                                        eToolBar.BtnSelect |
                                        eToolBar.BtnEmail |
                                        eToolBar.BtnEditEvent |
                                        eToolBar.BtnDeleteEvent |
                                        eToolBar.BtnAddEvent);
                    break;
                case CRUD.Delete: // Show DELETE
                    RemoveItemToolBar(eToolBar.BtnInsert |
                                        eToolBar.BtnUpdate |
                                        eToolBar.BtnForward |
                                        eToolBar.BtnBack |
                                        eToolBar.BtnSave |
                                        eToolBar.BtnView |
                                        eToolBar.BtnReport |
                                        eToolBar.BtnSelect |
                                        eToolBar.BtnEmail |
                                        eToolBar.BtnEditEvent |
                                        eToolBar.BtnDeleteEvent |
                                        eToolBar.BtnAddEvent);
                    break;
            }
        }
        /// <summary>
        /// Resets lblShort to the fixed prefix before appending the hint for the mode, so calling
        /// it again does not pile up text. Select and Update share the same wording. A mode outside
        /// these four cases keeps only the prefix and the designer's title.
        /// </summary>
        private void setTitulo()
        {
            lblShort.Text = "[ESC] Salir ";
           switch (_modo)
            {
                case CRUD.Select: //Mostrar VIEW
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.Insert: // Show INSERT
                    lblShort.Text += "- [F11] Agregar y Salir";
                    lblTitulo.Text = "Agregando Nueva Tarea.";
                    break;
                case CRUD.Update: //Show UPDATE
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.Delete: // Show DELETE
                    lblShort.Text += "- [DEL] Borrar y Salir";
                    lblTitulo.Text = "Borrando la Tarea Seleccionada.";
                    break;
            }

        }
        #endregion



        #region EventosToolbars

        /// <summary>
        /// The order matters: the toolbar and labels are set from _modo before frmLoad runs. If
        /// frmLoad finds no record and switches _modo to Insert, the toolbar, labels and visible
        /// button keep the mode they were given. Only later checks of _modo, such as the Insert key
        /// and frmEnter, see Insert.
        /// </summary>
        private void frmProvincias_Load(object sender, EventArgs e)
        {
            LoadCombos();
            enableToolbar(toolStripMenu);
            setTitulo();
            // All three action buttons are hidden first, so at most one is visible after the
            // switch. Select and any other mode show none.
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;
            switch (_modo)
            {

                case CRUD.Insert: btnInsert.Visible = true; break;
                // Update and Delete need the stored values on screen, so they load by _id. Insert
                // starts from the designer defaults.
                case CRUD.Update:
                    btnUpdate.Visible = true;
                    frmLoad();
                    break;
                case CRUD.Delete:
                    btnDelete.Visible = true;
                    frmLoad();
                    break;
            }
        }

        /// <summary>
        /// Closes only when frmInsert returns 0 or more. On -1 the form stays open with the entered
        /// values so they can be corrected.
        /// </summary>
        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            if (frmInsert() >= 0)
                this.Close();

        }

        /// <summary>
        /// frmDelete returns nothing, so the form closes whatever happened. A failure has already
        /// been shown in frmDelete's message box.
        /// </summary>
        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            this.Close();
        }

        /// <summary>
        /// Closes after frmUpdate whatever it returned. Unlike btnUpdate_Click, a failed update
        /// does not keep the form open.
        /// </summary>
        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
            this.Close();
        }
        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (frmInsert() >= 0)
                this.Close();
        }
        /// <summary>
        /// Reloads the fields from the store for _id and discards any unsaved edits. The designer
        /// creates this button hidden, and Load never shows it.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (frmUpdate() >= 0)
                this.Close();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            this.Close();
        }
        /// <summary>
        /// Marks the parent as cancelled before closing. Without a parent nothing happens, so Esc
        /// and the exit item leave the form open.
        /// </summary>
        public void frmClose()
        {
            if (_formParent != null)
            {
                _formParent.setCancel(true);
                this.Close();
                return;
            }
        }
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form before the
        /// focused control. Only keys this handler marks as handled are kept from the control.
        /// </summary>
        private void frmProvincias_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Esc is always consumed, even when frmClose does nothing because there is no
                // parent.
                case Keys.Escape:
                    e.Handled = true;
                    frmClose();
                    break;
                // Acts only in Insert mode and marks the key handled only after a successful
                // insert. In other modes, or after a failed insert, the key goes on to the focused
                // control.
                case Keys.Insert:
                    if (_modo == CRUD.Insert)
                    {
                        if (frmInsert()>=0)
                        {
                            e.Handled = true;
                            _formParent.setCancel(false);
                            this.Close();
                        }
                    }
                    break;
                // Deletes only in Delete mode. In any other mode the key is left unhandled, so a
                // text box still uses it to remove characters.
                case Keys.Delete:
                    if (_modo == CRUD.Delete)
                    {
                        frmDelete();
                        e.Handled = true;
                        this.Close();
                    }
                    break;
                // F11 is consumed in every mode. What it does depends entirely on frmEnter's
                // switch on _modo.
                case Keys.F11:
                    frmEnter();
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Same path as Esc: cancel the parent, then close.
        /// </summary>
        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        /// <summary>
        /// Runs the update but never closes the form, whatever the result, unlike btnUpdate_Click
        /// and F11.
        /// </summary>
        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        public void frmEnter()
        {
            // Insert and Update close the form only when the save returns >= 0. Delete always
            // closes the form after the delete attempt.
            switch (_modo)
            {
                case CRUD.Insert:
                    int insert = frmInsert();
                    if (insert >= 0)
                    {
                        _formParent.setCancel(false);
                        this.Close();
                    }
                    break;
                case CRUD.Update:
                    if (frmUpdate()>=0)
                    {
                        _formParent.setCancel(false);
                        this.Close();
                    }
                    break;
                case CRUD.Delete:
                    frmDelete();
                    this.Close();
                    break;
                // Select mode runs frmInsert, so F11 here adds a new record from the fields rather
                // than updating one. The form is closed before the parent's flag is cleared.
                case CRUD.Select:
                    if (frmInsert()>=0)
                    {
                        this.Close();
                        _formParent.setCancel(false);
                    }
                    break;
            }
        }
        #endregion


        #region Funciones
        /// <summary>
        /// Copies the fields into _Provincias and saves it under _id. The two numeric fields are
        /// overwritten only when their text boxes are non-empty, so an empty box keeps the loaded
        /// value, or the type's default for a fresh object. Non-numeric text makes
        /// Convert.ToDecimal throw, which ends in the catch and returns -1 without saving.
        /// </summary>
        public int frmUpdate()
        {
            try
            {
                   if (_Provincias == null) _Provincias = new Provincias();
                   // Forces the key to _id, so the save targets the record loaded for this form.
                   _Provincias.Generadorid = _id;
                   if (txtCreadopor.Text != "") _Provincias.Creadopor = Convert.ToDecimal(txtCreadopor.Text);
                   // Takes the picker's value, so a time part the display does not show is kept.
                   _Provincias.Creadoel = dtpCreadoel.Value;
                   if (txtModificadopor.Text != "") _Provincias.Modificadopor = Convert.ToDecimal(txtModificadopor.Text);
                   _Provincias.Modificadoel = dtpModificadoel.Value;
            			   // The box's MaxLength of 50 limits what can be typed here.
            			   _Provincias.Provincia = txtProvincia.Text;
  
                   // The update call returns nothing that is checked. Only an exception makes this
                   // method report failure.
                   ProvinciasDA.ProvinciasUpDate(_Provincias);            

                _formParent.setCancel(false);
 
                // Returns 1 on success and -1 when the save threw. frmEnter tests for >= 0,
                // so it closes the form only after a successful Update.
                return 1;
            }
            catch (Exception e)
            {
                // Logs and shows the exception text. The form stays on screen for the caller to
                // decide.
                MyLog.getLog().Error("frmProvincias->frmUpdate() error:" + e.Message);
                MessageBox.Show(e.Message, "frmProvincias->frmUpdate()");
                return -1;
            }
            finally
            {
                // Runs on both success and failure, so after any update attempt the parent's flag
                // reads false, even when -1 was returned.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Builds a new Provincias from the fields and leaves _Provincias untouched. The dates are
        /// parsed from the pickers' displayed Text with the current culture, so only what the
        /// picker shows is stored. A number box that is left empty leaves that property at its
        /// default.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                Provincias _prueba = new Provincias();
                _prueba.Generadorid = _id;
                if (txtCreadopor.Text != "") _prueba.Creadopor = Convert.ToDecimal(txtCreadopor.Text);
                  _prueba.Creadoel = Convert.ToDateTime(dtpCreadoel.Text);
                if (txtModificadopor.Text != "") _prueba.Modificadopor = Convert.ToDecimal(txtModificadopor.Text);
                  _prueba.Modificadoel = Convert.ToDateTime(dtpModificadoel.Text);
			          _prueba.Provincia = txtProvincia.Text;
  
                // Passes through whatever ProvinciasInsert returns. Every caller treats 0 or more
                // as success and closes on it.
                return (ProvinciasDA.ProvinciasInsert(_prueba));
            }
            catch (Exception e)
            {
                // A parse or data error lands here, and -1 tells the callers to keep the form
                // open.
                MyLog.getLog().Error("frmProvincias->frmInsert() error:" + e.Message);
                MessageBox.Show(e.Message, "frmProvincias->frmInsert");
                return -1;
            }
            finally
            {
                // Clears the parent's flag whether the insert worked or not, the same as
                // frmUpdate.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }

        }
        /// <summary>
        /// Deletes the record for _id. The inner catch reports any error and does not rethrow, so
        /// the caller cannot tell success from failure.
        /// </summary>
        public void frmDelete()
        {
            try
            {
 
                try
                {
                    // Uses the key taken from the parent, not any value shown in the fields.
                    ProvinciasDA.ProvinciasDeleteById(_id);
                }
                catch (Exception e)
                {
                    MyLog.getLog().Error("frmProvincias->frmDelete() error:" + e.Message);
                    MessageBox.Show(e.Message, "frmProvincias->frmDelete()");
                }
            }
            finally
            {
                // This clears the parent's cancel flag after any delete attempt. Both Delete-key
                // paths and frmEnter then close the form directly, so the flag stays false.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Reads the record for _id into the controls. A missing record switches the form to Insert
        /// mode and leaves the controls as they were.
        /// </summary>
        public void frmLoad()
        {
            try
            {
					// Clearing first means a failed select leaves _Provincias null rather than
					// holding an earlier record, so a later frmUpdate starts from a fresh object.
					_Provincias = null;
                    _Provincias = ProvinciasDA.ProvinciasSelectById(_id);
                    if (_Provincias != null)
                    {
                        // Stamps the key onto the loaded object so a later frmUpdate writes it
                        // back under the same id.
                        _Provincias.Generadorid = _id;

						// The numbers are written with the current culture's ToString. frmUpdate
						// reads them back with Convert.ToDecimal under the same culture.
						txtCreadopor.Text = (_Provincias.Creadopor).ToString();
						// Assigning a date outside the picker's MinDate to MaxDate range throws.
						// The catch then reports it, and the fields after this one stay unfilled.
						dtpCreadoel.Value = _Provincias.Creadoel;
						txtModificadopor.Text = (_Provincias.Modificadopor).ToString();
						dtpModificadoel.Value = _Provincias.Modificadoel;
						txtProvincia.Text = _Provincias.Provincia;
                    }
                    else
                    {
                        // Later mode checks in the key handler and frmEnter will treat this form
                        // as an insert.
                        _modo = CRUD.Insert;
    
                    }
  

            }
            catch (Exception e)
            {
                // Load errors are logged and shown but not rethrown, so the form still opens with
                // whatever was filled before the failure.
                MyLog.getLog().Error("frmProvincias->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmProvincias->frmLoad()");
            }
            finally
            {
                // Clears the parent's flag after every load attempt, found, missing or failed.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Called first on Load, before the toolbar and fields are prepared.
        /// </summary>
        void LoadCombos() { 
        }
        #endregion


        #region Grilla

        /// <summary>
        /// Rebuilds the grid from scratch: it clears rows and columns, adds one fixed-width text
        /// column per Agentes property, and then adds one row per list item. Cells are filled by
        /// position, not through DataPropertyName, since no DataSource is set here. The order of
        /// the Columns.Add calls must therefore match the order of the value lines below. A null
        /// list leaves the columns with no rows.
        /// </summary>
        void llenarGrilla(DataGridView dgv, List<Alpha.Generica.Dao.Agentes> _listAgentes)
        {
            // Rows are cleared before columns, so the grid is empty when its columns are removed
            // and rebuilt.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            // Turns off the user's blank new-row line and row deletion, so the grid shows only the
            // rows added from the list.
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
// Each block creates a column, names its property and header, adds it, and then sets the width to
// 45.
DataGridViewTextBoxColumn dgvGeneradorid= new DataGridViewTextBoxColumn();
dgvGeneradorid.DataPropertyName = "Generadorid";
dgvGeneradorid.HeaderText = "Generadorid";
dgv.Columns.Add(dgvGeneradorid);
dgvGeneradorid.Width = 45;

DataGridViewTextBoxColumn dgvCreadopor= new DataGridViewTextBoxColumn();
dgvCreadopor.DataPropertyName = "Creadopor";
dgvCreadopor.HeaderText = "Creadopor";
dgv.Columns.Add(dgvCreadopor);
dgvCreadopor.Width = 45;

DataGridViewTextBoxColumn dgvCreadoel= new DataGridViewTextBoxColumn();
dgvCreadoel.DataPropertyName = "Creadoel";
dgvCreadoel.HeaderText = "Creadoel";
dgv.Columns.Add(dgvCreadoel);
dgvCreadoel.Width = 45;

DataGridViewTextBoxColumn dgvModificadopor= new DataGridViewTextBoxColumn();
dgvModificadopor.DataPropertyName = "Modificadopor";
dgvModificadopor.HeaderText = "Modificadopor";
dgv.Columns.Add(dgvModificadopor);
dgvModificadopor.Width = 45;

DataGridViewTextBoxColumn dgvModificadoel= new DataGridViewTextBoxColumn();
dgvModificadoel.DataPropertyName = "Modificadoel";
dgvModificadoel.HeaderText = "Modificadoel";
dgv.Columns.Add(dgvModificadoel);
dgvModificadoel.Width = 45;

DataGridViewTextBoxColumn dgvCodigo= new DataGridViewTextBoxColumn();
dgvCodigo.DataPropertyName = "Codigo";
dgvCodigo.HeaderText = "Codigo";
dgv.Columns.Add(dgvCodigo);
dgvCodigo.Width = 45;

DataGridViewTextBoxColumn dgvNombre= new DataGridViewTextBoxColumn();
dgvNombre.DataPropertyName = "Nombre";
dgvNombre.HeaderText = "Nombre";
dgv.Columns.Add(dgvNombre);
dgvNombre.Width = 45;

DataGridViewTextBoxColumn dgvTipo= new DataGridViewTextBoxColumn();
dgvTipo.DataPropertyName = "Tipo";
dgvTipo.HeaderText = "Tipo";
dgv.Columns.Add(dgvTipo);
dgvTipo.Width = 45;

DataGridViewTextBoxColumn dgvDireccion= new DataGridViewTextBoxColumn();
dgvDireccion.DataPropertyName = "Direccion";
dgvDireccion.HeaderText = "Direccion";
dgv.Columns.Add(dgvDireccion);
dgvDireccion.Width = 45;

DataGridViewTextBoxColumn dgvCiudad= new DataGridViewTextBoxColumn();
dgvCiudad.DataPropertyName = "Ciudad";
dgvCiudad.HeaderText = "Ciudad";
dgv.Columns.Add(dgvCiudad);
dgvCiudad.Width = 45;

DataGridViewTextBoxColumn dgvId_Provincia= new DataGridViewTextBoxColumn();
dgvId_Provincia.DataPropertyName = "Id_Provincia";
dgvId_Provincia.HeaderText = "Id_Provincia";
dgv.Columns.Add(dgvId_Provincia);
dgvId_Provincia.Width = 45;

DataGridViewTextBoxColumn dgvCodigo_Postal= new DataGridViewTextBoxColumn();
dgvCodigo_Postal.DataPropertyName = "Codigo_Postal";
dgvCodigo_Postal.HeaderText = "Codigo_Postal";
dgv.Columns.Add(dgvCodigo_Postal);
dgvCodigo_Postal.Width = 45;

DataGridViewTextBoxColumn dgvId_Pais= new DataGridViewTextBoxColumn();
dgvId_Pais.DataPropertyName = "Id_Pais";
dgvId_Pais.HeaderText = "Id_Pais";
dgv.Columns.Add(dgvId_Pais);
dgvId_Pais.Width = 45;

DataGridViewTextBoxColumn dgvTelefonos= new DataGridViewTextBoxColumn();
dgvTelefonos.DataPropertyName = "Telefonos";
dgvTelefonos.HeaderText = "Telefonos";
dgv.Columns.Add(dgvTelefonos);
dgvTelefonos.Width = 45;

DataGridViewTextBoxColumn dgvFaxes= new DataGridViewTextBoxColumn();
dgvFaxes.DataPropertyName = "Faxes";
dgvFaxes.HeaderText = "Faxes";
dgv.Columns.Add(dgvFaxes);
dgvFaxes.Width = 45;

DataGridViewTextBoxColumn dgvCelulares= new DataGridViewTextBoxColumn();
dgvCelulares.DataPropertyName = "Celulares";
dgvCelulares.HeaderText = "Celulares";
dgv.Columns.Add(dgvCelulares);
dgvCelulares.Width = 45;

DataGridViewTextBoxColumn dgvMails= new DataGridViewTextBoxColumn();
dgvMails.DataPropertyName = "Mails";
dgvMails.HeaderText = "Mails";
dgv.Columns.Add(dgvMails);
dgvMails.Width = 45;

DataGridViewTextBoxColumn dgvWebPage= new DataGridViewTextBoxColumn();
dgvWebPage.DataPropertyName = "WebPage";
dgvWebPage.HeaderText = "WebPage";
dgv.Columns.Add(dgvWebPage);
dgvWebPage.Width = 45;

DataGridViewTextBoxColumn dgvOtros_Datos= new DataGridViewTextBoxColumn();
dgvOtros_Datos.DataPropertyName = "Otros_Datos";
dgvOtros_Datos.HeaderText = "Otros_Datos";
dgv.Columns.Add(dgvOtros_Datos);
dgvOtros_Datos.Width = 45;

DataGridViewTextBoxColumn dgvId_Documento= new DataGridViewTextBoxColumn();
dgvId_Documento.DataPropertyName = "Id_Documento";
dgvId_Documento.HeaderText = "Id_Documento";
dgv.Columns.Add(dgvId_Documento);
dgvId_Documento.Width = 45;

DataGridViewTextBoxColumn dgvDocumento_Numero= new DataGridViewTextBoxColumn();
dgvDocumento_Numero.DataPropertyName = "Documento_Numero";
dgvDocumento_Numero.HeaderText = "Documento_Numero";
dgv.Columns.Add(dgvDocumento_Numero);
dgvDocumento_Numero.Width = 45;

DataGridViewTextBoxColumn dgvId_CondIVA= new DataGridViewTextBoxColumn();
dgvId_CondIVA.DataPropertyName = "Id_CondIVA";
dgvId_CondIVA.HeaderText = "Id_CondIVA";
dgv.Columns.Add(dgvId_CondIVA);
dgvId_CondIVA.Width = 45;

DataGridViewTextBoxColumn dgvId_Cond_Vta= new DataGridViewTextBoxColumn();
dgvId_Cond_Vta.DataPropertyName = "Id_Cond_Vta";
dgvId_Cond_Vta.HeaderText = "Id_Cond_Vta";
dgv.Columns.Add(dgvId_Cond_Vta);
dgvId_Cond_Vta.Width = 45;

DataGridViewTextBoxColumn dgvId_Cond_Comercial= new DataGridViewTextBoxColumn();
dgvId_Cond_Comercial.DataPropertyName = "Id_Cond_Comercial";
dgvId_Cond_Comercial.HeaderText = "Id_Cond_Comercial";
dgv.Columns.Add(dgvId_Cond_Comercial);
dgvId_Cond_Comercial.Width = 45;

DataGridViewTextBoxColumn dgvCod_Centro_TE_SRA= new DataGridViewTextBoxColumn();
dgvCod_Centro_TE_SRA.DataPropertyName = "Cod_Centro_TE_SRA";
dgvCod_Centro_TE_SRA.HeaderText = "Cod_Centro_TE_SRA";
dgv.Columns.Add(dgvCod_Centro_TE_SRA);
dgvCod_Centro_TE_SRA.Width = 45;

DataGridViewTextBoxColumn dgvCod_IETS= new DataGridViewTextBoxColumn();
dgvCod_IETS.DataPropertyName = "Cod_IETS";
dgvCod_IETS.HeaderText = "Cod_IETS";
dgv.Columns.Add(dgvCod_IETS);
dgvCod_IETS.Width = 45;

DataGridViewTextBoxColumn dgvCod_Centro_TE_SENASA= new DataGridViewTextBoxColumn();
dgvCod_Centro_TE_SENASA.DataPropertyName = "Cod_Centro_TE_SENASA";
dgvCod_Centro_TE_SENASA.HeaderText = "Cod_Centro_TE_SENASA";
dgv.Columns.Add(dgvCod_Centro_TE_SENASA);
dgvCod_Centro_TE_SENASA.Width = 45;

DataGridViewTextBoxColumn dgvCod_Banco_Semen_SRA= new DataGridViewTextBoxColumn();
dgvCod_Banco_Semen_SRA.DataPropertyName = "Cod_Banco_Semen_SRA";
dgvCod_Banco_Semen_SRA.HeaderText = "Cod_Banco_Semen_SRA";
dgv.Columns.Add(dgvCod_Banco_Semen_SRA);
dgvCod_Banco_Semen_SRA.Width = 45;

DataGridViewTextBoxColumn dgvCod_Banco_Semen_SENASA= new DataGridViewTextBoxColumn();
dgvCod_Banco_Semen_SENASA.DataPropertyName = "Cod_Banco_Semen_SENASA";
dgvCod_Banco_Semen_SENASA.HeaderText = "Cod_Banco_Semen_SENASA";
dgv.Columns.Add(dgvCod_Banco_Semen_SENASA);
dgvCod_Banco_Semen_SENASA.Width = 45;

DataGridViewTextBoxColumn dgvCod_Centro_IA= new DataGridViewTextBoxColumn();
dgvCod_Centro_IA.DataPropertyName = "Cod_Centro_IA";
dgvCod_Centro_IA.HeaderText = "Cod_Centro_IA";
dgv.Columns.Add(dgvCod_Centro_IA);
dgvCod_Centro_IA.Width = 45;

DataGridViewTextBoxColumn dgvCod_CABIA= new DataGridViewTextBoxColumn();
dgvCod_CABIA.DataPropertyName = "Cod_CABIA";
dgvCod_CABIA.HeaderText = "Cod_CABIA";
dgv.Columns.Add(dgvCod_CABIA);
dgvCod_CABIA.Width = 45;

DataGridViewTextBoxColumn dgvIB_Situacion= new DataGridViewTextBoxColumn();
dgvIB_Situacion.DataPropertyName = "IB_Situacion";
dgvIB_Situacion.HeaderText = "IB_Situacion";
dgv.Columns.Add(dgvIB_Situacion);
dgvIB_Situacion.Width = 45;

DataGridViewTextBoxColumn dgvJurisdiccion= new DataGridViewTextBoxColumn();
dgvJurisdiccion.DataPropertyName = "Jurisdiccion";
dgvJurisdiccion.HeaderText = "Jurisdiccion";
dgv.Columns.Add(dgvJurisdiccion);
dgvJurisdiccion.Width = 45;

DataGridViewTextBoxColumn dgvInsRg830= new DataGridViewTextBoxColumn();
dgvInsRg830.DataPropertyName = "InsRg830";
dgvInsRg830.HeaderText = "InsRg830";
dgv.Columns.Add(dgvInsRg830);
dgvInsRg830.Width = 45;

DataGridViewTextBoxColumn dgvId_Regimen_IG= new DataGridViewTextBoxColumn();
dgvId_Regimen_IG.DataPropertyName = "Id_Regimen_IG";
dgvId_Regimen_IG.HeaderText = "Id_Regimen_IG";
dgv.Columns.Add(dgvId_Regimen_IG);
dgvId_Regimen_IG.Width = 45;

DataGridViewTextBoxColumn dgvId_Servicio_Fijo= new DataGridViewTextBoxColumn();
dgvId_Servicio_Fijo.DataPropertyName = "Id_Servicio_Fijo";
dgvId_Servicio_Fijo.HeaderText = "Id_Servicio_Fijo";
dgv.Columns.Add(dgvId_Servicio_Fijo);
dgvId_Servicio_Fijo.Width = 45;

DataGridViewTextBoxColumn dgvPrecio_Servicio_Fijo= new DataGridViewTextBoxColumn();
dgvPrecio_Servicio_Fijo.DataPropertyName = "Precio_Servicio_Fijo";
dgvPrecio_Servicio_Fijo.HeaderText = "Precio_Servicio_Fijo";
dgv.Columns.Add(dgvPrecio_Servicio_Fijo);
dgvPrecio_Servicio_Fijo.Width = 45;

DataGridViewTextBoxColumn dgvId_Servicio_Calculado= new DataGridViewTextBoxColumn();
dgvId_Servicio_Calculado.DataPropertyName = "Id_Servicio_Calculado";
dgvId_Servicio_Calculado.HeaderText = "Id_Servicio_Calculado";
dgv.Columns.Add(dgvId_Servicio_Calculado);
dgvId_Servicio_Calculado.Width = 45;

DataGridViewTextBoxColumn dgvPorcentaje_Servicio_Calculado= new DataGridViewTextBoxColumn();
dgvPorcentaje_Servicio_Calculado.DataPropertyName = "Porcentaje_Servicio_Calculado";
dgvPorcentaje_Servicio_Calculado.HeaderText = "Porcentaje_Servicio_Calculado";
dgv.Columns.Add(dgvPorcentaje_Servicio_Calculado);
dgvPorcentaje_Servicio_Calculado.Width = 45;

DataGridViewTextBoxColumn dgvTipo_Calculo_Servicio_Calculado= new DataGridViewTextBoxColumn();
dgvTipo_Calculo_Servicio_Calculado.DataPropertyName = "Tipo_Calculo_Servicio_Calculado";
dgvTipo_Calculo_Servicio_Calculado.HeaderText = "Tipo_Calculo_Servicio_Calculado";
dgv.Columns.Add(dgvTipo_Calculo_Servicio_Calculado);
dgvTipo_Calculo_Servicio_Calculado.Width = 45;

DataGridViewTextBoxColumn dgvModo_Rendicion_Terceros= new DataGridViewTextBoxColumn();
dgvModo_Rendicion_Terceros.DataPropertyName = "Modo_Rendicion_Terceros";
dgvModo_Rendicion_Terceros.HeaderText = "Modo_Rendicion_Terceros";
dgv.Columns.Add(dgvModo_Rendicion_Terceros);
dgvModo_Rendicion_Terceros.Width = 45;

DataGridViewTextBoxColumn dgvId_Servicio_Calculado_B= new DataGridViewTextBoxColumn();
dgvId_Servicio_Calculado_B.DataPropertyName = "Id_Servicio_Calculado_B";
dgvId_Servicio_Calculado_B.HeaderText = "Id_Servicio_Calculado_B";
dgv.Columns.Add(dgvId_Servicio_Calculado_B);
dgvId_Servicio_Calculado_B.Width = 45;

DataGridViewTextBoxColumn dgvId_Servicio_Fijo_B= new DataGridViewTextBoxColumn();
dgvId_Servicio_Fijo_B.DataPropertyName = "Id_Servicio_Fijo_B";
dgvId_Servicio_Fijo_B.HeaderText = "Id_Servicio_Fijo_B";
dgv.Columns.Add(dgvId_Servicio_Fijo_B);
dgvId_Servicio_Fijo_B.Width = 45;

DataGridViewTextBoxColumn dgvPrecio_Servicio_Fijo_B= new DataGridViewTextBoxColumn();
dgvPrecio_Servicio_Fijo_B.DataPropertyName = "Precio_Servicio_Fijo_B";
dgvPrecio_Servicio_Fijo_B.HeaderText = "Precio_Servicio_Fijo_B";
dgv.Columns.Add(dgvPrecio_Servicio_Fijo_B);
dgvPrecio_Servicio_Fijo_B.Width = 45;

DataGridViewTextBoxColumn dgvId_Moneda_Precio_Minimo= new DataGridViewTextBoxColumn();
dgvId_Moneda_Precio_Minimo.DataPropertyName = "Id_Moneda_Precio_Minimo";
dgvId_Moneda_Precio_Minimo.HeaderText = "Id_Moneda_Precio_Minimo";
dgv.Columns.Add(dgvId_Moneda_Precio_Minimo);
dgvId_Moneda_Precio_Minimo.Width = 45;

            // i is the row index. Because the grid was cleared, the row for the n-th list item
            // sits at index n; for three items, i takes the values 0, 1 and 2.
            int i = 0;
            if (_listAgentes!=null)
            foreach (Alpha.Generica.Dao.Agentes ai in _listAgentes)
            {
                dgv.Rows.Add();
                // The row Tag keeps the item's Generadorid so getTagFromSelectedRow can return it
                // without reading a cell.
                dgv.Rows[i].Tag = ai.Generadorid;
                // c restarts at 0 for each row and steps through 45 values into the 45 columns
                // added above. Adding a column without a matching line here, in the same place,
                // shifts every later value into the wrong column.
                int c = 0;

dgv[c++, i].Value = ai.Generadorid;
dgv[c++, i].Value = ai.Creadopor;
dgv[c++, i].Value = ai.Creadoel;
dgv[c++, i].Value = ai.Modificadopor;
dgv[c++, i].Value = ai.Modificadoel;
dgv[c++, i].Value = ai.Codigo;
dgv[c++, i].Value = ai.Nombre;
dgv[c++, i].Value = ai.Tipo;
dgv[c++, i].Value = ai.Direccion;
dgv[c++, i].Value = ai.Ciudad;
dgv[c++, i].Value = ai.Id_Provincia;
dgv[c++, i].Value = ai.Codigo_Postal;
dgv[c++, i].Value = ai.Id_Pais;
dgv[c++, i].Value = ai.Telefonos;
dgv[c++, i].Value = ai.Faxes;
dgv[c++, i].Value = ai.Celulares;
dgv[c++, i].Value = ai.Mails;
dgv[c++, i].Value = ai.WebPage;
dgv[c++, i].Value = ai.Otros_Datos;
dgv[c++, i].Value = ai.Id_Documento;
dgv[c++, i].Value = ai.Documento_Numero;
dgv[c++, i].Value = ai.Id_CondIVA;
dgv[c++, i].Value = ai.Id_Cond_Vta;
dgv[c++, i].Value = ai.Id_Cond_Comercial;
dgv[c++, i].Value = ai.Cod_Centro_TE_SRA;
dgv[c++, i].Value = ai.Cod_IETS;
dgv[c++, i].Value = ai.Cod_Centro_TE_SENASA;
dgv[c++, i].Value = ai.Cod_Banco_Semen_SRA;
dgv[c++, i].Value = ai.Cod_Banco_Semen_SENASA;
dgv[c++, i].Value = ai.Cod_Centro_IA;
dgv[c++, i].Value = ai.Cod_CABIA;
dgv[c++, i].Value = ai.IB_Situacion;
dgv[c++, i].Value = ai.Jurisdiccion;
dgv[c++, i].Value = ai.InsRg830;
dgv[c++, i].Value = ai.Id_Regimen_IG;
dgv[c++, i].Value = ai.Id_Servicio_Fijo;
dgv[c++, i].Value = ai.Precio_Servicio_Fijo;
dgv[c++, i].Value = ai.Id_Servicio_Calculado;
dgv[c++, i].Value = ai.Porcentaje_Servicio_Calculado;
dgv[c++, i].Value = ai.Tipo_Calculo_Servicio_Calculado;
dgv[c++, i].Value = ai.Modo_Rendicion_Terceros;
dgv[c++, i].Value = ai.Id_Servicio_Calculado;
dgv[c++, i].Value = ai.Id_Servicio_Fijo_B;
dgv[c++, i].Value = ai.Precio_Servicio_Fijo_B;
dgv[c++, i].Value = ai.Id_Moneda_Precio_Minimo;

                i++;
            }
        }
        /// <summary>
        /// Returns -1 when the grid has no rows. Otherwise it returns the Tag of the current cell's
        /// row as an int. Convert.ToInt32 turns a null Tag into 0. The local _id hides the field of
        /// the same name, so the form's key is not changed.
        /// </summary>
        int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int _id; 
                DataGridViewCell _cell = dgv.CurrentCell;
                _id = Convert.ToInt32(dgv.Rows[_cell.RowIndex].Tag );
                           
                return (_id);
            }
            else { return -1; }
        }

        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// Container for components such as errorProvider1, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox txtCreadopor;
        private System.Windows.Forms.Label lblCreadopor;
        private System.Windows.Forms.DateTimePicker dtpCreadoel;
        private System.Windows.Forms.Label lblCreadoel;
        private System.Windows.Forms.TextBox txtModificadopor;
        private System.Windows.Forms.Label lblModificadopor;
        private System.Windows.Forms.DateTimePicker dtpModificadoel;
        private System.Windows.Forms.Label lblModificadoel;
        private System.Windows.Forms.TextBox txtProvincia;
        private System.Windows.Forms.Label lblProvincia;
        private System.Windows.Forms.Label lblShort;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton strBtnInsert;
        private System.Windows.Forms.ToolStripButton strBtnDelete;
        private System.Windows.Forms.ToolStripButton strBtnSalir;
        private System.Windows.Forms.ToolStripButton strBtnUpdate;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ErrorProvider errorProvider1;

        /// <summary>
        /// Disposes the component container only when called with disposing true. The base Form
        /// then disposes the child controls.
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
        /// Creates and places the controls, sets KeyPreview, and wires Load, KeyDown and the button
        /// and toolbar clicks. The four toolbar items get the Names that RemoveItemToolBar looks
        /// up. The four action buttons start hidden until Load decides which one to show.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProvincias));
            this.lblCreadopor = new System.Windows.Forms.Label();
            this.txtCreadopor = new System.Windows.Forms.TextBox();
            this.lblCreadoel = new System.Windows.Forms.Label();
            this.dtpCreadoel = new System.Windows.Forms.DateTimePicker();
            this.lblModificadopor = new System.Windows.Forms.Label();
            this.txtModificadopor = new System.Windows.Forms.TextBox();
            this.lblModificadoel = new System.Windows.Forms.Label();
            this.dtpModificadoel = new System.Windows.Forms.DateTimePicker();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.txtProvincia = new System.Windows.Forms.TextBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblShort = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.strBtnInsert = new System.Windows.Forms.ToolStripButton();
            this.strBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.strBtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.toolStripMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCreadopor
            // 
            this.lblCreadopor.AutoSize = true;
            this.lblCreadopor.Location = new System.Drawing.Point(30, 90);
            this.lblCreadopor.Name = "lblCreadopor";
            this.lblCreadopor.Size = new System.Drawing.Size(56, 13);
            this.lblCreadopor.TabIndex = 2;
            this.lblCreadopor.Text = "Creadopor";
            // 
            // txtCreadopor
            // 
            this.txtCreadopor.Location = new System.Drawing.Point(170, 90);
            this.txtCreadopor.Name = "txtCreadopor";
            this.txtCreadopor.Size = new System.Drawing.Size(150, 20);
            this.txtCreadopor.TabIndex = 3;
            // 
            // lblCreadoel
            // 
            this.lblCreadoel.AutoSize = true;
            this.lblCreadoel.Location = new System.Drawing.Point(30, 120);
            this.lblCreadoel.Name = "lblCreadoel";
            this.lblCreadoel.Size = new System.Drawing.Size(49, 13);
            this.lblCreadoel.TabIndex = 4;
            this.lblCreadoel.Text = "Creadoel";
            // 
            // dtpCreadoel
            // 
            this.dtpCreadoel.Location = new System.Drawing.Point(170, 120);
            this.dtpCreadoel.Name = "dtpCreadoel";
            this.dtpCreadoel.Size = new System.Drawing.Size(150, 20);
            this.dtpCreadoel.TabIndex = 5;
            // 
            // lblModificadopor
            // 
            this.lblModificadopor.AutoSize = true;
            this.lblModificadopor.Location = new System.Drawing.Point(30, 150);
            this.lblModificadopor.Name = "lblModificadopor";
            this.lblModificadopor.Size = new System.Drawing.Size(74, 13);
            this.lblModificadopor.TabIndex = 6;
            this.lblModificadopor.Text = "Modificadopor";
            // 
            // txtModificadopor
            // 
            this.txtModificadopor.Location = new System.Drawing.Point(170, 150);
            this.txtModificadopor.Name = "txtModificadopor";
            this.txtModificadopor.Size = new System.Drawing.Size(150, 20);
            this.txtModificadopor.TabIndex = 7;
            // 
            // lblModificadoel
            // 
            this.lblModificadoel.AutoSize = true;
            this.lblModificadoel.Location = new System.Drawing.Point(30, 180);
            this.lblModificadoel.Name = "lblModificadoel";
            this.lblModificadoel.Size = new System.Drawing.Size(67, 13);
            this.lblModificadoel.TabIndex = 8;
            this.lblModificadoel.Text = "Modificadoel";
            // 
            // dtpModificadoel
            // 
            this.dtpModificadoel.Location = new System.Drawing.Point(170, 180);
            this.dtpModificadoel.Name = "dtpModificadoel";
            this.dtpModificadoel.Size = new System.Drawing.Size(150, 20);
            this.dtpModificadoel.TabIndex = 9;
            // 
            // lblProvincia
            // 
            this.lblProvincia.AutoSize = true;
            this.lblProvincia.Location = new System.Drawing.Point(30, 210);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.Size = new System.Drawing.Size(51, 13);
            this.lblProvincia.TabIndex = 10;
            this.lblProvincia.Text = "Provincia";
            // 
            // txtProvincia
            // 
            this.txtProvincia.Location = new System.Drawing.Point(170, 210);
            this.txtProvincia.MaxLength = 50;
            this.txtProvincia.Name = "txtProvincia";
            this.txtProvincia.Size = new System.Drawing.Size(150, 20);
            this.txtProvincia.TabIndex = 11;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(387, 94);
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
            this.btnLoad.Location = new System.Drawing.Point(387, 136);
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
            this.btnUpdate.Location = new System.Drawing.Point(387, 173);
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
            this.btnDelete.Location = new System.Drawing.Point(387, 210);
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
            this.lblShort.Location = new System.Drawing.Point(111, 248);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(168, 13);
            this.lblShort.TabIndex = 125;
            this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(12, 56);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(181, 13);
            this.lblTitulo.TabIndex = 123;
            this.lblTitulo.Text = "Modificando xxxxxxxx Seleccionadas";
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnInsert,
            this.strBtnDelete,
            this.strBtnUpdate,
            this.strBtnSalir});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(401, 39);
            this.toolStripMenu.TabIndex = 126;
            this.toolStripMenu.Text = "toolStripMenu";
            // 
            // strBtnInsert
            // 
            this.strBtnInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnInsert.Image = global::Alpha.AgentesRoles.Properties.Resources.Agregar_32;
            this.strBtnInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnInsert.Name = "strBtnInsert";
            this.strBtnInsert.Size = new System.Drawing.Size(36, 36);
            this.strBtnInsert.Text = "toolStripButton1";
            this.strBtnInsert.ToolTipText = "Agregar";
            this.strBtnInsert.Click += new System.EventHandler(this.strBtnInsert_Click);
            // 
            // strBtnDelete
            // 
            this.strBtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnDelete.Image = global::Alpha.AgentesRoles.Properties.Resources.Borrar_32;
            this.strBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnDelete.Name = "strBtnDelete";
            this.strBtnDelete.Size = new System.Drawing.Size(36, 36);
            this.strBtnDelete.Text = "toolStripButton2";
            this.strBtnDelete.ToolTipText = "Borrar";
            this.strBtnDelete.Click += new System.EventHandler(this.strBtnDelete_Click);
            // 
            // strBtnUpdate
            // 
            this.strBtnUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnUpdate.Image = global::Alpha.AgentesRoles.Properties.Resources.Actualizar_32;
            this.strBtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnUpdate.Name = "strBtnUpdate";
            this.strBtnUpdate.Size = new System.Drawing.Size(36, 36);
            this.strBtnUpdate.Text = "Actualizar";
            this.strBtnUpdate.Click += new System.EventHandler(this.strBtnUpdate_Click);
            // 
            // strBtnSalir
            // 
            this.strBtnSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSalir.Image = global::Alpha.AgentesRoles.Properties.Resources.Salir_32;
            this.strBtnSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Size = new System.Drawing.Size(36, 36);
            this.strBtnSalir.Text = "toolStripButton4";
            this.strBtnSalir.ToolTipText = "Salir";
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
            // 
            // frmProvincias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 288);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblCreadopor);
            this.Controls.Add(this.txtCreadopor);
            this.Controls.Add(this.lblCreadoel);
            this.Controls.Add(this.dtpCreadoel);
            this.Controls.Add(this.lblModificadopor);
            this.Controls.Add(this.txtModificadopor);
            this.Controls.Add(this.lblModificadoel);
            this.Controls.Add(this.dtpModificadoel);
            this.Controls.Add(this.lblProvincia);
            this.Controls.Add(this.txtProvincia);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblTitulo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmProvincias";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Provincias";
            this.Load += new System.EventHandler(this.frmProvincias_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProvincias_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
