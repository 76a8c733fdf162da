/*
 * Edits one reference attached to a tracking item, for a parent form that implements ICRUD and
 * calls setFormParent with its mode before this form loads. On load, the form fills its fields
 * from a catalog reference or from the stored record, depending on the mode. Keys, toolbar buttons
 * and the hidden buttons all lead to frmEnter, which runs insert, update or delete for the current
 * mode. The lookups can switch _modo to ADD, so a later save inserts instead of updating. Every
 * data method resets the parent's cancel flag to false in its finally block.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Generica.Dao;
using Alpha.Util;
using Alpha.Util.Crud;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Log;


namespace Alpha.Seguimiento
{
    public class frmSeguimientoReferencias : MyForm, ICRUD
    {
        /// <summary>
        /// The record being edited. Load reads it by _id, frmLoad reads it again, and frmUpdate
        /// writes it back or creates a new one if it is still null.
        /// </summary>
        private SeguimientoReferencias _SeguimientoReferencias = null;
        /// <summary>
        /// Catalog entry found by frmLoadReferencia. When it is null in ADD mode, the reference
        /// text box becomes editable so the user can type a new reference.
        /// </summary>
        private Referencias _Referencias = null;

        /// <summary>
        /// Copied from the parent's getID() inside setFormParent. It is the key for selecting and
        /// deleting the record.
        /// </summary>
        private int _id;
        private bool _cancel = false;

        /// <summary>
        /// getID returns _index, which starts at -1 and is set only through setIndex.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        /// <summary>
        /// Holds the value from setRet so a caller can read it back with getRet; it starts at -1.
        /// </summary>
        private int _value = -1;

        private Button btnInsert;
        private Button btnUpdate;
        private Button btnDelete;
        private ErrorProvider errorProvider1;
        private Button btnCancel;
        private Label lblTitulo;
        private Label lblShort;
        private Label lblReferencia;
        private TextBox txtReferencia;
        private Label lblDescripcion;
        private TextBox txtDescripcion;
        private TextBox txtObservacion;
        private Label lblObservacion;

        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }
        public void setIndex(int value) { _index = value; }
        /// <summary>
        /// Must run before Load, because Load reads _id and _modo. The parent's ID is captured here
        /// once, while frmInsert asks the parent for it again when it saves.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo) {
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

        public int getID2()
        {
            return _index2;
        }

        System.ComponentModel.IContainer components = null;
        public frmSeguimientoReferencias()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first call keeps only add, modify, view, delete and exit. Each mode then removes
        /// more, leaving one action beside exit: view for NONE, add for ADD, modify for MODIFY,
        /// delete for DELETE.
        /// </summary>
        protected override void enableToolbar(ToolStrip toolStripBar)
        {
            RemoveItemToolBar(~(eToolBar.TBADD | eToolBar.TBMODIFY | eToolBar.TBVIEW | eToolBar.TBDELETE | eToolBar.TBEXIT));
            switch (_modo)
            {
                case CRUD.NONE: RemoveItemToolBar(eToolBar.TBSEP2 | eToolBar.TBADD | eToolBar.TBSEP3 | eToolBar.TBMODIFY | eToolBar.TBSEP4 | eToolBar.TBDELETE | eToolBar.TBSEP5); break;
                case CRUD.ADD: RemoveItemToolBar(eToolBar.TBVIEW | eToolBar.TBSEP2 | eToolBar.TBMODIFY | eToolBar.TBSEP4 | eToolBar.TBDELETE | eToolBar.TBSEP5); break;
                case CRUD.MODIFY: RemoveItemToolBar(eToolBar.TBVIEW | eToolBar.TBSEP2 | eToolBar.TBADD | eToolBar.TBSEP3 | eToolBar.TBSEP4 | eToolBar.TBDELETE | eToolBar.TBSEP5); break;
                case CRUD.DELETE: RemoveItemToolBar(eToolBar.TBVIEW | eToolBar.TBSEP2 | eToolBar.TBADD | eToolBar.TBSEP3 | eToolBar.TBMODIFY | eToolBar.TBSEP4 | eToolBar.TBSEP5); break;
            }
        }

        private void frmSeguimientoReferencias_Load(object sender, EventArgs e)
        {
            LoadCombos();
            setToolbar();

            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);

            // Loaded before the mode switch. MODIFY and DELETE reload it through frmLoad, which
            // also fills the text boxes.
            _SeguimientoReferencias = SeguimientoReferenciasDA.SeguimientoReferenciasSelectById(_id);

            lblShort.Text = "[ESC] Salir ";

            // All four buttons stay hidden, so the user acts through the keys shown in lblShort or
            // through the toolbar.
            btnCancel.Visible = false;
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;

            // The reference text is editable only when adding one that is not in the catalog;
            // otherwise it comes from the catalog or the stored record.
            txtReferencia.Enabled = false;
            switch (_modo)
            {
                // NONE fills the reference from the catalog, and frmEnter saves it with frmInsert
                // even though the title says modifying.
                case CRUD.NONE:
                    frmLoadReferencia();                   
                        btnInsert.Visible = true;
                        lblShort.Text += "- [F11] Guardar Cambios y Salir";
                        lblTitulo.Text = "Modificando la Referencia Seleccionada.";
                    break;
                case CRUD.ADD:                
                case CRUD.MODIFY:
                    if (_modo == CRUD.ADD)
                    {
                        frmLoadReferencia();
                        // frmLoadReferencia has already set _Referencias, so this enables typing
                        // only when the catalog lookup found nothing.
                        txtReferencia.Enabled = _Referencias == null;
                        lblShort.Text += "- [INS] Agregar";
                        lblTitulo.Text = "Agregando Nueva Referencia.";
                    }
                    else
                    {
                        lblShort.Text += "- [F11] Guardar Cambios y Salir";
                        lblTitulo.Text = "Modificando la Referencia Seleccionada.";
                        // If the record is not found, frmLoad switches _modo to ADD, so a later
                        // F11 goes to frmInsert.
                        frmLoad();
                    }
                        
                    break;
                case CRUD.DELETE:
                        lblShort.Text += "- [DEL] Borrar y Salir";
                        lblTitulo.Text = "Borrando la Referencia Seleccionada.";
                        frmLoad();
                    break;
            }
            // Runs again after the switch because frmLoadReferencia in the NONE branch can change
            // _modo to ADD on a catalog miss, and the field must then become editable too.
            if (_modo == CRUD.ADD)
            {
                txtReferencia.Enabled = _Referencias == null;
            }
            txtDescripcion.Focus();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmEnter();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmEnter();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmEnter();
        }

        /// <summary>
        /// The add, modify, view and delete buttons all lead to the same frmEnter, which picks the
        /// action by _modo rather than by the button.
        /// </summary>
        public override void frmEnter(eToolBar toolbarButton)
        {
            switch (toolbarButton)
            {
                case eToolBar.TBADD: frmEnter(); break;
                case eToolBar.TBMODIFY: frmEnter(); break;
                case eToolBar.TBVIEW: frmEnter(); break;
                case eToolBar.TBDELETE: frmEnter(); break;
                case eToolBar.TBEXIT: frmClose(); break;
            }
        }

        /// <summary>
        /// The save methods return 0 on success, -2 when validation fails and -1 on an exception.
        /// The form closes only on 0 or more, so it stays open for corrections. Delete closes the
        /// form even on failure, since frmDelete reports errors itself and returns nothing.
        /// </summary>
        public override void frmEnter()
        {
            switch (_modo)
            {
                case CRUD.NONE: if (frmInsert() >= 0) { Close(); } break;
                case CRUD.ADD: if (frmInsert() >= 0) { Close(); } break;
                case CRUD.DELETE: frmDelete(); Close(); break;
                case CRUD.MODIFY: if (frmUpdate() >= 0) { Close(); } break;
            }
        }

        /// <summary>
        /// frmInsert and frmUpdate call this and the description validator with null arguments, so
        /// both must read only the text boxes and never sender or e. An empty text sets an error
        /// message and a filled one clears it.
        /// </summary>
        private void txtReferencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(txtReferencia.Text))
            {
                errorProvider1.SetError(txtReferencia, "Ingrese una referencia.");
            }
            else
            {
                errorProvider1.SetError(txtReferencia, "");
            }
        }

        private void txtDescripcion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(txtDescripcion.Text))
            {
                errorProvider1.SetError(txtDescripcion, "Ingrese una descripción sobre la referencia.");
            }
            else
            {
                errorProvider1.SetError(txtDescripcion, "");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        public override void frmClose()
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused text box. Delete acts
        /// only in DELETE mode; in other modes it is left unhandled and still reaches the focused
        /// box.
        /// </summary>
        private void frmSeguimientoReferencias_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Escape: e.Handled = true; frmClose(); break;
                case System.Windows.Forms.Keys.Insert: e.Handled = true; frmEnter(); break;
                case System.Windows.Forms.Keys.Delete: { if (_modo == CRUD.DELETE) { e.Handled = true; frmEnter(); } } break;
                case System.Windows.Forms.Keys.F11: e.Handled = true; frmEnter(); break;

            }
        }

        /// <summary>
        /// Disposes the designer container, which owns errorProvider1, and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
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
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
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
            this.lblTitulo.Location = new System.Drawing.Point(37, 53);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(198, 13);
            this.lblTitulo.TabIndex = 125;
            this.lblTitulo.Text = "Modificando Referencias Seleccionadas";
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Location = new System.Drawing.Point(68, 178);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(201, 13);
            this.lblShort.TabIndex = 124;
            this.lblShort.Text = "[ESC] Salir - xxxxxxxxxxxxxxxxxxxxxxxxxxx";
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Location = new System.Drawing.Point(37, 88);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(62, 13);
            this.lblReferencia.TabIndex = 120;
            this.lblReferencia.Text = "Referencia:";
            // 
            // txtReferencia
            // 
            this.txtReferencia.Location = new System.Drawing.Point(145, 81);
            this.txtReferencia.MaxLength = 50;
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(150, 20);
            this.txtReferencia.TabIndex = 0;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(37, 118);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(66, 13);
            this.lblDescripcion.TabIndex = 122;
            this.lblDescripcion.Text = "Descripcion:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(145, 111);
            this.txtDescripcion.MaxLength = 500;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(150, 20);
            this.txtDescripcion.TabIndex = 1;
            // 
            // lblObservacion
            // 
            this.lblObservacion.AutoSize = true;
            this.lblObservacion.Location = new System.Drawing.Point(37, 149);
            this.lblObservacion.Name = "lblObservacion";
            this.lblObservacion.Size = new System.Drawing.Size(70, 13);
            this.lblObservacion.TabIndex = 126;
            this.lblObservacion.Text = "Observación:";
            // 
            // txtObservacion
            // 
            this.txtObservacion.Location = new System.Drawing.Point(145, 142);
            this.txtObservacion.MaxLength = 500;
            this.txtObservacion.Name = "txtObservacion";
            this.txtObservacion.Size = new System.Drawing.Size(150, 20);
            this.txtObservacion.TabIndex = 127;
            // 
            // frmSeguimientoReferencias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 217);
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
            this.Name = "frmSeguimientoReferencias";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seguimiento Referencias";
            this.Load += new System.EventHandler(this.frmSeguimientoReferencias_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeguimientoReferencias_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Runs both field validators first so errorProvider1 holds current errors, then saves only
        /// if Validation.isValidForm accepts the controls. It copies the three texts and stamps the
        /// modifying user and time before calling the update. The parent's cancel flag is cleared
        /// on success and again in finally.
        /// </summary>
        public override int frmUpdate()
        {
            try
            {
                txtReferencia_Validating(null, null);
                txtDescripcion_Validating(null, null);
                if (Validation.isValidForm(this.Controls, errorProvider1))
                {
                    if (_SeguimientoReferencias == null)
                    {
                        _SeguimientoReferencias = new SeguimientoReferencias();
                    }
                    _SeguimientoReferencias.Referencia = txtReferencia.Text;
                    _SeguimientoReferencias.Descripcion = txtDescripcion.Text;
                    _SeguimientoReferencias.Observacion = txtObservacion.Text;
                    _SeguimientoReferencias.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                    _SeguimientoReferencias.FechaModificacion = DateTime.Now;

                    SeguimientoReferenciasDA.SeguimientoReferenciasUpDate(_SeguimientoReferencias);
                    _formParent.setCancel(false);
                    return 0;

                }
                else
                {
                    MessageBox.Show("Hay errores pendientes, complete el formulario.", "Referencia", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    return -2;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoReferencias->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoReferencias->frmUpdate()");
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

        /// <summary>
        /// Validates the same way as frmUpdate. The local _SeguimientoReferencias shadows the
        /// field, so a new record is built and the loaded one is left untouched. It is linked to
        /// the parent's current getID(), and the creation and modification stamps both use the same
        /// user, with times from separate DateTime.Now calls.
        /// </summary>
        public override int frmInsert()
        {
            try
            {
                txtReferencia_Validating(null, null);
                txtDescripcion_Validating(null, null);
                if (Validation.isValidForm(this.Controls, errorProvider1))
                {
                    SeguimientoReferencias _SeguimientoReferencias = new SeguimientoReferencias();
                    _SeguimientoReferencias.IdSeguimiento = _formParent.getID();
                    _SeguimientoReferencias.Referencia = txtReferencia.Text;
                    _SeguimientoReferencias.Descripcion = txtDescripcion.Text;
                    _SeguimientoReferencias.Observacion = txtObservacion.Text;
                    _SeguimientoReferencias.UsuarioIdCreacion = Factory.getUsuarios().Usuarioid;
                    _SeguimientoReferencias.FechaCreacion = DateTime.Now;
                    _SeguimientoReferencias.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                    _SeguimientoReferencias.FechaModificacion = DateTime.Now;
                    _SeguimientoReferencias.GrupoId = Factory.getUsuarios().Grupoid;

                    //Verifica si la referencia se encuentra en otra carpeta y advierte al usuario uqe siga con el proceso".
                    SeguimientoEstado1 _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_SeguimientoReferencias.IdSeguimiento);                                                            
                    // Searches for other references with the same text and description under the
                    // service of the parent's tracking item. On any match, each match's folder is
                    // listed on its own line and the user is asked whether to save anyway.
                    // Answering No skips the insert, yet the method still returns 0, so frmEnter
                    // closes the form.
                    List<SeguimientoReferencias> listSR = SeguimientoReferenciasDA.Find(_SeguimientoReferencias.Referencia, _SeguimientoReferencias.Descripcion, _SeguimientoEstado1.IdServicio);
                    if (listSR.Count > 0)
                    {
                        String carpetaStr = "";
                        foreach (SeguimientoReferencias item in listSR)
                        {
                            SeguimientoEstado1 _SeguimientoEstado1sr = SeguimientoEstado1DA.SeguimientoEstado1SelectById(item.IdSeguimiento);
                            carpetaStr = carpetaStr + _SeguimientoEstado1sr.Carpeta + "\n";
                        }
                        if (MessageBox.Show("La referencia que intenta cargar se esta utilizando en las siguientes carpetas: " + carpetaStr + " \n ¿Desea guardarlo igualmente?", "Referencias", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {
                            SeguimientoReferenciasDA.SeguimientoReferenciasInsert(_SeguimientoReferencias);
                        }
                    }
                    else
                    {
                        SeguimientoReferenciasDA.SeguimientoReferenciasInsert(_SeguimientoReferencias);
                    }                     

                    return 0;

                }
                else
                {
                    MessageBox.Show("Hay errores pendientes, complete el formulario.", "Referencia", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    return -2;
                }


            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoReferencias->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoReferencias->frmInsert");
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

        /// <summary>
        /// Deletes the record keyed by _id. Exceptions are logged and shown but not returned, so
        /// the caller cannot tell success from failure.
        /// </summary>
        public override void frmDelete()
        {
            try
            {
                SeguimientoReferenciasDA.SeguimientoReferenciasDeleteById(_id);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoReferencias->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoReferencias->frmDelete()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Looks up the catalog entry with the parent's getID2(). On a hit, it copies the reference
        /// text and clears the description for the user to fill. On a miss, it switches _modo to
        /// ADD, which Load then uses to enable the reference box.
        /// </summary>
        public void frmLoadReferencia()
        {
            try
            {
                _Referencias = ReferenciasDA.ReferenciasSelectById(_formParent.getID2());
                if (_Referencias != null)
                {
                    txtReferencia.Text = _Referencias.Referencia;
                    txtDescripcion.Text = "";
                }
                else//No esta en la BD, entonces se agrega
                {
                    _modo = CRUD.ADD;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoReferencias->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoReferencias->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }
        /// <summary>
        /// Clears the field before the lookup, so a failed select leaves it null instead of holding
        /// the copy Load read earlier. A found record fills all three boxes; a missing one switches
        /// _modo to ADD so the next save inserts.
        /// </summary>
        public override void frmLoad()
        {
            try
            {
                _SeguimientoReferencias = null;
                _SeguimientoReferencias = SeguimientoReferenciasDA.SeguimientoReferenciasSelectById(_id);
                if (_SeguimientoReferencias != null)
                {
                    txtReferencia.Text = _SeguimientoReferencias.Referencia;
                    txtDescripcion.Text = _SeguimientoReferencias.Descripcion;
                    txtObservacion.Text = _SeguimientoReferencias.Observacion;

                }
                else//No esta en la BD, entonces se agrega
                {
                    _modo = CRUD.ADD;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoReferencias->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoReferencias->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        private void LoadCombos()
        {
            
        }

        /// <summary>
        /// Reads the Tag of the row holding the current cell and converts it to an int; for
        /// example, a row tagged 42 gives 42. A grid with no rows gives -1, and Convert.ToInt32
        /// turns a null Tag into 0.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {

                int ID = 0;
                DataGridViewCell cell = dgv.CurrentCell;
                ID = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
                return ID;
            }
            else
            {
                return -1;
            }
        }
    }
}
