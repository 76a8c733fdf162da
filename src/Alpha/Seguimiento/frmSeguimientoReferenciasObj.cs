/*
 * Edits one reference record (reference, description, observation) in a mode the parent picks
 * through setParent, which must be called before the form is shown because Load reads _paramMode
 * and _parent. On load the form removes the toolbar buttons that do not fit the mode, sets the
 * title and shortcut labels, and fills the text boxes from the parent's selected object. Toolbar
 * buttons, the hidden buttons and the Insert, F11 and Delete keys all lead to frmEnter, which
 * picks frmInsert, frmUpdate or frmDelete by mode and closes the form when the result allows it.
 * Results go back through shared state: frmUpdate writes into the object the parent handed over,
 * frmInsert stores a new object in _param, and the cancel flag tells the parent whether the user
 * backed out.
 */
using System;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Alpha.Util;
using Alpha.Util.Crud;
using Alpha.BO.Seguimiento;
using Alpha.Util.Log;
using Alpha.Seguimiento.Properties;


namespace Alpha.Seguimiento
{
    /// <summary>
    /// Form referenciado al maintenance SeguimientoReferencias.
    /// </summary>
    public class frmSeguimientoReferenciasObj : System.Windows.Forms.Form, IParameters
    {
        /// <summary>
        /// Set by frmLoad from the parent's getSelectedObject; frmUpdate writes the edited values
        /// into this same instance rather than into a new object.
        /// </summary>
        private SeguimientoReferencias _SeguimientoReferencias = null;
        /// <summary>
        /// Set to true just before a close that follows a completed action, so OnClosing skips the
        /// confirmation prompt; while false, any close (ESC, Salir, title bar) asks first.
        /// </summary>
        private bool salir = false;

        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblShort;
        private System.Windows.Forms.Label lblReferencia;
        private System.Windows.Forms.TextBox txtReferencia;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.TextBox txtObservacion;
        private System.Windows.Forms.Label lblObservacion;
        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton strBtnInsert;
        private System.Windows.Forms.ToolStripButton strBtnDelete;
        private System.Windows.Forms.ToolStripButton strBtnUpdate;
        private System.Windows.Forms.ToolStripButton strBtnSelect;
        private System.Windows.Forms.ToolStripButton strBtnSalir;

        /// <summary>
        /// Null until setParent runs; frmLoad, frmLoadInsert and frmInsert read the parent's
        /// selected object and parameters through it.
        /// </summary>
        private IParameters _parent = null;
        /// <summary>
        /// Output for the parent: frmInsert replaces it with a fresh Parameters holding the new
        /// record.
        /// </summary>
        private Parameters _param = null;
        private object _selectedObject = null;
        private bool _isCancel = false;
        /// <summary>
        /// Drives the toolbar, the labels, the data loaded and the action frmEnter takes; it holds
        /// the enum's default value until setParent runs.
        /// </summary>
        private CRUD _paramMode;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Replaces the whole parameter set; frmInsert calls this with a new instance, so anything
        /// stored earlier is dropped.
        /// </summary>
        public void setParameters(Parameters value)
        {
            _param = value;
        }

        public Parameters getParameters()
        {
            return _param;
        }

        /// <summary>
        /// Must run before Load, because Load reads both the parent and the mode stored here.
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

        public void setSelectedObject(object value)
        {
            _selectedObject = value;
        }

        public object getSelectedObject()
        {
            return _selectedObject;
        }

        /// <summary>
        /// True after frmClose or a Yes answer to the close prompt; frmUpdate, frmDelete and a No
        /// answer set it back to false.
        /// </summary>
        public bool isCancel()
        {
            return _isCancel;
        }

        public void cancel(bool value)
        {
            _isCancel = value;
        }

         public frmSeguimientoReferenciasObj()
        {
            
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Busca si existe boton en la toolbar
        /// </summary>
        /// <param name="_toolbar">Valor seteado en la toolbar</param>
        /// <param name="value">Constante a verificar</param>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            // All bits of value must be present in _toolbar. With _toolbar = ~(Select | Close),
            // checking Insert returns true, while checking Select returns false because its bit
            // was cleared by the complement.
            return (_toolbar & value) == value;
        }

        private void RemoveItemToolBar(string nameItem)
        {
            // Items are matched by the Name set in InitializeComponent; the toolbar holds only
            // strBtnInsert, strBtnDelete, strBtnUpdate, strBtnSelect and strBtnSalir.
            toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
        }

