/*
 * Edit form for a TemplatesTareas record whose IdTemplate, IdEstado and IdTarea are entered as
 * integers, driven by a parent that implements ICRUD. The parent calls setFormParent first, which
 * stores the parent, the CRUD mode and the parent's ID in _id. Load then shows only the button for
 * that mode and, for Update or Delete, fills the text boxes through frmLoad. The Insert, Update
 * and Delete buttons each run a TemplatesTareasDA call and close the form, while Load only
 * reloads. Each data method logs and shows any exception instead of rethrowing, and clears the
 * parent's cancel flag in its finally block whether or not the call worked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alpha.Util.Log;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Crud;
using System.Drawing.Printing;
using Calendar;
using Alpha;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Summary description for frmTemplatesTareas.
    /// </summary>
   public class frmTemplatesTareas : System.Windows.Forms.Form, ICRUD
   {
        /// <summary>
        /// Parent's ID copied in setFormParent; frmLoad and frmDelete use it as the record key and
        /// frmInsert stores it as IdTemplate. It stays -1 until setFormParent runs.
        /// </summary>
        private int _id = -1;
        private ICRUD _formParent = null;
        private CRUD _modo;
        
        /// <summary>
        /// Entity loaded by frmLoad and reused by frmUpdate, so any fields it carries beyond the
        /// three IDs set there go to the update as loaded.
        /// </summary>
        private Alpha.DAO.Seguimiento.TemplatesTareas _TemplatesTareas = new Alpha.DAO.Seguimiento.TemplatesTareas();
        private bool _cancel = false;
        private int _index = -1; // del registro de la fila seleccionada
        private int _index2 = -1; // ID del registro actual
        /// <summary>
        /// Value exchanged through setRet/getRet; nothing else in this form reads it.
        /// </summary>
        private int _value = -1;

        //------ implementar ICRUD
        #region Fin Control
        //------ implementar ICRUD ------------------------------------------------------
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
        /// Has to run before the form loads: Load switches on _modo, and frmLoad, frmDelete and
        /// frmInsert all depend on the _id read from the parent here.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            //--- esto es lo que cambia, en lugar de traer el id desde la grilla Ahora se toma de la variable padre,
            _id = f.getID();
        }
        public bool getCancel() // retorna verdadero cuanto en el formChild se hizo cancel
        {
            return _cancel;
        }
        public void setCancel(bool cancel) // solo se usa para inicalizar para el siguiente usuario
        {
            _cancel = cancel;
        }
        /// <summary>
        /// Returns the row index set through setIndex, not _id.
        /// </summary>
        public int getID()
        {
            return _index;
        }
        public int getID2()
        {
            return _index2;
        }
        #endregion Fin Control
        #region windows Form Disena
        //************************** Llaves de definicion del formulario ************************************
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.TextBox txtIdTemplate;
        private System.Windows.Forms.Label lblIdTemplate;
        private System.Windows.Forms.TextBox txtIdEstado;
        private System.Windows.Forms.Label lblIdEstado;
        private System.Windows.Forms.TextBox txtIdTarea;
        private System.Windows.Forms.Label lblIdTarea;
        private Button btnInsert;
        private Button btnLoad;
        private Button btnUpdate;
        private ErrorProvider errorProvider1;
        private Button btnDelete;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmTemplatesTareas()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// All three action buttons are hidden first, then only the one matching _modo is shown;
        /// any other mode leaves none visible.
        /// </summary>
        private void frmTemplatesTareas_Load(object sender, EventArgs e)
        {
            LoadCombos();
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;
            switch (_modo)
            {
                case CRUD.Select:
                    btnInsert.Visible = true;
                    break;

                case CRUD.Update:
                    btnUpdate.Visible = true;
                    frmLoad();
                    break;

                case CRUD.Delete:
                    btnDelete.Visible = true;
                    frmLoad();
                    break;
            }
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // The ID returned by frmInsert (-1 on failure) is discarded, and the form closes
            // whether or not the insert worked, since frmInsert shows its own error.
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

        /// <summary>
        /// Only sets or clears the error icon; e.Cancel stays false, so focus can still leave the
        /// box. Example: "12" clears it, while "" or "1.5" makes int.Parse throw and the message is
        /// shown.
        /// </summary>
        private void txtIdTemplate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int test = int.Parse(txtIdTemplate.Text);
                errorProvider1.SetError(txtIdTemplate, "");
            }
            catch
            {
                errorProvider1.SetError(txtIdTemplate, "Debe ser un valor entero.");
            }
        }

        /// <summary>
        /// Same check as txtIdTemplate_Validating, for the IdEstado box.
        /// </summary>
        private void txtIdEstado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int test = int.Parse(txtIdEstado.Text);
                errorProvider1.SetError(txtIdEstado, "");
            }
            catch
            {
                errorProvider1.SetError(txtIdEstado, "Debe ser un valor entero.");
            }
        }

        private void txtIdTarea_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int test = int.Parse(txtIdTarea.Text);
                errorProvider1.SetError(txtIdTarea, "");
            }
            catch
            {
                errorProvider1.SetError(txtIdTarea, "Debe ser un valor entero.");
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components such as errorProvider1, so disposing it
            // disposes them too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion windows Form Disena

        #region windows Form Codigo Generado
        /// <summary>
        /// Designer layout: wires the three Validating handlers, the four Click handlers and Load;
        /// the CRUD methods below do not read txtId.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTemplatesTareas));
            this.lblId = new System.Windows.Forms.Label();
            this.txtId = new System.Windows.Forms.TextBox();
            this.lblIdTemplate = new System.Windows.Forms.Label();
            this.txtIdTemplate = new System.Windows.Forms.TextBox();
            this.lblIdEstado = new System.Windows.Forms.Label();
            this.txtIdEstado = new System.Windows.Forms.TextBox();
            this.lblIdTarea = new System.Windows.Forms.Label();
            this.txtIdTarea = new System.Windows.Forms.TextBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.Location = new System.Drawing.Point(30, 60);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(16, 13);
            this.lblId.TabIndex = 0;
            this.lblId.Text = "Id";
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(170, 60);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(150, 20);
            this.txtId.TabIndex = 1;
            // 
            // lblIdTemplate
            // 
            this.lblIdTemplate.AutoSize = true;
            this.lblIdTemplate.Location = new System.Drawing.Point(30, 90);
            this.lblIdTemplate.Name = "lblIdTemplate";
            this.lblIdTemplate.Size = new System.Drawing.Size(60, 13);
            this.lblIdTemplate.TabIndex = 2;
            this.lblIdTemplate.Text = "IdTemplate";
            // 
            // txtIdTemplate
            // 
            this.txtIdTemplate.Location = new System.Drawing.Point(170, 90);
            this.txtIdTemplate.Name = "txtIdTemplate";
            this.txtIdTemplate.Size = new System.Drawing.Size(150, 20);
            this.txtIdTemplate.TabIndex = 3;
            this.txtIdTemplate.Validating += new System.ComponentModel.CancelEventHandler(this.txtIdTemplate_Validating);
            // 
            // lblIdEstado
            // 
            this.lblIdEstado.AutoSize = true;
            this.lblIdEstado.Location = new System.Drawing.Point(30, 120);
            this.lblIdEstado.Name = "lblIdEstado";
            this.lblIdEstado.Size = new System.Drawing.Size(49, 13);
            this.lblIdEstado.TabIndex = 4;
            this.lblIdEstado.Text = "IdEstado";
            // 
            // txtIdEstado
            // 
            this.txtIdEstado.Location = new System.Drawing.Point(170, 120);
            this.txtIdEstado.Name = "txtIdEstado";
            this.txtIdEstado.Size = new System.Drawing.Size(150, 20);
            this.txtIdEstado.TabIndex = 5;
            this.txtIdEstado.Validating += new System.ComponentModel.CancelEventHandler(this.txtIdEstado_Validating);
            // 
            // lblIdTarea
            // 
            this.lblIdTarea.AutoSize = true;
            this.lblIdTarea.Location = new System.Drawing.Point(30, 150);
            this.lblIdTarea.Name = "lblIdTarea";
            this.lblIdTarea.Size = new System.Drawing.Size(44, 13);
            this.lblIdTarea.TabIndex = 6;
            this.lblIdTarea.Text = "IdTarea";
            // 
            // txtIdTarea
            // 
            this.txtIdTarea.Location = new System.Drawing.Point(170, 150);
            this.txtIdTarea.Name = "txtIdTarea";
            this.txtIdTarea.Size = new System.Drawing.Size(150, 20);
            this.txtIdTarea.TabIndex = 7;
            this.txtIdTarea.Validating += new System.ComponentModel.CancelEventHandler(this.txtIdTarea_Validating);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(10, 567);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(130, 31);
            this.btnInsert.TabIndex = 50;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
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
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmTemplatesTareas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 650);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblId);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.lblIdTemplate);
            this.Controls.Add(this.txtIdTemplate);
            this.Controls.Add(this.lblIdEstado);
            this.Controls.Add(this.txtIdEstado);
            this.Controls.Add(this.lblIdTarea);
            this.Controls.Add(this.txtIdTarea);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTemplatesTareas";
            this.Text = "frmTemplatesTareas";
            this.Load += new System.EventHandler(this.frmTemplatesTareas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion windows Form Codigo Generado

        #region Metodos de manejo

        public void frmUpdate()
        {
            try
            {
                // Recreated only when no earlier load left an entity, in which case the update
                // carries just the three parsed IDs.
                if (_TemplatesTareas == null)
                {
                    _TemplatesTareas = new Alpha.DAO.Seguimiento.TemplatesTareas();
                }
               // A non-integer box makes int.Parse throw, so the data-access call is skipped and
               // the catch below runs.
               _TemplatesTareas.IdTemplate = int.Parse(txtIdTemplate.Text);
               _TemplatesTareas.IdEstado = int.Parse(txtIdEstado.Text);
               _TemplatesTareas.IdTarea = int.Parse(txtIdTarea.Text);
                TemplatesTareasDA.TemplatesTareasUpDate(_TemplatesTareas);
                _formParent.setCancel(false);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmTemplatesTareas->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmTemplatesTareas->frmUpdate()");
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
        /// Returns TemplatesTareasDA's result for the new row, or -1 after logging and showing any
        /// exception. IdTemplate comes from the parent's _id, not from txtIdTemplate.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                Alpha.DAO.Seguimiento.TemplatesTareas templatesTareas = new Alpha.DAO.Seguimiento.TemplatesTareas();
                templatesTareas.IdTemplate = _id;
                templatesTareas.IdEstado = int.Parse(txtIdEstado.Text);
                templatesTareas.IdTarea = int.Parse(txtIdTarea.Text);
                return TemplatesTareasDA.TemplatesTareasInsert(templatesTareas);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmTemplatesTareas->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmTemplatesTareas->frmInsert");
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
                // Deletes by the parent-supplied _id, whatever the text boxes hold.
                TemplatesTareasDA.TemplatesTareasDeleteById(_id);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmTemplatesTareas->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmTemplatesTareas->frmDelete()");
            }
            finally
            {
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
                // A null result means no record for _id: _modo falls back to Select and the boxes
                // keep their current text.
                _TemplatesTareas = TemplatesTareasDA.SelectById(_id);
                if (_TemplatesTareas != null)
                {
                    txtIdTemplate.Text = _TemplatesTareas.IdTemplate.ToString();
                    txtIdEstado.Text = _TemplatesTareas.IdEstado.ToString();
                    txtIdTarea.Text = _TemplatesTareas.IdTarea.ToString();
                }
                else
                {
                    _modo = CRUD.Select;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmTemplatesTareas->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmTemplatesTareas->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }



        #endregion Metodos de manejo

        private void LoadCombos()
        {
        }

        /// <summary>
        /// Reads the Tag of the current cell's row as an int, or returns -1 when the grid has no
        /// rows. Convert.ToInt32 turns a null Tag into 0 and a Tag of "7" into 7.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            int ret = -1;
            if (dgv.RowCount > 0)
            {
                ret = System.Convert.ToInt32(dgv.Rows[dgv.CurrentCell.RowIndex].Tag);
                return ret;
            }
            return ret;
        }
    }
}
