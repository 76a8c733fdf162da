/*
 * Edits one value record belonging to a field, in a CRUD mode the opener passes through setParent
 * before showing the form. On Load it gets its data-access object from the factory and trims the
 * toolbar to the buttons for that mode. It also sets the key hint and, for UPDATE and DELETE,
 * fills the text boxes from the parent's selected object. Toolbar clicks and the Insert, Delete,
 * F11 and Return keys go to frmInsert, frmUpdate or frmDelete, which build or change the record
 * and call the data-access object. Those methods set a present parent's cancel flag to false,
 * while frmClose sets it to true.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Alpha.Util.Crud;
using Alpha.Util.Log;
using Alpha.BO.Seguimiento;

using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Implements IParameters so callers can pass parameters and a parent. The record to edit is
    /// read from the parent's getSelectedObject, not from this form's own selected object.
    /// </summary>
    public class frmCamposValores : Form, IParameters
    {

        #region Atributos

        /// <summary>
        /// Holds the record last read from the parent by frmLoad or frmUpdate; frmInsert builds a
        /// separate record and leaves this field alone.
        /// </summary>
        private CamposValores _CamposValores = null;
        /// <summary>
        /// Assigned in Load from SqlFactoryDA; every CRUD method goes through it, so none of them
        /// can succeed before Load has run.
        /// </summary>
        private CamposValoresDA _CamposValoresDA = null;

        /// <summary>
        /// IdCampo of the owning field. In INSERT mode it comes from the CampoCodigo parameter,
        /// frmLoad copies it from the loaded record, and it stays 0 if neither happens.
        /// </summary>
        private int codigoCampo = 0;

        #endregion

        #region Propiedades

        private bool _isCancel = false;
        /// <summary>
        /// Set by setParent and switched to INSERT by frmLoad when the parent has no selection; the
        /// toolbar, hint, Load branch, keys and frmEnter all branch on it.
        /// </summary>
        private CRUD _paramMode;

        #endregion

        #region Controles

        private System.ComponentModel.IContainer components = null;
        private TextBox txtCodigo;
        private Label lblCodigo;
        private TextBox txtDescripcion;
        private Label lblDescripcion;
        private Label lblShort;
        private ToolStrip toolStripMenu;
        private ToolStripButton strBtnInsert;
        private ToolStripButton strBtnDelete;
        private ToolStripButton strBtnSalir;
        private ToolStripButton strBtnUpdate;
        private ToolStripButton strBtnSelect;
        private Button btnInsert;
        private Button btnUpdate;
        private Button btnDelete;
        private ErrorProvider errorProvider1;

        #endregion

        #region Miembros de IParameters

        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;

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
            return this._param;
        }

        /// <summary>
        /// Must run before the form is shown, because Load reads the mode and every CRUD method
        /// dereferences the parent.
        /// </summary>
        public void setParent(IParameters parent, CRUD paramMode)
        {
            this._parent = parent;
            this._paramMode = paramMode;
        }

        public IParameters getParent()
        {
            return _parent;
        }

        public bool isCancel()
        {
            return _isCancel;
        }

        public void cancel(bool value)
        {
            _isCancel = value;
        }

        #endregion

        #region Constructores

        public frmCamposValores()
        {
            InitializeComponent();
        }

        #endregion

        #region Diseñador

        /// <summary>
        /// Disposing the designer container also disposes errorProvider1, which was created with
        /// it.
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
        /// KeyPreview is set here, which lets frmCamposValores_KeyDown see keys before the focused
        /// text box does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblShort = new System.Windows.Forms.Label();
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
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(14, 73);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(40, 13);
            this.lblCodigo.TabIndex = 4;
            this.lblCodigo.Text = "Codigo";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(102, 70);
            this.txtCodigo.MaxLength = 50;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(150, 20);
            this.txtCodigo.TabIndex = 5;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(14, 109);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(63, 13);
            this.lblDescripcion.TabIndex = 6;
            this.lblDescripcion.Text = "Descripcion";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(102, 106);
            this.txtDescripcion.MaxLength = 500;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(150, 20);
            this.txtDescripcion.TabIndex = 7;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(275, 85);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(75, 31);
            this.btnInsert.TabIndex = 50;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(275, 122);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 31);
            this.btnUpdate.TabIndex = 50;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(275, 44);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 31);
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
            this.lblShort.Location = new System.Drawing.Point(51, 140);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(168, 13);
            this.lblShort.TabIndex = 125;
            this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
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
            this.toolStripMenu.Size = new System.Drawing.Size(307, 39);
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
            // frmCamposValores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 167);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.lblShort);
            this.KeyPreview = true;
            this.Name = "frmCamposValores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CamposValores";
            this.Load += new System.EventHandler(this.frmCamposValores_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCamposValores_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region MetodosPropios

        /// <summary>
        /// Bit-flag test that is true only when every bit of value is set in _toolbar; for example,
        /// a mask of Insert|Delete tested with Delete gives true.
        /// </summary>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            return (_toolbar & value) == value;
        }

        private void RemoveItemToolBar(string nameItem)
        {
            // Finds the item by the Name given to it in InitializeComponent.
            this.toolStripMenu.Items.Remove(this.toolStripMenu.Items[nameItem]);
        }

        /// <summary>
        /// Tests each flag on its own, so one combined mask removes several buttons in a single
        /// call.
        /// </summary>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {

            if (isToolBar(_toolbar, eToolBar.Open)) RemoveItemToolBar("strBtnOpen");
            if (isToolBar(_toolbar, eToolBar.Insert)) RemoveItemToolBar("strBtnInsert");
            if (isToolBar(_toolbar, eToolBar.Delete)) RemoveItemToolBar("strBtnDelete");
            if (isToolBar(_toolbar, eToolBar.Update)) RemoveItemToolBar("strBtnUpdate");
            if (isToolBar(_toolbar, eToolBar.Save)) RemoveItemToolBar("strBtnSave");
            if (isToolBar(_toolbar, eToolBar.Cancel)) RemoveItemToolBar("");
            if (isToolBar(_toolbar, eToolBar.Search)) RemoveItemToolBar("strBtnSearch");
            if (isToolBar(_toolbar, eToolBar.Print)) RemoveItemToolBar("strBtnPrint");
            if (isToolBar(_toolbar, eToolBar.Exit)) RemoveItemToolBar("strBtnSalir");
            if (isToolBar(_toolbar, eToolBar.Select)) RemoveItemToolBar("strBtnSelect");
            if (isToolBar(_toolbar, eToolBar.EmailGo)) RemoveItemToolBar("strBtnEmailGo");
            if (isToolBar(_toolbar, eToolBar.EditSchedule)) RemoveItemToolBar("strBtnEditSchedule");
            if (isToolBar(_toolbar, eToolBar.DeleteSchedule)) RemoveItemToolBar("strBtnDeleteSchedule");
            if (isToolBar(_toolbar, eToolBar.AddSchedule)) RemoveItemToolBar("strBtnAddSchedule");
        }

        /// <summary>
        /// Each mode removes every flagged button except its own and Exit. SELECT keeps Select and
        /// Exit, INSERT keeps Insert and Exit, UPDATE keeps Update and Exit, and DELETE keeps
        /// Delete and Exit.
        /// </summary>
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            switch (this._paramMode)
            {
                case CRUD.SELECT: RemoveItemToolBar( eToolBar.Update | eToolBar.Delete | eToolBar.Save | eToolBar.Cancel
                                                     | eToolBar.Search | eToolBar.Print | eToolBar.Open | eToolBar.Insert | eToolBar.EmailGo | eToolBar.EditSchedule | eToolBar.DeleteSchedule | eToolBar.AddSchedule); break;
                case CRUD.INSERT: RemoveItemToolBar(eToolBar.Update | eToolBar.Delete | eToolBar.Save | eToolBar.Cancel | eToolBar.Search | eToolBar.Print | eToolBar.Open | eToolBar.Select | eToolBar.EmailGo | eToolBar.EditSchedule | eToolBar.DeleteSchedule | eToolBar.AddSchedule); break;
                case CRUD.UPDATE: RemoveItemToolBar(eToolBar.Delete | eToolBar.Save | eToolBar.Cancel | eToolBar.Search | eToolBar.Print | eToolBar.Open | eToolBar.Insert | eToolBar.Select | eToolBar.EmailGo | eToolBar.EditSchedule | eToolBar.DeleteSchedule | eToolBar.AddSchedule); break;
                case CRUD.DELETE: RemoveItemToolBar(eToolBar.Update | eToolBar.Save | eToolBar.Cancel | eToolBar.Search | eToolBar.Print | eToolBar.Open | eToolBar.Insert | eToolBar.Select | eToolBar.EmailGo | eToolBar.EditSchedule | eToolBar.DeleteSchedule | eToolBar.AddSchedule); break;
            }
        }

        /// <summary>
        /// Rebuilds the hint from scratch, replacing the designer text; for example, DELETE mode
        /// gives "[ESC] Salir - [DEL] Borrar y Salir".
        /// </summary>
        private void setTitulo()
        {
            this.lblShort.Text = "[ESC] Salir ";
            switch (this._paramMode)
            {
                case CRUD.SELECT: this.lblShort.Text+="- [F11] Guardar Cambios y Salir" ; break;
                case CRUD.INSERT: this.lblShort.Text+= "- [F11] Agregar y Salir"; break;
                case CRUD.UPDATE: this.lblShort.Text+="- [F11] Guardar Cambios y Salir"; break;
                case CRUD.DELETE: this.lblShort.Text+="- [DEL] Borrar y Salir"; break;
            }
        }

        #endregion

        #region DelMiFormulario

        /// <summary>
        /// Runs once when the form first shows, so the mode and the parent must already be set.
        /// </summary>
        private void frmCamposValores_Load(object sender, EventArgs e)
        {
            // Must come before any click or key can reach the CRUD methods, since all of them use
            // this object.
            _CamposValoresDA = SqlFactoryDA.getCamposValoresDA();

            LoadCombos();
            enableToolbar(toolStripMenu);

            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);
            setTitulo();

            this.btnInsert.Visible = false;
            this.btnDelete.Visible = false;
            this.btnUpdate.Visible = false;

            switch (_paramMode)
            {

                case CRUD.SELECT: 
                    frmLoadFrom(); 
                    break;
                case CRUD.INSERT:
                    // For a new value there is no record to read the owning field from, so its id
                    // arrives only as a parameter.
                    if (this.getParameters().exists("CampoCodigo"))
                    {
                        this.codigoCampo = getParameters().getInt32("CampoCodigo");
                    }
                    break ; 
                case CRUD.UPDATE: 
                    // UPDATE locks the code so only the description changes; DELETE locks both
                    // boxes so the record is shown read-only.
                    txtCodigo.Enabled = false;
                    frmLoad(); 
                    break;
                case CRUD.DELETE: 
                    txtDescripcion.Enabled = false; 
                    txtCodigo.Enabled = false;
                    frmLoad(); 
                    break;
            }
        }
        

        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            // frmInsert returns -1 after reporting an error, which keeps the form open for
            // correction; any other result closes it.
            if (frmInsert() != -1) this.Close();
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
            frmDelete();
            this.Close();
        }

        // Saved: the list reloads (cancel false) and the dialog closes.
        private void guardado()
        {
            if (this._parent != null) _parent.cancel(false);
            this.Close();
        }

        /// <summary>
        /// Marks the parent as cancelled before closing; with no parent the form stays open.
        /// </summary>
        public void frmClose()
        {
            if (this._parent != null) { _parent.cancel(true); this.Close(); }
        }

        private void frmCamposValores_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: e.Handled = true ; frmClose(); break;
                // The Insert key acts only in INSERT mode and, unlike F11, leaves the form open
                // after a successful insert.
                case Keys.Insert: if (_paramMode != CRUD.INSERT) break; frmInsert(); e.Handled = true; break;
                // Delete runs frmDelete only in DELETE mode, and then closes; other modes leave the
                // key to the focused control. Without a parent, frmDelete fails inside its own
                // catch and the form still closes.
                case Keys.Delete: if (_paramMode != CRUD.DELETE) break; frmDelete(); this.Close(); e.Handled = true; break;
                // F11 and Return both go through frmEnter and are marked handled, so Return in a
                // text box saves instead of reaching the box.
                case Keys.F11: frmEnter(); e.Handled = true; break;
                case Keys.Return: frmEnter(); e.Handled = true; break;
            }
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            // The form stays open when frmUpdate reports -1 after showing its error.
            if (frmUpdate() != -1) this.Close();
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// INSERT, UPDATE and SELECT close only on a result of 0 or more, because the methods
        /// return -1 after showing an error. DELETE closes whatever frmDelete did, since that
        /// method returns nothing.
        /// </summary>
        public void frmEnter()
        {
            switch (_paramMode)
            {
                case CRUD.INSERT: if (frmInsert() >= 0 ) { guardado(); } break;
                case CRUD.UPDATE: if (frmUpdate() >= 0) { guardado(); } break;
                case CRUD.DELETE: frmDelete(); guardado(); break;
                // SELECT mode saves the changes to the selected value, as its hint says. The
                // parent's flag is set only after Close, so the parent reads "not cancelled" once
                // the form is gone.
                case CRUD.SELECT: if (frmUpdate() >= 0) { this.Close(); _parent.cancel(false); }  break;

            }
        }
              
        #endregion

        #region DelMiAplicacion

        /// <summary>
        /// Writes the box contents straight into the parent's selected record and sends it to
        /// update. It returns 1 on success, or -1 after logging and showing the error. A selection
        /// that is not a CamposValores fails the cast and lands in the catch.
        /// </summary>
        public int frmUpdate()
        {
            try
            {
                _CamposValores = (CamposValores)_parent.getSelectedObject();
                _CamposValores.Codigo =  txtCodigo.Text ;
                _CamposValores.Descripcion =  txtDescripcion.Text ;
                
                _CamposValoresDA.update(_CamposValores);
                _parent.cancel(false);
                
                return 1 ;
            }
            catch (Exception exc)
            {
                MyLog.getLog().Error("frmCamposValores->frmUpdate() error:" + exc.Message);
                MessageBox.Show(exc.Message, "frmCamposValores->frmUpdate()");
                return -1;
            }
            finally
            {
                if ( this._parent != null ) { _parent.cancel(false); }
            }
        }

        /// <summary>
        /// Builds a new record from codigoCampo and the two boxes and returns insert's own result.
        /// frmEnter accepts 0 or more, while the toolbar button accepts anything but -1.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                CamposValores nuevo = new CamposValores();
                nuevo.IdCampo = this.codigoCampo;
                nuevo.Codigo =  txtCodigo.Text ;
                nuevo.Descripcion =  txtDescripcion.Text ;
               
                return _CamposValoresDA.insert( nuevo );
            }
            catch (Exception exc)
            {
                MyLog.getLog().Error("frmCamposValores->frmInsert() error:" + exc.Message);
                MessageBox.Show(exc.Message, "frmCamposValores->frmInsert");
                return -1;
            }
            finally
            {
                if (this._parent != null) { _parent.cancel(false); }
            }
        }

        /// <summary>
        /// Deletes by the Id of the parent's selection. The as-cast yields null for another type,
        /// and the resulting null access is reported by the catch.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                CamposValores seleccionado = _parent.getSelectedObject() as CamposValores;
                this._CamposValoresDA.deleteById(seleccionado.Id);
            }
            catch (Exception exc)
            {
                MyLog.getLog().Error("frmCamposValores->frmDelete() error:" + exc.Message);
                MessageBox.Show(exc.Message, "frmCamposValores->frmDelete()");
            }
            finally
            {
                if ( this._parent != null ) { _parent.cancel(false); }
            }
        }

        /// <summary>
        /// Fills the boxes from the parent's selection. With no selection it switches the mode to
        /// INSERT, so a later F11 or Return runs frmInsert with codigoCampo unchanged.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                _CamposValores = null;
                _CamposValores = (CamposValores)_parent.getSelectedObject();
                if (_CamposValores != null)
                {
                    codigoCampo = Convert.ToInt32 (_CamposValores.IdCampo);
                    txtCodigo.Text = _CamposValores.Codigo;
                    txtDescripcion.Text = _CamposValores.Descripcion;
                    
                    return;
                }
                _paramMode = CRUD.INSERT;
            }
            catch (Exception exc)
            {
                MyLog.getLog().Error("frmCamposValores->frmLoad() error:" + exc.Message);
                MessageBox.Show(exc.Message, "frmCamposValores->frmLoad()");
            }
            finally
            {
                if (this._parent != null) { _parent.cancel(false); }
            }
        }

        public void frmLoadFrom()
        {
            MessageBox.Show("Implementar el load segun la clave foranea", "frmCamposValores->frmLoadFrom()");
        }

        private void LoadCombos()
        {            
        }

        /// <summary>
        /// Retorna el Tag del item seleccionado
        /// </summary>
        int getTagFromSelectedRow(DataGridView dgv)
        {
            // Returns -1 for an empty grid. Otherwise it converts the Tag of the current cell's
            // row, so a row tagged 7 gives 7.
            if (dgv.RowCount > 0)
            {
                int i;
                DataGridViewCell cel = dgv.CurrentCell;
                i = Convert.ToInt32(dgv.Rows[cel.RowIndex].Tag);
                return i;
            }

            return -1;
        }
        #endregion

    }
}
