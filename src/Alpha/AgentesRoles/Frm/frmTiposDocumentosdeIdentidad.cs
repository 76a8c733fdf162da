/*
 * Provides a dialog for adding, modifying or deleting one record of TiposDocumentosdeIdentidad,
 * with a fourth SELECT mode. The opening form calls setFormParent with itself and a CRUD mode
 * before the dialog loads; that call stores the mode and reads the record id once from the
 * parent's getID. On Load the mode decides which toolbar items remain, the label texts, which
 * bottom button shows and whether frmLoad fills the fields from TiposDocumentosdeIdentidadDA.
 * Toolbar items, bottom buttons and the Esc, Insert, Delete and F11 keys all lead to frmInsert,
 * frmUpdate, frmDelete or frmClose. Those methods report back through the parent's setCancel: the
 * data methods set it to false, while frmClose sets it to true.
 */
using Alpha.Generica.Dao;
using Alpha.Util;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Alpha.AgentesRoles.Frm
{
    /// <summary>
    /// Implements ICRUD in two roles: it is a child that reports to _formParent, and it can act as
    /// a parent itself through getID, setCancel and getCancel.
    /// </summary>
    public class frmTiposDocumentosdeIdentidad : Form, ICRUD
    {

        /// <summary>
        /// Holds the record fetched by frmLoad, which frmUpdate then overwrites from the controls
        /// and sends back. frmInsert builds its own local of the same name, so inserting never
        /// touches this field.
        /// </summary>
        private TiposDocumentosdeIdentidad _TiposDocumentosdeIdentidad = new TiposDocumentosdeIdentidad();
        /// <summary>
        /// Flag that a child form sets through setCancel when this form acts as its parent; nothing
        /// in this form reads it except getCancel.
        /// </summary>
        private bool _cancel = false;
        /// <summary>
        /// Id handed to a child form through getID; it stays -1 until setIndex is called.
        /// </summary>
        private int _index = -1;
        /// <summary>
        /// Returned by getID2; nothing in this file assigns it, so it keeps its starting value of
        /// -1.
        /// </summary>
        private int _index2 = -1;
        /// <summary>
        /// Holds a value that outside code stores through setRet and reads back through getRet;
        /// this form does not use it itself.
        /// </summary>
        private int _value = -1;
        public void setRet(int ret)
        {
            _value = ret;
        }
        public int getRet()
        {
            return _value;
        }
        /// <summary>
        /// Sets the value that getID returns. A child form that receives this form in setFormParent
        /// reads that value as its own record id.
        /// </summary>
        public void setIndex(int value)
        {
            _index = value;
        }
        /// <summary>
        /// Id of the record being edited, copied from the parent's getID. It is the key for
        /// frmLoad's select and frmDelete, and it is written into Generadorid on insert and update,
        /// so the text in txtDocumentoid does not choose the row.
        /// </summary>
        private int _id;
        /// <summary>
        /// Null until setFormParent runs. frmClose checks for null, but frmEnter, the Insert key
        /// handler and frmUpdate call setCancel on it directly, so setFormParent must be called
        /// before the user can act.
        /// </summary>
        private ICRUD _formParent;
        /// <summary>
        /// Mode that drives enableToolbar, setTitulo, the Load switch, frmEnter and the key
        /// handler. frmLoad can change it to INSERTAR after Load has already used it.
        /// </summary>
        private CRUD _modo;

        /// <summary>
        /// Must run before the form is shown, because the Load handler reads _modo. The id is read
        /// once here, so a later change to the parent's id does not reach this form.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            _id = f.getID();
        }

        /// <summary>
        /// Returns the flag that a child form last set on this form through setCancel.
        /// </summary>
        public bool getCancel()
        {
            return _cancel;
        }

        public void setCancel(bool cancel)
        {
            _cancel = cancel;
        }
        /// <summary>
        /// Returns _index and not _id: it gives the id this form passes down to a child, not the id
        /// of the record it edits itself.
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
        /// Only builds the controls. Mode and record id come later through setFormParent.
        /// </summary>
        public frmTiposDocumentosdeIdentidad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True only when every bit of value is also set in _toolbar. For example, with _toolbar =
        /// eEdit | eInsert and value = eInsert, the AND gives eInsert, so the result is true; with
        /// value = eDelete the AND differs and the result is false.
        /// </summary>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            return ((_toolbar & value) == value);
        }
        /// <summary>
        /// Finds the item by its Name property in the Items collection and removes it from the
        /// strip.
        /// </summary>
        private void RemoveItemToolBar(string nameItem)
        {
            toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
        }

        /// <summary>
        /// The mask lists the items to take away, not the items to keep. Each flag that is set
        /// removes the toolbar item whose name is mapped to it here. The flags are tested one by
        /// one, so several items can go in a single call.
        /// </summary>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {
            if (isToolBar(_toolbar, eToolBar.eEdit) == true) { RemoveItemToolBar("strBtnOpen"); }
            if (isToolBar(_toolbar, eToolBar.eInsert) == true) { RemoveItemToolBar("strBtnInsert"); }
            if (isToolBar(_toolbar, eToolBar.eDelete) == true) { RemoveItemToolBar("strBtnDelete"); }
            if (isToolBar(_toolbar, eToolBar.eUpdate) == true) { RemoveItemToolBar("strBtnUpdate"); }
            if (isToolBar(_toolbar, eToolBar.eEnter) == true) { RemoveItemToolBar("strBtnSave"); }
            if (isToolBar(_toolbar, eToolBar.eNext) == true) { RemoveItemToolBar(""); }
            if (isToolBar(_toolbar, eToolBar.eFilter) == true) { RemoveItemToolBar("strBtnSearch"); }
            if (isToolBar(_toolbar, eToolBar.ePrint) == true) { RemoveItemToolBar("strBtnPrint"); }
            if (isToolBar(_toolbar, eToolBar.eClose) == true) { RemoveItemToolBar("strBtnSalir"); }
            if (isToolBar(_toolbar, eToolBar.eSelect) == true) { RemoveItemToolBar("strBtnSelect"); }
            if (isToolBar(_toolbar, eToolBar.eEmailDataBase) == true) { RemoveItemToolBar("strBtnEmailGo"); }
            if (isToolBar(_toolbar, eToolBar.eModifySchSch) == true) { RemoveItemToolBar("strBtnEditSchedule"); }
            if (isToolBar(_toolbar, eToolBar.eDeleteSchSch) == true) { RemoveItemToolBar("strBtnDeleteSchedule"); }
            if (isToolBar(_toolbar, eToolBar.eAddSchSch) == true) { RemoveItemToolBar("strBtnAddSchedule"); }
        }
        /// <summary>
        /// Each mode removes all items except its own action and eClose. So ELIMINAR keeps
        /// strBtnDelete and strBtnSalir, INSERTAR keeps strBtnInsert, MODIFICAR keeps strBtnUpdate
        /// and SELECT keeps the select item. Items are removed from toolStripMenu directly.
        /// </summary>
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            // A mode not listed here removes nothing, so all four designer items stay visible.
            switch (_modo)
            {
                case CRUD.ELIMINAR: { RemoveItemToolBar(eToolBar.eAddSchSch | eToolBar.eDeleteSchSch | eToolBar.eModifySchSch | eToolBar.eEmailDataBase | eToolBar.ePrint | eToolBar.eFilter | eToolBar.eEnter | eToolBar.eNext | eToolBar.eSelect | eToolBar.eEdit | eToolBar.eInsert | eToolBar.eUpdate); break; }
                case CRUD.INSERTAR: { RemoveItemToolBar(eToolBar.eAddSchSch | eToolBar.eDeleteSchSch | eToolBar.eModifySchSch | eToolBar.eEmailDataBase | eToolBar.ePrint | eToolBar.eFilter | eToolBar.eEnter | eToolBar.eNext | eToolBar.eSelect | eToolBar.eEdit | eToolBar.eDelete | eToolBar.eUpdate); break; }
                case CRUD.SELECT: { RemoveItemToolBar(eToolBar.eAddSchSch | eToolBar.eDeleteSchSch | eToolBar.eModifySchSch | eToolBar.eEmailDataBase | eToolBar.ePrint | eToolBar.eFilter | eToolBar.eEnter | eToolBar.eNext | eToolBar.eEdit | eToolBar.eInsert | eToolBar.eDelete | eToolBar.eUpdate); break; }
                case CRUD.MODIFICAR: { RemoveItemToolBar(eToolBar.eAddSchSch | eToolBar.eDeleteSchSch | eToolBar.eModifySchSch | eToolBar.eEmailDataBase | eToolBar.ePrint | eToolBar.eFilter | eToolBar.eEnter | eToolBar.eNext | eToolBar.eSelect | eToolBar.eEdit | eToolBar.eInsert | eToolBar.eDelete); break; }
            }
        }

        /// <summary>
        /// Builds the shortcut hint by appending to the fixed Esc prefix, so the designer's
        /// placeholder text is replaced. SELECT shows the same texts as MODIFICAR.
        /// </summary>
        private void setTitulo()
        {
            lblShort.Text = "[ESC] Salir ";
            switch (_modo)
            {
                case CRUD.MODIFICAR:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada."; break;
                case CRUD.INSERTAR:
                    lblShort.Text += "- [F11] Agregar y Salir";
                    lblTitulo.Text = "Agregando Nueva Tarea."; break;
                case CRUD.SELECT:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada."; break;
                case CRUD.ELIMINAR:
                    lblShort.Text += "- [DEL] Borrar y Salir";
                    lblTitulo.Text = "Borrando la Tarea Seleccionada."; break;
            }
        }

        /// <summary>
        /// The order matters: the toolbar and labels are set from the mode before frmLoad runs. If
        /// frmLoad finds no record, it switches _modo to INSERTAR, but the toolbar and titles keep
        /// showing the modify or delete state, while F11 and the Insert key then follow the insert
        /// path.
        /// </summary>
        private void frmTiposDocumentosdeIdentidad_Load(object sender, EventArgs e)
        {
            LoadCombos();
            enableToolbar(toolStripMenu);
            setTitulo();
            // All three action buttons are hidden first, so exactly one becomes visible below for
            // INSERTAR, MODIFICAR and ELIMINAR. In SELECT mode none shows and no data is loaded.
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;
            switch (_modo)
            {
                case CRUD.INSERTAR:
                case CRUD.MODIFICAR:
                    // The two shared cases differ only here. Insert starts with empty fields,
                    // while modify shows btnUpdate and fills the fields from the stored record.
                    if (_modo == CRUD.INSERTAR)
                    {
                        btnInsert.Visible = true;
                    }
                    else
                    {
                        btnUpdate.Visible = true;
                        frmLoad();
                    }
                    break;
                // Delete also loads the record, so the user can see what will be removed before
                // confirming.
                case CRUD.ELIMINAR:
                    btnDelete.Visible = true;
                    frmLoad();
                    break;
            }
        }

        /// <summary>
        /// Closes only when the insert result is zero or more. After a failure, frmInsert has
        /// already shown the error, and the form stays open with the entered values so they can be
        /// corrected.
        /// </summary>
        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            if (frmInsert() >= 0)
                Close();
        }

        /// <summary>
        /// Closes in every case. frmDelete reports its own errors but returns nothing, so failure
        /// cannot be detected here.
        /// </summary>
        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            Close();
        }

        /// <summary>
        /// Sends the update and closes whether or not frmUpdate returned -1.
        /// </summary>
        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
            Close();
        }

        /// <summary>
        /// Unlike the toolbar insert and the Insert key, this button closes even when frmInsert
        /// returned -1, and the entered values are lost.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            Close();
        }

        /// <summary>
        /// Fetches the record again by _id and overwrites every field. The designer creates btnLoad
        /// hidden.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
            Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            Close();
        }
        /// <summary>
        /// Marks the parent as cancelled and then closes. Without a parent nothing happens and the
        /// form stays open.
        /// </summary>
        public void frmClose()
        {
            if (_formParent != null)
            {
                _formParent.setCancel(true);
                Close();
            }
        }
        /// <summary>
        /// The designer sets KeyPreview to true, so these keys reach the form before the focused
        /// text box or picker. Insert and Delete act only in the matching mode; in other modes they
        /// pass through to the control.
        /// </summary>
        private void frmTiposDocumentosdeIdentidad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        // Marking the key as handled before closing stops the focused control from
                        // also reacting to Escape.
                        e.Handled = true;
                        frmClose();
                        break;
                    }
                case Keys.Insert:
                    {
                        // The form closes only on success, and the parent's flag is set to false
                        // here as well, which matches what frmInsert's finally block already did.
                        if (_modo == CRUD.INSERTAR)
                        {
                            if (frmInsert() >= 0)
                            {
                                e.Handled = true;
                                _formParent.setCancel(false);
                                Close();
                            }
                        }
                        break;
                    }
                case Keys.Delete:
                    {
                        // frmDelete sets the parent's flag to false in its finally block, and
                        // frmClose then sets it to true. After a delete through this key, the
                        // parent therefore sees cancel as true.
                        if (_modo == CRUD.ELIMINAR)
                        {
                            frmDelete();
                            e.Handled = true;
                            frmClose();
                        }
                        break;
                    }
                // F11 works in every mode; frmEnter decides what to do from _modo.
                case Keys.F11:
                    {
                        frmEnter();
                        e.Handled = true;
                        break;
                    }
            }


        }

        /// <summary>
        /// Closes as a cancel and sets the parent's flag to true.
        /// </summary>
        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        /// <summary>
        /// Sends the update but leaves the form open, unlike btnUpdate and strBtnOpen, which close
        /// afterwards.
        /// </summary>
        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }
        /// <summary>
        /// Runs the action for the current mode. Insert and modify close only on a non-negative
        /// result. Delete always ends in frmClose, so the parent's flag ends up true. SELECT
        /// inserts a new record and closes the form before it sets the parent's flag.
        /// </summary>
        public void frmEnter()
        {
            switch (_modo)
            {
                case CRUD.INSERTAR:
                    if (frmInsert() >= 0)
                    {
                        _formParent.setCancel(false);
                        Close();
                    }
                    break;
                case CRUD.MODIFICAR:
                    if (frmUpdate() >= 0)
                    {
                        _formParent.setCancel(false);
                        Close();
                    }
                    break;
                case CRUD.ELIMINAR:
                    frmDelete();
                    frmClose();
                    break;
                case CRUD.SELECT:
                    if (frmInsert() >= 0)
                    {
                        Close();
                        _formParent.setCancel(false);
                    }
                    break;
            }
        }

        /// <summary>
        /// Container that owns errorProvider1, which is created with it; Dispose releases the
        /// container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the container's components only on an explicit dispose, then lets the base Form
        /// dispose the controls.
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
        /// Builds the controls. The text boxes have maximum lengths of 50 for Creadopor and
        /// Modificadopor and 80 for DocumentoNombre. The four action buttons start hidden, the
        /// toolbar holds insert, delete, update and exit, and the Load and KeyDown handlers are
        /// attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTiposDocumentosdeIdentidad));
            this.lblCreadopor = new System.Windows.Forms.Label();
            this.txtCreadopor = new System.Windows.Forms.TextBox();
            this.lblCreadoel = new System.Windows.Forms.Label();
            this.dtpCreadoel = new System.Windows.Forms.DateTimePicker();
            this.lblModificadopor = new System.Windows.Forms.Label();
            this.txtModificadopor = new System.Windows.Forms.TextBox();
            this.lblModificadoel = new System.Windows.Forms.Label();
            this.dtpModificadoel = new System.Windows.Forms.DateTimePicker();
            this.lblDocumentoid = new System.Windows.Forms.Label();
            this.txtDocumentoid = new System.Windows.Forms.TextBox();
            this.lblDocumentoNombre = new System.Windows.Forms.Label();
            this.txtDocumentoNombre = new System.Windows.Forms.TextBox();
            this.lblCodigoAfip = new System.Windows.Forms.Label();
            this.txtCodigoAfip = new System.Windows.Forms.TextBox();
            this.lblCodigoFE = new System.Windows.Forms.Label();
            this.txtCodigoFE = new System.Windows.Forms.TextBox();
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
            this.txtCreadopor.MaxLength = 50;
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
            this.txtModificadopor.MaxLength = 50;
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
            // lblDocumentoid
            // 
            this.lblDocumentoid.AutoSize = true;
            this.lblDocumentoid.Location = new System.Drawing.Point(30, 210);
            this.lblDocumentoid.Name = "lblDocumentoid";
            this.lblDocumentoid.Size = new System.Drawing.Size(70, 13);
            this.lblDocumentoid.TabIndex = 10;
            this.lblDocumentoid.Text = "Documentoid";
            // 
            // txtDocumentoid
            // 
            this.txtDocumentoid.Location = new System.Drawing.Point(170, 210);
            this.txtDocumentoid.Name = "txtDocumentoid";
            this.txtDocumentoid.Size = new System.Drawing.Size(150, 20);
            this.txtDocumentoid.TabIndex = 11;
            // 
            // lblDocumentoNombre
            // 
            this.lblDocumentoNombre.AutoSize = true;
            this.lblDocumentoNombre.Location = new System.Drawing.Point(30, 240);
            this.lblDocumentoNombre.Name = "lblDocumentoNombre";
            this.lblDocumentoNombre.Size = new System.Drawing.Size(99, 13);
            this.lblDocumentoNombre.TabIndex = 12;
            this.lblDocumentoNombre.Text = "DocumentoNombre";
            // 
            // txtDocumentoNombre
            // 
            this.txtDocumentoNombre.Location = new System.Drawing.Point(170, 240);
            this.txtDocumentoNombre.MaxLength = 80;
            this.txtDocumentoNombre.Name = "txtDocumentoNombre";
            this.txtDocumentoNombre.Size = new System.Drawing.Size(150, 20);
            this.txtDocumentoNombre.TabIndex = 13;
            // 
            // lblCodigoAfip
            // 
            this.lblCodigoAfip.AutoSize = true;
            this.lblCodigoAfip.Location = new System.Drawing.Point(30, 270);
            this.lblCodigoAfip.Name = "lblCodigoAfip";
            this.lblCodigoAfip.Size = new System.Drawing.Size(58, 13);
            this.lblCodigoAfip.TabIndex = 14;
            this.lblCodigoAfip.Text = "CodigoAfip";
            // 
            // txtCodigoAfip
            // 
            this.txtCodigoAfip.Location = new System.Drawing.Point(170, 270);
            this.txtCodigoAfip.Name = "txtCodigoAfip";
            this.txtCodigoAfip.Size = new System.Drawing.Size(150, 20);
            this.txtCodigoAfip.TabIndex = 15;
            // 
            // lblCodigoFE
            // 
            this.lblCodigoFE.AutoSize = true;
            this.lblCodigoFE.Location = new System.Drawing.Point(30, 300);
            this.lblCodigoFE.Name = "lblCodigoFE";
            this.lblCodigoFE.Size = new System.Drawing.Size(53, 13);
            this.lblCodigoFE.TabIndex = 16;
            this.lblCodigoFE.Text = "CodigoFE";
            // 
            // txtCodigoFE
            // 
            this.txtCodigoFE.Location = new System.Drawing.Point(170, 300);
            this.txtCodigoFE.Name = "txtCodigoFE";
            this.txtCodigoFE.Size = new System.Drawing.Size(150, 20);
            this.txtCodigoFE.TabIndex = 17;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(354, 102);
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
            this.btnLoad.Location = new System.Drawing.Point(354, 141);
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
            this.btnUpdate.Location = new System.Drawing.Point(354, 192);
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
            this.btnDelete.Location = new System.Drawing.Point(354, 231);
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
            this.lblShort.Location = new System.Drawing.Point(152, 346);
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
            this.toolStripMenu.Size = new System.Drawing.Size(382, 39);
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
            // frmTiposDocumentosdeIdentidad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 373);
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
            this.Controls.Add(this.lblDocumentoid);
            this.Controls.Add(this.txtDocumentoid);
            this.Controls.Add(this.lblDocumentoNombre);
            this.Controls.Add(this.txtDocumentoNombre);
            this.Controls.Add(this.lblCodigoAfip);
            this.Controls.Add(this.txtCodigoAfip);
            this.Controls.Add(this.lblCodigoFE);
            this.Controls.Add(this.txtCodigoFE);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblTitulo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmTiposDocumentosdeIdentidad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tipo de Documentos";
            this.Load += new System.EventHandler(this.frmTiposDocumentosdeIdentidad_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTiposDocumentosdeIdentidad_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Each text box or picker pairs with one entity property. frmLoad, frmInsert and frmUpdate
        /// must all use the same mapping, so adding a field means changing all three.
        /// </summary>
        private System.Windows.Forms.TextBox txtCreadopor;
        private System.Windows.Forms.Label lblCreadopor;
        private System.Windows.Forms.DateTimePicker dtpCreadoel;
        private System.Windows.Forms.Label lblCreadoel;
        private System.Windows.Forms.TextBox txtModificadopor;
        private System.Windows.Forms.Label lblModificadopor;
        private System.Windows.Forms.DateTimePicker dtpModificadoel;
        private System.Windows.Forms.Label lblModificadoel;
        private System.Windows.Forms.TextBox txtDocumentoid;
        private System.Windows.Forms.Label lblDocumentoid;
        private System.Windows.Forms.TextBox txtDocumentoNombre;
        private System.Windows.Forms.Label lblDocumentoNombre;
        private System.Windows.Forms.TextBox txtCodigoAfip;
        private System.Windows.Forms.Label lblCodigoAfip;
        private System.Windows.Forms.TextBox txtCodigoFE;
        private System.Windows.Forms.Label lblCodigoFE;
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
        /// Reuses the record loaded by frmLoad, or a new entity if none was loaded, and overwrites
        /// it from the controls. An empty numeric box keeps the earlier value: if CodigoAfip was
        /// loaded as 5 and the box is then cleared, 5 is still sent. On success it returns 1
        /// without looking at any result from the data access call.
        /// </summary>
        public int frmUpdate()
        {
            try
            {
                // The field is null when frmLoad found no record or its fetch threw, so a new
                // entity is built to avoid a null reference.
                if (_TiposDocumentosdeIdentidad == null)
                {
                    _TiposDocumentosdeIdentidad = new TiposDocumentosdeIdentidad();
                }

                // The record key always comes from the parent's id, never from the editable
                // txtDocumentoid.
                _TiposDocumentosdeIdentidad.Generadorid = _id;
                _TiposDocumentosdeIdentidad.Creadopor = txtCreadopor.Text;
                // Dates are taken from the picker's Value, which keeps the time of day, while
                // frmInsert parses the displayed text instead.
                _TiposDocumentosdeIdentidad.Creadoel = dtpCreadoel.Value;
                _TiposDocumentosdeIdentidad.Modificadopor = txtModificadopor.Text;
                _TiposDocumentosdeIdentidad.Modificadoel = dtpModificadoel.Value;
                if (txtDocumentoid.Text != "")
                {
                    // Convert.ToDecimal parses with the current culture. Text that is not a
                    // number, such as "12a", throws a FormatException, which the catch below turns
                    // into a message and -1.
                    _TiposDocumentosdeIdentidad.Documentoid = Convert.ToDecimal(txtDocumentoid.Text);
                }
                _TiposDocumentosdeIdentidad.DocumentoNombre = txtDocumentoNombre.Text;
                if (txtCodigoAfip.Text != "")
                {
                    _TiposDocumentosdeIdentidad.CodigoAfip = Convert.ToDecimal(txtCodigoAfip.Text);
                }
                if (txtCodigoFE.Text != "")
                {
                    // Int16 holds only -32768 through 32767. Input such as "40000" throws an
                    // OverflowException, which the catch turns into -1.
                    _TiposDocumentosdeIdentidad.CodigoFE = Convert.ToInt16(txtCodigoFE.Text);
                }

                TiposDocumentosdeIdentidadDA.TiposDocumentosdeIdentidadUpDate(_TiposDocumentosdeIdentidad);
                // The caller also relies on the finally block below to set this flag to false;
                // together they leave the parent's flag at false on both success and failure.
                _formParent.setCancel(false);
                return 1;
            }
            catch (Exception ex)
            {
                // The error is logged and also shown to the user. The -1 result lets callers that
                // test for a non-negative result keep the form open.
                MyLog.getLog().Error("frmTiposDocumentosdeIdentidad->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmTiposDocumentosdeIdentidad->frmUpdate()");
                return -1;
            }
            finally { if (_formParent != null) { _formParent.setCancel(false); } }
        }

        /// <summary>
        /// Builds a new local entity from the controls, so the loaded field is not involved. An
        /// empty numeric box leaves that property at the entity's default. The result of the data
        /// access insert is passed back as is; callers treat zero or more as success, and any
        /// exception becomes -1.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                TiposDocumentosdeIdentidad _TiposDocumentosdeIdentidad = new TiposDocumentosdeIdentidad();

                _TiposDocumentosdeIdentidad.Generadorid = _id;
                _TiposDocumentosdeIdentidad.Creadopor = txtCreadopor.Text;
                // Parses the picker's displayed text with the current culture. With the picker's
                // default long format that text holds only the date, so the stored value has no
                // time of day, unlike frmUpdate, which sends Value.
                _TiposDocumentosdeIdentidad.Creadoel = Convert.ToDateTime(dtpCreadoel.Text);
                _TiposDocumentosdeIdentidad.Modificadopor = txtModificadopor.Text;
                _TiposDocumentosdeIdentidad.Modificadoel = Convert.ToDateTime(dtpModificadoel.Text);
                if (txtDocumentoid.Text != "")
                {
                    _TiposDocumentosdeIdentidad.Documentoid = Convert.ToDecimal(txtDocumentoid.Text);
                }
                _TiposDocumentosdeIdentidad.DocumentoNombre = txtDocumentoNombre.Text;
                if (txtCodigoAfip.Text != "")
                {
                    _TiposDocumentosdeIdentidad.CodigoAfip = Convert.ToDecimal(txtCodigoAfip.Text);
                }
                if (txtCodigoFE.Text != "")
                {
                    _TiposDocumentosdeIdentidad.CodigoFE = Convert.ToInt16(txtCodigoFE.Text);
                }

                // Whatever the data access insert returns becomes the result that decides whether
                // callers close the form.
                return TiposDocumentosdeIdentidadDA.TiposDocumentosdeIdentidadInsert(_TiposDocumentosdeIdentidad);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmTiposDocumentosdeIdentidad->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmTiposDocumentosdeIdentidad->frmInsert");
                return -1;
            }
            finally
            {
                // Runs on success and on failure alike, so the parent sees cancel as false even
                // when the insert threw.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Deletes by the parent-supplied _id, not by anything typed in the form. Errors are logged
        /// and shown, then swallowed, so every caller goes on to close. The outer try exists only
        /// to run the finally that resets the parent's flag.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                try
                {
                    TiposDocumentosdeIdentidadDA.TiposDocumentosdeIdentidadDeleteById(_id);
                }
                catch (Exception ex)
                {
                    MyLog.getLog().Error("frmTiposDocumentosdeIdentidad->frmDelete() error:" + ex.Message);
                    MessageBox.Show(ex.Message, "frmTiposDocumentosdeIdentidad->frmDelete()");
                }

            }
            finally { if (_formParent != null) { _formParent.setCancel(false); } }
        }

        /// <summary>
        /// Fetches the record by _id and copies each property into its control. Clearing the field
        /// first means that if the fetch throws, the field stays null and a later frmUpdate starts
        /// from a new entity. When no record comes back, the mode becomes INSERTAR so that F11 and
        /// the Insert key create it.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                try
                {
                    _TiposDocumentosdeIdentidad = null;
                    _TiposDocumentosdeIdentidad = TiposDocumentosdeIdentidadDA.TiposDocumentosdeIdentidadSelectById(_id);
                    if (_TiposDocumentosdeIdentidad != null)
                    {
                        // Keeps the entity's key tied to the parent's id, matching what frmUpdate
                        // writes before sending.
                        _TiposDocumentosdeIdentidad.Generadorid = _id;
                        txtCreadopor.Text = _TiposDocumentosdeIdentidad.Creadopor;
                        // Assigning Value throws when the stored date lies outside the picker's
                        // allowed range. The catch then shows the error, and the fields after this
                        // one stay unfilled.
                        dtpCreadoel.Value = _TiposDocumentosdeIdentidad.Creadoel;
                        txtModificadopor.Text = _TiposDocumentosdeIdentidad.Modificadopor;
                        dtpModificadoel.Value = _TiposDocumentosdeIdentidad.Modificadoel;
                        // Numbers are shown with ToString in the current culture, and frmUpdate
                        // parses them back with Convert under the same culture, so unchanged
                        // values round-trip.
                        txtDocumentoid.Text = _TiposDocumentosdeIdentidad.Documentoid.ToString();
                        txtDocumentoNombre.Text = _TiposDocumentosdeIdentidad.DocumentoNombre;
                        txtCodigoAfip.Text = _TiposDocumentosdeIdentidad.CodigoAfip.ToString();
                        txtCodigoFE.Text = _TiposDocumentosdeIdentidad.CodigoFE.ToString();
                    }
                    else
                    {
                        // Only the mode changes here. The toolbar items, titles and the visible
                        // bottom button set during Load stay as they were.
                        _modo = CRUD.INSERTAR;
                    }
                }
                catch (Exception ex)
                {
                    MyLog.getLog().Error("frmTiposDocumentosdeIdentidad->frmLoad() error:" + ex.Message);
                    MessageBox.Show(ex.Message, "frmTiposDocumentosdeIdentidad->frmLoad()");
                }
            }
            finally { if (_formParent != null) { _formParent.setCancel(false); } }
        }
        /// <summary>
        /// Called first in the Load handler; it has no body, so it loads nothing.
        /// </summary>
        private void LoadCombos()
        {

        }

        /// <summary>
        /// Rebuilds the grid from scratch with 45 text columns, each 45 pixels wide, and fills the
        /// cells by hand from the list. AutoGenerateColumns is false and no DataSource is set, so
        /// DataPropertyName only labels the columns. Cells are addressed by position, so the order
        /// of the columns must match the order of the assignments in the loop below.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<Agentes> _listAgentes)
        {
            // Rows and columns are cleared first, so calling this again does not stack a second
            // set of columns.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            // With no new-row placeholder, the row just added always sits at index rownum. The
            // placeholder would otherwise be counted and shift the indexes.
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn dgvtxt01 = new DataGridViewTextBoxColumn();
            dgvtxt01.DataPropertyName = "Generadorid";
            dgvtxt01.HeaderText = "Generadorid";
            dgv.Columns.Add(dgvtxt01);
            dgvtxt01.Width = 45;

            DataGridViewTextBoxColumn dgvtxt02 = new DataGridViewTextBoxColumn();
            dgvtxt02.DataPropertyName = "Creadopor";
            dgvtxt02.HeaderText = "Creadopor";
            dgv.Columns.Add(dgvtxt02);
            dgvtxt02.Width = 45;

            DataGridViewTextBoxColumn dgvtxt03 = new DataGridViewTextBoxColumn();
            dgvtxt03.DataPropertyName = "Creadoel";
            dgvtxt03.HeaderText = "Creadoel";
            dgv.Columns.Add(dgvtxt03);
            dgvtxt03.Width = 45;

            DataGridViewTextBoxColumn dgvtxt04 = new DataGridViewTextBoxColumn();
            dgvtxt04.DataPropertyName = "Modificadopor";
            dgvtxt04.HeaderText = "Modificadopor";
            dgv.Columns.Add(dgvtxt04);
            dgvtxt04.Width = 45;

            DataGridViewTextBoxColumn dgvtxt05 = new DataGridViewTextBoxColumn();
            dgvtxt05.DataPropertyName = "Modificadoel";
            dgvtxt05.HeaderText = "Modificadoel";
            dgv.Columns.Add(dgvtxt05);
            dgvtxt05.Width = 45;

            DataGridViewTextBoxColumn dgvtxt06 = new DataGridViewTextBoxColumn();
            dgvtxt06.DataPropertyName = "Codigo";
            dgvtxt06.HeaderText = "Codigo";
            dgv.Columns.Add(dgvtxt06);
            dgvtxt06.Width = 45;

            DataGridViewTextBoxColumn dgvtxt07 = new DataGridViewTextBoxColumn();
            dgvtxt07.DataPropertyName = "Nombre";
            dgvtxt07.HeaderText = "Nombre";
            dgv.Columns.Add(dgvtxt07);
            dgvtxt07.Width = 45;

            DataGridViewTextBoxColumn dgvtxt08 = new DataGridViewTextBoxColumn();
            dgvtxt08.DataPropertyName = "Tipo";
            dgvtxt08.HeaderText = "Tipo";
            dgv.Columns.Add(dgvtxt08);
            dgvtxt08.Width = 45;

            DataGridViewTextBoxColumn dgvtxt09 = new DataGridViewTextBoxColumn();
            dgvtxt09.DataPropertyName = "Direccion";
            dgvtxt09.HeaderText = "Direccion";
            dgv.Columns.Add(dgvtxt09);
            dgvtxt09.Width = 45;

            DataGridViewTextBoxColumn dgvtxt10 = new DataGridViewTextBoxColumn();
            dgvtxt10.DataPropertyName = "Ciudad";
            dgvtxt10.HeaderText = "Ciudad";
            dgv.Columns.Add(dgvtxt10);
            dgvtxt10.Width = 45;

            DataGridViewTextBoxColumn dgvtxt11 = new DataGridViewTextBoxColumn();
            dgvtxt11.DataPropertyName = "Id_Provincia";
            dgvtxt11.HeaderText = "Id_Provincia";
            dgv.Columns.Add(dgvtxt11);
            dgvtxt11.Width = 45;

            DataGridViewTextBoxColumn dgvtxt12 = new DataGridViewTextBoxColumn();
            dgvtxt12.DataPropertyName = "Codigo_Postal";
            dgvtxt12.HeaderText = "Codigo_Postal";
            dgv.Columns.Add(dgvtxt12);
            dgvtxt12.Width = 45;

            DataGridViewTextBoxColumn dgvtxt13 = new DataGridViewTextBoxColumn();
            dgvtxt13.DataPropertyName = "Id_Pais";
            dgvtxt13.HeaderText = "Id_Pais";
            dgv.Columns.Add(dgvtxt13);
            dgvtxt13.Width = 45;

            DataGridViewTextBoxColumn dgvtxt14 = new DataGridViewTextBoxColumn();
            dgvtxt14.DataPropertyName = "Telefonos";
            dgvtxt14.HeaderText = "Telefonos";
            dgv.Columns.Add(dgvtxt14);
            dgvtxt14.Width = 45;

            DataGridViewTextBoxColumn dgvtxt15 = new DataGridViewTextBoxColumn();
            dgvtxt15.DataPropertyName = "Faxes";
            dgvtxt15.HeaderText = "Faxes";
            dgv.Columns.Add(dgvtxt15);
            dgvtxt15.Width = 45;

            DataGridViewTextBoxColumn dgvtxt16 = new DataGridViewTextBoxColumn();
            dgvtxt16.DataPropertyName = "Celulares";
            dgvtxt16.HeaderText = "Celulares";
            dgv.Columns.Add(dgvtxt16);
            dgvtxt16.Width = 45;

            DataGridViewTextBoxColumn dgvtxt17 = new DataGridViewTextBoxColumn();
            dgvtxt17.DataPropertyName = "Mails";
            dgvtxt17.HeaderText = "Mails";
            dgv.Columns.Add(dgvtxt17);
            dgvtxt17.Width = 45;

            DataGridViewTextBoxColumn dgvtxt18 = new DataGridViewTextBoxColumn();
            dgvtxt18.DataPropertyName = "WebPage";
            dgvtxt18.HeaderText = "WebPage";
            dgv.Columns.Add(dgvtxt18);
            dgvtxt18.Width = 45;

            DataGridViewTextBoxColumn dgvtxt19 = new DataGridViewTextBoxColumn();
            dgvtxt19.DataPropertyName = "Otros_Datos";
            dgvtxt19.HeaderText = "Otros_Datos";
            dgv.Columns.Add(dgvtxt19);
            dgvtxt19.Width = 45;

            DataGridViewTextBoxColumn dgvtxt20 = new DataGridViewTextBoxColumn();
            dgvtxt20.DataPropertyName = "Id_Documento";
            dgvtxt20.HeaderText = "Id_Documento";
            dgv.Columns.Add(dgvtxt20);
            dgvtxt20.Width = 45;

            DataGridViewTextBoxColumn dgvtxt21 = new DataGridViewTextBoxColumn();
            dgvtxt21.DataPropertyName = "Documento_Numero";
            dgvtxt21.HeaderText = "Documento_Numero";
            dgv.Columns.Add(dgvtxt21);
            dgvtxt21.Width = 45;

            DataGridViewTextBoxColumn dgvtxt22 = new DataGridViewTextBoxColumn();
            dgvtxt22.DataPropertyName = "Id_CondIVA";
            dgvtxt22.HeaderText = "Id_CondIVA";
            dgv.Columns.Add(dgvtxt22);
            dgvtxt22.Width = 45;

            DataGridViewTextBoxColumn dgvtxt23 = new DataGridViewTextBoxColumn();
            dgvtxt23.DataPropertyName = "Id_Cond_Vta";
            dgvtxt23.HeaderText = "Id_Cond_Vta";
            dgv.Columns.Add(dgvtxt23);
            dgvtxt23.Width = 45;

            DataGridViewTextBoxColumn dgvtxt24 = new DataGridViewTextBoxColumn();
            dgvtxt24.DataPropertyName = "Id_Cond_Comercial";
            dgvtxt24.HeaderText = "Id_Cond_Comercial";
            dgv.Columns.Add(dgvtxt24);
            dgvtxt24.Width = 45;

            DataGridViewTextBoxColumn dgvtxt25 = new DataGridViewTextBoxColumn();
            dgvtxt25.DataPropertyName = "Cod_Centro_TE_SRA";
            dgvtxt25.HeaderText = "Cod_Centro_TE_SRA";
            dgv.Columns.Add(dgvtxt25);
            dgvtxt25.Width = 45;

            DataGridViewTextBoxColumn dgvtxt26 = new DataGridViewTextBoxColumn();
            dgvtxt26.DataPropertyName = "Cod_IETS";
            dgvtxt26.HeaderText = "Cod_IETS";
            dgv.Columns.Add(dgvtxt26);
            dgvtxt26.Width = 45;

            DataGridViewTextBoxColumn dgvtxt27 = new DataGridViewTextBoxColumn();
            dgvtxt27.DataPropertyName = "Cod_Centro_TE_SENASA";
            dgvtxt27.HeaderText = "Cod_Centro_TE_SENASA";
            dgv.Columns.Add(dgvtxt27);
            dgvtxt27.Width = 45;

            DataGridViewTextBoxColumn dgvtxt28 = new DataGridViewTextBoxColumn();
            dgvtxt28.DataPropertyName = "Cod_Banco_Semen_SRA";
            dgvtxt28.HeaderText = "Cod_Banco_Semen_SRA";
            dgv.Columns.Add(dgvtxt28);
            dgvtxt28.Width = 45;

            DataGridViewTextBoxColumn dgvtxt29 = new DataGridViewTextBoxColumn();
            dgvtxt29.DataPropertyName = "Cod_Banco_Semen_SENASA";
            dgvtxt29.HeaderText = "Cod_Banco_Semen_SENASA";
            dgv.Columns.Add(dgvtxt29);
            dgvtxt29.Width = 45;

            DataGridViewTextBoxColumn dgvtxt30 = new DataGridViewTextBoxColumn();
            dgvtxt30.DataPropertyName = "Cod_Centro_IA";
            dgvtxt30.HeaderText = "Cod_Centro_IA";
            dgv.Columns.Add(dgvtxt30);
            dgvtxt30.Width = 45;

            DataGridViewTextBoxColumn dgvtxt31 = new DataGridViewTextBoxColumn();
            dgvtxt31.DataPropertyName = "Cod_CABIA";
            dgvtxt31.HeaderText = "Cod_CABIA";
            dgv.Columns.Add(dgvtxt31);
            dgvtxt31.Width = 45;

            DataGridViewTextBoxColumn dgvtxt32 = new DataGridViewTextBoxColumn();
            dgvtxt32.DataPropertyName = "IB_Situacion";
            dgvtxt32.HeaderText = "IB_Situacion";
            dgv.Columns.Add(dgvtxt32);
            dgvtxt32.Width = 45;

            DataGridViewTextBoxColumn dgvtxt33 = new DataGridViewTextBoxColumn();
            dgvtxt33.DataPropertyName = "Jurisdiccion";
            dgvtxt33.HeaderText = "Jurisdiccion";
            dgv.Columns.Add(dgvtxt33);
            dgvtxt33.Width = 45;

            DataGridViewTextBoxColumn dgvtxt34 = new DataGridViewTextBoxColumn();
            dgvtxt34.DataPropertyName = "InsRg830";
            dgvtxt34.HeaderText = "InsRg830";
            dgv.Columns.Add(dgvtxt34);
            dgvtxt34.Width = 45;

            DataGridViewTextBoxColumn dgvtxt35 = new DataGridViewTextBoxColumn();
            dgvtxt35.DataPropertyName = "Id_Regimen_IG";
            dgvtxt35.HeaderText = "Id_Regimen_IG";
            dgv.Columns.Add(dgvtxt35);
            dgvtxt35.Width = 45;

            DataGridViewTextBoxColumn dgvtxt36 = new DataGridViewTextBoxColumn();
            dgvtxt36.DataPropertyName = "Id_Servicio_Fijo";
            dgvtxt36.HeaderText = "Id_Servicio_Fijo";
            dgv.Columns.Add(dgvtxt36);
            dgvtxt36.Width = 45;

            DataGridViewTextBoxColumn dgvtxt37 = new DataGridViewTextBoxColumn();
            dgvtxt37.DataPropertyName = "Precio_Servicio_Fijo";
            dgvtxt37.HeaderText = "Precio_Servicio_Fijo";
            dgv.Columns.Add(dgvtxt37);
            dgvtxt37.Width = 45;

            DataGridViewTextBoxColumn dgvtxt38 = new DataGridViewTextBoxColumn();
            dgvtxt38.DataPropertyName = "Id_Servicio_Calculado";
            dgvtxt38.HeaderText = "Id_Servicio_Calculado";
            dgv.Columns.Add(dgvtxt38);
            dgvtxt38.Width = 45;

            DataGridViewTextBoxColumn dgvtxt39 = new DataGridViewTextBoxColumn();
            dgvtxt39.DataPropertyName = "Porcentaje_Servicio_Calculado";
            dgvtxt39.HeaderText = "Porcentaje_Servicio_Calculado";
            dgv.Columns.Add(dgvtxt39);
            dgvtxt39.Width = 45;

            DataGridViewTextBoxColumn dgvtxt40 = new DataGridViewTextBoxColumn();
            dgvtxt40.DataPropertyName = "Tipo_Calculo_Servicio_Calculado";
            dgvtxt40.HeaderText = "Tipo_Calculo_Servicio_Calculado";
            dgv.Columns.Add(dgvtxt40);
            dgvtxt40.Width = 45;

            DataGridViewTextBoxColumn dgvtxt41 = new DataGridViewTextBoxColumn();
            dgvtxt41.DataPropertyName = "Modo_Rendicion_Terceros";
            dgvtxt41.HeaderText = "Modo_Rendicion_Terceros";
            dgv.Columns.Add(dgvtxt41);
            dgvtxt41.Width = 45;

            DataGridViewTextBoxColumn dgvtxt42 = new DataGridViewTextBoxColumn();
            dgvtxt42.DataPropertyName = "Id_Servicio_Calculado_B";
            dgvtxt42.HeaderText = "Id_Servicio_Calculado_B";
            dgv.Columns.Add(dgvtxt42);
            dgvtxt42.Width = 45;

            DataGridViewTextBoxColumn dgvtxt43 = new DataGridViewTextBoxColumn();
            dgvtxt43.DataPropertyName = "Id_Servicio_Fijo_B";
            dgvtxt43.HeaderText = "Id_Servicio_Fijo_B";
            dgv.Columns.Add(dgvtxt43);
            dgvtxt43.Width = 45;

            DataGridViewTextBoxColumn dgvtxt44 = new DataGridViewTextBoxColumn();
            dgvtxt44.DataPropertyName = "Precio_Servicio_Fijo_B";
            dgvtxt44.HeaderText = "Precio_Servicio_Fijo_B";
            dgv.Columns.Add(dgvtxt44);
            dgvtxt44.Width = 45;

            DataGridViewTextBoxColumn dgvtxt45 = new DataGridViewTextBoxColumn();
            dgvtxt45.DataPropertyName = "Id_Moneda_Precio_Minimo";
            dgvtxt45.HeaderText = "Id_Moneda_Precio_Minimo";
            dgv.Columns.Add(dgvtxt45);
            dgvtxt45.Width = 45;


            // Counts the rows added so far. It equals the index of each new row because the grid
            // was emptied above.
            Int32 rownum = 0;
            // A null list leaves the grid with its columns and no rows. An empty list gives the
            // same result.
            if (_listAgentes != null)
                foreach (Agentes _agentes in _listAgentes)
                {
                    dgv.Rows.Add();
                    // The row's Tag keeps Generadorid so that getTagFromSelectedRow can recover
                    // the id no matter how the cells are shown or sorted.
                    dgv.Rows[rownum].Tag = _agentes.Generadorid;
                    // The column index restarts at 0 for each row and advances by one with every
                    // assignment, reaching 45 after the last one.
                    Int32 ncol = 0;

                    dgv[ncol++, rownum].Value = _agentes.Generadorid;
                    dgv[ncol++, rownum].Value = _agentes.Creadopor;
                    dgv[ncol++, rownum].Value = _agentes.Creadoel;
                    dgv[ncol++, rownum].Value = _agentes.Modificadopor;
                    dgv[ncol++, rownum].Value = _agentes.Modificadoel;
                    dgv[ncol++, rownum].Value = _agentes.Codigo;
                    dgv[ncol++, rownum].Value = _agentes.Nombre;
                    dgv[ncol++, rownum].Value = _agentes.Tipo;
                    dgv[ncol++, rownum].Value = _agentes.Direccion;
                    dgv[ncol++, rownum].Value = _agentes.Ciudad;
                    dgv[ncol++, rownum].Value = _agentes.Id_Provincia;
                    dgv[ncol++, rownum].Value = _agentes.Codigo_Postal;
                    dgv[ncol++, rownum].Value = _agentes.Id_Pais;
                    dgv[ncol++, rownum].Value = _agentes.Telefonos;
                    dgv[ncol++, rownum].Value = _agentes.Faxes;
                    dgv[ncol++, rownum].Value = _agentes.Celulares;
                    dgv[ncol++, rownum].Value = _agentes.Mails;
                    dgv[ncol++, rownum].Value = _agentes.WebPage;
                    dgv[ncol++, rownum].Value = _agentes.Otros_Datos;
                    dgv[ncol++, rownum].Value = _agentes.Id_Documento;
                    dgv[ncol++, rownum].Value = _agentes.Documento_Numero;
                    dgv[ncol++, rownum].Value = _agentes.Id_CondIVA;
                    dgv[ncol++, rownum].Value = _agentes.Id_Cond_Vta;
                    dgv[ncol++, rownum].Value = _agentes.Id_Cond_Comercial;
                    dgv[ncol++, rownum].Value = _agentes.Cod_Centro_TE_SRA;
                    dgv[ncol++, rownum].Value = _agentes.Cod_IETS;
                    dgv[ncol++, rownum].Value = _agentes.Cod_Centro_TE_SENASA;
                    dgv[ncol++, rownum].Value = _agentes.Cod_Banco_Semen_SRA;
                    dgv[ncol++, rownum].Value = _agentes.Cod_Banco_Semen_SENASA;
                    dgv[ncol++, rownum].Value = _agentes.Cod_Centro_IA;
                    dgv[ncol++, rownum].Value = _agentes.Cod_CABIA;
                    dgv[ncol++, rownum].Value = _agentes.IB_Situacion;
                    dgv[ncol++, rownum].Value = _agentes.Jurisdiccion;
                    dgv[ncol++, rownum].Value = _agentes.InsRg830;
                    dgv[ncol++, rownum].Value = _agentes.Id_Regimen_IG;
                    dgv[ncol++, rownum].Value = _agentes.Id_Servicio_Fijo;
                    dgv[ncol++, rownum].Value = _agentes.Precio_Servicio_Fijo;
                    dgv[ncol++, rownum].Value = _agentes.Id_Servicio_Calculado;
                    dgv[ncol++, rownum].Value = _agentes.Porcentaje_Servicio_Calculado;
                    dgv[ncol++, rownum].Value = _agentes.Tipo_Calculo_Servicio_Calculado;
                    dgv[ncol++, rownum].Value = _agentes.Modo_Rendicion_Terceros;
                    dgv[ncol++, rownum].Value = _agentes.Id_Servicio_Calculado;
                    dgv[ncol++, rownum].Value = _agentes.Id_Servicio_Fijo_B;
                    dgv[ncol++, rownum].Value = _agentes.Precio_Servicio_Fijo_B;
                    dgv[ncol++, rownum].Value = _agentes.Id_Moneda_Precio_Minimo;


                    // Moves on to the index of the next row to be added.
                    rownum++;
                }
        }

        /// <summary>
        /// Returns the Generadorid stored in the Tag of the current cell's row, or -1 when the grid
        /// has no rows. For example, if the current cell is in row 2 and that row's Tag is 17, the
        /// result is 17.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                Int32 _tag;
                DataGridViewCell _dgv = dgv.CurrentCell;
                // The Tag is converted with Convert.ToInt32. A row without a Tag converts to 0 and
                // not to -1.
                _tag = Convert.ToInt32(dgv.Rows[_dgv.RowIndex].Tag);
                return _tag;
            }
            return -1;
        }
    }
}
