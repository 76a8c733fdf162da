/*
 * Edits one TipoGarantia record in a dialog that is opened by a parent implementing IParameters.
 * The parent calls setParent with a CRUD mode before showing the form. On Load the form gets its
 * data-access object from SqlFactoryDA, trims the toolbar to the buttons for that mode and sets
 * the title and hint text. In UPDATE and DELETE modes it also copies the parent's selected
 * TipoGarantia into the text boxes. Toolbar clicks and keys go through frmInsert, frmUpdate or
 * frmDelete, which call TipoGarantiaDA and then set the parent's cancel flag to false, while
 * frmClose sets that flag to true.
 */
using System;
using System.Windows.Forms;

using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.DA;

using Alpha.Util.Log;
using Alpha.BO.Seguimiento;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento
{
    public class frmTipoGarantia : Form, IParameters
    {
        /// <summary>
        /// Flag the form exposes through isCancel. Child forms that hold this form as their parent
        /// set it through cancel.
        /// </summary>
        private bool _isCancel = false;
        /// <summary>
        /// Record being edited. frmLoad and frmUpdate refill it from the parent's selection.
        /// frmInsert builds its own local instance instead.
        /// </summary>
        private TipoGarantia _TipoGarantia = null;
        /// <summary>
        /// Stays null until the Load handler runs, so the DA actions below need Load to have run
        /// first.
        /// </summary>
        private TipoGarantiaDA _TipoGarantiaDA = null;
        /// <summary>
        /// Supplies the selected record through getSelectedObject and receives the cancel result.
        /// Every mode except INSERT dereferences it during Load, so it must be set before the form
        /// is shown.
        /// </summary>
        private IParameters _parent = null;
        private Parameters _param = null;
        /// <summary>
        /// Object offered to child forms through getSelectedObject. The form never reads it itself.
        /// </summary>
        private object _selectedObject = null;
        /// <summary>
        /// Chooses toolbar buttons, title text and which key and Enter actions run. It is set by
        /// setParent and changed only by frmLoad, which switches it to INSERT when nothing is
        /// selected.
        /// </summary>
        private CRUD _paramMode;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblDescripcion;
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

        #region IParameters Members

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
        /// Must be called before the form loads, because the Load handler branches on the mode
        /// stored here.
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
        #endregion

        //Constructor
        public frmTipoGarantia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True only when every bit of value is also set in _toolbar. For example, with _toolbar =
        /// ~(Insert | Salir), the Insert bit is clear, so asking about Insert gives false and that
        /// button is kept.
        /// </summary>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            return (_toolbar & value) == value;
        }

        private void RemoveItemToolBar(string nameItem)
        {
            // Looks the item up by its Name property in toolStripMenu and removes it from the
            // strip.
            this.toolStripMenu.Items.Remove(this.toolStripMenu.Items[nameItem]);
        }
        /// <summary>
        /// Removes every toolbar item whose flag is set in _toolbar, each one by its fixed item
        /// name. Callers pass the complement of the flags they want to keep.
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
            if (isToolBar(_toolbar, eToolBar.Print))
            {
                RemoveItemToolBar("");
            }
            if (isToolBar(_toolbar, eToolBar.Search))
            {
                RemoveItemToolBar("strBtnSearch");
            }
            if (isToolBar(_toolbar, eToolBar.Attach))
            {
                RemoveItemToolBar("strBtnPrint");
            }
            if (isToolBar(_toolbar, eToolBar.Salir))
            {
                RemoveItemToolBar("strBtnSalir");
            }
            if (isToolBar(_toolbar, eToolBar.Seleccionar))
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

        protected void enableToolbar(ToolStrip toolStripBar)
        {
            // Each case keeps only the listed buttons and removes the rest. For example, DELETE
            // keeps Delete and Salir. A mode not listed here leaves the toolbar as built by the
            // designer.
            switch (this._paramMode)
            {
                case CRUD.Comparar:
                    this.RemoveItemToolBar(~(eToolBar.Salir | eToolBar.Seleccionar));
                    break;
                case CRUD.INSERT:
                    this.RemoveItemToolBar(~(eToolBar.Insert | eToolBar.Salir));
                    break;
                case CRUD.UPDATE:
                    this.RemoveItemToolBar(~(eToolBar.Update | eToolBar.Salir));
                    break;
                case CRUD.DELETE:
                    this.RemoveItemToolBar(~(eToolBar.Delete | eToolBar.Salir));
                    break;
            }
        }

        private void setTitulo() // Titulo e instrucciones
        {
            // Resets the hint so repeated calls do not keep appending. In INSERT mode the result
            // is "[ESC] Salir - [F11] Agregar y Salir".
            lblShort.Text = "[ESC] Salir ";
            switch (this._paramMode)
            {
                case CRUD.Comparar:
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

        private void frmTipoGarantia_Load(object sender, EventArgs e)
        {
            // The DA must be fetched before any frmLoad, frmInsert, frmUpdate or frmDelete call,
            // since all of them use it.
            _TipoGarantiaDA = SqlFactoryDA.getTipoGarantiaDA();
            LoadCombos();
            // Runs before frmLoad, so if frmLoad later switches the mode to INSERT, the toolbar
            // and title still match the mode the form was opened with.
            this.enableToolbar(this.toolStripMenu);
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);
            setTitulo();

            if (this._paramMode != CRUD.INSERT)
            {
                this._TipoGarantia = (TipoGarantia)this._parent.getSelectedObject();
                if (this._TipoGarantia != null)
                {
                }
            }
            // These buttons are hidden in every mode, so actions reach the DA only through the
            // toolbar and the keys.
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;
            // Comparar shows the frmLoadFrom message, UPDATE and DELETE fill the text boxes from
            // the selection, and INSERT starts with empty fields.
            switch (this._paramMode)
            {
                case CRUD.Comparar:
                    frmLoadFrom();
                    break;
                case CRUD.INSERT:
                case CRUD.UPDATE:
                    if (this._paramMode == CRUD.INSERT)
                    {
                    }
                    else
                    {
                        frmLoad();
                    }
                    break;
                case CRUD.DELETE:
                    frmLoad();
                    break;
            }
        }

        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            // frmInsert returns -1 when the insert throws, and in that case the form stays open so
            // the user can correct the input.
            if (frmInsert() >= 0)
            {
                this.Close();
            }
        }

        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            // The form closes even if the delete failed; frmDelete has already reported any error
            // in a message box.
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
            this.frmDelete();
            this.Close();
        }

        public void frmClose()
        {
            // With no parent, the flag is not set and the form is not closed.
            if (this._parent != null)
            {
                this._parent.cancel(true);
                this.Close();
            }
        }

        private void frmTipoGarantia_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so these keys reach the form before the focused control handles
            // them.
            switch (e.KeyCode)
            {
                case Keys.Escape:// Salir sin grabar
                    e.Handled = true;
                    frmClose();
                    break;
                case Keys.Insert: // Insert +Guardar
                    // Outside INSERT mode the key is left unhandled. In INSERT mode a record is
                    // inserted but the form stays open.
                    if (this._paramMode != CRUD.INSERT) { break; }
                    frmInsert();
                    e.Handled = true;
                    break;
                // Delete runs a delete and closes only in DELETE mode.
                case Keys.Delete: // Delete + Borrar y Salir
                    if (this._paramMode == CRUD.DELETE)
                    {
                        frmDelete();
                        this.Close();
                        e.Handled = true;
                    }
                    break;
                // F11 and Enter both use frmEnter, so each saves according to the current mode.
                case Keys.F11:// Guarda y Salir  .-Para insert o update
                    this.frmEnter();
                    e.Handled = true;
                    break;
                case Keys.Enter:// Guarda y Salir.-Solo para Insert
                    this.frmEnter();
                    e.Handled = true;
                    break;
            }
        }
        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            // Closes only when the update succeeded; frmUpdate returns -1 after showing the error.
            if (frmUpdate() != -1) this.Close();
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {
        }

        public void frmEnter()
        {
            // Closing differs by mode. INSERT and Comparar call Close directly, while UPDATE and
            // DELETE go through frmClose, which sets the parent's cancel flag to true after the DA
            // call has set it to false.
            switch (this._paramMode)
            {
                case CRUD.INSERT:
                    if (frmInsert() >= 0)
                    {
                        this.Close();
                    }
                    break;
                case CRUD.UPDATE:
                    if (frmUpdate() >= 0)
                    {
                        frmClose();
                    }
                    break;
                case CRUD.DELETE:
                    frmDelete();
                    frmClose();
                    break;
                case CRUD.Comparar: // Compara Loading From
                    if (frmInsert() >= 0)
                    {
                        this.Close();
                        // Runs after Close has been requested, so the last value the parent sees
                        // in Comparar mode is false.
                        this._parent.cancel(false); // Guarda los cambios en el registro seleccionado
                    }
                    break;
            }
        }

        #region Validaciones Generales

        private void txtNombre_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only marks the box with an error icon. The event is not cancelled, so focus can
            // still leave an empty name.
            if (String.IsNullOrEmpty(txtNombre.Text))
            {
                this.errorProvider1.SetError(txtNombre, "Error");
            }
            else
            {
                this.errorProvider1.SetError(txtNombre, "");
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer container owns errorProvider1, so disposing it also releases the
            // provider.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTipoGarantia));
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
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
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(30, 90);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(44, 13);
            this.lblNombre.TabIndex = 2;
            this.lblNombre.Text = "Nombre";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(170, 90);
            this.txtNombre.MaxLength = 500;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(150, 20);
            this.txtNombre.TabIndex = 3;
            this.txtNombre.Validating += new System.ComponentModel.CancelEventHandler(this.txtNombre_Validating);
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(30, 120);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(63, 13);
            this.lblDescripcion.TabIndex = 4;
            this.lblDescripcion.Text = "Descripcion";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(170, 120);
            this.txtDescripcion.MaxLength = 500;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(150, 20);
            this.txtDescripcion.TabIndex = 5;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(10, 567);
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
            this.btnLoad.Location = new System.Drawing.Point(170, 567);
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
            this.btnUpdate.Location = new System.Drawing.Point(330, 567);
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
            this.lblShort.Location = new System.Drawing.Point(72, 153);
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
            this.strBtnSelect,
            this.strBtnSalir});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(329, 39);
            this.toolStripMenu.TabIndex = 126;
            this.toolStripMenu.Text = "toolStripMenu";
            // 
            // strBtnInsert
            // 
            this.strBtnInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnInsert.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_32;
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
            this.strBtnDelete.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_32;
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
            this.strBtnUpdate.Image = global::Alpha.Seguimiento.Properties.Resources.Actualizar_32;
            this.strBtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnUpdate.Name = "strBtnUpdate";
            this.strBtnUpdate.Size = new System.Drawing.Size(36, 36);
            this.strBtnUpdate.Text = "Actualizar";
            this.strBtnUpdate.Click += new System.EventHandler(this.strBtnUpdate_Click);
            // 
            // strBtnSelect
            // 
            this.strBtnSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSelect.Image = global::Alpha.Seguimiento.Properties.Resources.Select_32;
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
            this.strBtnSalir.Image = global::Alpha.Seguimiento.Properties.Resources.Salir_32;
            this.strBtnSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Size = new System.Drawing.Size(36, 36);
            this.strBtnSalir.Text = "toolStripButton4";
            this.strBtnSalir.ToolTipText = "Salir";
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
            // 
            // frmTipoGarantia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 180);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblTitulo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmTipoGarantia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TipoGarantia";
            this.Load += new System.EventHandler(this.frmTipoGarantia_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTipoGarantia_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Acciones del DA

        // Update 
        public int frmUpdate()
        {
            // Writes the text boxes into the parent's selected record and passes it to the DA.
            // Returns 1 on success or -1 after logging and showing the exception.
            try
            {
                _TipoGarantia = (TipoGarantia)this._parent.getSelectedObject();
                if (this._TipoGarantia == null)
                {
                    // With no selection, a new TipoGarantia holding only the two text fields is
                    // passed to update.
                    this._TipoGarantia = new TipoGarantia();
                }
                this._TipoGarantia.Nombre = txtNombre.Text;
                this._TipoGarantia.Descripcion = txtDescripcion.Text;
                _TipoGarantiaDA.update(this._TipoGarantia);
                this._parent.cancel(false);
                return 1;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmTipoGarantia->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmTipoGarantia->frmUpdate()");
                return -1;
            }
            finally
            {
                // Runs on success and on failure, so the parent's flag ends up false either way.
                if (this._parent != null)
                {
                    this._parent.cancel(false);
                }
            }
        }
        // Insert
        public int frmInsert()
        {
            // Returns the DA insert result directly, and callers treat any value of zero or more
            // as success. An exception becomes -1 after it is logged and shown.
            try
            {
                TipoGarantia _TipoGarantia = new TipoGarantia();
                _TipoGarantia.Nombre = txtNombre.Text;
                _TipoGarantia.Descripcion = txtDescripcion.Text;
                // The insert uses a new local instance, so the _TipoGarantia field is not changed.
                return _TipoGarantiaDA.insert(_TipoGarantia);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmTipoGarantia->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmTipoGarantia->frmInsert");
                return -1;
            }
            finally
            {
                if (this._parent != null)
                {
                    this._parent.cancel(false);
                }
            }
        }
        // Borrar
        public void frmDelete()
        {
            // Deletes by the selected record's ID. If the selection is null or not a TipoGarantia,
            // the as cast gives null and the resulting exception is caught, logged and shown.
            try
            {
                try
                {
                    _TipoGarantiaDA.deleteById((this._parent.getSelectedObject() as TipoGarantia).ID);
                }
                catch (Exception ex)
                {
                    MyLog.getLog().Error("frmTipoGarantia->frmDelete() error:" + ex.Message);
                    MessageBox.Show(ex.Message, "frmTipoGarantia->frmDelete()");
                }
            }
            finally
            {
                // The outer finally signals false to the parent whether or not the delete
                // succeeded.
                if (this._parent != null)
                {
                    this._parent.cancel(false);
                }
            }
        }

        public void frmLoad()
        {
            try
            {
                try
                {
                    // Cleared first so that, if the cast throws, the field holds no stale record.
                    _TipoGarantia = null;
                    _TipoGarantia = (TipoGarantia)this._parent.getSelectedObject();
                    if (this._TipoGarantia != null)
                    {
                        this.txtNombre.Text = _TipoGarantia.Nombre;
                        this.txtDescripcion.Text = _TipoGarantia.Descripcion;
                    }
                    else
                    {
                        // An empty selection turns the form into an insert form for later F11 or
                        // Enter actions.
                        this._paramMode = CRUD.INSERT;
                    }
                }
                catch (Exception ex)
                {
                    MyLog.getLog().Error("frmTipoGarantia->frmLoad() error:" + ex.Message);
                    MessageBox.Show(ex.Message, "frmTipoGarantia->frmLoad()");
                }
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
        /// Used only in Comparar mode. It loads nothing and just shows a message.
        /// </summary>
        public void frmLoadFrom()
        {
            MessageBox.Show("Implementar el load segun la clave foranea", "frmTipoGarantia->frmLoadFrom()");
        }
        #endregion

        #region Metodos Generales
        // Cosas Generales

        private void LoadCombos()
        {
        }

        /// <summary>
        /// Returns the current row's Tag as an int, or -1 when the grid has no rows.
        /// Convert.ToInt32 turns a null Tag into 0.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int intLinkId = 0;
                DataGridViewCell cell = dgv.CurrentCell;
                intLinkId = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
                return intLinkId;
            }
            else
            {
                return -1;
            }
        }
        #endregion
    }
}
