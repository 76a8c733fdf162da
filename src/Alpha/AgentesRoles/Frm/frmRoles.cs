/*
 * A Windows Forms dialog that adds, edits or deletes one Roles record, chosen by the id its opener
 * supplies. The opener calls setFormParent before showing it, which stores the parent and a CRUD
 * mode and reads the record id from the parent's getID. On Load the mode decides which toolbar
 * buttons remain, the title and hint text, which hidden button appears, and whether the record is
 * read into the fields. Toolbar buttons, form buttons and the Esc, Insert, Delete and F11 keys all
 * lead to frmInsert, frmUpdate, frmDelete or frmLoad, which copy between the controls and a Roles
 * object and call RolesDA. Those four report errors by log and message box instead of throwing,
 * and set the parent's Cancel to false; only frmClose sets it to true.
 */
using Alpha.Generica.Dao;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Alpha.Util.Log;
using Alpha.Util.Crud;
using Alpha.Util;

namespace Alpha.AgentesRoles.Frm
{
    /// <summary>
    /// Implements ICRUD in both directions: as a child it reads its record id from the parent, and
    /// as a parent it exposes _index, _value and _cancel to forms it opens.
    /// </summary>
    public class frmRoles : Form, ICRUD
    {
        /// <summary>
        /// Id of the Roles record this form works on, copied from the parent's getID in
        /// setFormParent; every load, update, insert and delete casts it to Decimal, and it stays 0
        /// if setFormParent is never called.
        /// </summary>
        private int _id;
        /// <summary>
        /// Record last read by frmLoad; frmUpdate writes the controls onto it, so a property it
        /// skips keeps its loaded value.
        /// </summary>
        private Roles _Roles = new Roles();
        /// <summary>
        /// Form that opened this one and receives the Cancel flag; frmClose does nothing while it
        /// is null, and frmEnter, the Insert key and frmUpdate's try block expect it to be set.
        /// </summary>
        private ICRUD _formParent = null;
        /// <summary>
        /// Mode given by the parent; it chooses the toolbar, titles, visible button and what the
        /// Insert, Delete and F11 keys do, and frmLoad can switch it to INSERT.
        /// </summary>
        private CRUD _modo;
        private bool _cancel = false;
        /// <summary>
        /// Value handed out by getID to forms opened from this one; only setIndex changes it from
        /// -1.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        /// <summary>
        /// Return slot of the ICRUD contract: setRet stores it and getRet gives it back, -1 until
        /// set.
        /// </summary>
        private int _value = -1;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtCreadopor;
        private System.Windows.Forms.Label lblCreadopor;
        private System.Windows.Forms.DateTimePicker dtpCreadoel;
        private System.Windows.Forms.Label lblCreadoel;
        private System.Windows.Forms.TextBox txtModificadopor;
        private System.Windows.Forms.Label lblModificadopor;
        private System.Windows.Forms.DateTimePicker dtpModificadoel;
        private System.Windows.Forms.Label lblModificadoel;
        private System.Windows.Forms.TextBox txtRol;
        private System.Windows.Forms.Label lblRol;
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

        #region ICRUD Members

        public void setIndex(int value) { this._index = value; }

        /// <summary>
        /// Must run before the form loads, since frmRoles_Load reads _modo and the record methods
        /// read _id. The id comes from the parent's getID, not from this form's setIndex.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            this._formParent = f;
            this._modo = modo;
            _id = f.getID();
        }
        public bool getCancel() { return this._cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }

        /// <summary>
        /// Returns _index, the value set through setIndex, not _id, the record this form edits.
        /// </summary>
        public int getID() { return this._index; }

        public int getID2() { return _index2; }

        public void setRet(int ret) { _value = ret; }

