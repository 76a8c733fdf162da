/*
 * A Windows Forms dialog that inserts, updates or deletes one group record, whose only editable
 * field is the name typed in txtGrupoNombre. The caller must call setFormParent before the form
 * loads, because that call supplies the ICRUD parent, the CRUD mode and the record id (_id). On
 * Load the form trims the toolbar and labels to the mode, and in Update or Delete mode it reads
 * the record through frmLoad. Toolbar buttons, Insert/F11/Delete keys and frmEnter route to
 * frmInsert, frmUpdate or frmDelete, which call GruposDA and clear the parent's cancel flag in
 * their finally blocks, while Escape sets that flag to true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alpha.Users.DTO;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using Alpha.Generica.Dao;

namespace Alpha.Users.Frm
{
    /// <summary>
    /// Implements the same ICRUD contract that setFormParent expects of its caller; note that getID
    /// here returns _index, not the record id _id.
    /// </summary>
    public class frmGrupos : Form, ICRUD
    {
        #region variables

        /// <summary>
        /// Record id copied from the parent's getID() in setFormParent; it becomes Grupoid for
        /// insert, update, load and delete.
        /// </summary>
        private int _id;
        /// <summary>
        /// Parent whose cancel flag this form sets; frmClose does nothing while it is null, so
        /// Escape cannot close the form before setFormParent.
        /// </summary>
        private ICRUD _formParent;
        /// <summary>
        /// Mode that drives the toolbar, the labels, what Load does and what frmEnter does; frmLoad
        /// can switch it to Insert when the record is not found.
        /// </summary>
        private CRUD _modo;
        /// <summary>
        /// Record read by frmLoad and reused by frmUpdate, so fields not set there (such as
        /// Creadoel) keep their loaded values; frmInsert builds its own object instead.
        /// </summary>
        private Grupos _Grupos = new Grupos();
        private bool _cancel = false;
        /// <summary>
        /// Returned by getID and stays -1 until setIndex is called; _index2 likewise stays -1 as
        /// nothing here assigns it.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1; //return el el cual estoy ingresando.

        #endregion

        public void setRet(int ret)
        {
            _value = ret;
        }

        public int getRet()
        {
            return _value;
        }

        /// <param name="modo">insert, update</param>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            // f must not be null, since getID is called on it at once; _id is a snapshot, so later
            // changes to the parent's id are not seen.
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

        public int getID()
        {
            return _index;
        }

        public void setIndex(int value) { _index = value; }
        public int getID2()
        {
            return _index2;
        }

        public frmGrupos()
        {
            InitializeComponent();
        }

        #region Toolbar

        /// <summary>
        /// True only when every bit of value is set in _toolbar; for example, Insert|Delete tested
        /// against Delete gives true, and against Open gives false.
        /// </summary>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            return (_toolbar & value) == value;
        }

        private void RemoveItemToolBar(string nameItem)
        {
            // Looks the item up by its Name property, so the strings passed here must match the
            // Name values set in InitializeComponent.
            toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
        }

        /// <summary>
        /// Each flag is tested on its own, so one call with several OR-ed flags removes several
        /// buttons; flags for buttons this strip does not have still go through the lookup.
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

            if (isToolBar(_toolbar, eToolBar.List))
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

            if (isToolBar(_toolbar, eToolBar.Close))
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
        /// Leaves only the buttons that fit the mode: Insert keeps strBtnInsert and strBtnSalir,
        /// Update keeps strBtnUpdate and strBtnSalir, Delete keeps strBtnDelete and strBtnSalir,
        /// and Select keeps only strBtnSalir of this strip. Items are removed rather than hidden,
        /// so a later mode change does not bring them back.
        /// </summary>
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            switch (_modo)
            {
                case CRUD.Select:
                    RemoveItemToolBar(eToolBar.Open
                                      | eToolBar.Insert
                                      | eToolBar.Delete
                                      | eToolBar.Update
                                      | eToolBar.Save
                                      | eToolBar.List
                                      | eToolBar.Search
                                      | eToolBar.Print
                                      | eToolBar.EmailGo
                                      | eToolBar.EditSchedule
                                      | eToolBar.DeleteSchedule
                                      | eToolBar.AddSchedule);
                    break;
                case CRUD.Insert:
                    RemoveItemToolBar(eToolBar.Open
                                      | eToolBar.Delete
                                      | eToolBar.Update
                                      | eToolBar.Save
                                      | eToolBar.Select
                                      | eToolBar.List
                                      | eToolBar.Search
                                      | eToolBar.Print
                                      | eToolBar.EmailGo
                                      | eToolBar.EditSchedule
                                      | eToolBar.DeleteSchedule
                                      | eToolBar.AddSchedule);
                    break;
                case CRUD.Update:
                    RemoveItemToolBar(eToolBar.Open
                                      | eToolBar.Insert
                                      | eToolBar.Delete
                                      | eToolBar.Save
                                      | eToolBar.Select
                                      | eToolBar.List
                                      | eToolBar.Search
                                      | eToolBar.Print
                                      | eToolBar.EmailGo
                                      | eToolBar.EditSchedule
                                      | eToolBar.DeleteSchedule
                                      | eToolBar.AddSchedule);
                    break;
                case CRUD.Delete:
                    RemoveItemToolBar(eToolBar.Open
                                      | eToolBar.Insert
                                      | eToolBar.Update
                                      | eToolBar.Save
                                      | eToolBar.Select
                                      | eToolBar.List
                                      | eToolBar.Search
                                      | eToolBar.Print
                                      | eToolBar.EmailGo
                                      | eToolBar.EditSchedule
                                      | eToolBar.DeleteSchedule
                                      | eToolBar.AddSchedule);
                    break;
            }
        }

        #endregion

        private void setTitulo()
        {
            // The text is reset before the mode-specific suffix is appended; a mode not listed
            // below leaves only the Escape hint.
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

        #region eventos


        /// <summary>
        /// Toolbar and labels are set from _modo before any data is read, so a switch to Insert
        /// inside frmLoad does not change them.
        /// </summary>
        private void frmGrupos_Load(object sender, EventArgs e)
        {
            LoadCombos();
            enableToolbar(toolStripMenu);
            setTitulo();
            // btnLoad is not hidden here; it stays invisible through its designer setting.
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;

            // Insert starts with an empty text box, and Select mode also reads nothing.
            switch (_modo)
            {
                case CRUD.Insert:
                    break;
                case CRUD.Update:
                    frmLoad();
                    break;
                case CRUD.Delete:
                    frmLoad();
                    break;
            }
        }

        /// <summary>
        /// Insert and Update close the form only after a successful save; the other toolbar
        /// buttons close it whatever the result of the action.
        /// </summary>
        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            // frmInsert returns -1 only when it caught an exception; any other value returned by
            // GruposInsert counts as success here.
            if (frmInsert() != -1) Close();
        }

        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            // frmDelete returns nothing, so the form closes whether or not the delete succeeded; a
            // failure has already been logged and shown.
            frmDelete();
            Close();
        }

        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
            Close();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Unlike strBtnInsert, this closes even when frmInsert returned -1.
            frmInsert();
            Close();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Reads the record again by _id and overwrites whatever is in the text box.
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

        public void frmClose()
        {
            // Escape and the exit button both land here, and the cancel flag is the only result
            // they hand back to the parent.
            if (_formParent != null)
            {
                // si es Cancel la salir, pongo el flag en true
                _formParent.setCancel(true);
                Close();
            }
        }

        private void frmGrupos_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so these keys reach the form before the text box does; setting
            // Handled stops the key from also acting on the text box.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    frmClose();
                    break;
                // Insert and F11 lead to frmEnter, and the action taken depends on _modo, not on
                // the key; Delete does so only in delete mode.
                case Keys.Insert:
                case Keys.Delete:
                case Keys.F11:
                    // In other modes Delete is left unhandled, so it still erases characters in
                    // the text box.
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


        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            // Closes only when frmUpdate returned 1; on -1 the form stays open with the typed name
            // intact.
            if (frmUpdate() != -1) Close();
        }

        public void frmEnter()
        {
            // Insert and Update close only on a non-negative result; the explicit setCancel(false)
            // repeats what the finally blocks of those methods already did. This method calls
            // _formParent directly, so setFormParent must have run first.
            switch (_modo)
            {
                case CRUD.Insert:
                    //-1 si hay error
                    if (frmInsert() >= 0)
                    {
                        _formParent.setCancel(false);
                        Close();
                    }
                    break;
                case CRUD.Update:
                    if (frmUpdate() >= 0)
                    {
                        _formParent.setCancel(false);
                        Close();
                    }
                    break;
                case CRUD.Delete:
                    // frmDelete clears the parent's cancel flag before the form closes.
                    frmDelete();
                    Close();
                    break;
                case CRUD.Select:
                    // Select mode inserts a new record with the typed name, the same as Insert
                    // mode.
                    if (frmInsert() >= 0)
                    {
                        Close();
                        _formParent.setCancel(false);
                    }
                    break;
            }
        }

        #endregion evento

        #region graficas

        /// <summary>
        /// Owns errorProvider1 and is disposed with the form in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox txtGrupoNombre;
        private System.Windows.Forms.Label lblGrupoNombre;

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
        private ErrorProvider errorProvider1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview = true set below is what lets frmGrupos_KeyDown see keys first, and MaxLength
        /// 80 caps the group name; the toolbar Name values must stay in step with the strings in
        /// RemoveItemToolBar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGrupos));
            this.lblGrupoNombre = new System.Windows.Forms.Label();
            this.txtGrupoNombre = new System.Windows.Forms.TextBox();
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
            // lblGrupoNombre
            // 
            this.lblGrupoNombre.AutoSize = true;
            this.lblGrupoNombre.Location = new System.Drawing.Point(33, 89);
            this.lblGrupoNombre.Name = "lblGrupoNombre";
            this.lblGrupoNombre.Size = new System.Drawing.Size(79, 13);
            this.lblGrupoNombre.TabIndex = 12;
            this.lblGrupoNombre.Text = "Grupo Nombre:";
            // 
            // txtGrupoNombre
            // 
            this.txtGrupoNombre.Location = new System.Drawing.Point(118, 86);
            this.txtGrupoNombre.MaxLength = 80;
            this.txtGrupoNombre.Name = "txtGrupoNombre";
            this.txtGrupoNombre.Size = new System.Drawing.Size(150, 20);
            this.txtGrupoNombre.TabIndex = 13;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(289, 42);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(44, 23);
            this.btnInsert.TabIndex = 50;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(240, 42);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(43, 23);
            this.btnLoad.TabIndex = 50;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Visible = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(289, 71);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(44, 23);
            this.btnUpdate.TabIndex = 50;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(189, 42);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(45, 23);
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
            this.lblShort.Location = new System.Drawing.Point(86, 126);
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
            this.toolStripMenu.Size = new System.Drawing.Size(342, 39);
            this.toolStripMenu.TabIndex = 126;
            this.toolStripMenu.Text = "toolStripMenu";
            // 
            // strBtnInsert
            // 
            this.strBtnInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnInsert.Image = ((System.Drawing.Image)(Properties.Resources.Agregar_32));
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
            this.strBtnDelete.Image = ((System.Drawing.Image)(Properties.Resources.Borrar_32));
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
            this.strBtnUpdate.Image = ((System.Drawing.Image)(Properties.Resources.Actualizar_32));
            this.strBtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnUpdate.Name = "strBtnUpdate";
            this.strBtnUpdate.Size = new System.Drawing.Size(36, 36);
            this.strBtnUpdate.Text = "Actualizar";
            this.strBtnUpdate.Click += new System.EventHandler(this.strBtnUpdate_Click);
            // 
            // strBtnSalir
            // 
            this.strBtnSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSalir.Image = ((System.Drawing.Image)(Properties.Resources.Salir_32));
            this.strBtnSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Size = new System.Drawing.Size(36, 36);
            this.strBtnSalir.Text = "toolStripButton4";
            this.strBtnSalir.ToolTipText = "Salir";
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
            // 
            // frmGrupos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 172);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblGrupoNombre);
            this.Controls.Add(this.txtGrupoNombre);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmGrupos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grupos";
            this.Load += new System.EventHandler(this.frmGrupos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGrupos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion controles

        #region BtnFunciones

        public int frmUpdate()
        {
            // Returns 1 on success and -1 when any step throws, after logging the message and
            // showing it in a message box.
            try
            {
                // _Grupos is null when frmLoad found no record or GruposSelectById threw after
                // frmLoad had cleared the field.
                if (_Grupos == null)
                {
                    _Grupos = new Grupos();
                }

                _Grupos.Grupoid = _id;
                // Creadopor is overwritten with the current user as well as Modificadopor, each
                // taken from Factory.getUsuarios().
                _Grupos.Creadopor = Factory.getUsuarios().Usuarioid;
                _Grupos.Modificadopor = Factory.getUsuarios().Usuarioid;
                _Grupos.Modificadoel = DateTime.Now;
                _Grupos.GrupoNombre = txtGrupoNombre.Text;

                GruposDA.GruposUpDate(_Grupos);
                _formParent.setCancel(false);
                return 1;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmGrupos->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmGrupos->frmUpdate()");
				return -1;
            }
            finally
            {
                // Runs on success and on failure, so the parent always sees "not cancelled" once
                // an update was tried.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        public int frmInsert()
        {
            try
            {
                // A fresh object is built each time; Creadoel and Modificadoel come from two
                // separate DateTime.Now calls, so they can differ by a few ticks.
                Grupos Grupos = new Grupos();
                Grupos.Grupoid = _id;
                Grupos.Creadopor = Factory.getUsuarios().Usuarioid;
                Grupos.Creadoel = DateTime.Now;
                Grupos.Modificadopor = Factory.getUsuarios().Usuarioid;
                Grupos.Modificadoel = DateTime.Now;
                Grupos.GrupoNombre = txtGrupoNombre.Text;

                // The value from GruposInsert is passed back unchanged; callers treat -1 as
                // failure (strBtnInsert) or anything below zero as failure (frmEnter).
                return GruposDA.GruposInsert(Grupos);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmGrupos->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmGrupos->frmInsert");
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

        public void frmDelete()
        {
            try
            {
                // Deletes by _id alone; the text box content plays no part.
                GruposDA.GruposDeleteById(_id);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmGrupos->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmGrupos->frmDelete()");
            }
            finally
            {
                // As in the other data methods, the parent's cancel flag is cleared even when the
                // delete threw.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        public void frmLoad()
        {
            try
            {
                // Cleared first so that an exception in GruposSelectById leaves _Grupos null
                // instead of holding a previous record.
                _Grupos = null;
                _Grupos = GruposDA.GruposSelectById(_id);

                if (_Grupos != null)
                {
                    // Grupoid is set to the parent's id so that a following frmUpdate writes back
                    // to the same record.
                    _Grupos.Grupoid = _id;
                    txtGrupoNombre.Text = _Grupos.GrupoNombre;
                }
                else
                {
                    // A missing record turns the form into insert mode, so frmEnter will then
                    // insert; the toolbar and labels set earlier in Load are not rebuilt.
                    _modo = CRUD.Insert;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmGrupos->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmGrupos->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        #endregion BtnFunciones

        private void LoadCombos()
        {
            #region combos
            #endregion combo

            #region grillas
            #endregion grillas

            #region Controles Especiales
            #endregion controles especiales
        }

        /// <summary>
        /// Llenar una grilla de datos de Usuarios
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="_listUsuarios"></param>
        private void llenarGrilla(DataGridView dgv, List<Usuarios> _listUsuarios)
        {
			// Clearing both rows and columns lets the method be called again on the same grid;
			// with AllowUserToAddRows false there is no placeholder row, so row indices match the
			// Rows.Add count.
			dgv.Rows.Clear();
			dgv.Columns.Clear();
			dgv.AllowUserToAddRows = false;
			dgv.AutoGenerateColumns = false;
			dgv.AllowUserToDeleteRows = false;


			// Thirteen text columns, each 45 pixels wide, are added in a fixed order; the cell
			// assignments below fill by position, so both lists must keep the same order.
			DataGridViewTextBoxColumn textbox1 = new DataGridViewTextBoxColumn();
			textbox1.DataPropertyName = "Generadorid";
			textbox1.HeaderText = "Generadorid";
			dgv.Columns.Add(textbox1);
			textbox1.Width = 45;
			DataGridViewTextBoxColumn textbox2 = new DataGridViewTextBoxColumn();
			textbox2.DataPropertyName = "Creadopor";
			textbox2.HeaderText = "Creadopor";
			dgv.Columns.Add(textbox2);
			textbox2.Width = 45;
			DataGridViewTextBoxColumn textbox3 = new DataGridViewTextBoxColumn();
			textbox3.DataPropertyName = "Creadoel";
			textbox3.HeaderText = "Creadoel";
			dgv.Columns.Add(textbox3);
			textbox3.Width = 45;
			DataGridViewTextBoxColumn textbox4 = new DataGridViewTextBoxColumn();
			textbox4.DataPropertyName = "Modificadopor";
			textbox4.HeaderText = "Modificadopor";
			dgv.Columns.Add(textbox4);
			textbox4.Width = 45;
			DataGridViewTextBoxColumn textbox5 = new DataGridViewTextBoxColumn();
			textbox5.DataPropertyName = "Modificadoel";
			textbox5.HeaderText = "Modificadoel";
			dgv.Columns.Add(textbox5);
			textbox5.Width = 45;
			DataGridViewTextBoxColumn textbox6 = new DataGridViewTextBoxColumn();
			textbox6.DataPropertyName = "Usuarioid";
			textbox6.HeaderText = "Usuarioid";
			dgv.Columns.Add(textbox6);
			textbox6.Width = 45;
			DataGridViewTextBoxColumn textbox7 = new DataGridViewTextBoxColumn();
			textbox7.DataPropertyName = "NivelId";
			textbox7.HeaderText = "NivelId";
			dgv.Columns.Add(textbox7);
			textbox7.Width = 45;
			DataGridViewTextBoxColumn textbox8 = new DataGridViewTextBoxColumn();
			textbox8.DataPropertyName = "Grupoid";
			textbox8.HeaderText = "Grupoid";
			dgv.Columns.Add(textbox8);
			textbox8.Width = 45;
			DataGridViewTextBoxColumn textbox9 = new DataGridViewTextBoxColumn();
			textbox9.DataPropertyName = "UsuarioNombre";
			textbox9.HeaderText = "UsuarioNombre";
			dgv.Columns.Add(textbox9);
			textbox9.Width = 45;
			DataGridViewTextBoxColumn textbox10 = new DataGridViewTextBoxColumn();
			textbox10.DataPropertyName = "Email";
			textbox10.HeaderText = "Email";
			dgv.Columns.Add(textbox10);
			textbox10.Width = 45;
			DataGridViewTextBoxColumn textbox11 = new DataGridViewTextBoxColumn();
			textbox11.DataPropertyName = "UsuarioSmartID";
			textbox11.HeaderText = "UsuarioSmartID";
			dgv.Columns.Add(textbox11);
			textbox11.Width = 45;
			DataGridViewTextBoxColumn textbox12 = new DataGridViewTextBoxColumn();
			textbox12.DataPropertyName = "UsuarioPassord";
			textbox12.HeaderText = "UsuarioPassord";
			dgv.Columns.Add(textbox12);
			textbox12.Width = 45;
			DataGridViewTextBoxColumn textbox13 = new DataGridViewTextBoxColumn();
			textbox13.DataPropertyName = "VencimientoPassword";
			textbox13.HeaderText = "VencimientoPassword";
			dgv.Columns.Add(textbox13);
			textbox13.Width = 45;

			// i follows the index of the row just added, because the grid was emptied above; a
			// null list leaves the headers with no rows.
			int i = 0;
			if (_listUsuarios != null)
			{
				foreach (Usuarios reg in _listUsuarios)
				{
					dgv.Rows.Add();
					// The Tag holds Generadorid so that getTagFromSelectedRow can return it
					// without reading a cell.
					dgv.Rows[i].Tag = reg.Generadorid;

					int col = 0;
					dgv[col++, i].Value = reg.Generadorid;
					dgv[col++, i].Value = reg.Creadopor;
					dgv[col++, i].Value = reg.Creadoel;
					dgv[col++, i].Value = reg.Modificadopor;
					dgv[col++, i].Value = reg.Modificadoel;
					dgv[col++, i].Value = reg.Usuarioid;
					dgv[col++, i].Value = reg.NivelId;
					dgv[col++, i].Value = reg.Grupoid;
					dgv[col++, i].Value = reg.UsuarioNombre;
					dgv[col++, i].Value = reg.Email;
					dgv[col++, i].Value = reg.UsuarioSmartID;
					dgv[col++, i].Value = reg.UsuarioPassord;
					dgv[col++, i].Value = reg.VencimientoPassword;
					i++;
				}
			}
		}
        /// <summary>
        /// Returns the Tag of the current cell's row as an int, or -1 when the grid has no rows;
        /// Convert.ToInt32 turns a null Tag into 0.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int i;
                DataGridViewCell cell = dgv.CurrentCell;
                i = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
                return i;
            }
            else
            {
                return -1;
            }
        }
    }
}
