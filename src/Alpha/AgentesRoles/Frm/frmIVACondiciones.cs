/*
 * Implements a single WinForms dialog that adds, edits or deletes one IVACondiciones record. The
 * calling form passes itself and a CRUD mode to setFormParent before the dialog is shown, and its
 * getID value becomes the record key. On Load the mode decides which toolbar buttons remain, what
 * the title and shortcut labels say, which single action button is visible, and whether the stored
 * record is read into the text boxes through IVACondicionesDA. Buttons, toolbar items and the
 * Escape, Insert, Delete and F11 keys all end in frmInsert, frmUpdate or frmDelete, which write
 * through IVACondicionesDA and report back by setting the parent's cancel flag. The grid helpers
 * fill a DataGridView with Agentes rows and read back the key stored in the selected row's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Alpha.Util.Log;
using Alpha.Util;
using Alpha.Generica.Dao;
using Alpha.Util.Crud;

namespace Alpha.AgentesRoles.Frm
{
    public partial class frmIVACondiciones : Form, ICRUD
    {
        /// <summary>
        /// Holds the record read by frmLoad, and frmUpdate writes into this same object, so on
        /// update a numeric box left empty keeps the value that was loaded. frmInsert builds its
        /// own local object and does not touch this field.
        /// </summary>
        private IVACondiciones _IVACondiciones = new IVACondiciones();
        /// <summary>
        /// Key of the record being edited, copied from the parent's getID in setFormParent; frmLoad
        /// and frmDelete use it as the lookup key, and it is written into Generadorid before
        /// saving.
        /// </summary>
        private int _id;
        /// <summary>
        /// Parent form; the CRUD methods set its cancel flag to false, and frmClose sets it to true
        /// when the user backs out.
        /// </summary>
        private ICRUD _formParent;
        /// <summary>
        /// Mode chosen by the parent; read by Load, enableToolbar, setTitulo, the key handler and
        /// frmEnter. frmLoad switches it to INSERT when no record is found.
        /// </summary>
        private CRUD _modo;
        /// <summary>
        /// This form's own cancel flag, exposed through getCancel and setCancel; the code in this
        /// class sets the parent's flag, never this one.
        /// </summary>
        private bool _cancel = false;

        /// <summary>
        /// Starts at -1 and changes only through setIndex; getID returns it, which is not the same
        /// value as _id.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        /// <summary>
        /// Return slot reached only through setRet and getRet; starts at -1.
        /// </summary>
        private int _value = -1;

        public frmIVACondiciones()
        {
            InitializeComponent();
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
        /// Must run before the form loads, because frmIVACondiciones_Load reads _modo and frmLoad
        /// reads _id. The key is captured once here, so a later change to the parent's getID is not
        /// seen.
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
        /// Part of ICRUD; it returns _index (set by setIndex, -1 by default), not the record key
        /// _id taken from the parent.
        /// </summary>
        public int getID()
        {
            return _index;
        }
        public int getID2()
        {
            return _index2;
        }
        #region ToolBar
        /// <summary>
        /// Flag test: true only when every bit of value is also set in _toolbar. For example, with
        /// _toolbar = Open | Save, asking for Save gives (Open | Save) &amp; Save == Save, so true;
        /// asking for Insert gives a different result, so false.
        /// </summary>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            bool _ret = false;

            _ret = (_toolbar & value) ==
                value;

            return _ret;
        }
        /// <summary>
        /// Finds a toolbar item by its Name and removes it from the strip; the item is gone for the
        /// life of the form, so removal cannot be undone by running it again with another mode.
        /// </summary>
        private void RemoveItemToolBar(string nameItem)
        {
            toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
        }
        /// <summary>
        /// Removes each toolbar item whose flag is present in _toolbar; every flag maps to one item
        /// name, and flags are checked independently, so one call can remove many items.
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

            if (isToolBar(_toolbar, eToolBar.Trace))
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

            if (isToolBar(_toolbar, eToolBar.Email))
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
        /// Keeps only the buttons that fit the mode by removing all others: NONE keeps Select and
        /// Exit, INSERT keeps Insert and Exit, UPDATE keeps Update and Exit, DELETE keeps Delete
        /// and Exit. The strip built in InitializeComponent holds only Insert, Delete, Update and
        /// Salir items, so for example in UPDATE mode only Update and Salir are left. Called once
        /// from Load.
        /// </summary>
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            switch (_modo)
            {
                case CRUD.NONE:
                    RemoveItemToolBar(eToolBar.Open | eToolBar.Insert | eToolBar.Delete | eToolBar.Update | eToolBar.Save | eToolBar.Trace | eToolBar.Search | eToolBar.Print | eToolBar.Email | eToolBar.EditSchedule | eToolBar.DeleteSchedule | eToolBar.AddSchedule);
                    break;
                case CRUD.INSERT:
                    RemoveItemToolBar(eToolBar.Open | eToolBar.Delete | eToolBar.Update | eToolBar.Save | eToolBar.Select | eToolBar.Trace | eToolBar.Search | eToolBar.Print | eToolBar.Email | eToolBar.EditSchedule | eToolBar.DeleteSchedule | eToolBar.AddSchedule);
                    break;
                case CRUD.UPDATE:
                    RemoveItemToolBar(eToolBar.Open | eToolBar.Insert | eToolBar.Delete | eToolBar.Save | eToolBar.Select | eToolBar.Trace | eToolBar.Search | eToolBar.Print | eToolBar.Email | eToolBar.EditSchedule | eToolBar.DeleteSchedule | eToolBar.AddSchedule);
                    break;
                case CRUD.DELETE:
                    RemoveItemToolBar(eToolBar.Open | eToolBar.Insert | eToolBar.Update | eToolBar.Save | eToolBar.Select | eToolBar.Trace | eToolBar.Search | eToolBar.Print | eToolBar.Email | eToolBar.EditSchedule | eToolBar.DeleteSchedule | eToolBar.AddSchedule);
                    break;
            }
        }
        /// <summary>
        /// Sets the shortcut hint and the heading for the current mode. The hint always starts with
        /// the Escape text and gets the mode's key appended, so in DELETE mode it reads "[ESC]
        /// Salir - [DEL] Borrar y Salir". NONE and UPDATE show the same texts.
        /// </summary>
        private void setTitulo()
        {
            lblShort.Text = "[ESC] Salir ";
            switch (_modo)
            {
                case CRUD.NONE:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.INSERT:
                    lblShort.Text += "- [F11] Agregar y Salir";
                    lblTitulo.Text = "Agregando Nueva Tarea.";
                    break;
                case CRUD.UPDATE:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.DELETE:
                    lblShort.Text += "- [DEL] Borrar y Salir";
                    lblTitulo.Text = "Borrando la Tarea Seleccionada.";
                    break;
            }
        }
        #endregion
        #region eventos
        /// <summary>
        /// Order matters here: _modo must already be set by setFormParent, the toolbar is trimmed
        /// before the labels are written, and all three action buttons are hidden before the one
        /// matching the mode is shown. In NONE mode none of them is shown and nothing is loaded.
        /// </summary>
        private void frmIVACondiciones_Load(object sender, EventArgs e)
        {
            LoadCombos();
            enableToolbar(toolStripMenu);
            setTitulo();

            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;

            switch (_modo)
            {
                case CRUD.INSERT:
                case CRUD.UPDATE:
                    if (_modo == CRUD.INSERT)
                    {
                        btnInsert.Visible = true;
                    }
                    else
                    {
                        btnUpdate.Visible = true;
                        // UPDATE and DELETE read the existing record into the controls so the user
                        // sees what will be changed or removed; INSERT starts from the designer's
                        // empty boxes and pickers.
                        frmLoad();
                    }
                    break;
                case CRUD.DELETE:
                    btnDelete.Visible = true;
                    frmLoad();
                    break;
            }
        }
        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            // The toolbar's insert closes the form only when frmInsert returned 0 or more, like the
            // keyboard paths; the other button handlers close it whatever was returned.
            if (frmInsert() >= 0)
                this.Close();
        }
        /// <summary>
        /// Deletes by _id and closes whether or not the delete succeeded; frmDelete itself shows
        /// any error first.
        /// </summary>
        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            this.Close();
        }
        /// <summary>
        /// Same path as the visible update button: save the controls, then close whatever frmUpdate
        /// returned.
        /// </summary>
        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
            this.Close();
        }
        /// <summary>
        /// Unlike the F11 path, this closes even when frmInsert returned -1, after its error
        /// message has been shown.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            this.Close();

        }
        /// <summary>
        /// Re-reads the stored record into the controls; the designer leaves this button hidden.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }
        /// <summary>
        /// Closes after frmUpdate even when it returned -1; on failure the error box has already
        /// been shown.
        /// </summary>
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
        /// Marks the parent as cancelled and closes. With no parent set, nothing happens and the
        /// form stays open.
        /// </summary>
        public void frmClose()
        {
            if (_formParent != null)
            {
                _formParent.setCancel(true);
                this.Close();
            }
        }
        /// <summary>
        /// KeyPreview is true in InitializeComponent, so these keys reach the form before the
        /// focused text box. Insert and Delete act only in their own mode, so in other modes those
        /// keys still reach the text box.
        /// </summary>
        private void frmIVACondiciones_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    frmClose();
                    break;
                case Keys.Insert:
                    if (_modo == CRUD.INSERT)
                    {
                        // Closes only on a result of 0 or more; on -1 the error has been shown and
                        // the form stays open so the user can correct the fields.
                        if (frmInsert() >= 0)
                        {
                            e.Handled = true;
                            _formParent.setCancel(false);
                            this.Close();
                        }
                    }
                    break;
                case Keys.Delete:
                    if (_modo == CRUD.DELETE)
                    {
                        // frmClose runs after the delete, so the parent ends with its cancel flag
                        // set to true even though frmDelete set it to false.
                        frmDelete();
                        e.Handled = true;
                        frmClose();
                    }
                    break;
                // F11 is the mode-dependent commit key described in the shortcut label; frmEnter
                // picks the operation.
                case Keys.F11:
                    frmEnter();
                    e.Handled = true;
                    break;
            }
        }
        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }
        /// <summary>
        /// Saves without closing, unlike the other update paths.
        /// </summary>
        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }
        /// <summary>
        /// Commits according to _modo. Insert and update close only when the write returned 0 or
        /// more and then mark the parent not cancelled. Delete always runs frmClose, which leaves
        /// the parent flagged as cancelled. NONE is handled as an insert.
        /// </summary>
        public void frmEnter()
        {
            switch (_modo)
            {
                case CRUD.INSERT:
                    if (frmInsert() >= 0)
                    {
                        _formParent.setCancel(false);
                        this.Close();
                    }
                    break;
                case CRUD.UPDATE:
                    if (frmUpdate() >= 0)
                    {
                        _formParent.setCancel(false);
                        this.Close();
                    }
                    break;
                case CRUD.DELETE:
                    frmDelete();
                    frmClose();
                    break;
                case CRUD.NONE:
                    if (frmInsert() >= 0)
                    {

                        this.Close();
                        _formParent.setCancel(false);
                    }
                    break;
            }
        }


        #endregion

        #region Dise_o_de_Formulario__NO__MODIFICAR_
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard WinForms disposal: releases the designer's component container (which owns
        /// errorProvider1) only on an explicit dispose, then lets Form release the rest.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIVACondiciones));
            this.lblCreadopor = new System.Windows.Forms.Label();
            this.txtCreadopor = new System.Windows.Forms.TextBox();
            this.lblCreadoel = new System.Windows.Forms.Label();
            this.dtpCreadoel = new System.Windows.Forms.DateTimePicker();
            this.lblModificadopor = new System.Windows.Forms.Label();
            this.txtModificadopor = new System.Windows.Forms.TextBox();
            this.lblModificadoel = new System.Windows.Forms.Label();
            this.dtpModificadoel = new System.Windows.Forms.DateTimePicker();
            this.lblCodigoId = new System.Windows.Forms.Label();
            this.txtCodigoId = new System.Windows.Forms.TextBox();
            this.lblCondicion = new System.Windows.Forms.Label();
            this.txtCondicion = new System.Windows.Forms.TextBox();
            this.lblComprobante_Prov = new System.Windows.Forms.Label();
            this.txtComprobante_Prov = new System.Windows.Forms.TextBox();
            this.lblComprobante_Cli = new System.Windows.Forms.Label();
            this.txtComprobante_Cli = new System.Windows.Forms.TextBox();
            this.lblCodigoAfip = new System.Windows.Forms.Label();
            this.txtCodigoAfip = new System.Windows.Forms.TextBox();
            this.lblCondicion_Print = new System.Windows.Forms.Label();
            this.txtCondicion_Print = new System.Windows.Forms.TextBox();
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
            this.lblCreadopor.Location = new System.Drawing.Point(60, 94);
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
            this.lblCreadoel.Location = new System.Drawing.Point(60, 124);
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
            this.lblModificadopor.Location = new System.Drawing.Point(60, 154);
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
            this.lblModificadoel.Location = new System.Drawing.Point(60, 184);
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
            // lblCodigoId
            // 
            this.lblCodigoId.AutoSize = true;
            this.lblCodigoId.Location = new System.Drawing.Point(60, 214);
            this.lblCodigoId.Name = "lblCodigoId";
            this.lblCodigoId.Size = new System.Drawing.Size(49, 13);
            this.lblCodigoId.TabIndex = 10;
            this.lblCodigoId.Text = "CodigoId";
            // 
            // txtCodigoId
            // 
            this.txtCodigoId.Location = new System.Drawing.Point(170, 210);
            this.txtCodigoId.Name = "txtCodigoId";
            this.txtCodigoId.Size = new System.Drawing.Size(150, 20);
            this.txtCodigoId.TabIndex = 11;
            // 
            // lblCondicion
            // 
            this.lblCondicion.AutoSize = true;
            this.lblCondicion.Location = new System.Drawing.Point(60, 244);
            this.lblCondicion.Name = "lblCondicion";
            this.lblCondicion.Size = new System.Drawing.Size(54, 13);
            this.lblCondicion.TabIndex = 12;
            this.lblCondicion.Text = "Condicion";
            // 
            // txtCondicion
            // 
            this.txtCondicion.Location = new System.Drawing.Point(170, 240);
            this.txtCondicion.MaxLength = 50;
            this.txtCondicion.Name = "txtCondicion";
            this.txtCondicion.Size = new System.Drawing.Size(150, 20);
            this.txtCondicion.TabIndex = 13;
            // 
            // lblComprobante_Prov
            // 
            this.lblComprobante_Prov.AutoSize = true;
            this.lblComprobante_Prov.Location = new System.Drawing.Point(60, 274);
            this.lblComprobante_Prov.Name = "lblComprobante_Prov";
            this.lblComprobante_Prov.Size = new System.Drawing.Size(98, 13);
            this.lblComprobante_Prov.TabIndex = 14;
            this.lblComprobante_Prov.Text = "Comprobante_Prov";
            // 
            // txtComprobante_Prov
            // 
            this.txtComprobante_Prov.Location = new System.Drawing.Point(170, 270);
            this.txtComprobante_Prov.MaxLength = 50;
            this.txtComprobante_Prov.Name = "txtComprobante_Prov";
            this.txtComprobante_Prov.Size = new System.Drawing.Size(150, 20);
            this.txtComprobante_Prov.TabIndex = 15;
            // 
            // lblComprobante_Cli
            // 
            this.lblComprobante_Cli.AutoSize = true;
            this.lblComprobante_Cli.Location = new System.Drawing.Point(60, 304);
            this.lblComprobante_Cli.Name = "lblComprobante_Cli";
            this.lblComprobante_Cli.Size = new System.Drawing.Size(87, 13);
            this.lblComprobante_Cli.TabIndex = 16;
            this.lblComprobante_Cli.Text = "Comprobante_Cli";
            // 
            // txtComprobante_Cli
            // 
            this.txtComprobante_Cli.Location = new System.Drawing.Point(170, 300);
            this.txtComprobante_Cli.MaxLength = 50;
            this.txtComprobante_Cli.Name = "txtComprobante_Cli";
            this.txtComprobante_Cli.Size = new System.Drawing.Size(150, 20);
            this.txtComprobante_Cli.TabIndex = 17;
            // 
            // lblCodigoAfip
            // 
            this.lblCodigoAfip.AutoSize = true;
            this.lblCodigoAfip.Location = new System.Drawing.Point(60, 334);
            this.lblCodigoAfip.Name = "lblCodigoAfip";
            this.lblCodigoAfip.Size = new System.Drawing.Size(58, 13);
            this.lblCodigoAfip.TabIndex = 18;
            this.lblCodigoAfip.Text = "CodigoAfip";
            // 
            // txtCodigoAfip
            // 
            this.txtCodigoAfip.Location = new System.Drawing.Point(170, 330);
            this.txtCodigoAfip.Name = "txtCodigoAfip";
            this.txtCodigoAfip.Size = new System.Drawing.Size(150, 20);
            this.txtCodigoAfip.TabIndex = 19;
            // 
            // lblCondicion_Print
            // 
            this.lblCondicion_Print.AutoSize = true;
            this.lblCondicion_Print.Location = new System.Drawing.Point(60, 364);
            this.lblCondicion_Print.Name = "lblCondicion_Print";
            this.lblCondicion_Print.Size = new System.Drawing.Size(81, 13);
            this.lblCondicion_Print.TabIndex = 20;
            this.lblCondicion_Print.Text = "Condicion_Print";
            // 
            // txtCondicion_Print
            // 
            this.txtCondicion_Print.Location = new System.Drawing.Point(170, 360);
            this.txtCondicion_Print.MaxLength = 50;
            this.txtCondicion_Print.Name = "txtCondicion_Print";
            this.txtCondicion_Print.Size = new System.Drawing.Size(150, 20);
            this.txtCondicion_Print.TabIndex = 21;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(414, 284);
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
            this.btnLoad.Location = new System.Drawing.Point(414, 247);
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
            this.btnUpdate.Location = new System.Drawing.Point(414, 210);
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
            this.btnDelete.Location = new System.Drawing.Point(414, 162);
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
            this.lblShort.Location = new System.Drawing.Point(104, 403);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(168, 13);
            this.lblShort.TabIndex = 125;
            this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(12, 47);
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
            this.toolStripMenu.Size = new System.Drawing.Size(396, 39);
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
            // frmIVACondiciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 425);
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
            this.Controls.Add(this.lblCodigoId);
            this.Controls.Add(this.txtCodigoId);
            this.Controls.Add(this.lblCondicion);
            this.Controls.Add(this.txtCondicion);
            this.Controls.Add(this.lblComprobante_Prov);
            this.Controls.Add(this.txtComprobante_Prov);
            this.Controls.Add(this.lblComprobante_Cli);
            this.Controls.Add(this.txtComprobante_Cli);
            this.Controls.Add(this.lblCodigoAfip);
            this.Controls.Add(this.txtCodigoAfip);
            this.Controls.Add(this.lblCondicion_Print);
            this.Controls.Add(this.txtCondicion_Print);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblTitulo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmIVACondiciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Condiciones Iva";
            this.Load += new System.EventHandler(this.frmIVACondiciones_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmIVACondiciones_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Controls created in InitializeComponent; each txt box maps to one IVACondiciones
        /// property in frmLoad, frmInsert and frmUpdate, and the two pickers hold the created and
        /// modified dates.
        /// </summary>
        private System.Windows.Forms.Label lblCreadopor;
        private System.Windows.Forms.TextBox txtCreadopor;
        private System.Windows.Forms.Label lblCreadoel;
        private System.Windows.Forms.DateTimePicker dtpCreadoel;
        private System.Windows.Forms.Label lblModificadopor;
        private System.Windows.Forms.TextBox txtModificadopor;
        private System.Windows.Forms.Label lblModificadoel;
        private System.Windows.Forms.DateTimePicker dtpModificadoel;
        private System.Windows.Forms.TextBox txtCodigoId;
        private System.Windows.Forms.Label lblCodigoId;
        private System.Windows.Forms.TextBox txtCondicion;
        private System.Windows.Forms.Label lblCondicion;
        private System.Windows.Forms.TextBox txtComprobante_Prov;
        private System.Windows.Forms.Label lblComprobante_Prov;
        private System.Windows.Forms.TextBox txtComprobante_Cli;
        private System.Windows.Forms.Label lblComprobante_Cli;
        private System.Windows.Forms.TextBox txtCodigoAfip;
        private System.Windows.Forms.Label lblCodigoAfip;
        private System.Windows.Forms.TextBox txtCondicion_Print;
        private System.Windows.Forms.Label lblCondicion_Print;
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
        #endregion

        #region Operaciones_CRUD

        #region UPDATE_Formulario_
        /// <summary>
        /// Copies the controls into the shared record and saves it with
        /// IVACondicionesDA.IVACondicionesUpDate. Returns 1 on success and -1 after logging and
        /// showing any exception, including a FormatException from a numeric box; frmEnter keeps
        /// the form open on -1.
        /// </summary>
        public int frmUpdate()
        {

            try
            {
                #region preparar_DObjetos
                // frmLoad sets the field to null when its read fails, so a fresh object is created
                // here instead of writing into nothing.
                if (_IVACondiciones == null)
                {
                    _IVACondiciones = new IVACondiciones();

                }
                _IVACondiciones.Generadorid = _id;
                // Numeric boxes left empty are skipped, so the property keeps the value read by
                // frmLoad; text that is not a number makes Convert.ToDecimal throw and the save is
                // aborted.
                if (txtCreadopor.Text != "") { _IVACondiciones.Creadopor = Convert.ToDecimal(txtCreadopor.Text); }
                // Dates come from the picker's Value, while frmInsert parses the picker's
                // displayed Text.
                _IVACondiciones.Creadoel = dtpCreadoel.Value;
                if (txtModificadopor.Text != "") { _IVACondiciones.Modificadopor = Convert.ToDecimal(txtModificadopor.Text); }
                _IVACondiciones.Modificadoel = dtpModificadoel.Value;
                if (txtCodigoId.Text != "") { _IVACondiciones.CodigoId = Convert.ToDecimal(txtCodigoId.Text); }
                _IVACondiciones.Condicion = txtCondicion.Text;
                _IVACondiciones.Comprobante_Prov = txtComprobante_Prov.Text;
                _IVACondiciones.Comprobante_Cli = txtComprobante_Cli.Text;
                if (txtCodigoAfip.Text != "") { _IVACondiciones.CodigoAfip = Convert.ToDecimal(txtCodigoAfip.Text); }
                _IVACondiciones.Condicion_Print = txtCondicion_Print.Text;
                #endregion

                #region Preparar_Sentencia
                // The record key travels inside the object through Generadorid, set from _id
                // above.
                IVACondicionesDA.IVACondicionesUpDate(this._IVACondiciones);
                #endregion

                // The finally block below sets the same flag again, whatever path this method
                // takes.
                _formParent.setCancel(false);
                return 1;
            }
            catch (Exception e1)
            {
                // Every failure is both logged and shown to the user before the method reports -1.
                MyLog.getLog().Error("frmIVACondiciones->frmUpdate() error:" + e1.Message);
                MessageBox.Show(e1.Message, "frmIVACondiciones->frmUpdate()");
                return -1;
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }

            }
        }
        #endregion

        #region INSERT_Formulario_
        /// <summary>
        /// Builds a new record from the controls and passes it to
        /// IVACondicionesDA.IVACondicionesInsert, returning whatever that call returns; callers
        /// treat 0 or more as success. Any exception is logged and shown and gives -1.
        /// </summary>
        public int frmInsert()
        {
            try
            {

                #region preparar_DObjetos_
                // This local object shadows the _IVACondiciones field, so an insert never changes
                // the record that frmLoad read.
                IVACondiciones _IVACondiciones = new IVACondiciones();
                _IVACondiciones.Generadorid = _id;
                if (txtCreadopor.Text != "") { _IVACondiciones.Creadopor = Convert.ToDecimal(txtCreadopor.Text); }
                // Converting the picker's displayed Text back to DateTime depends on the picker
                // format and the current culture; a text that does not parse throws and the insert
                // returns -1.
                _IVACondiciones.Creadoel = Convert.ToDateTime(dtpCreadoel.Text);
                if (txtModificadopor.Text != "") { _IVACondiciones.Modificadopor = Convert.ToDecimal(txtModificadopor.Text); }
                _IVACondiciones.Modificadoel = Convert.ToDateTime(dtpModificadoel.Text);
                // An empty box leaves the property at the default of a new IVACondiciones.
                if (txtCodigoId.Text != "") { _IVACondiciones.CodigoId = Convert.ToDecimal(txtCodigoId.Text); }
                _IVACondiciones.Condicion = txtCondicion.Text;
                _IVACondiciones.Comprobante_Prov = txtComprobante_Prov.Text;
                _IVACondiciones.Comprobante_Cli = txtComprobante_Cli.Text;
                if (txtCodigoAfip.Text != "") { _IVACondiciones.CodigoAfip = Convert.ToDecimal(txtCodigoAfip.Text); }
                _IVACondiciones.Condicion_Print = txtCondicion_Print.Text;
                #endregion

                #region Preparar_Sentencia_
                return IVACondicionesDA.IVACondicionesInsert(_IVACondiciones);
                #endregion
            }
            catch (Exception e1)
            {
                MyLog.getLog().Error("frmIVACondiciones->frmInsert() error:" + e1.Message);
                MessageBox.Show(e1.Message, "frmIVACondiciones->frmInsert");
                return -1;
            }
            finally
            {
                // Runs on both success and failure, so after any insert attempt the parent's
                // cancel flag is false.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }
        #endregion

        #region DELETE_Formulario_
        /// <summary>
        /// Deletes the record whose key was taken from the parent. Errors are logged and shown here
        /// and not returned, so every caller closes the form afterwards whatever happened.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                try
                {
                    #region Preparar_Sentencia
                    IVACondicionesDA.IVACondicionesDeleteById(_id);
                    #endregion
                }
                catch (Exception e1)
                {
                    MyLog.getLog().Error("frmIVACondiciones->frmDelete() error:" + e1.Message);
                    MessageBox.Show(e1.Message, "frmIVACondiciones->frmDelete()");
                }
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }

        }
        #endregion

        #region LOAD_Formulario_

        /// <summary>
        /// Reads the record for _id and copies each property into its control. When nothing is
        /// found the mode becomes INSERT, which changes what frmEnter and the Insert key do; the
        /// toolbar and labels were set earlier in Load and stay as they were. Read errors are
        /// logged and shown, and the fields stay as they were.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                #region preparar_DObjetos
                // Cleared first so that after a failed read frmUpdate sees null and builds a new
                // object rather than reusing stale data.
                this._IVACondiciones = null;

                try
                {
                    //get object to load
                    this._IVACondiciones = IVACondicionesDA.IVACondicionesSelectById(this._id);
                    if (this._IVACondiciones != null)
                    {
                        #region	Preparar_DataView

                        _IVACondiciones.Generadorid = _id;
                        // Numeric values are shown with ToString, so a later frmUpdate or
                        // frmInsert parses the same text back with Convert.ToDecimal.
                        txtCreadopor.Text = _IVACondiciones.Creadopor.ToString();
                        dtpCreadoel.Value = _IVACondiciones.Creadoel;
                        txtModificadopor.Text = _IVACondiciones.Modificadopor.ToString();
                        dtpModificadoel.Value = _IVACondiciones.Modificadoel;
                        txtCodigoId.Text = _IVACondiciones.CodigoId.ToString();
                        txtCondicion.Text = _IVACondiciones.Condicion;
                        txtComprobante_Prov.Text = _IVACondiciones.Comprobante_Prov;
                        txtComprobante_Cli.Text = _IVACondiciones.Comprobante_Cli;
                        txtCodigoAfip.Text = _IVACondiciones.CodigoAfip.ToString();
                        txtCondicion_Print.Text = _IVACondiciones.Condicion_Print;
                        #endregion
                    }
                    else
                    {
                        // A missing record is handled as a new one; the fields keep their designer
                        // defaults.
                        _modo = CRUD.INSERT;
                    }

                }
                catch (Exception e1)
                {
                    MyLog.getLog().Error("frmIVACondiciones->frmLoad() error:" + e1.Message);
                    MessageBox.Show(e1.Message, "frmIVACondiciones->frmLoad()");
                }
                #endregion

            }
            finally
            {
                // The parent's cancel flag is cleared even when the read failed or found nothing.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }

            }
        }
        #endregion
        #endregion

        #region LoadCombos

        private void LoadCombos()
        {
        }
        #endregion

        #region llenarGrilla

        /// <summary>
        /// Rebuilds the grid for a list of Agentes: clears rows and columns, adds 45 text columns
        /// in a fixed order, then adds one row per item. No DataSource is set, so DataPropertyName
        /// is not used for filling; cells are written by position. A null list leaves the columns
        /// with no rows.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<Agentes> _listAgentes)
        {
            // Rows are cleared before columns so the grid is empty when its column set is
            // replaced.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            // With AutoGenerateColumns off and no add or delete rows allowed, the grid shows
            // exactly the columns and rows created here.
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn columnGeneradorid = new DataGridViewTextBoxColumn();
            columnGeneradorid.DataPropertyName = "Generadorid";
            columnGeneradorid.HeaderText = "Generadorid";
            dgv.Columns.Add(columnGeneradorid);
            columnGeneradorid.Width = 45;
            DataGridViewTextBoxColumn columnCreadopor = new DataGridViewTextBoxColumn();
            columnCreadopor.DataPropertyName = "Creadopor";
            columnCreadopor.HeaderText = "Creadopor";
            dgv.Columns.Add(columnCreadopor);
            columnCreadopor.Width = 45;
            DataGridViewTextBoxColumn columnCreadoel = new DataGridViewTextBoxColumn();
            columnCreadoel.DataPropertyName = "Creadoel";
            columnCreadoel.HeaderText = "Creadoel";
            dgv.Columns.Add(columnCreadoel);
            columnCreadoel.Width = 45;
            DataGridViewTextBoxColumn columnModificadopor = new DataGridViewTextBoxColumn();
            columnModificadopor.DataPropertyName = "Modificadopor";
            columnModificadopor.HeaderText = "Modificadopor";
            dgv.Columns.Add(columnModificadopor);
            columnModificadopor.Width = 45;
            DataGridViewTextBoxColumn columnModificadoel = new DataGridViewTextBoxColumn();
            columnModificadoel.DataPropertyName = "Modificadoel";
            columnModificadoel.HeaderText = "Modificadoel";
            dgv.Columns.Add(columnModificadoel);
            columnModificadoel.Width = 45;
            DataGridViewTextBoxColumn columnCodigo = new DataGridViewTextBoxColumn();
            columnCodigo.DataPropertyName = "Codigo";
            columnCodigo.HeaderText = "Codigo";
            dgv.Columns.Add(columnCodigo);
            columnCodigo.Width = 45;
            DataGridViewTextBoxColumn columnNombre = new DataGridViewTextBoxColumn();
            columnNombre.DataPropertyName = "Nombre";
            columnNombre.HeaderText = "Nombre";
            dgv.Columns.Add(columnNombre);
            columnNombre.Width = 45;
            DataGridViewTextBoxColumn columnTipo = new DataGridViewTextBoxColumn();
            columnTipo.DataPropertyName = "Tipo";
            columnTipo.HeaderText = "Tipo";
            dgv.Columns.Add(columnTipo);
            columnTipo.Width = 45;
            DataGridViewTextBoxColumn columnDireccion = new DataGridViewTextBoxColumn();
            columnDireccion.DataPropertyName = "Direccion";
            columnDireccion.HeaderText = "Direccion";
            dgv.Columns.Add(columnDireccion);
            columnDireccion.Width = 45;
            DataGridViewTextBoxColumn columnCiudad = new DataGridViewTextBoxColumn();
            columnCiudad.DataPropertyName = "Ciudad";
            columnCiudad.HeaderText = "Ciudad";
            dgv.Columns.Add(columnCiudad);
            columnCiudad.Width = 45;
            DataGridViewTextBoxColumn columnId_Provincia = new DataGridViewTextBoxColumn();
            columnId_Provincia.DataPropertyName = "Id_Provincia";
            columnId_Provincia.HeaderText = "Id_Provincia";
            dgv.Columns.Add(columnId_Provincia);
            columnId_Provincia.Width = 45;
            DataGridViewTextBoxColumn columnCodigo_Postal = new DataGridViewTextBoxColumn();
            columnCodigo_Postal.DataPropertyName = "Codigo_Postal";
            columnCodigo_Postal.HeaderText = "Codigo_Postal";
            dgv.Columns.Add(columnCodigo_Postal);
            columnCodigo_Postal.Width = 45;
            DataGridViewTextBoxColumn columnId_Pais = new DataGridViewTextBoxColumn();
            columnId_Pais.DataPropertyName = "Id_Pais";
            columnId_Pais.HeaderText = "Id_Pais";
            dgv.Columns.Add(columnId_Pais);
            columnId_Pais.Width = 45;
            DataGridViewTextBoxColumn columnTelefonos = new DataGridViewTextBoxColumn();
            columnTelefonos.DataPropertyName = "Telefonos";
            columnTelefonos.HeaderText = "Telefonos";
            dgv.Columns.Add(columnTelefonos);
            columnTelefonos.Width = 45;
            DataGridViewTextBoxColumn columnFaxes = new DataGridViewTextBoxColumn();
            columnFaxes.DataPropertyName = "Faxes";
            columnFaxes.HeaderText = "Faxes";
            dgv.Columns.Add(columnFaxes);
            columnFaxes.Width = 45;
            DataGridViewTextBoxColumn columnCelulares = new DataGridViewTextBoxColumn();
            columnCelulares.DataPropertyName = "Celulares";
            columnCelulares.HeaderText = "Celulares";
            dgv.Columns.Add(columnCelulares);
            columnCelulares.Width = 45;
            DataGridViewTextBoxColumn columnMails = new DataGridViewTextBoxColumn();
            columnMails.DataPropertyName = "Mails";
            columnMails.HeaderText = "Mails";
            dgv.Columns.Add(columnMails);
            columnMails.Width = 45;
            DataGridViewTextBoxColumn columnWebPage = new DataGridViewTextBoxColumn();
            columnWebPage.DataPropertyName = "WebPage";
            columnWebPage.HeaderText = "WebPage";
            dgv.Columns.Add(columnWebPage);
            columnWebPage.Width = 45;
            DataGridViewTextBoxColumn columnOtros_Datos = new DataGridViewTextBoxColumn();
            columnOtros_Datos.DataPropertyName = "Otros_Datos";
            columnOtros_Datos.HeaderText = "Otros_Datos";
            dgv.Columns.Add(columnOtros_Datos);
            columnOtros_Datos.Width = 45;
            DataGridViewTextBoxColumn columnId_Documento = new DataGridViewTextBoxColumn();
            columnId_Documento.DataPropertyName = "Id_Documento";
            columnId_Documento.HeaderText = "Id_Documento";
            dgv.Columns.Add(columnId_Documento);
            columnId_Documento.Width = 45;
            DataGridViewTextBoxColumn columnDocumento_Numero = new DataGridViewTextBoxColumn();
            columnDocumento_Numero.DataPropertyName = "Documento_Numero";
            columnDocumento_Numero.HeaderText = "Documento_Numero";
            dgv.Columns.Add(columnDocumento_Numero);
            columnDocumento_Numero.Width = 45;
            DataGridViewTextBoxColumn columnId_CondIVA = new DataGridViewTextBoxColumn();
            columnId_CondIVA.DataPropertyName = "Id_CondIVA";
            columnId_CondIVA.HeaderText = "Id_CondIVA";
            dgv.Columns.Add(columnId_CondIVA);
            columnId_CondIVA.Width = 45;
            DataGridViewTextBoxColumn columnId_Cond_Vta = new DataGridViewTextBoxColumn();
            columnId_Cond_Vta.DataPropertyName = "Id_Cond_Vta";
            columnId_Cond_Vta.HeaderText = "Id_Cond_Vta";
            dgv.Columns.Add(columnId_Cond_Vta);
            columnId_Cond_Vta.Width = 45;
            DataGridViewTextBoxColumn columnId_Cond_Comercial = new DataGridViewTextBoxColumn();
            columnId_Cond_Comercial.DataPropertyName = "Id_Cond_Comercial";
            columnId_Cond_Comercial.HeaderText = "Id_Cond_Comercial";
            dgv.Columns.Add(columnId_Cond_Comercial);
            columnId_Cond_Comercial.Width = 45;
            DataGridViewTextBoxColumn columnCod_Centro_TE_SRA = new DataGridViewTextBoxColumn();
            columnCod_Centro_TE_SRA.DataPropertyName = "Cod_Centro_TE_SRA";
            columnCod_Centro_TE_SRA.HeaderText = "Cod_Centro_TE_SRA";
            dgv.Columns.Add(columnCod_Centro_TE_SRA);
            columnCod_Centro_TE_SRA.Width = 45;
            DataGridViewTextBoxColumn columnCod_IETS = new DataGridViewTextBoxColumn();
            columnCod_IETS.DataPropertyName = "Cod_IETS";
            columnCod_IETS.HeaderText = "Cod_IETS";
            dgv.Columns.Add(columnCod_IETS);
            columnCod_IETS.Width = 45;
            DataGridViewTextBoxColumn columnCod_Centro_TE_SENASA = new DataGridViewTextBoxColumn();
            columnCod_Centro_TE_SENASA.DataPropertyName = "Cod_Centro_TE_SENASA";
            columnCod_Centro_TE_SENASA.HeaderText = "Cod_Centro_TE_SENASA";
            dgv.Columns.Add(columnCod_Centro_TE_SENASA);
            columnCod_Centro_TE_SENASA.Width = 45;
            DataGridViewTextBoxColumn columnCod_Banco_Semen_SRA = new DataGridViewTextBoxColumn();
            columnCod_Banco_Semen_SRA.DataPropertyName = "Cod_Banco_Semen_SRA";
            columnCod_Banco_Semen_SRA.HeaderText = "Cod_Banco_Semen_SRA";
            dgv.Columns.Add(columnCod_Banco_Semen_SRA);
            columnCod_Banco_Semen_SRA.Width = 45;
            DataGridViewTextBoxColumn columnCod_Banco_Semen_SENASA = new DataGridViewTextBoxColumn();
            columnCod_Banco_Semen_SENASA.DataPropertyName = "Cod_Banco_Semen_SENASA";
            columnCod_Banco_Semen_SENASA.HeaderText = "Cod_Banco_Semen_SENASA";
            dgv.Columns.Add(columnCod_Banco_Semen_SENASA);
            columnCod_Banco_Semen_SENASA.Width = 45;
            DataGridViewTextBoxColumn columnCod_Centro_IA = new DataGridViewTextBoxColumn();
            columnCod_Centro_IA.DataPropertyName = "Cod_Centro_IA";
            columnCod_Centro_IA.HeaderText = "Cod_Centro_IA";
            dgv.Columns.Add(columnCod_Centro_IA);
            columnCod_Centro_IA.Width = 45;
            DataGridViewTextBoxColumn columnCod_CABIA = new DataGridViewTextBoxColumn();
            columnCod_CABIA.DataPropertyName = "Cod_CABIA";
            columnCod_CABIA.HeaderText = "Cod_CABIA";
            dgv.Columns.Add(columnCod_CABIA);
            columnCod_CABIA.Width = 45;
            DataGridViewTextBoxColumn columnIB_Situacion = new DataGridViewTextBoxColumn();
            columnIB_Situacion.DataPropertyName = "IB_Situacion";
            columnIB_Situacion.HeaderText = "IB_Situacion";
            dgv.Columns.Add(columnIB_Situacion);
            columnIB_Situacion.Width = 45;
            DataGridViewTextBoxColumn columnJurisdiccion = new DataGridViewTextBoxColumn();
            columnJurisdiccion.DataPropertyName = "Jurisdiccion";
            columnJurisdiccion.HeaderText = "Jurisdiccion";
            dgv.Columns.Add(columnJurisdiccion);
            columnJurisdiccion.Width = 45;
            DataGridViewTextBoxColumn columnInsRg830 = new DataGridViewTextBoxColumn();
            columnInsRg830.DataPropertyName = "InsRg830";
            columnInsRg830.HeaderText = "InsRg830";
            dgv.Columns.Add(columnInsRg830);
            columnInsRg830.Width = 45;
            DataGridViewTextBoxColumn columnId_Regimen_IG = new DataGridViewTextBoxColumn();
            columnId_Regimen_IG.DataPropertyName = "Id_Regimen_IG";
            columnId_Regimen_IG.HeaderText = "Id_Regimen_IG";
            dgv.Columns.Add(columnId_Regimen_IG);
            columnId_Regimen_IG.Width = 45;
            DataGridViewTextBoxColumn columnId_Servicio_Fijo = new DataGridViewTextBoxColumn();
            columnId_Servicio_Fijo.DataPropertyName = "Id_Servicio_Fijo";
            columnId_Servicio_Fijo.HeaderText = "Id_Servicio_Fijo";
            dgv.Columns.Add(columnId_Servicio_Fijo);
            columnId_Servicio_Fijo.Width = 45;
            DataGridViewTextBoxColumn columnPrecio_Servicio_Fijo = new DataGridViewTextBoxColumn();
            columnPrecio_Servicio_Fijo.DataPropertyName = "Precio_Servicio_Fijo";
            columnPrecio_Servicio_Fijo.HeaderText = "Precio_Servicio_Fijo";
            dgv.Columns.Add(columnPrecio_Servicio_Fijo);
            columnPrecio_Servicio_Fijo.Width = 45;
            DataGridViewTextBoxColumn columnId_Servicio_Calculado = new DataGridViewTextBoxColumn();
            columnId_Servicio_Calculado.DataPropertyName = "Id_Servicio_Calculado";
            columnId_Servicio_Calculado.HeaderText = "Id_Servicio_Calculado";
            dgv.Columns.Add(columnId_Servicio_Calculado);
            columnId_Servicio_Calculado.Width = 45;
            DataGridViewTextBoxColumn columnPorcentaje_Servicio_Calculado = new DataGridViewTextBoxColumn();
            columnPorcentaje_Servicio_Calculado.DataPropertyName = "Porcentaje_Servicio_Calculado";
            columnPorcentaje_Servicio_Calculado.HeaderText = "Porcentaje_Servicio_Calculado";
            dgv.Columns.Add(columnPorcentaje_Servicio_Calculado);
            columnPorcentaje_Servicio_Calculado.Width = 45;
            DataGridViewTextBoxColumn columnTipo_Calculo_Servicio_Calculado = new DataGridViewTextBoxColumn();
            columnTipo_Calculo_Servicio_Calculado.DataPropertyName = "Tipo_Calculo_Servicio_Calculado";
            columnTipo_Calculo_Servicio_Calculado.HeaderText = "Tipo_Calculo_Servicio_Calculado";
            dgv.Columns.Add(columnTipo_Calculo_Servicio_Calculado);
            columnTipo_Calculo_Servicio_Calculado.Width = 45;
            DataGridViewTextBoxColumn columnModo_Rendicion_Terceros = new DataGridViewTextBoxColumn();
            columnModo_Rendicion_Terceros.DataPropertyName = "Modo_Rendicion_Terceros";
            columnModo_Rendicion_Terceros.HeaderText = "Modo_Rendicion_Terceros";
            dgv.Columns.Add(columnModo_Rendicion_Terceros);
            columnModo_Rendicion_Terceros.Width = 45;
            DataGridViewTextBoxColumn columnId_Servicio_Calculado_B = new DataGridViewTextBoxColumn();
            columnId_Servicio_Calculado_B.DataPropertyName = "Id_Servicio_Calculado_B";
            columnId_Servicio_Calculado_B.HeaderText = "Id_Servicio_Calculado_B";
            dgv.Columns.Add(columnId_Servicio_Calculado_B);
            columnId_Servicio_Calculado_B.Width = 45;
            DataGridViewTextBoxColumn columnId_Servicio_Fijo_B = new DataGridViewTextBoxColumn();
            columnId_Servicio_Fijo_B.DataPropertyName = "Id_Servicio_Fijo_B";
            columnId_Servicio_Fijo_B.HeaderText = "Id_Servicio_Fijo_B";
            dgv.Columns.Add(columnId_Servicio_Fijo_B);
            columnId_Servicio_Fijo_B.Width = 45;
            DataGridViewTextBoxColumn columnPrecio_Servicio_Fijo_B = new DataGridViewTextBoxColumn();
            columnPrecio_Servicio_Fijo_B.DataPropertyName = "Precio_Servicio_Fijo_B";
            columnPrecio_Servicio_Fijo_B.HeaderText = "Precio_Servicio_Fijo_B";
            dgv.Columns.Add(columnPrecio_Servicio_Fijo_B);
            columnPrecio_Servicio_Fijo_B.Width = 45;
            DataGridViewTextBoxColumn columnId_Moneda_Precio_Minimo = new DataGridViewTextBoxColumn();
            columnId_Moneda_Precio_Minimo.DataPropertyName = "Id_Moneda_Precio_Minimo";
            columnId_Moneda_Precio_Minimo.HeaderText = "Id_Moneda_Precio_Minimo";
            dgv.Columns.Add(columnId_Moneda_Precio_Minimo);
            columnId_Moneda_Precio_Minimo.Width = 45;

            // _ix follows the index of the row just added; it starts at 0 because the rows were
            // cleared above.
            int _ix = 0;
            if (_listAgentes != null)
            {
                foreach (var item in _listAgentes)
                {
                    dgv.Rows.Add();

                    // The row Tag keeps the key so getTagFromSelectedRow can return it no matter
                    // how the columns are arranged.
                    dgv.Rows[_ix].Tag = item.Generadorid;
                    int cellidx = 0;
                    // cellidx is incremented after each write, so the assignments must stay in the
                    // same order as the columns added above; inserting a column means inserting
                    // its assignment at the same position.
                    dgv[cellidx++, _ix].Value = item.Generadorid;
                    dgv[cellidx++, _ix].Value = item.Creadopor;
                    dgv[cellidx++, _ix].Value = item.Creadoel;
                    dgv[cellidx++, _ix].Value = item.Modificadopor;
                    dgv[cellidx++, _ix].Value = item.Modificadoel;
                    dgv[cellidx++, _ix].Value = item.Codigo;
                    dgv[cellidx++, _ix].Value = item.Nombre;
                    dgv[cellidx++, _ix].Value = item.Tipo;
                    dgv[cellidx++, _ix].Value = item.Direccion;
                    dgv[cellidx++, _ix].Value = item.Ciudad;
                    dgv[cellidx++, _ix].Value = item.Id_Provincia;
                    dgv[cellidx++, _ix].Value = item.Codigo_Postal;
                    dgv[cellidx++, _ix].Value = item.Id_Pais;
                    dgv[cellidx++, _ix].Value = item.Telefonos;
                    dgv[cellidx++, _ix].Value = item.Faxes;
                    dgv[cellidx++, _ix].Value = item.Celulares;
                    dgv[cellidx++, _ix].Value = item.Mails;
                    dgv[cellidx++, _ix].Value = item.WebPage;
                    dgv[cellidx++, _ix].Value = item.Otros_Datos;
                    dgv[cellidx++, _ix].Value = item.Id_Documento;
                    dgv[cellidx++, _ix].Value = item.Documento_Numero;
                    dgv[cellidx++, _ix].Value = item.Id_CondIVA;
                    dgv[cellidx++, _ix].Value = item.Id_Cond_Vta;
                    dgv[cellidx++, _ix].Value = item.Id_Cond_Comercial;
                    dgv[cellidx++, _ix].Value = item.Cod_Centro_TE_SRA;
                    dgv[cellidx++, _ix].Value = item.Cod_IETS;
                    dgv[cellidx++, _ix].Value = item.Cod_Centro_TE_SENASA;
                    dgv[cellidx++, _ix].Value = item.Cod_Banco_Semen_SRA;
                    dgv[cellidx++, _ix].Value = item.Cod_Banco_Semen_SENASA;
                    dgv[cellidx++, _ix].Value = item.Cod_Centro_IA;
                    dgv[cellidx++, _ix].Value = item.Cod_CABIA;
                    dgv[cellidx++, _ix].Value = item.IB_Situacion;
                    dgv[cellidx++, _ix].Value = item.Jurisdiccion;
                    dgv[cellidx++, _ix].Value = item.InsRg830;
                    dgv[cellidx++, _ix].Value = item.Id_Regimen_IG;
                    dgv[cellidx++, _ix].Value = item.Id_Servicio_Fijo;
                    dgv[cellidx++, _ix].Value = item.Precio_Servicio_Fijo;
                    dgv[cellidx++, _ix].Value = item.Id_Servicio_Calculado;
                    dgv[cellidx++, _ix].Value = item.Porcentaje_Servicio_Calculado;
                    dgv[cellidx++, _ix].Value = item.Tipo_Calculo_Servicio_Calculado;
                    dgv[cellidx++, _ix].Value = item.Modo_Rendicion_Terceros;
                    dgv[cellidx++, _ix].Value = item.Id_Servicio_Calculado;
                    dgv[cellidx++, _ix].Value = item.Id_Servicio_Fijo_B;
                    dgv[cellidx++, _ix].Value = item.Precio_Servicio_Fijo_B;
                    dgv[cellidx++, _ix].Value = item.Id_Moneda_Precio_Minimo;
                    _ix += 1;
                }
            }
        }


        #endregion

        #region getTagFromSelectedRow

        /// <summary>
        /// Returns the key stored in the Tag of the current cell's row, or -1 when the grid has no
        /// rows. For example, if the current cell is in a row whose Tag was set to Generadorid 7,
        /// the result is 7.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int _item;
                DataGridViewCell dgvc = dgv.CurrentCell;
                // Convert.ToInt32 turns the boxed Tag value back into an int; the Tag was set from
                // Generadorid in llenarGrilla.
                _item = Convert.ToInt32(dgv.Rows[dgvc.RowIndex].Tag);
                return _item;
            }
            else
            {
                return -1;
            }
        }
        #endregion

    }//clase
}
