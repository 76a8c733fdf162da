/*
 * A Windows Forms dialog that adds, changes or removes one Modulos record, driven by a mode and a
 * record id that a parent form supplies through setFormParent. The caller must call setFormParent
 * before the form loads. On Load, the mode trims the toolbar, sets the title and shortcut hint,
 * and in Update or Delete mode fills the controls from the stored record through frmLoad. Toolbar
 * buttons, hidden buttons and the Escape, Insert, Delete and F11 keys all lead to frmInsert,
 * frmUpdate or frmDelete. These copy the controls into a Modulos DTO and call the ModulosDA
 * methods, and each clears the parent's cancel flag when it finishes. frmClose instead sets that
 * flag so the parent can tell the dialog was abandoned. Two grid helpers list AccesosPerfiles rows
 * and read back the Generadorid that each row keeps in its Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Alpha.Users.DTO;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Users.Frm
{
    /// <summary>
    /// Implements ICRUD, the same interface the parent is passed as, so parent and child talk
    /// through getID and setCancel in both directions.
    /// </summary>
    public class frmModulos : Form, ICRUD
    {
#region "Propiedades del Formulario"
        /// <summary>
        /// Stores a value in _value; inside this class only getRet reads it back.
        /// </summary>
        public void setRet(int ret)
        {
            this._value = ret;
        }

        public int getRet()
        {
            return this._value;
        }

        /// <summary>
        /// Must run before the form is shown. _modo decides which toolbar buttons survive, the
        /// title text and which action frmEnter runs, and Load reads it only once.
        /// </summary>
        public void setFormParent(ICRUD f, Alpha.Util.Crud.CRUD modo)
        {
            this._formParent = f;
            this._modo = modo;

            // The parent's id is copied once here. It becomes the key for frmLoad, frmUpdate and
            // frmDelete, so a later change of the parent's selection does not reach this form.
            this._id = f.getID();
        }

        public bool getCancel()
        {return _cancel;}

        public void setCancel(bool cancel)
        {this._cancel = cancel;}

        /// <summary>
        /// Returns _index, which is -1 unless setIndex was called; it is not the record key held in
        /// _id.
        /// </summary>
        public int getID()
        {return this._index;}

        public void setIndex(int value) { _index = value; }
        /// <summary>
        /// _index2 is private and assigned only at its declaration, so this always returns -1.
        /// </summary>
        public int getID2()
        {return this._index2;}
#endregion

        //Objeto principal
        private Users.DTO.Modulos _Modulos = new Users.DTO.Modulos();
        //Propiedades para el manejo de los Formularios
        private bool _cancel = false;    //Cancelo el formulario
        /// <summary>
        /// -1 until setIndex assigns it; returned by getID.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;

        /// <summary>
        /// -1 until setRet assigns it.
        /// </summary>
        private int _value = -1;

        /// <summary>
        /// Holds errorProvider1, so Dispose releases it along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Key of the record being edited, taken from the parent in setFormParent.
        /// </summary>
        private int _id;
        /// <summary>
        /// Null until setFormParent runs. frmClose and the finally blocks check it, but frmEnter
        /// and the try block of frmUpdate call it directly, so those paths need setFormParent
        /// first.
        /// </summary>
        private ICRUD _formParent;
        /// <summary>
        /// Set by the parent; frmLoad switches it to Insert when no record is found for _id.
        /// </summary>
        private CRUD _modo;
        private TextBox txtCreadopor;
        private Label lblCreadopor;
        private DateTimePicker dtpCreadoel;
        private Label lblCreadoel;
        private TextBox txtModificadopor;
        private Label lblModificadopor;
        private DateTimePicker dtpModificadoel;
        private Label lblModificadoel;
        private TextBox txtModulo;
        private Label lblModulo;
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
        /// <summary>
        /// Shows the numeric-format messages next to txtCreadopor and txtModificadopor.
        /// </summary>
        private ErrorProvider errorProvider1;

        //-----------------------------------------------------------

        public frmModulos ()
        {
            // Creates and wires every control; all other members assume they exist.
            InitializeComponent();
        }
        /// <summary>
        /// True only when every bit of value is set in _toolbar. Example: with _toolbar =
        /// Insert|Delete, value Delete gives Delete and so true, while value Update gives zero and
        /// so false.
        /// </summary>
        private bool isToolBar(Alpha.Util.Crud.eToolBar _toolbar, Alpha.Util.Crud.eToolBar value)
        {
            return (_toolbar & value) == value;
        }

        /// <summary>
        /// Looks up the item by its Name in the form's toolbar and removes it.
        /// </summary>
        private void RemoveItemToolBar(String nameItem)
        {
            this.toolStripMenu.Items.Remove(this.toolStripMenu.Items[nameItem]);
        }
        /// <summary>
        /// Tests each flag on its own, so one combined mask removes several buttons in a single
        /// call. This form's toolbar holds strBtnInsert, strBtnDelete, strBtnUpdate and
        /// strBtnSalir.
        /// </summary>
        protected void RemoveItemToolBar(Alpha.Util.Crud.eToolBar _toolbar)
        {   //Elimino el contenido del objeto toolbar
            if (isToolBar(_toolbar, eToolBar.Open))
                RemoveItemToolBar("strBtnOpen");

            if (isToolBar(_toolbar,eToolBar.Insert))
                RemoveItemToolBar("strBtnInsert");

            if (isToolBar(_toolbar,eToolBar.Delete))
                RemoveItemToolBar("strBtnDelete");

            if (isToolBar(_toolbar,eToolBar.Update))
                RemoveItemToolBar("strBtnUpdate");

            if (isToolBar(_toolbar,eToolBar.Save))
                RemoveItemToolBar("strBtnSave");

            if (isToolBar(_toolbar,eToolBar.List))
                RemoveItemToolBar("");

            if (isToolBar(_toolbar,eToolBar.Search))
                RemoveItemToolBar("strBtnSearch");

            if (isToolBar(_toolbar,eToolBar.Print))
                RemoveItemToolBar("strBtnPrint");

            if (isToolBar(_toolbar,eToolBar.Close))
                RemoveItemToolBar("strBtnSalir");

            if (isToolBar(_toolbar,eToolBar.Select))
                RemoveItemToolBar("strBtnSelect");

            if (isToolBar(_toolbar,eToolBar.EmailGo))
                RemoveItemToolBar("strBtnEmailGo");

            if (isToolBar(_toolbar,eToolBar.EditSchedule))
                RemoveItemToolBar("strBtnEditSchedule");

            if (isToolBar(_toolbar,eToolBar.DeleteSchedule))
                RemoveItemToolBar("strBtnDeleteSchedule");

            if (isToolBar(_toolbar,eToolBar.AddSchedule))
                RemoveItemToolBar("strBtnAddSchedule");
        }

        /// <summary>
        /// Each mode removes every action except its own. Close appears in none of the masks, so
        /// strBtnSalir stays in every mode; for example, Update mode leaves strBtnUpdate and
        /// strBtnSalir.
        /// </summary>
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            // A mode not listed here removes nothing and keeps all four buttons.
            switch (_modo)
            {
                case CRUD.Select:
                    RemoveItemToolBar(eToolBar.Open | eToolBar.Insert | eToolBar.Delete | eToolBar.Update | eToolBar.Save | eToolBar.List | eToolBar.Search | eToolBar.Print |  eToolBar.EmailGo | eToolBar.EditSchedule | eToolBar.DeleteSchedule | eToolBar.AddSchedule);
                    break;
                case CRUD.Insert:
                    RemoveItemToolBar(eToolBar.Open | eToolBar.Delete | eToolBar.Update | eToolBar.Save | eToolBar.Select | eToolBar.List | eToolBar.Search | eToolBar.Print | eToolBar.EmailGo | eToolBar.EditSchedule | eToolBar.DeleteSchedule | eToolBar.AddSchedule);
                    break;
                case CRUD.Update:
                    RemoveItemToolBar(eToolBar.Open | eToolBar.Insert | eToolBar.Delete | eToolBar.Save | eToolBar.Select | eToolBar.List | eToolBar.Search | eToolBar.Print | eToolBar.EmailGo | eToolBar.EditSchedule | eToolBar.DeleteSchedule | eToolBar.AddSchedule);
                    break;
                case CRUD.Delete:
                    RemoveItemToolBar(eToolBar.Open | eToolBar.Insert | eToolBar.Update | eToolBar.Save | eToolBar.Select | eToolBar.List | eToolBar.Search | eToolBar.Print | eToolBar.EmailGo | eToolBar.EditSchedule | eToolBar.DeleteSchedule | eToolBar.AddSchedule);
                    break;
            }
        }

        /// <summary>
        /// Resets lblShort to the Escape hint first, so the designer placeholder is replaced and
        /// the mode suffix is appended exactly once. Select and Update show the same texts.
        /// </summary>
        private void setTitulo()
        {
            lblShort.Text = "[ESC] Salir ";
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

        //-----------------------------------------------------------
        //Cargo información en el formulario
        private void frmModulos_Load(object sender, EventArgs e)
        {
            LoadCombos();

            // Runs after setFormParent has fixed _modo, which decides what is removed.
            enableToolbar(toolStripMenu);

            this.setTitulo();

            // Keeps the alternate buttons hidden, so the toolbar and the shortcut keys are the
            // visible ways to act.
            this.btnInsert.Visible = false;
            this.btnDelete.Visible = false;
            this.btnUpdate.Visible = false;

            // Insert leaves the designer defaults in the controls, Update and Delete fill them
            // from the stored record, and Select loads nothing.
            switch (_modo)
            {
                case CRUD.Insert:
                case CRUD.Update:
                    if (_modo == CRUD.Insert)
                    {
                    }
                    else
                    {  
                        this.frmLoad();
                    }
                       
                    break;
                case CRUD.Delete:
                    this.frmLoad();
                    break;
            }
        }

        /// <summary>
        /// Closes only when the insert did not return -1, so after an error the form stays open
        /// with the entered data for another try.
        /// </summary>
        private void strBtnInsert_Click (object sender, EventArgs e)
        {   if (frmInsert() != -1) this.Close();
        }

        /// <summary>
        /// Closes whether or not the delete worked; frmDelete has already logged and shown any
        /// error.
        /// </summary>
        private void strBtnDelete_Click(object sender, EventArgs e)
        {   
            this.frmDelete();
            this.Close();
        }

        /// <summary>
        /// Saves through frmUpdate and closes whatever that returned.
        /// </summary>
        private void strBtnOpen_Click(object sender, EventArgs e)
        {   frmUpdate();
            this.Close();
        }

        /// <summary>
        /// Closes even when frmInsert returned -1, unlike the toolbar insert button.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {   frmInsert();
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
        /// Sets the parent's cancel flag so it knows nothing was saved. Both the flag and the close
        /// sit inside the null check, so a form without a parent stays open.
        /// </summary>
        public void frmClose()
        {
            if (this._formParent != null)
            {
                _formParent.setCancel(true);
                this.Close();
            }
        }

        /// <summary>
        /// KeyPreview is on in InitializeComponent, so these keys arrive here even when a text box
        /// or picker has focus.
        /// </summary>
        private void frmModulos_KeyDown(object sender, KeyEventArgs e)
        {   switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Marks the key handled so the focused control does not also react to it.
                    e.Handled = true;
                    this.frmClose();
                    break;
                // Insert and F11 run the action for the current mode, whatever the key itself
                // names; Delete does so only in Delete mode.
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
            this.frmClose();
        }

        /// <summary>
        /// Closes only when frmUpdate did not return -1.
        /// </summary>
        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            if (this.frmUpdate() != -1) this.Close();
        }

        /// <summary>
        /// Runs the save for the current mode. Insert and Update close and clear the parent's flag
        /// only on a result of zero or more, so a failure returning -1 keeps the form open.
        /// </summary>
        public void frmEnter()
        {   switch (_modo)
            {   case CRUD.Insert:
                    if (frmInsert() >= 0)
                    {
                        this._formParent.setCancel(false);
                        this.Close();
                    }
                    break;
                case CRUD.Update:
                    if (frmUpdate() >= 0)
                    {   this._formParent.setCancel(false);
                        this.Close();
                    }
                    break;
                // Delete closes directly, keeping the cancel flag that frmDelete set to false.
                case CRUD.Delete:
                    this.frmDelete();
                    this.Close();
                    break;
                // Select mode also runs frmInsert; on success it closes and then clears the
                // parent's flag.
                case CRUD.Select:
                    if (frmInsert() >= 0)
                    {
                        this.Close();
                        this._formParent.setCancel(false);
                    }
                    break;
            }
        }

        /// <summary>
        /// Only shows or clears the error icon; e.Cancel is never set, so focus can still leave a
        /// box holding non-numeric text.
        /// </summary>
        private void txtCreadopor_Validating(object sender, CancelEventArgs e)
        {
            if (Alpha.Util.Validation.isValidNumeric(this.txtCreadopor.Text))
            {
                errorProvider1.SetError(this.txtCreadopor, "");
            }
            else
            {
                errorProvider1.SetError(this.txtCreadopor, "Debe ser un valor númerico.");
            }
        }

        /// <summary>
        /// Same rule as txtCreadopor_Validating, applied to txtModificadopor.
        /// </summary>
        private void txtModificadopor_Validating(object sender, CancelEventArgs e)
        {
            if (Alpha.Util.Validation.isValidNumeric(this.txtModificadopor.Text))
            {
                errorProvider1.SetError(this.txtModificadopor, "");
            }
            else
            {
                errorProvider1.SetError(this.txtModificadopor, "Debe ser un valor númerico.");
            }
        }

        /// <summary>
        /// components is non-null once InitializeComponent has run, so this releases errorProvider1
        /// before the base form disposes.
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
        /// The four toolbar items get the names that RemoveItemToolBar looks up. KeyPreview routes
        /// keys to frmModulos_KeyDown, and Load runs frmModulos_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModulos));
            this.lblCreadopor = new System.Windows.Forms.Label();
            this.txtCreadopor = new System.Windows.Forms.TextBox();
            this.lblCreadoel = new System.Windows.Forms.Label();
            this.dtpCreadoel = new System.Windows.Forms.DateTimePicker();
            this.lblModificadopor = new System.Windows.Forms.Label();
            this.txtModificadopor = new System.Windows.Forms.TextBox();
            this.lblModificadoel = new System.Windows.Forms.Label();
            this.dtpModificadoel = new System.Windows.Forms.DateTimePicker();
            this.lblModulo = new System.Windows.Forms.Label();
            this.txtModulo = new System.Windows.Forms.TextBox();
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
            this.lblCreadopor.Location = new System.Drawing.Point(29, 120);
            this.lblCreadopor.Name = "lblCreadopor";
            this.lblCreadopor.Size = new System.Drawing.Size(56, 13);
            this.lblCreadopor.TabIndex = 2;
            this.lblCreadopor.Text = "Creadopor";
            // 
            // txtCreadopor
            // 
            this.txtCreadopor.Location = new System.Drawing.Point(141, 117);
            this.txtCreadopor.Name = "txtCreadopor";
            this.txtCreadopor.Size = new System.Drawing.Size(150, 20);
            this.txtCreadopor.TabIndex = 3;
            // 
            // lblCreadoel
            // 
            this.lblCreadoel.AutoSize = true;
            this.lblCreadoel.Location = new System.Drawing.Point(29, 150);
            this.lblCreadoel.Name = "lblCreadoel";
            this.lblCreadoel.Size = new System.Drawing.Size(49, 13);
            this.lblCreadoel.TabIndex = 4;
            this.lblCreadoel.Text = "Creadoel";
            // 
            // dtpCreadoel
            // 
            this.dtpCreadoel.Location = new System.Drawing.Point(141, 147);
            this.dtpCreadoel.Name = "dtpCreadoel";
            this.dtpCreadoel.Size = new System.Drawing.Size(150, 20);
            this.dtpCreadoel.TabIndex = 5;
            // 
            // lblModificadopor
            // 
            this.lblModificadopor.AutoSize = true;
            this.lblModificadopor.Location = new System.Drawing.Point(29, 180);
            this.lblModificadopor.Name = "lblModificadopor";
            this.lblModificadopor.Size = new System.Drawing.Size(74, 13);
            this.lblModificadopor.TabIndex = 6;
            this.lblModificadopor.Text = "Modificadopor";
            // 
            // txtModificadopor
            // 
            this.txtModificadopor.Location = new System.Drawing.Point(141, 177);
            this.txtModificadopor.Name = "txtModificadopor";
            this.txtModificadopor.Size = new System.Drawing.Size(150, 20);
            this.txtModificadopor.TabIndex = 7;
            // 
            // lblModificadoel
            // 
            this.lblModificadoel.AutoSize = true;
            this.lblModificadoel.Location = new System.Drawing.Point(29, 210);
            this.lblModificadoel.Name = "lblModificadoel";
            this.lblModificadoel.Size = new System.Drawing.Size(67, 13);
            this.lblModificadoel.TabIndex = 8;
            this.lblModificadoel.Text = "Modificadoel";
            // 
            // dtpModificadoel
            // 
            this.dtpModificadoel.Location = new System.Drawing.Point(141, 207);
            this.dtpModificadoel.Name = "dtpModificadoel";
            this.dtpModificadoel.Size = new System.Drawing.Size(150, 20);
            this.dtpModificadoel.TabIndex = 9;
            // 
            // lblModulo
            // 
            this.lblModulo.AutoSize = true;
            this.lblModulo.Location = new System.Drawing.Point(29, 239);
            this.lblModulo.Name = "lblModulo";
            this.lblModulo.Size = new System.Drawing.Size(42, 13);
            this.lblModulo.TabIndex = 12;
            this.lblModulo.Text = "Modulo";
            // 
            // txtModulo
            // 
            this.txtModulo.Location = new System.Drawing.Point(141, 236);
            this.txtModulo.MaxLength = 50;
            this.txtModulo.Name = "txtModulo";
            this.txtModulo.Size = new System.Drawing.Size(150, 20);
            this.txtModulo.TabIndex = 13;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(255, 72);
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
            this.btnLoad.Location = new System.Drawing.Point(255, 42);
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
            this.btnUpdate.Location = new System.Drawing.Point(297, 162);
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
            this.btnDelete.Location = new System.Drawing.Point(297, 192);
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
            this.lblShort.Location = new System.Drawing.Point(79, 271);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(168, 13);
            this.lblShort.TabIndex = 125;
            this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(12, 54);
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
            this.toolStripMenu.Size = new System.Drawing.Size(331, 39);
            this.toolStripMenu.TabIndex = 126;
            this.toolStripMenu.Text = "toolStripMenu";
            // 
            // strBtnInsert
            // 
            this.strBtnInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnInsert.Image = global::Alpha.Users.Properties.Resources.Agregar_32;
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
            this.strBtnDelete.Image = global::Alpha.Users.Properties.Resources.Borrar_32;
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
            this.strBtnUpdate.Image = global::Alpha.Users.Properties.Resources.Actualizar_32;
            this.strBtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnUpdate.Name = "strBtnUpdate";
            this.strBtnUpdate.Size = new System.Drawing.Size(36, 36);
            this.strBtnUpdate.Text = "Actualizar";
            this.strBtnUpdate.Click += new System.EventHandler(this.strBtnUpdate_Click);
            // 
            // strBtnSalir
            // 
            this.strBtnSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSalir.Image = global::Alpha.Users.Properties.Resources.Salir_32;
            this.strBtnSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Size = new System.Drawing.Size(36, 36);
            this.strBtnSalir.Text = "toolStripButton4";
            this.strBtnSalir.ToolTipText = "Salir";
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
            // 
            // frmModulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 303);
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
            this.Controls.Add(this.lblModulo);
            this.Controls.Add(this.txtModulo);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmModulos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Modulos";
            this.Load += new System.EventHandler(this.frmModulos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmModulos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Reuses the DTO that frmLoad filled, so fields with no control keep their loaded values.
        /// A null DTO is replaced with a new one. Returns 1 on success and -1 after any exception,
        /// which is logged and shown.
        /// </summary>
        public int frmUpdate() 
        {  try
            {   //Creo un objeto del Tipo Modulos
                if (_Modulos == null)
                    _Modulos = new Users.DTO.Modulos();

                // An empty box leaves the DTO's current value untouched. Text such as "abc" makes
                // Convert.ToDecimal throw, which ends in the catch and returns -1.
                if (this.txtCreadopor.Text!= "")
                   _Modulos.Creadopor = Convert.ToDecimal(this.txtCreadopor.Text);
                // The picker's Value is saved as is, time of day included, whatever the display
                // format or culture.
                _Modulos.Creadoel = this.dtpCreadoel.Value;
                if (this.txtModificadopor.Text!= "")
                   _Modulos.Modificadopor = Convert.ToDecimal(this.txtModificadopor.Text);
                _Modulos.Modificadoel = this.dtpModificadoel.Value;
                // The key always comes from _id, so the update targets the record the parent
                // chose, whatever the DTO held before.
                _Modulos.Id_Modulo = _id;
                _Modulos.Modulo = this.txtModulo.Text;
                Alpha.Users.DTO.ModulosDA.ModulosUpDate(_Modulos);

                // The finally block clears the flag again, and also after a failure.
                _formParent.setCancel(false);
                 
            }
            catch (Exception ex)
            {   MyLog.getLog().Error("frmModulos->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message,"frmModulos->frmUpdate()");
                return -1;
            }
            finally
            { 
                //Avisa al formulario que me llamo que no me pidan nada
                if (_formParent!= null)
                _formParent.setCancel(false); 
                
            }
            return 1;
        }
    
        /// <summary>
        /// Builds a fresh local DTO that hides the _Modulos field, so values loaded earlier never
        /// carry into the new record. Returns ModulosInsert's result; an exception is logged, shown
        /// and returns -1.
        /// </summary>
        public int  frmInsert() 
        {  try
            {   //Creo un objeto del Tipo Modulos
                Users.DTO.Modulos _Modulos = new Users.DTO.Modulos();
                // Empty boxes leave Creadopor and Modificadopor at the new DTO's defaults;
                // non-numeric text throws and returns -1.
                if (this.txtCreadopor.Text!= "")
                   _Modulos.Creadopor = Convert.ToDecimal(this.txtCreadopor.Text);
                _Modulos.Creadoel = this.dtpCreadoel.Value;
                if (this.txtModificadopor.Text!= "")
                   _Modulos.Modificadopor = Convert.ToDecimal(this.txtModificadopor.Text);
                _Modulos.Modificadoel = this.dtpModificadoel.Value;
                _Modulos.Modulo = this.txtModulo.Text;

                return Alpha.Users.DTO.ModulosDA.ModulosInsert(_Modulos);

            }
            catch (Exception ex)
            {   MyLog.getLog().Error("frmModulos->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmModulos->frmInsert");
                return -1;
            }
            finally
            { 
                //Avisa al formulario que me llamo que no me pidan nada
                if (_formParent!= null)
                _formParent.setCancel(false); 
                
            }
        }
    
        /// <summary>
        /// Deletes by _id and returns nothing, so callers close the form without knowing whether it
        /// worked. Errors are logged and shown, and the finally block clears the parent's flag in
        /// every case.
        /// </summary>
        public void frmDelete() 
        {   try
            {       //Doy de Baja
                    Alpha.Users.DTO.ModulosDA.ModulosDeleteById(_id);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmModulos->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message,"frmModulos->frmDelete()");
            }
            finally
            {
                //Avisa al formulario que me llamo que no me pidan nada
                if (_formParent!= null)
                _formParent.setCancel(false); 
            }
        }
    
        /// <summary>
        /// Reads the record for _id into the controls. Errors are logged and shown rather than
        /// thrown, so the caller carries on with whatever controls were filled before the failure.
        /// </summary>
        public void frmLoad() 
        {  try
            {   //Cargo la información de ese objeto en el formulario
                // Clearing the field first means a failing select leaves null behind rather than a
                // previous record, and frmUpdate then starts from a new DTO.
                _Modulos = null;
                _Modulos =  Alpha.Users.DTO.ModulosDA.ModulosSelectById(_id);
                if (_Modulos != null)
                {  
                    this.txtCreadopor.Text = _Modulos.Creadopor.ToString();
                    // A DateTimePicker throws when Value falls outside its MinDate to MaxDate
                    // range. That exception goes to the catch, and the fields after it, including
                    // txtModulo, stay unfilled.
                    this.dtpCreadoel.Value = _Modulos.Creadoel;
                    this.txtModificadopor.Text = _Modulos.Modificadopor.ToString();
                    this.dtpModificadoel.Value = _Modulos.Modificadoel;

                    // Keeps the DTO's key equal to _id, the key frmUpdate will send.
                    _Modulos.Id_Modulo = this._id;
                    this.txtModulo.Text = _Modulos.Modulo;

                }
                else
                {
                    // With no stored record the form treats the data as new, so frmEnter will
                    // insert. The toolbar and title were set earlier in Load and are not redone.
                    _modo = CRUD.Insert;
                }
            }
            catch (Exception ex)
            {   MyLog.getLog().Error("frmModulos->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message,"frmModulos->frmLoad()");
            }
            finally
            { 
                //Avisa al formulario que me llamo que no me pidan nada
                if (_formParent!= null)
                _formParent.setCancel(false); 
            }
        }
    
        private void LoadCombos() 
        {  
        }
        // -------------------
        /// Carga en la grilla los registros de Accesos Perfiles recibidos
        private void llenarGrilla( DataGridView dgv, List<Alpha.Generica.Dao.AccesosPerfiles> _listAccesosPerfiles)
        {
            // Rows are cleared before columns, so the grid is empty before its layout is rebuilt.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            // With no new-row placeholder, each Rows.Add lands at index x.
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            //--
            DataGridViewTextBoxColumn st_col1 = new DataGridViewTextBoxColumn();
            st_col1.DataPropertyName = "Generadorid";
            st_col1.HeaderText = "Generadorid";
            dgv.Columns.Add(st_col1);
            st_col1.Width = 45;
            //---
            DataGridViewTextBoxColumn st_col2 = new DataGridViewTextBoxColumn();
            st_col2.DataPropertyName = "Creadopor";
            st_col2.HeaderText = "Creadopor";
            dgv.Columns.Add(st_col2);
            st_col2.Width = 45;
            //---
            DataGridViewTextBoxColumn st_col3 = new DataGridViewTextBoxColumn();
            st_col3.DataPropertyName = "Creadoel";
            st_col3.HeaderText = "Creadoel";
            dgv.Columns.Add(st_col3);
            st_col3.Width = 45;
            //---
            DataGridViewTextBoxColumn st_col4 = new DataGridViewTextBoxColumn();
            st_col4.DataPropertyName = "Modificadopor";
            st_col4.HeaderText = "Modificadopor";
            dgv.Columns.Add(st_col4);
            st_col4.Width = 45;
            //---
            DataGridViewTextBoxColumn st_col5 = new DataGridViewTextBoxColumn();
            st_col5.DataPropertyName = "Modificadoel";
            st_col5.HeaderText = "Modificadoel";
            dgv.Columns.Add(st_col5);
            st_col5.Width = 45;
            //---
            DataGridViewTextBoxColumn st_col6 = new DataGridViewTextBoxColumn();
            st_col6.DataPropertyName = "ModuloID";
            st_col6.HeaderText = "ModuloID";
            dgv.Columns.Add(st_col6);
            st_col6.Width = 45;
            //---
            DataGridViewTextBoxColumn st_col7 = new DataGridViewTextBoxColumn();
            st_col7.DataPropertyName = "ModuloAcceso";
            st_col7.HeaderText = "ModuloAcceso";
            dgv.Columns.Add(st_col7);
            st_col7.Width = 45;
            //---
            DataGridViewTextBoxColumn st_col8 = new DataGridViewTextBoxColumn();
            st_col8.DataPropertyName = "Alta";
            st_col8.HeaderText = "Alta";
            dgv.Columns.Add(st_col8);
            st_col8.Width = 45;
            //---
            DataGridViewTextBoxColumn st_col9 = new DataGridViewTextBoxColumn();
            st_col9.DataPropertyName = "Modificacion";
            st_col9.HeaderText = "Modificacion";
            dgv.Columns.Add(st_col9);
            st_col9.Width = 45;
            //---
            DataGridViewTextBoxColumn st_col10 = new DataGridViewTextBoxColumn();
            st_col10.DataPropertyName = "Baja";
            st_col10.HeaderText = "Baja";
            dgv.Columns.Add(st_col10);
            st_col10.Width = 45;
            //---
            DataGridViewTextBoxColumn st_col11 = new DataGridViewTextBoxColumn();
            st_col11.DataPropertyName = "Consulta";
            st_col11.HeaderText = "Consulta";
            dgv.Columns.Add(st_col11);
            st_col11.Width = 45;
            //---
            DataGridViewTextBoxColumn st_col12 = new DataGridViewTextBoxColumn();
            st_col12.DataPropertyName = "Autorizacion";
            st_col12.HeaderText = "Autorizacion";
            dgv.Columns.Add(st_col12);
            st_col12.Width = 45;
            //---
            DataGridViewTextBoxColumn st_col13 = new DataGridViewTextBoxColumn();
            st_col13.DataPropertyName = "Usuarioid";
            st_col13.HeaderText = "Usuarioid";
            dgv.Columns.Add(st_col13);
            st_col13.Width = 45;
            //--
            int x = 0;
            // A null list leaves the grid with headers and no rows.
            if (_listAccesosPerfiles!= null)
            {
                foreach (Alpha.Generica.Dao.AccesosPerfiles _AccesosPerfiles in _listAccesosPerfiles)
                {
                    // x counts the rows added so far. For example, the third record goes to row 2,
                    // and its cells run from column 0 (Generadorid) to column 12 (Usuarioid).
                    dgv.Rows.Add();
                    dgv.Rows[x].Tag = _AccesosPerfiles.Generadorid;
                    // The column index restarts at 0 for every row.
                    int i=0;

            	    dgv[i++, x].Value = _AccesosPerfiles.Generadorid;
            	    dgv[i++, x].Value = _AccesosPerfiles.Creadopor;
            	    dgv[i++, x].Value = _AccesosPerfiles.Creadoel;
            	    dgv[i++, x].Value = _AccesosPerfiles.Modificadopor;
            	    dgv[i++, x].Value = _AccesosPerfiles.Modificadoel;
            	    dgv[i++, x].Value = _AccesosPerfiles.ModuloID;
            	    dgv[i++, x].Value = _AccesosPerfiles.ModuloAcceso;
            	    dgv[i++, x].Value = _AccesosPerfiles.Alta;
            	    dgv[i++, x].Value = _AccesosPerfiles.Modificacion;
            	    dgv[i++, x].Value = _AccesosPerfiles.Baja;
            	    dgv[i++, x].Value = _AccesosPerfiles.Consulta;
            	    dgv[i++, x].Value = _AccesosPerfiles.Autorizacion;
            	    dgv[i++, x].Value = _AccesosPerfiles.Usuarioid;
                    x++;
                }
            }
        }
        /// <summary>
        /// Returns the Tag of the row holding the current cell as an int, or -1 when the grid has
        /// no rows. Rows filled by llenarGrilla carry Generadorid there, and Convert.ToInt32 turns
        /// a null Tag into 0.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
        	if (dgv.RowCount > 0)
        	{
        		DataGridViewCell dgv_celdaActiva = dgv.CurrentCell;
                int idObject = Convert.ToInt32(dgv.Rows[dgv_celdaActiva.RowIndex].Tag);
                return idObject;
        	}
            return -1;
        }


    }
}