        public int getRet() { return _value; }
        #endregion
        public frmRoles()
        {
            InitializeComponent();
        }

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
        /// KeyPreview is set true near the end so frmRoles_KeyDown sees keys before the focused
        /// control; the four form buttons start hidden and frmRoles_Load reveals at most one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoles));
            this.lblCreadopor = new System.Windows.Forms.Label();
            this.txtCreadopor = new System.Windows.Forms.TextBox();
            this.lblCreadoel = new System.Windows.Forms.Label();
            this.dtpCreadoel = new System.Windows.Forms.DateTimePicker();
            this.lblModificadopor = new System.Windows.Forms.Label();
            this.txtModificadopor = new System.Windows.Forms.TextBox();
            this.lblModificadoel = new System.Windows.Forms.Label();
            this.dtpModificadoel = new System.Windows.Forms.DateTimePicker();
            this.lblRol = new System.Windows.Forms.Label();
            this.txtRol = new System.Windows.Forms.TextBox();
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
            // lblRol
            // 
            this.lblRol.AutoSize = true;
            this.lblRol.Location = new System.Drawing.Point(30, 210);
            this.lblRol.Name = "lblRol";
            this.lblRol.Size = new System.Drawing.Size(23, 13);
            this.lblRol.TabIndex = 10;
            this.lblRol.Text = "Rol";
            // 
            // txtRol
            // 
            this.txtRol.Location = new System.Drawing.Point(170, 210);
            this.txtRol.MaxLength = 50;
            this.txtRol.Name = "txtRol";
            this.txtRol.Size = new System.Drawing.Size(150, 20);
            this.txtRol.TabIndex = 11;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(350, 204);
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
            this.btnLoad.Location = new System.Drawing.Point(350, 157);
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
            this.btnUpdate.Location = new System.Drawing.Point(350, 120);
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
            this.btnDelete.Location = new System.Drawing.Point(350, 79);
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
            this.lblShort.Location = new System.Drawing.Point(200, 255);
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
            this.toolStripMenu.Size = new System.Drawing.Size(385, 39);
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
            // frmRoles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 295);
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
            this.Controls.Add(this.lblRol);
            this.Controls.Add(this.txtRol);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblTitulo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRoles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Roles";
            this.Load += new System.EventHandler(this.frmRoles_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRoles_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRoles_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Flags test, true only when every bit of value is set in _toolbar. Example: with _toolbar
        /// = Insert | Delete, value Delete gives (Insert | Delete) &amp; Delete = Delete, so true;
        /// value Update leaves no bits, so false.
        /// </summary>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            return ((_toolbar & value) == value);
        }

        /// <summary>
        /// Looks the item up by its Name key. The designer creates only strBtnInsert, strBtnDelete,
        /// strBtnUpdate and strBtnSalir, so only those names can match an item in this strip.
        /// </summary>
        private void RemoveItemToolBar(string nameItem)
        {
            this.toolStripMenu.Items.Remove(this.toolStripMenu.Items[nameItem]);
        }