        /// <summary>
        /// Habilita /Inhabilita las opciones de la toolbar
        /// </summary>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {
            // Each flag is tested on its own, so a complemented mask removes every listed button
            // except those whose bits were left out of it.
            if (this.isToolBar(_toolbar, eToolBar.Open))
            {
                RemoveItemToolBar("strBtnOpen");
            }
            if (this.isToolBar(_toolbar, eToolBar.Insert))
            {
                RemoveItemToolBar("strBtnInsert");
            }
            if (this.isToolBar(_toolbar, eToolBar.Delete))
            {
                RemoveItemToolBar("strBtnDelete");
            }
            if (this.isToolBar(_toolbar, eToolBar.Update))
            {
                RemoveItemToolBar("strBtnUpdate");
            }
            if (this.isToolBar(_toolbar, eToolBar.Save))
            {
                RemoveItemToolBar("strBtnSave");
            }
            if (this.isToolBar(_toolbar, eToolBar.New))
            {
                RemoveItemToolBar("");
            }
            if (this.isToolBar(_toolbar, eToolBar.Search))
            {
                RemoveItemToolBar("strBtnSearch");
            }
            if (this.isToolBar(_toolbar, eToolBar.Print))
            {
                RemoveItemToolBar("strBtnPrint");
            }
            if (this.isToolBar(_toolbar, eToolBar.Close))
            {
                RemoveItemToolBar("strBtnSalir");
            }
            if (this.isToolBar(_toolbar, eToolBar.Select))
            {
                RemoveItemToolBar("strBtnSelect");
            }
            if (this.isToolBar(_toolbar, eToolBar.EmailGo))
            {
                RemoveItemToolBar("strBtnEmailGo");
            }
            if (this.isToolBar(_toolbar, eToolBar.EditSchedule))
            {
                RemoveItemToolBar("strBtnEditSchedule");
            }
            if (this.isToolBar(_toolbar, eToolBar.DeleteSchedule))
            {
                RemoveItemToolBar("strBtnDeleteSchedule");
            }
            if (this.isToolBar(_toolbar, eToolBar.AddSchedule))
            {
                RemoveItemToolBar("strBtnAddSchedule");
            }


        }

        /// <summary>
        /// Habilita /Inhabilita las opciones de la toolbar de acuerdo 
        /// al tipo de CRUD
        /// </summary>
        private void enableToolbar(System.Windows.Forms.ToolStrip toolStripBar)
        {
            // Example: in Update mode the mask is ~(Update | Close), so every button is removed
            // except strBtnUpdate and strBtnSalir. A mode not listed here leaves the toolbar as
            // designed.
            switch (_paramMode)
            {
                case CRUD.Access:
                    RemoveItemToolBar(~(eToolBar.Select | eToolBar.Close));
                    break;
                case CRUD.Insert:
                    RemoveItemToolBar(~(eToolBar.Insert | eToolBar.Close));
                    break;
                case CRUD.Update:
                    RemoveItemToolBar(~(eToolBar.Update | eToolBar.Close));
                    break;
                case CRUD.Delete:
                    RemoveItemToolBar(~(eToolBar.Delete | eToolBar.Close));
                    break;
            }

        }

        private void setTitulo()
        {
            // The text is reset on each call so the mode suffix below is added to a fresh prefix
            // instead of piling up.
            lblShort.Text = "[ESC] Salir ";

            // Access and Update show the same shortcut text; only the title wording differs.
            switch (_paramMode)
            {
                case CRUD.Access:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando Referncia Seleccionada.";
                    break;
                case CRUD.Insert:
                    lblShort.Text += "- [F11] Agregar y Salir";
                    lblTitulo.Text = "Agregando Nueva Referncia.";
                    break;
                case CRUD.Update:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Referncia Seleccionada.";
                    break;
                case CRUD.Delete:
                    lblShort.Text += "- [DEL] Borrar y Salir";
                    lblTitulo.Text = "Borrando la Referncia Seleccionada.";
                    break;
            }


        }

        private void frmSeguimientoReferencias_Load(object sender, System.EventArgs e)
        {
            // The toolbar is trimmed and the labels are set before any record data is put in the
            // text boxes.
            LoadCombos();
            this.enableToolbar(toolStripMenu);

            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);
            setTitulo();

