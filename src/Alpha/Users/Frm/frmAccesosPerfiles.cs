/*
 * A WinForms dialog edits one profile-access record: a module chosen from a combo plus six
 * permission flags, each stored as the string "1" or "0". A parent that implements ICRUD passes in
 * its id and a CRUD mode through setFormParent before the form loads. The Load handler then fills
 * the module combo, trims the toolbar and labels to that mode, and, except in Insert mode, fills
 * the controls. Toolbar buttons and keys go through frmInsert, frmUpdate or frmDelete, which read
 * the controls, call the data layer and report back through the parent's setCancel. Insert and
 * Select only build a record and leave it in AccesosPerfiles2, while Update and Delete write to
 * the data layer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Alpha.Users.Helper;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using Alpha.Generica.Dao;

using Alpha.Users.DTO;
using Alpha.Users.Properties;

namespace Alpha.Users.Frm
{
	public class frmAccesosPerfiles : Form, ICRUD
	{
        /// <summary>
        /// Only getCancel and setCancel touch this flag; the form's own flow reports to the
        /// parent's flag instead.
        /// </summary>
        private Boolean _cancel = false;

        /// <summary>
        /// getID returns _index, which is -1 until setIndex is called; _index2 backs getID2 and
        /// starts at -1.
        /// </summary>
        private int _index = -1, _index2 = -1;
        /// <summary>
        /// Plain storage for setRet and getRet; nothing else in the form reads it.
        /// </summary>
        private int _value = -1;
        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }


		/// <summary>
		/// Must run before the form is shown, because Load reads _modo to choose the toolbar,
		/// labels and loading path. _id is copied once from the parent's getID here, so later
		/// changes in the parent are not seen. frmInsert calls back into the parent for getID2.
		/// </summary>
		public void setFormParent(ICRUD f, CRUD modo)
        {
			this._formParent = f;
            this._modo = modo;
            _id = f.getID();
        }
        public Boolean getCancel() { return _cancel; }
        public void setCancel(Boolean cancel) { _cancel = cancel; }
		public int getID() { return this._index; }
        public void setIndex(int value) { _index = value; }
        public int getID2() { return this._index2; }
		/// <summary>
		/// Key used by frmDelete, frmLoad and frmLoadFrom: frmLoadFrom looks it up as a module id,
		/// and the others as a record id.
		/// </summary>
		int _id;
		private ICRUD _formParent;
		private Alpha.Util.Crud.CRUD _modo;
		/// <summary>
		/// The record being edited or built; if a caller sets it through AccesosPerfiles2 before
		/// Load, frmLoad shows it instead of fetching by _id.
		/// </summary>
		private AccesosPerfiles _AccesosPerfiles = null;
        private System.ComponentModel.IContainer components = null;

		public frmAccesosPerfiles()
		{
			InitializeComponent();
		}

        #region Toolbar Control
        /// <summary>
        /// Bit-flag test that is true when every bit of value is set in _toolbar. For example,
        /// Open|Insert tested against Insert masks to Insert, so the result is true.
        /// </summary>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            return (_toolbar & value) == value;
        }

        /// <summary>
        /// Looks the item up by its Name, so the strings passed below must match the Name values
        /// set in InitializeComponent.
        /// </summary>
        private void RemoveItemToolBar(string nameItem)
        {
            toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
        }

        /// <summary>
        /// Each flag maps to one toolbar item name and is tested on its own, so a combined mask
        /// removes several items in one call.
        /// </summary>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {
            if (this.isToolBar(_toolbar, eToolBar.Open))
                this.RemoveItemToolBar("strBtnOpen");
            if (this.isToolBar(_toolbar, eToolBar.Insert))
                this.RemoveItemToolBar("strBtnInsert");
            if (this.isToolBar(_toolbar, eToolBar.Delete))
                this.RemoveItemToolBar("strBtnDelete");
            if (this.isToolBar(_toolbar, eToolBar.Update))
                this.RemoveItemToolBar("strBtnUpdate");
            if (this.isToolBar(_toolbar, eToolBar.Save))
                this.RemoveItemToolBar("strBtnSave");
            if (this.isToolBar(_toolbar, eToolBar.List))
                this.RemoveItemToolBar("");
            if (this.isToolBar(_toolbar, eToolBar.Search))
                this.RemoveItemToolBar("strBtnSearch");
            if (this.isToolBar(_toolbar, eToolBar.Print))
                this.RemoveItemToolBar("strBtnPrint");
            if (this.isToolBar(_toolbar, eToolBar.Close))
                this.RemoveItemToolBar("strBtnSalir");
            if (this.isToolBar(_toolbar, eToolBar.Select))
                this.RemoveItemToolBar("strBtnSelect");
            if (this.isToolBar(_toolbar, eToolBar.EmailGo))
                this.RemoveItemToolBar("strBtnEmailGo");
            if (this.isToolBar(_toolbar, eToolBar.EditSchedule))
                this.RemoveItemToolBar("strBtnEditSchedule");
            if (this.isToolBar(_toolbar, eToolBar.DeleteSchedule))
                this.RemoveItemToolBar("strBtnDeleteSchedule");
            if (this.isToolBar(_toolbar, eToolBar.AddSchedule))
                this.RemoveItemToolBar("strBtnAddSchedule");
            
        }
        /// <summary>
        /// Each mode removes every button except its own action and Close: Select keeps
        /// strBtnSelect and strBtnSalir, Insert keeps strBtnInsert, Update keeps strBtnUpdate and
        /// Delete keeps strBtnDelete. The toolStripBar argument is not read; items are always
        /// removed from toolStripMenu.
        /// </summary>
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            switch (_modo)
            {
                case CRUD.Select:
                    RemoveItemToolBar(eToolBar.Open | eToolBar.Insert | eToolBar.Delete | eToolBar.Update
                                      | eToolBar.Save | eToolBar.List | eToolBar.Search | eToolBar.Print
                                      | eToolBar.EmailGo | eToolBar.EditSchedule | eToolBar.DeleteSchedule
                                      | eToolBar.AddSchedule);
                    break;
                case CRUD.Insert:
                    RemoveItemToolBar(eToolBar.Open | eToolBar.Delete | eToolBar.Update | eToolBar.Save
                                      | eToolBar.Select | eToolBar.List | eToolBar.Search | eToolBar.Print
                                      | eToolBar.EmailGo | eToolBar.EditSchedule | eToolBar.DeleteSchedule
                                      | eToolBar.AddSchedule);
                    break;
                case CRUD.Update:
                    this.RemoveItemToolBar(eToolBar.Open | eToolBar.Insert | eToolBar.Delete | eToolBar.Save
                                          | eToolBar.Select | eToolBar.List | eToolBar.Search | eToolBar.Print
                                          | eToolBar.EmailGo | eToolBar.EditSchedule | eToolBar.DeleteSchedule
                                          | eToolBar.AddSchedule);
                    break;
                case CRUD.Delete:
                    this.RemoveItemToolBar(eToolBar.Open | eToolBar.Insert | eToolBar.Update | eToolBar.Save
                                          | eToolBar.Select | eToolBar.List | eToolBar.Search | eToolBar.Print
                                          | eToolBar.EmailGo | eToolBar.EditSchedule | eToolBar.DeleteSchedule
                                          | eToolBar.AddSchedule);
                    break;
            }
        }
        /// <summary>
        /// lblShort is reset to the Escape hint before the mode's shortcut is appended, so calling
        /// this twice does not repeat text.
        /// </summary>
        private void setTitulo()
        {
            this.lblShort.Text = "[ESC] Salir ";
            switch (_modo)
            {
                case CRUD.Select:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.Insert:
                    lblShort.Text += "- [F11] Agregar y Salir";
                    lblTitulo.Text = "Agregando Nueva Tarea.";
                    break;
                case CRUD.Update:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.Delete:
                    lblShort.Text += "- [DEL] Borrar y Salir";
                    lblTitulo.Text = "Borrando la Tarea Seleccionada.";
                    break;
            }
        }
        
        #endregion
        
		/// <summary>
		/// LoadCombos must run before frmLoad or frmLoadFrom, because both select the combo entry
		/// by display text with FindStringExact, which finds nothing in an empty list. The toolbar
		/// and title are set from _modo before loading, so a mode switch made while loading changes
		/// frmEnter's behavior but not what is shown.
		/// </summary>
		private void frmAccesosPerfiles_Load(object sender, EventArgs e)
		{
            LoadCombos();
            enableToolbar(toolStripMenu);
            Alpha.BO.Seguimiento.HelperVistas.SetFocus(this.Controls);
            Alpha.BO.Seguimiento.HelperVistas.SetEnterEventAllControl(this.Controls);
            setTitulo();

			this.btnInsert.Visible = false;
			this.btnDelete.Visible = false;
			this.btnUpdate.Visible = false;

			switch (_modo)
			{
				case CRUD.Select:
					frmLoadFrom();
					break;
				case CRUD.Insert:
				// Insert mode shares this case but skips loading, which leaves the controls blank.
				case CRUD.Update:
					if (_modo != CRUD.Insert)
					{
						frmLoad();
					}
					break;
				case CRUD.Delete:
					frmLoad();
					break;
			}
		}

        #region MyCode

        /// <summary>
        /// Keeps the built record for AccesosPerfiles2 and closes even when frmInsert returned
        /// null.
        /// </summary>
        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            _AccesosPerfiles = frmInsert();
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

        #endregion
        /// <summary>
        /// Marks the parent as cancelled before closing, so the parent can tell an abort from a
        /// completed action; when no parent is set, the form stays open.
        /// </summary>
        public void frmClose()
        {
            if (_formParent != null)
            {
                _formParent.setCancel(true);
                this.Close();
            }
        }
        private void frmAccesosPerfiles_KeyDown(object sender, KeyEventArgs e)
        {
            // Works from any focused control because KeyPreview is on. Insert and F11 call
            // frmEnter, which acts by the current mode, not by which key was pressed; Delete does
            // so only in Delete mode.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    frmClose();
                    break;
                case Keys.Insert:
                case Keys.Delete:
                case Keys.F11:
                    if (e.KeyCode == Keys.Delete && _modo != CRUD.Delete)
                        break;
                    e.Handled = true;
                    frmEnter();
                    break;
            }
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        
        /// <summary>
        /// frmUpdate returns -1 after a failure, so the form stays open for another try.
        /// </summary>
        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            if (frmUpdate() != -1) this.Close();
        }

        public void frmEnter()
        {
            switch (_modo)
            {
                case CRUD.Insert:
                    // Insert keeps the record in _AccesosPerfiles, as strBtnInsert does.
                    if ((_AccesosPerfiles = this.frmInsert()) != null)
                    {
                        _formParent.setCancel(false);
                        this.Close();
                    }
                    break;
                case CRUD.Update:
                    // Only a successful write, which returns 1, clears the parent's cancel flag
                    // and closes the form.
                    if (this.frmUpdate() >= 0)
                    {
                        _formParent.setCancel(false);
                        this.Close();
                    }
                    break;
                case CRUD.Delete:
                    // Delete closes directly, keeping the cancel flag that frmDelete's finally
                    // cleared.
                    frmDelete();
                    this.Close();
                    break;
                case CRUD.Select:
                    // Select mode keeps the record in _AccesosPerfiles, as strBtnSelect does.
                    if ((_AccesosPerfiles = frmInsert()) != null)
                    {
                        // The form closes before the parent's cancel flag is cleared; both happen
                        // only when a record was built.
                        this.Close(); _formParent.setCancel(false);
                    }
                    break;
            }
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {
            _AccesosPerfiles = frmInsert();
            this.Close();
        }
        
        /// <summary>
        /// Lets the caller read the record built by Insert or Select after the dialog closes, or
        /// preload a record before the dialog is shown.
        /// </summary>
        public AccesosPerfiles AccesosPerfiles2
        {
            get { return _AccesosPerfiles; }
            set { _AccesosPerfiles = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Name values set here are the keys RemoveItemToolBar uses, and KeyPreview lets the
        /// form's KeyDown handler see keys first. The btn* buttons and chkModuloAcceso start
        /// hidden, so chkModuloAcceso keeps its loaded or default value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccesosPerfiles));
            this.lblModuloID = new System.Windows.Forms.Label();
            this.cboModuloID = new System.Windows.Forms.ComboBox();
            this.chkModuloAcceso = new System.Windows.Forms.CheckBox();
            this.chkAlta = new System.Windows.Forms.CheckBox();
            this.chkModificacion = new System.Windows.Forms.CheckBox();
            this.chkBaja = new System.Windows.Forms.CheckBox();
            this.chkConsulta = new System.Windows.Forms.CheckBox();
            this.chkAutorizacion = new System.Windows.Forms.CheckBox();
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
            this.strBtnSelect = new System.Windows.Forms.ToolStripButton();
            this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.toolStripMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblModuloID
            // 
            this.lblModuloID.AutoSize = true;
            this.lblModuloID.Location = new System.Drawing.Point(30, 101);
            this.lblModuloID.Name = "lblModuloID";
            this.lblModuloID.Size = new System.Drawing.Size(45, 13);
            this.lblModuloID.TabIndex = 10;
            this.lblModuloID.Text = "Modulo:";
            // 
            // cboModuloID
            // 
            this.cboModuloID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModuloID.FormattingEnabled = true;
            this.cboModuloID.Location = new System.Drawing.Point(98, 101);
            this.cboModuloID.Name = "cboModuloID";
            this.cboModuloID.Size = new System.Drawing.Size(150, 21);
            this.cboModuloID.TabIndex = 11;
            // 
            // chkModuloAcceso
            // 
            this.chkModuloAcceso.AutoSize = true;
            this.chkModuloAcceso.Location = new System.Drawing.Point(223, 227);
            this.chkModuloAcceso.Name = "chkModuloAcceso";
            this.chkModuloAcceso.Size = new System.Drawing.Size(97, 17);
            this.chkModuloAcceso.TabIndex = 13;
            this.chkModuloAcceso.Text = "ModuloAcceso";
            this.chkModuloAcceso.UseVisualStyleBackColor = true;
            this.chkModuloAcceso.Visible = false;
            this.chkModuloAcceso.CheckedChanged += new System.EventHandler(this.chkModuloAcceso_CheckedChanged);
            // 
            // chkAlta
            // 
            this.chkAlta.AutoSize = true;
            this.chkAlta.Location = new System.Drawing.Point(98, 178);
            this.chkAlta.Name = "chkAlta";
            this.chkAlta.Size = new System.Drawing.Size(44, 17);
            this.chkAlta.TabIndex = 15;
            this.chkAlta.Text = "Alta";
            this.chkAlta.UseVisualStyleBackColor = true;
            // 
            // chkModificacion
            // 
            this.chkModificacion.AutoSize = true;
            this.chkModificacion.Location = new System.Drawing.Point(98, 201);
            this.chkModificacion.Name = "chkModificacion";
            this.chkModificacion.Size = new System.Drawing.Size(86, 17);
            this.chkModificacion.TabIndex = 17;
            this.chkModificacion.Text = "Modificacion";
            this.chkModificacion.UseVisualStyleBackColor = true;
            // 
            // chkBaja
            // 
            this.chkBaja.AutoSize = true;
            this.chkBaja.Location = new System.Drawing.Point(98, 224);
            this.chkBaja.Name = "chkBaja";
            this.chkBaja.Size = new System.Drawing.Size(47, 17);
            this.chkBaja.TabIndex = 19;
            this.chkBaja.Text = "Baja";
            this.chkBaja.UseVisualStyleBackColor = true;
            // 
            // chkConsulta
            // 
            this.chkConsulta.AutoSize = true;
            this.chkConsulta.Location = new System.Drawing.Point(98, 155);
            this.chkConsulta.Name = "chkConsulta";
            this.chkConsulta.Size = new System.Drawing.Size(67, 17);
            this.chkConsulta.TabIndex = 21;
            this.chkConsulta.Text = "Consulta";
            this.chkConsulta.UseVisualStyleBackColor = true;
            this.chkConsulta.CheckedChanged += new System.EventHandler(this.chkConsulta_CheckedChanged);
            // 
            // chkAutorizacion
            // 
            this.chkAutorizacion.AutoSize = true;
            this.chkAutorizacion.Location = new System.Drawing.Point(98, 131);
            this.chkAutorizacion.Name = "chkAutorizacion";
            this.chkAutorizacion.Size = new System.Drawing.Size(84, 17);
            this.chkAutorizacion.TabIndex = 23;
            this.chkAutorizacion.Text = "Autorizacion";
            this.chkAutorizacion.UseVisualStyleBackColor = true;
            this.chkAutorizacion.CheckedChanged += new System.EventHandler(this.chkAutorizacion_CheckedChanged);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(278, 80);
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
            this.btnLoad.Location = new System.Drawing.Point(278, 117);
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
            this.btnUpdate.Location = new System.Drawing.Point(278, 153);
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
            this.btnDelete.Location = new System.Drawing.Point(278, 190);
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
            this.lblShort.Location = new System.Drawing.Point(71, 256);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(168, 13);
            this.lblShort.TabIndex = 125;
            this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(12, 56);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(215, 13);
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
            this.strBtnSelect,
            this.strBtnSalir});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(310, 39);
            this.toolStripMenu.TabIndex = 126;
            this.toolStripMenu.Text = "toolStripMenu";
            // 
            // strBtnInsert
            // 
            this.strBtnInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnInsert.Image = Resources.Agregar_32;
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
            this.strBtnDelete.Image = Resources.Borrar_32;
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
            this.strBtnUpdate.Image = Resources.Actualizar_32;
            this.strBtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnUpdate.Name = "strBtnUpdate";
            this.strBtnUpdate.Size = new System.Drawing.Size(36, 36);
            this.strBtnUpdate.Text = "Actualizar";
            this.strBtnUpdate.Click += new System.EventHandler(this.strBtnUpdate_Click);
            // 
            // strBtnSelect
            // 
            this.strBtnSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSelect.Image = Resources.Select_32;
            this.strBtnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSelect.Name = "strBtnSelect";
            this.strBtnSelect.Size = new System.Drawing.Size(36, 36);
            this.strBtnSelect.Text = "toolStripButton1";
            this.strBtnSelect.ToolTipText = "Actualizar el item seleccionado";
            this.strBtnSelect.Click += new System.EventHandler(this.strBtnSelect_Click);
            // 
            // strBtnSalir
            // 
            this.strBtnSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSalir.Image = Resources.Salir_32;
            this.strBtnSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Size = new System.Drawing.Size(36, 36);
            this.strBtnSalir.Text = "toolStripButton4";
            this.strBtnSalir.ToolTipText = "Salir";
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
            // 
            // frmAccesosPerfiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 276);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblModuloID);
            this.Controls.Add(this.cboModuloID);
            this.Controls.Add(this.chkModuloAcceso);
            this.Controls.Add(this.chkAlta);
            this.Controls.Add(this.chkModificacion);
            this.Controls.Add(this.chkBaja);
            this.Controls.Add(this.chkConsulta);
            this.Controls.Add(this.chkAutorizacion);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmAccesosPerfiles";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AccesosPerfiles";
            this.Load += new System.EventHandler(this.frmAccesosPerfiles_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAccesosPerfiles_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        
        #region ControlProperties
        private ComboBox cboModuloID;
        private Label lblModuloID;
        private CheckBox chkModuloAcceso;
        private CheckBox chkAlta;
        private CheckBox chkModificacion;
        private CheckBox chkBaja;
        private CheckBox chkConsulta;
        private CheckBox chkAutorizacion;
        private Label lblShort;
        private Label lblTitulo;
        private ToolStrip toolStripMenu;
        private ToolStripButton strBtnInsert;
        private ToolStripButton strBtnDelete;
        private ToolStripButton strBtnSalir;
        private ToolStripButton strBtnUpdate;
        private Button btnInsert;
        private Button btnLoad;
        private Button btnUpdate;
        private Button btnDelete;
        private ErrorProvider errorProvider1;
        private ToolStripButton strBtnSelect;
        #endregion

        #region DoFromDB
        /// <summary>
        /// Reuses the held record, or a new one if none is held, overwrites its flags from the
        /// checkboxes and writes it with AccesosPerfilesUpDate. With no module selected, the record
        /// keeps its previous ModuloID. Flags are read even from disabled boxes, so Alta stays "1"
        /// after Autorizacion is unchecked. Returns 1 on success, or -1 after logging and showing
        /// the error.
        /// </summary>
        public int frmUpdate()
        {
            try
            {
                if (_AccesosPerfiles == null)
                {
                    _AccesosPerfiles = new AccesosPerfiles();
                }
                if (cboModuloID.SelectedItem != null)
                {
                    _AccesosPerfiles.ModuloID = ((Modulos)cboModuloID.SelectedItem).Generadorid;
                }
                // Each flag becomes "1" or "0", the same encoding frmLoad compares against.
                _AccesosPerfiles.ModuloAcceso = Convert.ToString(chkModuloAcceso.Checked ? 1 : 0);
                _AccesosPerfiles.Alta = Convert.ToString(chkAlta.Checked ? 1 : 0);
                _AccesosPerfiles.Modificacion = Convert.ToString(chkModificacion.Checked ? 1 : 0);
                _AccesosPerfiles.Baja = Convert.ToString(chkBaja.Checked ? 1 : 0);
                _AccesosPerfiles.Consulta = Convert.ToString(chkConsulta.Checked ? 1 : 0);
                _AccesosPerfiles.Autorizacion = Convert.ToString(chkAutorizacion.Checked ? 1 : 0);

                AccesosPerfilesDA.AccesosPerfilesUpDate(_AccesosPerfiles);
                this._formParent.setCancel(false);
                return 1;
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmAccesosPerfiles->frmUpdate() error:" + e.Message);
                MessageBox.Show(e.Message, "frmAccesosPerfiles->frmUpdate()");
                return -1;
            }
            finally
            {
                if (_formParent != null) { _formParent.setCancel(false); }
            }
        }

        /// <summary>
        /// Builds a record from the controls without writing it, and the caller keeps or discards
        /// the result. Returns null after logging and showing an error.
        /// </summary>
        public AccesosPerfiles frmInsert()
        {
            try
            {
                // This local shadows the field, so building a record here never changes the one
                // held by the form. strBtnInsert, strBtnSelect and frmEnter store the returned
                // value through their own assignment.
                AccesosPerfiles _AccesosPerfiles = new AccesosPerfiles();
                if (cboModuloID.SelectedItem != null)
                {
                    _AccesosPerfiles.ModuloID = ((Modulos)cboModuloID.SelectedItem).Generadorid;
                }
                else
                {
                    // A missing module selection is stored as ModuloID -1.
                    _AccesosPerfiles.ModuloID = (decimal)(-1);
                }
                _AccesosPerfiles.ModuloAcceso = Convert.ToString(chkModuloAcceso.Checked ? 1 : 0);
                _AccesosPerfiles.Alta = Convert.ToString(chkAlta.Checked ? 1 : 0);
                _AccesosPerfiles.Modificacion = Convert.ToString(chkModificacion.Checked ? 1 : 0);
                _AccesosPerfiles.Baja = Convert.ToString(chkBaja.Checked ? 1 : 0);
                _AccesosPerfiles.Consulta = Convert.ToString(chkConsulta.Checked ? 1 : 0);
                _AccesosPerfiles.Autorizacion = Convert.ToString(chkAutorizacion.Checked ? 1 : 0);
                // The user id comes from the parent's getID2, not from this form.
                _AccesosPerfiles.Usuarioid =(decimal) _formParent.getID2();
                return _AccesosPerfiles;
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmAccesosPerfiles->frmInsert() error:" + e.Message);
                MessageBox.Show(e.Message, "frmAccesosPerfiles->frmInsert");
                return null;
            }
            finally
            {
                if (_formParent != null) { _formParent.setCancel(false); }
            }
        }

        /// <summary>
        /// Deletes by the _id copied in setFormParent. An error is logged and shown but not
        /// rethrown, so callers that close right afterwards still close.
        /// </summary>
        public void frmDelete()
        {
			try
			{
				DTO.AccesosPerfilesDA.AccesosPerfilesDeleteById(_id);
			}
			catch (Exception e)
			{
				MyLog.getLog().Error("frmAccesosPerfiles->frmDelete() error:" + e.Message);
				MessageBox.Show(e.Message, "frmAccesosPerfiles->frmDelete()");
			}
			finally
			{
                if (_formParent != null) { _formParent.setCancel(false); }
			}            
        }

        /// <summary>
        /// Select mode treats _id as a module id: it selects that module in the combo and clears
        /// all six flags for a fresh entry. If no module is found, _modo becomes Insert, so a later
        /// frmEnter takes the Insert branch.
        /// </summary>
        public void frmLoadFrom()
        {            
			try
			{
				Modulos ret = DTO.ModulosDA.ModulosSelectById(_id);
				if (ret != null)
				{
					// FindStringExact returns -1 when no entry's text matches, which leaves the
					// combo with no selection.
					cboModuloID.SelectedIndex = cboModuloID.FindStringExact(ret.ToString());					
					chkModuloAcceso.Checked = false;
					chkAlta.Checked = false;
					chkModificacion.Checked = false;
					chkBaja.Checked = false;
					chkConsulta.Checked = false;
					chkAutorizacion.Checked = false;
				}
				else
				{
					_modo = CRUD.Insert;
				}					
			}
			catch (Exception e)
			{
				MyLog.getLog().Error("frmAccesosPerfiles->frmLoad() error:" + e.Message);
				MessageBox.Show(e.Message, "frmAccesosPerfiles->frmLoad()");
			}
		    finally
		    {
                if (_formParent != null) { _formParent.setCancel(false); }
		    }
        }
        /// <summary>
        /// With no record held, fetches the record by _id and its module by the record's ModuloID,
        /// then shows the module and the six flags. With a record already set through
        /// AccesosPerfiles2, it shows that record instead and switches _modo to Insert, so frmEnter
        /// builds a new record rather than updating.
        /// </summary>
        public void frmLoad()
        {
			try
			{
				if (_AccesosPerfiles == null)
				{
					_AccesosPerfiles = DTO.AccesosPerfilesDA.AccesosPerfilesSelectById(_id);
					Modulos moduloID_S = DTO.ModulosDA.ModulosSelectById(_AccesosPerfiles.ModuloID);
					cboModuloID.SelectedIndex = cboModuloID.FindStringExact(moduloID_S.ToString());

					// Only the exact string "1" checks a box; any other value, null included,
					// leaves it unchecked.
					chkModuloAcceso.Checked = (_AccesosPerfiles.ModuloAcceso == "1") ? true : false;
					chkAlta.Checked = (_AccesosPerfiles.Alta == "1") ? true : false;
					chkModificacion.Checked = (_AccesosPerfiles.Modificacion == "1") ? true : false;
					chkBaja.Checked = (_AccesosPerfiles.Baja == "1") ? true : false;
					chkConsulta.Checked = (_AccesosPerfiles.Consulta == "1") ? true : false;
					chkAutorizacion.Checked = (_AccesosPerfiles.Autorizacion == "1") ? true : false;
				}
				else
				{
					_modo = CRUD.Insert;
					Modulos moduloID_S = DTO.ModulosDA.ModulosSelectById(_AccesosPerfiles.ModuloID);
					cboModuloID.SelectedIndex = cboModuloID.FindStringExact(moduloID_S.ToString());

					chkModuloAcceso.Checked = (_AccesosPerfiles.ModuloAcceso == "1") ? true : false;
					chkAlta.Checked = (_AccesosPerfiles.Alta == "1") ? true : false;
					chkModificacion.Checked = (_AccesosPerfiles.Modificacion == "1") ? true : false;
					chkBaja.Checked = (_AccesosPerfiles.Baja == "1") ? true : false;
					chkConsulta.Checked = (_AccesosPerfiles.Consulta == "1") ? true : false;
					chkAutorizacion.Checked = (_AccesosPerfiles.Autorizacion == "1") ? true : false;
				}
			}
			catch (Exception e)
			{
				MyLog.getLog().Error("frmAccesosPerfiles->frmLoad() error:" + e.Message);
				MessageBox.Show(e.Message, "frmAccesosPerfiles->frmLoad()");
			}
		    finally
		    {
                if (_formParent != null) { _formParent.setCancel(false); }
		    }
        }

		/// <summary>
		/// Adds the Modulos objects themselves, so the combo shows each object's ToString text and
		/// SelectedItem can be cast back to Modulos. A null list leaves the combo empty.
		/// </summary>
		private void LoadCombos()
		{
			List<Modulos> l = DTO.ModulosDA.SelectAll() ;

			if (l != null)
			{
				foreach (Modulos r in l)
				{
					cboModuloID.Items.Add(r);	
				}
			}

		}

        #endregion

        /// <summary>
        /// Returns the current row's Tag converted to int, or -1 when the grid has no rows.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int key;
                DataGridViewCell cell = dgv.CurrentCell;

                key = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
                return key;
            }
            return -1;
        }

        private void chkModuloAcceso_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkAutorizacion_CheckedChanged(object sender, EventArgs e)
        {
            doChecked();
        }

        private void chkConsulta_CheckedChanged(object sender, EventArgs e)
        {
            doChecked();
        }

        /// <summary>
        /// Permissions form a chain: Consulta is enabled only while Autorizacion is checked, and
        /// Alta, Modificacion, Baja and ModuloAcceso only while both are checked. Disabling a box
        /// keeps its Checked value. This runs only when Autorizacion or Consulta changes, so until
        /// then the boxes keep their designer enabled state.
        /// </summary>
        private void doChecked()
        {
            chkConsulta.Enabled = chkAutorizacion.Checked;
            chkModuloAcceso.Enabled = chkAlta.Enabled = chkModificacion.Enabled = chkBaja.Enabled = chkAutorizacion.Checked && chkConsulta.Checked;
        }

	}
}