        /// <summary>
        /// Each flag is tested on its own and removes its button, so one call can strip several;
        /// the checks are independent and their order has no effect.
        /// </summary>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {
            if (this.isToolBar(_toolbar, eToolBar.Open))
            {
                this.RemoveItemToolBar("strBtnOpen");
            }
            if (this.isToolBar(_toolbar, eToolBar.Insert))
            {
                this.RemoveItemToolBar("strBtnInsert");
            }
            if (this.isToolBar(_toolbar, eToolBar.Delete))
            {
                this.RemoveItemToolBar("strBtnDelete");
            }
            if (this.isToolBar(_toolbar, eToolBar.Update))
            {
                this.RemoveItemToolBar("strBtnUpdate");
            }
            if (this.isToolBar(_toolbar, eToolBar.Save))
            {
                this.RemoveItemToolBar("strBtnSave");
            }
            if (this.isToolBar(_toolbar, eToolBar.Preview))
            {
                this.RemoveItemToolBar("");
            }
            if (this.isToolBar(_toolbar, eToolBar.Search))
            {
                this.RemoveItemToolBar("strBtnSearch");
            }
            if (this.isToolBar(_toolbar, eToolBar.Print))
            {
                this.RemoveItemToolBar("strBtnPrint");
            }
            if (this.isToolBar(_toolbar, eToolBar.Exit))
            {
                this.RemoveItemToolBar("strBtnSalir");
            }
            if (this.isToolBar(_toolbar, eToolBar.Select))
            {
                this.RemoveItemToolBar("strBtnSelect");
            }
            if (this.isToolBar(_toolbar, eToolBar.EmailGo))
            {
                this.RemoveItemToolBar("strBtnEmailGo");
            }
            if (this.isToolBar(_toolbar, eToolBar.EditSchedule))
            {
                this.RemoveItemToolBar("strBtnEditSchedule");
            }
            if (this.isToolBar(_toolbar, eToolBar.DeleteSchedule))
            {
                this.RemoveItemToolBar("strBtnDeleteSchedule");
            }
            if (this.isToolBar(_toolbar, eToolBar.AddSchedule))
            {
                this.RemoveItemToolBar("strBtnAddSchedule");
            }
        }

        /// <summary>
        /// Keeps only the buttons that fit the mode: SEARCH keeps Exit and Select, INSERT keeps
        /// Insert and Exit, UPDATE keeps Update and Exit, DELETE keeps Delete and Exit. Any other
        /// mode leaves the designer's strip as it is, and nothing here puts a removed button back.
        /// </summary>
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            switch (_modo)
            {
                case CRUD.SEARCH:
                    this.RemoveItemToolBar(eToolBar.Open | eToolBar.Insert | eToolBar.Delete | eToolBar.Update | eToolBar.Save | eToolBar.Preview | eToolBar.Search | eToolBar.Print | eToolBar.EmailGo | eToolBar.EditSchedule | eToolBar.DeleteSchedule | eToolBar.AddSchedule);
                    break;
                case CRUD.INSERT:
                    this.RemoveItemToolBar(eToolBar.Open | eToolBar.Delete | eToolBar.Update | eToolBar.Save | eToolBar.Preview | eToolBar.Search | eToolBar.Print | eToolBar.Select | eToolBar.EmailGo | eToolBar.EditSchedule | eToolBar.DeleteSchedule | eToolBar.AddSchedule);
                    break;
                case CRUD.UPDATE:
                    this.RemoveItemToolBar(eToolBar.Open | eToolBar.Insert | eToolBar.Delete | eToolBar.Save | eToolBar.Preview | eToolBar.Search | eToolBar.Print | eToolBar.Select | eToolBar.EmailGo | eToolBar.EditSchedule | eToolBar.DeleteSchedule | eToolBar.AddSchedule);
                    break;
                case CRUD.DELETE:
                    this.RemoveItemToolBar(eToolBar.Open | eToolBar.Insert | eToolBar.Update | eToolBar.Save | eToolBar.Preview | eToolBar.Search | eToolBar.Print | eToolBar.Select | eToolBar.EmailGo | eToolBar.EditSchedule | eToolBar.DeleteSchedule | eToolBar.AddSchedule);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// lblShort is rebuilt from the fixed Esc prefix plus the mode's key hint; in an unlisted
        /// mode it keeps only the prefix and lblTitulo keeps its designer text.
        /// </summary>
        private void setTitulo()
        {
            lblShort.Text = "[ESC] Salir ";
            switch (_modo)
            {
                case CRUD.SEARCH:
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

        /// <summary>
        /// Order matters: toolbar and titles depend on the _modo set by setFormParent. All buttons
        /// are hidden, then INSERT shows Agregar with empty fields, while UPDATE and DELETE show
        /// their button and call frmLoad to fill the fields; SEARCH shows none and loads nothing.
        /// If frmLoad finds no record it switches _modo to INSERT after the button was chosen, so
        /// the Insert and F11 keys then insert.
        /// </summary>
        private void frmRoles_Load(object sender, EventArgs e)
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
                    { btnInsert.Visible = true; }
                    else { btnUpdate.Visible = true; frmLoad(); }
                    break;
                case CRUD.DELETE:
                    btnDelete.Visible = true;
                    frmLoad();
                    break;
            }

        }
        /// <summary>
        /// Closes only when frmInsert returns 0 or more; after an error it returns -1 and the form
        /// stays open with the user's input.
        /// </summary>
        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            if (frmInsert() >= 0) { this.Close(); }
        }

        /// <summary>
        /// Closes whatever happened, because frmDelete reports its own errors and returns nothing.
        /// </summary>
        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            frmDelete(); this.Close();
        }

        /// <summary>
        /// Saves through frmUpdate and closes whether or not the update succeeded.
        /// </summary>
        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate(); this.Close();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (frmInsert() >= 0) { this.Close(); }
        }

        /// <summary>
        /// Rereads the record for _id into the fields, replacing any unsaved edits.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }

        /// <summary>
        /// As with insert, a failed update returns -1 and the form stays open.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (frmUpdate() >= 0)
            { this.Close(); }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            this.Close();
        }

        /// <summary>
        /// Cancel path: flags the parent as cancelled before closing. With no parent set it neither
        /// flags nor closes, so Esc and Salir leave the form open.
        /// </summary>
        public void frmClose()
        {
            if (this._formParent != null)
            { this._formParent.setCancel(true); this.Close(); }
        }

        /// <summary>
        /// Escape cancels in any mode; Insert and Delete act only in their own mode and otherwise
        /// stay unhandled; F11 runs frmEnter in every mode.
        /// </summary>
        private void frmRoles_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    this.frmClose();
                    break;
                case Keys.Insert:
                    if (_modo == CRUD.INSERT)
                    {
                        // Handled, Cancel false and the close happen only on success; a failed
                        // insert leaves the form open and the key unhandled.
                        if (this.frmInsert() >= 0) { e.Handled = true; this._formParent.setCancel(false); this.Close(); }
                    }
                    break;
                case Keys.Delete:
                    if (_modo == CRUD.DELETE)
                    {
                        // frmDelete catches its own errors, so the dialog closes even when the
                        // delete failed. Close keeps the Cancel false set in frmDelete's finally.
                        this.frmDelete(); e.Handled = true; this.Close();
                    }
                    break;
                case Keys.F11:
                    this.frmEnter();
                    e.Handled = true;
                    break;
                default:
                    break;
            }
        }

        #region CRUD
        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        /// <summary>
        /// Saves without closing, so the user can keep editing after a toolbar update.
        /// </summary>
        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        /// <summary>
        /// Runs the action of the current mode. Insert and update close only on a result of 0 or
        /// more and stay open on -1; either way the finally blocks in those methods have already
        /// set the parent's Cancel to false.
        /// </summary>
        public void frmEnter()
        {
            switch (_modo)
            {
                case CRUD.INSERT:
                    if (this.frmInsert() >= 0) { this._formParent.setCancel(false); this.Close(); }
                    break;
                case CRUD.UPDATE:
                    if (this.frmUpdate() >= 0) { this._formParent.setCancel(false); this.Close(); }
                    break;
                case CRUD.DELETE:
                    {
                        // Same pattern as the Delete key: the parent ends with Cancel false after
                        // a delete, as frmDelete's finally left it.
                        this.frmDelete(); this.Close();
                    }
                    break;
                case CRUD.SEARCH:
                    // SEARCH mode is titled as modifying the selection, so F11 saves it as an
                    // update.
                    if (this.frmUpdate() >= 0) { this.Close(); this._formParent.setCancel(false); }
                    break;
                default:
                    break;
            }
        }
        #endregion
        private void frmRoles_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        #region Formulario
        /// <summary>
        /// Copies the controls onto _Roles and saves it, returning 1. The creator and modifier
        /// boxes are parsed only when not empty, so an empty box keeps the loaded value. Example:
        /// "12" becomes 12m, while "abc" makes Convert.ToDecimal throw FormatException, which is
        /// logged, shown and returned as -1.
        /// </summary>
        public int frmUpdate()
        {

            try
            {
                if (_Roles == null)
                { _Roles = new Roles(); }
                // The key always comes from _id rather than the loaded record, so the save targets
                // the record the parent chose.
                _Roles.Generadorid = (Decimal)_id;
                if (txtCreadopor.Text != "") { _Roles.Creadopor = Convert.ToDecimal(txtCreadopor.Text); }
                _Roles.Creadoel = dtpCreadoel.Value;
                if (txtModificadopor.Text != "") { _Roles.Modificadopor = Convert.ToDecimal(txtModificadopor.Text); }
                _Roles.Modificadoel = dtpModificadoel.Value;
                _Roles.Rol = txtRol.Text;
                RolesDA.RolesUpDate(_Roles);
                this._formParent.setCancel(false);
                return 1;
            }
            catch (Exception e)
            { MyLog.getLog().Error("frmRoles->frmUpdate() error:" + e.Message); MessageBox.Show(e.Message, "frmRoles->frmUpdate()"); return -1; }
            finally
            { if (this._formParent != null) { this._formParent.setCancel(false); } }
        }

        /// <summary>
        /// Builds a fresh Roles from the controls and returns what RolesDA.RolesInsert returns, or
        /// -1 after logging and showing any error; callers take 0 or more as success.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                Roles obj = new Roles();
                obj.Generadorid = (Decimal)_id;
                if (txtCreadopor.Text != "") { obj.Creadopor = Convert.ToDecimal(txtCreadopor.Text); }
                // Unlike frmUpdate, the dates are parsed from the pickers' displayed text, so only
                // what the display format shows, read under the current culture, reaches the
                // record.
                obj.Creadoel = Convert.ToDateTime(dtpCreadoel.Text);
                if (txtModificadopor.Text != "") { obj.Modificadopor = Convert.ToDecimal(txtModificadopor.Text); }
                obj.Modificadoel = Convert.ToDateTime(dtpModificadoel.Text);
                obj.Rol = txtRol.Text;
                Int32 numRows = RolesDA.RolesInsert(obj);

                return numRows;
            }
            catch (Exception e)
            { MyLog.getLog().Error("frmRoles->frmInsert() error:" + e.Message); MessageBox.Show(e.Message, "frmRoles->frmInsert"); return -1; }
            finally
            { if (this._formParent != null) { this._formParent.setCancel(false); } }
        }

        /// <summary>
        /// Deletes by _id alone; the values in the fields play no part.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                RolesDA.RolesDeleteById((Decimal)_id);
            }
            catch (Exception e)
            { MyLog.getLog().Error("frmRoles->frmDelete() error:" + e.Message); MessageBox.Show(e.Message, "frmRoles->frmDelete()"); }
            finally
            { if (this._formParent != null) { this._formParent.setCancel(false); } }
        }

        /// <summary>
        /// Reads the record for _id and fills the controls. _Roles is cleared before the call so
        /// that, if RolesSelectById throws, frmUpdate later builds a new object instead of reusing
        /// an old one. A null result switches the form to INSERT and leaves the fields unchanged.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                _Roles = null; _Roles = RolesDA.RolesSelectById((Decimal)_id);
                if (_Roles != null)
                {
                    _Roles.Generadorid = (Decimal)_id;
                    // The numbers are shown with ToString under the current culture, and frmUpdate
                    // parses them back with Convert.ToDecimal under that same culture.
                    txtCreadopor.Text = _Roles.Creadopor.ToString();
                    dtpCreadoel.Value = _Roles.Creadoel;
                    txtModificadopor.Text = _Roles.Modificadopor.ToString();
                    dtpModificadoel.Value = _Roles.Modificadoel;
                    txtRol.Text = _Roles.Rol;
                }
                else { _modo = CRUD.INSERT; }
            }
            catch (Exception e)
            { MyLog.getLog().Error("frmRoles->frmLoad() error:" + e.Message); MessageBox.Show(e.Message, "frmRoles->frmLoad()"); }
            finally
            { if (this._formParent != null) { this._formParent.setCancel(false); } }
        }
        #endregion Formulario
        private void LoadCombos()
        {
        }
        #region Grilla
        /// <summary>
        /// Clears and rebuilds the grid with seven text columns, then adds one row per item. Cells
        /// are written through a running column index, so the write order must match the order the
        /// columns are added. Each row's Tag holds the item's Generadorid for
        /// getTagFromSelectedRow, and a null list leaves an empty grid with headers.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<Roles_Autorizados> _listRoles_Autorizados)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn textGeneradorid = new DataGridViewTextBoxColumn();
            textGeneradorid.DataPropertyName = "Generadorid";
            textGeneradorid.HeaderText = "Generadorid";
            dgv.Columns.Add(textGeneradorid);
            textGeneradorid.Width = 45;

            DataGridViewTextBoxColumn textCreadopor = new DataGridViewTextBoxColumn();
            textCreadopor.DataPropertyName = "Creadopor";
            textCreadopor.HeaderText = "Creadopor";
            dgv.Columns.Add(textCreadopor);
            textCreadopor.Width = 45;

            DataGridViewTextBoxColumn textCreadoel = new DataGridViewTextBoxColumn();
            textCreadoel.DataPropertyName = "Creadoel";
            textCreadoel.HeaderText = "Creadoel";
            dgv.Columns.Add(textCreadoel);
            textCreadoel.Width = 45;

            DataGridViewTextBoxColumn textModificadopor = new DataGridViewTextBoxColumn();
            textModificadopor.DataPropertyName = "Modificadopor";
            textModificadopor.HeaderText = "Modificadopor";
            dgv.Columns.Add(textModificadopor);
            textModificadopor.Width = 45;

            DataGridViewTextBoxColumn textModificadoel = new DataGridViewTextBoxColumn();
            textModificadoel.DataPropertyName = "Modificadoel";
            textModificadoel.HeaderText = "Modificadoel";
            dgv.Columns.Add(textModificadoel);
            textModificadoel.Width = 45;

            DataGridViewTextBoxColumn textId_Agente = new DataGridViewTextBoxColumn();
            textId_Agente.DataPropertyName = "Id_Agente";
            textId_Agente.HeaderText = "Id_Agente";
            dgv.Columns.Add(textId_Agente);
            textId_Agente.Width = 45;

            DataGridViewTextBoxColumn textId_Rol = new DataGridViewTextBoxColumn();
            textId_Rol.DataPropertyName = "Id_Rol";
            textId_Rol.HeaderText = "Id_Rol";
            dgv.Columns.Add(textId_Rol);
            textId_Rol.Width = 45;

            // i is the row just appended: after Rows.Clear, with user-added rows off, the new
            // row's index equals the count of items so far, so the second item lands in row 1.
            int i = 0; if (_listRoles_Autorizados != null)
            {
                foreach (Roles_Autorizados item in _listRoles_Autorizados)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = item.Generadorid;
                    int a = 0;
                    dgv[a++, i].Value = item.Generadorid;
                    dgv[a++, i].Value = item.Creadopor;
                    dgv[a++, i].Value = item.Creadoel;
                    dgv[a++, i].Value = item.Modificadopor;
                    dgv[a++, i].Value = item.Modificadoel;
                    dgv[a++, i].Value = item.Id_Agente;
                    dgv[a++, i].Value = item.Id_Rol;
                    i++;
                }
            }
        }

        /// <summary>
        /// Returns the Tag of the current cell's row converted to Int32, or -1 when the grid has no
        /// rows.
        /// </summary>
        private Int32 getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                Int32 i;
                var cell = dgv.CurrentCell;
                i = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
                return i;
            }
            return -1;
        }

        #endregion Grilla
    }
}