            // Every mode except Insert fills the text boxes from the parent's selected
            // SeguimientoReferencias.
            if (_paramMode != CRUD.Insert)
            {
                frmLoad();
            }

            // The action buttons stay hidden in every mode; the toolbar and the keys are the ways
            // to act.
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;

            switch (_paramMode)
            {
                case CRUD.Access:
                    break;
                case CRUD.Insert:
                case CRUD.Update:
                    // Insert prefills from the parent's selection through frmLoadInsert instead of
                    // frmLoad.
                    if (_paramMode == CRUD.Insert)
                        frmLoadInsert();
                    else
                        frmLoad();
                    break;
                case CRUD.Delete:
                    frmLoad();
                    break;

            }

        }


        private void btnInsert_Click(object sender, System.EventArgs e)
        {
            this.frmEnter();
        }

        private void btnLoad_Click(object sender, System.EventArgs e)
        {
            frmLoad();
        }

        private void btnUpdate_Click(object sender, System.EventArgs e)
        {
            this.frmEnter();
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            this.frmEnter();
        }

        /// <summary>
        /// Maps a toolbar constant to an action. Insert, Delete, Update and Select all call
        /// frmEnter(), whose behavior depends on _paramMode and not on the button; Close cancels;
        /// other values do nothing.
        /// </summary>
        public void frmEnter(eToolBar toolbarButton)
        {
            switch (toolbarButton)
            {
                case eToolBar.Insert:
                    this.frmEnter();
                    break;
                case eToolBar.Delete:
                    this.frmEnter();
                    break;
                case eToolBar.Close:
                    frmClose();
                    break;
                case eToolBar.Update:
                    this.frmEnter();
                    break;
                case eToolBar.Select:
                    this.frmEnter();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Insert, Update and Access close only when the call returns 0 or more, so a validation
        /// failure (-2) or an error (-1) keeps the form open for correction. Delete closes in every
        /// case. salir is set before Close so OnClosing does not prompt.
        /// </summary>
        public void frmEnter()
        {
            switch (_paramMode)
            {
                case CRUD.Insert:
                    if (this.frmInsert() >= 0)
                    {
                        salir = true;
                        this.Close();
                    }
                    break;
                case CRUD.Update:
                    if (this.frmUpdate() >= 0)
                    {
                        salir = true;
                        this.Close();
                    }
                    break;
                case CRUD.Delete:
                    salir = true;
                    this.frmDelete();
                    this.Close();
                    break;
                case CRUD.Access:
                    if (this.frmUpdate() >= 0)
                    {
                        salir = true;
                        this.Close();
                    }
                    break;
            }
        }

        private void txtReferencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // frmInsert and frmUpdate also call this directly with null sender and args; neither
            // argument is read. An empty message clears the error mark. Text made only of spaces
            // counts as filled.
            if (string.IsNullOrEmpty(txtReferencia.Text))
            {
                errorProvider1.SetError(this.txtReferencia, "Ingrese una referencia.");
            }
            else
            {
                errorProvider1.SetError(this.txtReferencia, "");
            }
        }

        /// <summary>
        /// Same pattern as the reference check, for the description box.
        /// </summary>
        private void txtDescripcion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(txtDescripcion.Text))
            {
                errorProvider1.SetError(this.txtDescripcion, "Ingrese una descripción sobre la referencia.");
            }
            else
            {
                errorProvider1.SetError(this.txtDescripcion, "");
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            frmClose();
        }

        /// <summary>
        /// salir stays false here, so OnClosing asks for confirmation; if the user answers No, the
        /// flag set here is reset to false and the form stays open.
        /// </summary>
        public void frmClose()
        {
            this.cancel(true);
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this handler sees keys before the focused
        /// text box. Delete is taken only in Delete mode, so in other modes the key still edits
        /// text; Insert and F11 act in every mode.
        /// </summary>
        private void frmSeguimientoReferencias_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Escape:
                    e.Handled = true;
                    this.frmClose();
                    break;
                case System.Windows.Forms.Keys.Insert:
                    e.Handled = true;
                    this.frmEnter();
                    break;
                case System.Windows.Forms.Keys.Delete:
                    if (_paramMode == CRUD.Delete)
                    {
                        e.Handled = true;
                        this.frmEnter();
                    }
                    break;
                case System.Windows.Forms.Keys.F11:
                    e.Handled = true;
                    this.frmEnter();
                    break;
            }
        }

        private void strBtnSelect_Click(object sender, System.EventArgs e)
        {
            
        }

        private void strBtnInsert_Click(object sender, System.EventArgs e)
        {
            this.frmEnter();
        }

        private void strBtnDelete_Click(object sender, System.EventArgs e)
        {
            this.frmEnter();
        }

        private void strBtnUpdate_Click(object sender, System.EventArgs e)
        {
            this.frmEnter();
        }

        private void strBtnSalir_Click(object sender, System.EventArgs e)
        {
            this.frmClose();
        }

        /// <summary>
        /// When salir is false the user is asked first. A Yes answer marks the form as cancelled,
        /// while No clears the flag and sets e.Cancel, so the form stays open.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (!salir)
            {
                DialogResult result = MessageBox.Show("Desea cancelar la operacion ? ", "Referencias.",
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1);
                // A Yes answer leaves e.Cancel untouched, so the close goes ahead with the cancel
                // flag set.
                if (result == DialogResult.Yes)
                {
                    this.cancel(true);
                }
                else
                {
                    this.cancel(false);
                    e.Cancel = true;
                }

                base.OnClosing(e);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region general methon

        /// <summary>
        /// Builds the controls. The toolbar item Names are what RemoveItemToolBar looks up, the
        /// text boxes cap input at 50 and 500 characters, and the four action buttons are created
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblShort = new System.Windows.Forms.Label();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.txtReferencia = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblObservacion = new System.Windows.Forms.Label();
            this.txtObservacion = new System.Windows.Forms.TextBox();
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
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(349, 92);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(130, 31);
            this.btnInsert.TabIndex = 50;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(349, 166);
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
            this.btnDelete.Location = new System.Drawing.Point(349, 129);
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
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(349, 57);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(134, 33);
            this.btnCancel.TabIndex = 51;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(12, 50);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(198, 13);
            this.lblTitulo.TabIndex = 125;
            this.lblTitulo.Text = "Modificando Referencias Seleccionadas";
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Location = new System.Drawing.Point(70, 165);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(201, 13);
            this.lblShort.TabIndex = 124;
            this.lblShort.Text = "[ESC] Salir - xxxxxxxxxxxxxxxxxxxxxxxxxxx";
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Location = new System.Drawing.Point(37, 77);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(62, 13);
            this.lblReferencia.TabIndex = 120;
            this.lblReferencia.Text = "Referencia:";
            // 
            // txtReferencia
            // 
            this.txtReferencia.Location = new System.Drawing.Point(145, 70);
            this.txtReferencia.MaxLength = 50;
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(150, 20);
            this.txtReferencia.TabIndex = 0;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(37, 107);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(66, 13);
            this.lblDescripcion.TabIndex = 122;
            this.lblDescripcion.Text = "Descripcion:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(145, 100);
            this.txtDescripcion.MaxLength = 500;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(150, 20);
            this.txtDescripcion.TabIndex = 1;
            // 
            // lblObservacion
            // 
            this.lblObservacion.AutoSize = true;
            this.lblObservacion.Location = new System.Drawing.Point(37, 138);
            this.lblObservacion.Name = "lblObservacion";
            this.lblObservacion.Size = new System.Drawing.Size(70, 13);
            this.lblObservacion.TabIndex = 126;
            this.lblObservacion.Text = "Observación:";
            // 
            // txtObservacion
            // 
            this.txtObservacion.Location = new System.Drawing.Point(145, 131);
            this.txtObservacion.MaxLength = 500;
            this.txtObservacion.Name = "txtObservacion";
            this.txtObservacion.Size = new System.Drawing.Size(150, 20);
            this.txtObservacion.TabIndex = 127;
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
            this.toolStripMenu.Size = new System.Drawing.Size(337, 39);
            this.toolStripMenu.TabIndex = 128;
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
            // frmSeguimientoReferenciasObj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 197);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.txtObservacion);
            this.Controls.Add(this.lblObservacion);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblReferencia);
            this.Controls.Add(this.txtReferencia);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmSeguimientoReferenciasObj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seguimiento Referencias";
            this.Load += new System.EventHandler(this.frmSeguimientoReferencias_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeguimientoReferencias_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Custome method
        /// <summary>
        /// Actualiza los datos de la tabla SeguimientoReferencias
        /// </summary>
        /// <returns>Retorna mayor a 0 si anduvo bien. Retorn igual a -1 si hay 
        /// errores. Retorna igual a -2 si error de validacion</returns>
        public int frmUpdate()
        {
            // Writes the edited values only into the in-memory object loaded by frmLoad and
            // returns 0. The parent sees the change through its own reference once the form
            // closes.
            try
            {
                //---------------------------------
                // El origen es manejado por el frmLoad
                // , lo siguientes metodos son 
                // para que al menos pase , por los eventos
                // de validating
                this.txtReferencia_Validating(null, null);
                this.txtDescripcion_Validating(null, null);

                // The two validating handlers run first, so errorProvider1 holds current error
                // marks when the form is checked.
                if (Validation.isValidForm(this.Controls, this.errorProvider1))
                {
                    _SeguimientoReferencias.Referencia = this.txtReferencia.Text;
                    _SeguimientoReferencias.Descripcion = this.txtDescripcion.Text;
                    _SeguimientoReferencias.Observacion = this.txtObservacion.Text;

                    // The modification audit fields take the current user from Factory.getUsuarios
                    // and the local clock.
                    _SeguimientoReferencias.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                    _SeguimientoReferencias.FechaModificacion = System.DateTime.Now;

                    return 0;
                }
                else
                {
                    MessageBox.Show("Hay errores pendientes, complete el formulario.",
							   "Referencia", MessageBoxButtons.OK, MessageBoxIcon.Error,
							   MessageBoxDefaultButton.Button1);
                    return -2;
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoReferencias->frmUpdate() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoReferencias->frmUpdate()");
                return -1;
            }
            finally
            {
                // Runs on all three returns, so the cancel flag is false even after a -2 or -1
                // result.
                cancel(false);
            }
        }

        /// <summary>
        /// Borra un dato de SeguimientoReferencias
        /// </summary>
        public void frmDelete()
        {
            try
            {
                // Clears the cancel flag; frmEnter then closes the form whatever happens here.
                cancel(false);
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoReferencias->frmDelete() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoReferencias->frmDelete()");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Inserta una de SeguimientoReferencias
        /// </summary>
        /// <returns>Retorna mayor a 0 si anduvo bien. Retorn igual a -1 si hay 
        /// errores. Retorna igual a -2 si error de validacion</returns>
        public int frmInsert()
        {
            // Validates like frmUpdate, then builds a new record. Creation and modification fields
            // take the same user and the current time; GrupoId comes from the current user's
            // group.
            try
            {
                //---------------------------------
                // El origen es manejado por el frmLoad
                // , lo siguientes metodos son 
                // para que al menos pase , por los eventos
                // de validating
                this.txtReferencia_Validating(null, null);
                this.txtDescripcion_Validating(null, null);

                if (Validation.isValidForm(this.Controls, this.errorProvider1))
                {
                    SeguimientoReferencias _SeguimientoReferenciasIns = new SeguimientoReferencias();
                    _SeguimientoReferenciasIns.Referencia = this.txtReferencia.Text;
                    _SeguimientoReferenciasIns.Descripcion = this.txtDescripcion.Text;
                    _SeguimientoReferenciasIns.Observacion = this.txtObservacion.Text;

                    _SeguimientoReferenciasIns.UsuarioIdCreacion = Factory.getUsuarios().Usuarioid;
                    _SeguimientoReferenciasIns.FechaCreacion = System.DateTime.Now;
                    _SeguimientoReferenciasIns.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                    _SeguimientoReferenciasIns.FechaModificacion = System.DateTime.Now;
                    _SeguimientoReferenciasIns.GrupoId = Factory.getUsuarios().Grupoid;

                    // busco a ver si existe la referencia en el servicio
                    System.Collections.Generic.List<SeguimientoReferencias> _l = null;

                    // The duplicate check and the result are tied to the parent having
                    // "IdServicio". Without it, nothing is placed in _param and the method still
                    // returns 0, so frmEnter closes the form.
                    if (_parent.getParameters().exists("IdServicio"))
                    {
                        int _idServicio = _parent.getParameters().getInt32("IdServicio");

                        // Looks for existing records with this reference and description under the
                        // service. For each match, its IdSeguimiento is looked up to collect the
                        // folder names, one per line, for the prompt.
                        _l = SeguimientoReferenciasDA.Find(_SeguimientoReferenciasIns.Referencia
                                                        , _SeguimientoReferenciasIns.Descripcion
                                                        , _idServicio);

                        if (_l.Count > 0)
                        {
                            string carpetas="";
                            foreach(var item in _l)
                            {
                                SeguimientoEstado1 carpeta = SeguimientoEstado1DA.SeguimientoEstado1SelectById(item.IdSeguimiento);
                                carpetas += carpeta.Carpeta + "\n";
                            }

                            // Example: two matches give two folder lines in the message. Yes
                            // stores the record; No stores nothing, but the method still returns 0
                            // and the form closes.
                            if (MessageBox.Show("La referencia que intenta cargar se esta utilizando en las siguientes carpetas: "+ carpetas+" \n ¿Desea guardarlo igualmente?"
                                                 , "Referencias"
                                                 , MessageBoxButtons.YesNo
                                                 , MessageBoxIcon.Question
                                                 , MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // A fresh Parameters holds only the new record, under the key
                                // "NuevaSeguimientoReferencia", for the parent to read through
                                // getParameters.
                                setParameters(new Parameters());
                                _param.addParam("NuevaSeguimientoReferencia"
                                                , _SeguimientoReferenciasIns);
                            }
                        }
                        else
                        {
                            setParameters(new Parameters());
                            _param.addParam("NuevaSeguimientoReferencia"
                                                , _SeguimientoReferenciasIns);
                        }

                    }
                    
                    return 0;
                }
                else
                {
                    MessageBox.Show("Hay errores pendientes, complete el formulario.",
                               "Referencia", MessageBoxButtons.OK, MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1);
                    return -2;
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoReferencias->frmInsert() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoReferencias->frmInsert");
                return -1;
            }
            finally
            {
            }
        }


        public void frmLoadReferencia()
        {
        }

        public void frmLoadInsert()
        {
            // The parent's selection is read as a Referencias here, not as a
            // SeguimientoReferencias. Only its Referencia text is copied, and the other two boxes
            // are cleared. With no selection, the mode is kept as Insert.
            try
            {
                //---------------------------------------------
                // Cacheo el origen de datos
                //---------------------------------------------
                Referencias _Referencias = (Referencias)_parent.getSelectedObject();
                if (_Referencias != null)
                {
                    this.txtReferencia.Text = _Referencias.Referencia;
                    this.txtDescripcion.Text = "";
                    this.txtObservacion.Text = "";

                }
                else
                {
                    _paramMode = CRUD.Insert;
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoReferencias->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoReferencias->frmLoad()");
            }
            finally
            {
                // Runs even after a caught error and clears the parent's cancel flag.
                if (_parent != null)
                {
                    _parent.cancel(false);
                }
            }
        }

        /// <summary>
        /// Carga los datos del form
        /// </summary>
        public void frmLoad()
        {
            try
            {
                // If the parent's selection is not a SeguimientoReferencias, the cast throws and
                // the catch below logs it and shows it. A null selection leaves the boxes as they
                // are.
                _SeguimientoReferencias = (SeguimientoReferencias)_parent.getSelectedObject();
                if (_SeguimientoReferencias != null)
                {
                    this.txtReferencia.Text = _SeguimientoReferencias.Referencia;
                    this.txtDescripcion.Text = _SeguimientoReferencias.Descripcion;
                    this.txtObservacion.Text = _SeguimientoReferencias.Observacion;

                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoReferencias->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoReferencias->frmLoad()");
            }
            finally
            {
                // As in frmLoadInsert, the parent's cancel flag is cleared whether or not loading
                // succeeded.
                if (_parent != null)
                {
                    _parent.cancel(false);
                }
            }
        }

        /// <summary>
        /// Carga dataset y combos del form
        /// </summary>
        private void LoadCombos()
        {
        }

        /// <summary>
        /// Returns the Tag of the current cell's row as an int, or -1 when the grid has no rows. A
        /// row whose Tag is null gives 0, because Convert.ToInt32(null) returns 0.
        /// </summary>
        private int getTagFromSelectedRow(System.Windows.Forms.DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
            //Este metodo retorna el tag de la fila seleccionada
            int tag;
            System.Windows.Forms.DataGridViewCell _currentCell = dgv.CurrentCell;
            //Busco el tag de la fila que seleccione
            tag = Convert.ToInt32(dgv.Rows[_currentCell.RowIndex].Tag);
            return tag;
            }
            else
            {
                return -1;
            }
        }

        #endregion
    }
}
