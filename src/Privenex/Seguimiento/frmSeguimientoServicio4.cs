/*
 * Edits one SeguimientoServicio4 record, keyed by the inherited _id, and lists its certifications,
 * interventions and tasks in three tabbed grids. frmLoad reads the record and its
 * SeguimientoEstado1 through the DAO factories, fills the header fields and grids, and then may
 * disable the whole form based on the operation state and the module's permission profile. Toolbar
 * buttons, grid double-clicks and function keys check profile flags (Alta, Baja or Modificacion
 * equal to "1") before calling the inherited add, modify, delete and finish routines for a task
 * type. frmInsert, frmUpdate and frmDelete write through the DAO and clear the parent's cancel
 * flag in finally whenever a parent is set. A single shared ToolTip shows a row's name and
 * description while the mouse is over the first grid column.
 */
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;
using Alpha.Util.Log;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Factory = Alpha.Generica.Dao.Factory;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Derives from frmAbstractTareas and overrides getPage, isGridFocused, getGridTipoTarea,
    /// getIdModulo, getNivel, getCarpeta and updateSeguimientoUsuario, which supply the tab, grid,
    /// module and record details for this screen. It also implements IFormTab so a host tab window
    /// can work with it through FrmTabs.
    /// </summary>
    public class frmSeguimientoServicio4 : frmAbstractTareas, IFormTab
    {
        /// <summary>
        /// Host window, assigned through FrmTabs. The Escape key casts it to frmTabs to close the
        /// page, and showToolTips focuses it, so both paths need it set before they run.
        /// </summary>
        private Form _frmTabs;
        public Form FrmTabs
        {
            get => this._frmTabs;
            set { this._frmTabs = value; }
        }

        /// <summary>
        /// Record read by frmLoad. It stays null until then, and also when no row exists for _id.
        /// frmUpdate, getCarpeta and updateSeguimientoUsuario all dereference it.
        /// </summary>
        private SeguimientoServicio4 _SeguimientoServicio4 = null;
        /// <summary>
        /// Designer component container. errorProvider1 is created inside it, and Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtCarpeta;
        private System.Windows.Forms.Label lblCarpeta;
        private System.Windows.Forms.TextBox txtNumeroOficializacion;
        private System.Windows.Forms.Label lblNumeroOficializacion;
        private System.Windows.Forms.DateTimePicker dtpFechaOficializacion;
        private System.Windows.Forms.Label lblFechaOficializacion;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TabControl tabTareas;
        private System.Windows.Forms.TabPage tpCertificaciones;
        private System.Windows.Forms.Button BtnCertificacionBorrar;
        private System.Windows.Forms.Button BtnCertificacionModificar;
        private System.Windows.Forms.Button BtnCertificacionNuevo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvSeguimientoCertificaciones;
        private System.Windows.Forms.TabPage tpTareas;
        private System.Windows.Forms.Button btnTareaBorrar;
        private System.Windows.Forms.Button btnTareaModificar;
        private System.Windows.Forms.Button BtnTareaNuevo;
        private System.Windows.Forms.Label label3;
        private Alpha.Seguimiento.MyDataGridView dgvSeguimientoTarea;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button BtnIntervencionBorrar;
        private System.Windows.Forms.Button BtnIntervencionModificar;
        private System.Windows.Forms.Button BtnIntervencionNuevo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgvSeguimientoIntervenciones;
        private System.Windows.Forms.Label lblOperacion;
        private System.Windows.Forms.TextBox txtOperacion;
        private System.Windows.Forms.Button btnCertificacionesFinalizar;
        private System.Windows.Forms.Button btnIntervencionesFinalizar;
        private System.Windows.Forms.Button btnTareasFinalizar;


        /// <summary>
        /// Grid cell currently under the mouse for tooltip purposes, where -1 means none.
        /// CellMouseMove only acts when the pointer enters a different cell, so CellMouseLeave
        /// resets both values to -1 to let the same cell show its tooltip again.
        /// </summary>
        private int cellColumnIndex = -1;
        private int cellRowIndex = -1;
        /// <summary>
        /// One tooltip shared by all three grids. registerEvents configures it and showToolTips
        /// sets its title and text on each display.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip = new ToolTip();

        /// <summary>
        /// Builds the controls only. Data is read later by frmLoad from the inherited _id.
        /// </summary>
        public frmSeguimientoServicio4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load sequence: fill combos, select the tasks tab, wire the tooltip handlers, then apply
        /// the HelperVistas focus and Enter-key behaviour to every control before disabling the
        /// header fields.
        /// </summary>
        private void frmSeguimientoServicio4_Load(object sender, EventArgs e)
        {
            LoadCombos();
            // Index 2 is the Tareas page, because InitializeComponent adds the pages as
            // certifications (0), interventions (1) and tasks (2).
            tabTareas.SelectTab(2);
            // The tooltip handlers are attached here, not in the designer, so mouse tracking only
            // starts once the form has loaded.
            registerEvents();
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);
            // Carpeta is already ReadOnly from the designer. Disabling it as well greys it out and
            // keeps it from taking focus.
            this.txtCarpeta.Enabled = false;

            switch (_modo)
            {
                case Util.Crud.CRUD.INSERT:
                    break;
                case Util.Crud.CRUD.LOAD:
                    break;
                case Util.Crud.CRUD.UPDATE:
                    break;
            }


            // The oficialización number and date are shown but cannot be edited here, yet
            // frmUpdate and frmInsert still read both controls and write their current values.
            this.txtNumeroOficializacion.Enabled = false;
            this.dtpFechaOficializacion.Enabled = false;
        }

        /// <summary>
        /// Inserts the header record and closes the form without using the id that frmInsert
        /// returns.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            this.Close();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }

        /// <summary>
        /// Saves through frmUpdate and closes. frmUpdate shows any error before Close runs.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
            this.Close();
        }

        /// <summary>
        /// Deletes the record for _id and closes the form.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            this.Close();
        }

        /// <summary>
        /// Only repaints the grid; no data is reloaded.
        /// </summary>
        private void dgvSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            dgvSeguimientoCertificaciones.Refresh();
        }

        private void btnAgregarSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void btnModificarSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void btnEliminarSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void dgvSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            dgvSeguimientoIntervenciones.Refresh();
        }

        private void btnAgregarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void btnModificarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void btnEliminarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        /// <summary>
        /// Delegates to the inherited ModificarGrid, which receives no task type.
        /// </summary>
        private void dgvSeguimientoCertificaciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarGrid();
        }

        private void dgvSeguimientoIntervenciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarGrid();
        }

        /// <summary>
        /// KeyPreview is true, so this handler sees keys even while a grid or text box has focus.
        /// Each action reloads the permission profile for module getIdModulo() on every key press
        /// and runs only when the matching flag is "1". F8, F9 and F10 add a certification, an
        /// intervention or a task, as the hint labels on each tab describe.
        /// </summary>
        private void frmSeguimientoEstado6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    };
                    break;
                case Keys.F9:
                    if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    };
                    break;
                case Keys.F10:
                    if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    };
                    break;
                // Asks the host tab window to close this page. This relies on FrmTabs holding a
                // frmTabs instance.
                case Keys.Escape:
                    (_frmTabs as frmTabs).frmClose();
                    break;
                // Insert, Delete and Return call the inherited grid-level routines, which take no
                // task type, rather than the typed ones used by the F-keys.
                case Keys.Insert:
                    if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
                    {
                        AgregarGrid();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    };
                    break;
                // Delete is gated by Baja, while Insert uses Alta and Return uses Modificacion.
                case Keys.Delete:
                    if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Baja == "1")
                    {
                        DeleteGrid();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    };
                    break;
                case Keys.Return:
                    if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
                    {
                        ModificarGrid();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    };
                    break;
            }
        }

        /// <summary>
        /// Typed shortcuts that call the inherited routines for a fixed task type without reading
        /// the permission profile.
        /// </summary>
        private void strBtnCertificacionNuevo_Click(object sender, EventArgs e)
        {
            AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void strBtnCertificacionModificar_Click(object sender, EventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void strBtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void strBtnIntervencionNuevo_Click(object sender, EventArgs e)
        {
            AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void strBtnIntervencionModificar_Click(object sender, EventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void strBtnIntervencionBorrar_Click(object sender, EventArgs e)
        {
            EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }


        /// <summary>
        /// The nine toolbar buttons wired in InitializeComponent each check the flag for their
        /// action before calling the typed routine: Nuevo checks Alta, Borrar checks Baja and
        /// Modificar checks Modificacion. A denied check only shows a message box.
        /// </summary>
        private void BtnCertificacionNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            };
        }

        private void BtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            };
        }

        private void BtnCertificacionModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            };
        }

        private void BtnIntervencionNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            };
        }

        private void BtnIntervencionBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            };
        }

        private void BtnIntervencionModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            };
        }

        private void BtnTareaNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            };

        }

        private void btnTareaModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            };
        }

        private void btnTareaBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            };
        }

        /// <summary>
        /// Double-clicking any cell of a grid opens the modify routine for that grid's own task
        /// type. This is wired in InitializeComponent for all three grids.
        /// </summary>
        private void dgvSeguimientoCertificaciones_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void dgvSeguimientoIntervenciones_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void dgvSeguimientoTarea_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
        }

        /// <summary>
        /// Finishing an item counts as a modification, so the three Finalizar buttons require the
        /// Modificacion flag before calling FinalizarSeguimientoTareas with their tab's type.
        /// </summary>
        private void btnCertificacionesFinalizar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            };
        }

        private void btnIntervencionesFinalizar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            };
        }


        private void btnTareasFinalizar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            };
        }


        /// <summary>
        /// Standard designer disposal: the component container is released only on an explicit
        /// dispose, and the base class then disposes the controls.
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
        /// Designer layout. Besides sizes and positions, it wires Load, KeyDown, the button Click
        /// handlers and the three grids' CellMouseDoubleClick handlers, and sets KeyPreview so the
        /// form receives keys first. The grids use EditProgrammatically, so cells cannot be typed
        /// into directly.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.txtCarpeta = new System.Windows.Forms.TextBox();
            this.lblNumeroOficializacion = new System.Windows.Forms.Label();
            this.txtNumeroOficializacion = new System.Windows.Forms.TextBox();
            this.lblFechaOficializacion = new System.Windows.Forms.Label();
            this.dtpFechaOficializacion = new System.Windows.Forms.DateTimePicker();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabTareas = new System.Windows.Forms.TabControl();
            this.tpCertificaciones = new System.Windows.Forms.TabPage();
            this.btnCertificacionesFinalizar = new System.Windows.Forms.Button();
            this.BtnCertificacionBorrar = new System.Windows.Forms.Button();
            this.BtnCertificacionModificar = new System.Windows.Forms.Button();
            this.BtnCertificacionNuevo = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvSeguimientoCertificaciones = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnIntervencionesFinalizar = new System.Windows.Forms.Button();
            this.BtnIntervencionBorrar = new System.Windows.Forms.Button();
            this.BtnIntervencionModificar = new System.Windows.Forms.Button();
            this.BtnIntervencionNuevo = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvSeguimientoIntervenciones = new System.Windows.Forms.DataGridView();
            this.tpTareas = new System.Windows.Forms.TabPage();
            this.btnTareasFinalizar = new System.Windows.Forms.Button();
            this.btnTareaBorrar = new System.Windows.Forms.Button();
            this.btnTareaModificar = new System.Windows.Forms.Button();
            this.BtnTareaNuevo = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dgvSeguimientoTarea = new Alpha.Seguimiento.MyDataGridView();
            this.lblOperacion = new System.Windows.Forms.Label();
            this.txtOperacion = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tabTareas.SuspendLayout();
            this.tpCertificaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoCertificaciones)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoIntervenciones)).BeginInit();
            this.tpTareas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoTarea)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new System.Drawing.Point(25, 11);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(44, 13);
            this.lblCarpeta.TabIndex = 2;
            this.lblCarpeta.Text = "Carpeta";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Location = new System.Drawing.Point(175, 4);
            this.txtCarpeta.MaxLength = 50;
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.ReadOnly = true;
            this.txtCarpeta.Size = new System.Drawing.Size(150, 20);
            this.txtCarpeta.TabIndex = 3;
            // 
            // lblNumeroOficializacion
            // 
            this.lblNumeroOficializacion.AutoSize = true;
            this.lblNumeroOficializacion.Location = new System.Drawing.Point(355, 11);
            this.lblNumeroOficializacion.Name = "lblNumeroOficializacion";
            this.lblNumeroOficializacion.Size = new System.Drawing.Size(52, 13);
            this.lblNumeroOficializacion.TabIndex = 4;
            this.lblNumeroOficializacion.Text = "Nro. Ofic:";
            // 
            // txtNumeroOficializacion
            // 
            this.txtNumeroOficializacion.Location = new System.Drawing.Point(438, 4);
            this.txtNumeroOficializacion.MaxLength = 50;
            this.txtNumeroOficializacion.Name = "txtNumeroOficializacion";
            this.txtNumeroOficializacion.Size = new System.Drawing.Size(150, 20);
            this.txtNumeroOficializacion.TabIndex = 5;
            // 
            // lblFechaOficializacion
            // 
            this.lblFechaOficializacion.AutoSize = true;
            this.lblFechaOficializacion.Location = new System.Drawing.Point(25, 34);
            this.lblFechaOficializacion.Name = "lblFechaOficializacion";
            this.lblFechaOficializacion.Size = new System.Drawing.Size(105, 13);
            this.lblFechaOficializacion.TabIndex = 6;
            this.lblFechaOficializacion.Text = "Fecha Oficialización:";
            // 
            // dtpFechaOficializacion
            // 
            this.dtpFechaOficializacion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaOficializacion.Location = new System.Drawing.Point(175, 28);
            this.dtpFechaOficializacion.Name = "dtpFechaOficializacion";
            this.dtpFechaOficializacion.Size = new System.Drawing.Size(150, 20);
            this.dtpFechaOficializacion.TabIndex = 7;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // tabTareas
            // 
            this.tabTareas.Controls.Add(this.tpCertificaciones);
            this.tabTareas.Controls.Add(this.tabPage3);
            this.tabTareas.Controls.Add(this.tpTareas);
            this.tabTareas.Location = new System.Drawing.Point(28, 70);
            this.tabTareas.Name = "tabTareas";
            this.tabTareas.SelectedIndex = 0;
            this.tabTareas.Size = new System.Drawing.Size(884, 569);
            this.tabTareas.TabIndex = 8;
            // 
            // tpCertificaciones
            // 
            this.tpCertificaciones.Controls.Add(this.btnCertificacionesFinalizar);
            this.tpCertificaciones.Controls.Add(this.BtnCertificacionBorrar);
            this.tpCertificaciones.Controls.Add(this.BtnCertificacionModificar);
            this.tpCertificaciones.Controls.Add(this.BtnCertificacionNuevo);
            this.tpCertificaciones.Controls.Add(this.label1);
            this.tpCertificaciones.Controls.Add(this.dgvSeguimientoCertificaciones);
            this.tpCertificaciones.Location = new System.Drawing.Point(4, 22);
            this.tpCertificaciones.Name = "tpCertificaciones";
            this.tpCertificaciones.Padding = new System.Windows.Forms.Padding(3);
            this.tpCertificaciones.Size = new System.Drawing.Size(876, 543);
            this.tpCertificaciones.TabIndex = 0;
            this.tpCertificaciones.Text = "Certificaciones";
            this.tpCertificaciones.UseVisualStyleBackColor = true;
            // 
            // btnCertificacionesFinalizar
            // 
            this.btnCertificacionesFinalizar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCertificacionesFinalizar.FlatAppearance.BorderSize = 0;
            this.btnCertificacionesFinalizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnCertificacionesFinalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCertificacionesFinalizar.Image = global::Alpha.Seguimiento.Properties.Resources.lock_break;
            this.btnCertificacionesFinalizar.Location = new System.Drawing.Point(536, 6);
            this.btnCertificacionesFinalizar.Name = "btnCertificacionesFinalizar";
            this.btnCertificacionesFinalizar.Size = new System.Drawing.Size(20, 20);
            this.btnCertificacionesFinalizar.TabIndex = 181;
            this.btnCertificacionesFinalizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCertificacionesFinalizar.UseVisualStyleBackColor = true;
            this.btnCertificacionesFinalizar.Click += new System.EventHandler(this.btnCertificacionesFinalizar_Click);
            // 
            // BtnCertificacionBorrar
            // 
            this.BtnCertificacionBorrar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnCertificacionBorrar.FlatAppearance.BorderSize = 0;
            this.BtnCertificacionBorrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnCertificacionBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCertificacionBorrar.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.BtnCertificacionBorrar.Location = new System.Drawing.Point(66, 4);
            this.BtnCertificacionBorrar.Name = "BtnCertificacionBorrar";
            this.BtnCertificacionBorrar.Size = new System.Drawing.Size(20, 20);
            this.BtnCertificacionBorrar.TabIndex = 173;
            this.BtnCertificacionBorrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnCertificacionBorrar.UseVisualStyleBackColor = true;
            this.BtnCertificacionBorrar.Click += new System.EventHandler(this.BtnCertificacionBorrar_Click);
            // 
            // BtnCertificacionModificar
            // 
            this.BtnCertificacionModificar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnCertificacionModificar.FlatAppearance.BorderSize = 0;
            this.BtnCertificacionModificar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnCertificacionModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCertificacionModificar.Image = global::Alpha.Seguimiento.Properties.Resources.Open_16;
            this.BtnCertificacionModificar.Location = new System.Drawing.Point(40, 4);
            this.BtnCertificacionModificar.Name = "BtnCertificacionModificar";
            this.BtnCertificacionModificar.Size = new System.Drawing.Size(20, 20);
            this.BtnCertificacionModificar.TabIndex = 172;
            this.BtnCertificacionModificar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnCertificacionModificar.UseVisualStyleBackColor = true;
            this.BtnCertificacionModificar.Click += new System.EventHandler(this.BtnCertificacionModificar_Click);
            // 
            // BtnCertificacionNuevo
            // 
            this.BtnCertificacionNuevo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnCertificacionNuevo.FlatAppearance.BorderSize = 0;
            this.BtnCertificacionNuevo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnCertificacionNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCertificacionNuevo.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.BtnCertificacionNuevo.Location = new System.Drawing.Point(14, 4);
            this.BtnCertificacionNuevo.Name = "BtnCertificacionNuevo";
            this.BtnCertificacionNuevo.Size = new System.Drawing.Size(20, 20);
            this.BtnCertificacionNuevo.TabIndex = 171;
            this.BtnCertificacionNuevo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnCertificacionNuevo.UseVisualStyleBackColor = true;
            this.BtnCertificacionNuevo.Click += new System.EventHandler(this.BtnCertificacionNuevo_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(562, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(302, 13);
            this.label1.TabIndex = 170;
            this.label1.Text = "[F8] Agregar Certificaciones - [ENTER] Modificar - [DEL] Borrar";
            // 
            // dgvSeguimientoCertificaciones
            // 
            this.dgvSeguimientoCertificaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoCertificaciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoCertificaciones.ImeMode = System.Windows.Forms.ImeMode.On;
            this.dgvSeguimientoCertificaciones.Location = new System.Drawing.Point(14, 30);
            this.dgvSeguimientoCertificaciones.Name = "dgvSeguimientoCertificaciones";
            this.dgvSeguimientoCertificaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoCertificaciones.Size = new System.Drawing.Size(850, 474);
            this.dgvSeguimientoCertificaciones.TabIndex = 161;
            this.dgvSeguimientoCertificaciones.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSeguimientoCertificaciones_CellMouseDoubleClick);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnIntervencionesFinalizar);
            this.tabPage3.Controls.Add(this.BtnIntervencionBorrar);
            this.tabPage3.Controls.Add(this.BtnIntervencionModificar);
            this.tabPage3.Controls.Add(this.BtnIntervencionNuevo);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.dgvSeguimientoIntervenciones);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(876, 543);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Intervenciones";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btnIntervencionesFinalizar
            // 
            this.btnIntervencionesFinalizar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnIntervencionesFinalizar.FlatAppearance.BorderSize = 0;
            this.btnIntervencionesFinalizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnIntervencionesFinalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIntervencionesFinalizar.Image = global::Alpha.Seguimiento.Properties.Resources.lock_break;
            this.btnIntervencionesFinalizar.Location = new System.Drawing.Point(536, 6);
            this.btnIntervencionesFinalizar.Name = "btnIntervencionesFinalizar";
            this.btnIntervencionesFinalizar.Size = new System.Drawing.Size(20, 20);
            this.btnIntervencionesFinalizar.TabIndex = 185;
            this.btnIntervencionesFinalizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnIntervencionesFinalizar.UseVisualStyleBackColor = true;
            this.btnIntervencionesFinalizar.Click += new System.EventHandler(this.btnIntervencionesFinalizar_Click);
            // 
            // BtnIntervencionBorrar
            // 
            this.BtnIntervencionBorrar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnIntervencionBorrar.FlatAppearance.BorderSize = 0;
            this.BtnIntervencionBorrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnIntervencionBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnIntervencionBorrar.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.BtnIntervencionBorrar.Location = new System.Drawing.Point(66, 4);
            this.BtnIntervencionBorrar.Name = "BtnIntervencionBorrar";
            this.BtnIntervencionBorrar.Size = new System.Drawing.Size(20, 20);
            this.BtnIntervencionBorrar.TabIndex = 184;
            this.BtnIntervencionBorrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnIntervencionBorrar.UseVisualStyleBackColor = true;
            this.BtnIntervencionBorrar.Click += new System.EventHandler(this.BtnIntervencionBorrar_Click);
            // 
            // BtnIntervencionModificar
            // 
            this.BtnIntervencionModificar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnIntervencionModificar.FlatAppearance.BorderSize = 0;
            this.BtnIntervencionModificar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnIntervencionModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnIntervencionModificar.Image = global::Alpha.Seguimiento.Properties.Resources.Open_16;
            this.BtnIntervencionModificar.Location = new System.Drawing.Point(40, 4);
            this.BtnIntervencionModificar.Name = "BtnIntervencionModificar";
            this.BtnIntervencionModificar.Size = new System.Drawing.Size(20, 20);
            this.BtnIntervencionModificar.TabIndex = 183;
            this.BtnIntervencionModificar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnIntervencionModificar.UseVisualStyleBackColor = true;
            this.BtnIntervencionModificar.Click += new System.EventHandler(this.BtnIntervencionModificar_Click);
            // 
            // BtnIntervencionNuevo
            // 
            this.BtnIntervencionNuevo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnIntervencionNuevo.FlatAppearance.BorderSize = 0;
            this.BtnIntervencionNuevo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnIntervencionNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnIntervencionNuevo.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.BtnIntervencionNuevo.Location = new System.Drawing.Point(15, 4);
            this.BtnIntervencionNuevo.Name = "BtnIntervencionNuevo";
            this.BtnIntervencionNuevo.Size = new System.Drawing.Size(20, 20);
            this.BtnIntervencionNuevo.TabIndex = 182;
            this.BtnIntervencionNuevo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnIntervencionNuevo.UseVisualStyleBackColor = true;
            this.BtnIntervencionNuevo.Click += new System.EventHandler(this.BtnIntervencionNuevo_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(562, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(303, 13);
            this.label2.TabIndex = 181;
            this.label2.Text = "[F9] Agregar Intervenciones - [ENTER] Modificar - [DEL] Borrar";
            // 
            // dgvSeguimientoIntervenciones
            // 
            this.dgvSeguimientoIntervenciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoIntervenciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoIntervenciones.Location = new System.Drawing.Point(15, 30);
            this.dgvSeguimientoIntervenciones.Name = "dgvSeguimientoIntervenciones";
            this.dgvSeguimientoIntervenciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoIntervenciones.Size = new System.Drawing.Size(850, 474);
            this.dgvSeguimientoIntervenciones.TabIndex = 177;
            this.dgvSeguimientoIntervenciones.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSeguimientoIntervenciones_CellMouseDoubleClick);
            // 
            // tpTareas
            // 
            this.tpTareas.Controls.Add(this.btnTareasFinalizar);
            this.tpTareas.Controls.Add(this.btnTareaBorrar);
            this.tpTareas.Controls.Add(this.btnTareaModificar);
            this.tpTareas.Controls.Add(this.BtnTareaNuevo);
            this.tpTareas.Controls.Add(this.label3);
            this.tpTareas.Controls.Add(this.dgvSeguimientoTarea);
            this.tpTareas.Location = new System.Drawing.Point(4, 22);
            this.tpTareas.Name = "tpTareas";
            this.tpTareas.Padding = new System.Windows.Forms.Padding(3);
            this.tpTareas.Size = new System.Drawing.Size(876, 543);
            this.tpTareas.TabIndex = 1;
            this.tpTareas.Text = "Tareas";
            this.tpTareas.UseVisualStyleBackColor = true;
            // 
            // btnTareasFinalizar
            // 
            this.btnTareasFinalizar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTareasFinalizar.FlatAppearance.BorderSize = 0;
            this.btnTareasFinalizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnTareasFinalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTareasFinalizar.Image = global::Alpha.Seguimiento.Properties.Resources.lock_break;
            this.btnTareasFinalizar.Location = new System.Drawing.Point(536, 6);
            this.btnTareasFinalizar.Name = "btnTareasFinalizar";
            this.btnTareasFinalizar.Size = new System.Drawing.Size(20, 20);
            this.btnTareasFinalizar.TabIndex = 186;
            this.btnTareasFinalizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTareasFinalizar.UseVisualStyleBackColor = true;
            this.btnTareasFinalizar.Click += new System.EventHandler(this.btnTareasFinalizar_Click);
            // 
            // btnTareaBorrar
            // 
            this.btnTareaBorrar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTareaBorrar.FlatAppearance.BorderSize = 0;
            this.btnTareaBorrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnTareaBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTareaBorrar.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.btnTareaBorrar.Location = new System.Drawing.Point(66, 4);
            this.btnTareaBorrar.Name = "btnTareaBorrar";
            this.btnTareaBorrar.Size = new System.Drawing.Size(20, 20);
            this.btnTareaBorrar.TabIndex = 185;
            this.btnTareaBorrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTareaBorrar.UseVisualStyleBackColor = true;
            this.btnTareaBorrar.Click += new System.EventHandler(this.btnTareaBorrar_Click);
            // 
            // btnTareaModificar
            // 
            this.btnTareaModificar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTareaModificar.FlatAppearance.BorderSize = 0;
            this.btnTareaModificar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnTareaModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTareaModificar.Image = global::Alpha.Seguimiento.Properties.Resources.Open_16;
            this.btnTareaModificar.Location = new System.Drawing.Point(40, 4);
            this.btnTareaModificar.Name = "btnTareaModificar";
            this.btnTareaModificar.Size = new System.Drawing.Size(20, 20);
            this.btnTareaModificar.TabIndex = 184;
            this.btnTareaModificar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTareaModificar.UseVisualStyleBackColor = true;
            this.btnTareaModificar.Click += new System.EventHandler(this.btnTareaModificar_Click);
            // 
            // BtnTareaNuevo
            // 
            this.BtnTareaNuevo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnTareaNuevo.FlatAppearance.BorderSize = 0;
            this.BtnTareaNuevo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnTareaNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnTareaNuevo.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.BtnTareaNuevo.Location = new System.Drawing.Point(14, 4);
            this.BtnTareaNuevo.Name = "BtnTareaNuevo";
            this.BtnTareaNuevo.Size = new System.Drawing.Size(20, 20);
            this.BtnTareaNuevo.TabIndex = 183;
            this.BtnTareaNuevo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnTareaNuevo.UseVisualStyleBackColor = true;
            this.BtnTareaNuevo.Click += new System.EventHandler(this.BtnTareaNuevo_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(558, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(272, 13);
            this.label3.TabIndex = 182;
            this.label3.Text = "[F10] Agregar Tareas - [ENTER] Modificar - [DEL] Borrar";
            // 
            // dgvSeguimientoTarea
            // 
            this.dgvSeguimientoTarea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoTarea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoTarea.Location = new System.Drawing.Point(14, 30);
            this.dgvSeguimientoTarea.Name = "dgvSeguimientoTarea";
            this.dgvSeguimientoTarea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoTarea.Size = new System.Drawing.Size(850, 474);
            this.dgvSeguimientoTarea.TabIndex = 181;
            this.dgvSeguimientoTarea.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSeguimientoTarea_CellMouseDoubleClick);
            // 
            // lblOperacion
            // 
            this.lblOperacion.AutoSize = true;
            this.lblOperacion.Location = new System.Drawing.Point(355, 37);
            this.lblOperacion.Name = "lblOperacion";
            this.lblOperacion.Size = new System.Drawing.Size(59, 13);
            this.lblOperacion.TabIndex = 170;
            this.lblOperacion.Text = "Operación:";
            // 
            // txtOperacion
            // 
            this.txtOperacion.Location = new System.Drawing.Point(438, 34);
            this.txtOperacion.Name = "txtOperacion";
            this.txtOperacion.Size = new System.Drawing.Size(150, 20);
            this.txtOperacion.TabIndex = 169;
            // 
            // frmSeguimientoServicio4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 704);
            this.Controls.Add(this.lblOperacion);
            this.Controls.Add(this.txtOperacion);
            this.Controls.Add(this.tabTareas);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.lblNumeroOficializacion);
            this.Controls.Add(this.txtNumeroOficializacion);
            this.Controls.Add(this.lblFechaOficializacion);
            this.Controls.Add(this.dtpFechaOficializacion);
            this.KeyPreview = true;
            this.Name = "frmSeguimientoServicio4";
            this.Text = "frmSeguimientoServicio1";
            this.Load += new System.EventHandler(this.frmSeguimientoServicio4_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeguimientoEstado6_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tabTareas.ResumeLayout(false);
            this.tpCertificaciones.ResumeLayout(false);
            this.tpCertificaciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoCertificaciones)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoIntervenciones)).EndInit();
            this.tpTareas.ResumeLayout(false);
            this.tpTareas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoTarea)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Formularios

        /// <summary>
        /// Copies the header fields into the record loaded by frmLoad, stamps the current user and
        /// time, and writes the whole record through the DAO. If frmLoad has not found a record,
        /// the assignment throws; the exception is logged and shown, and no update happens.
        /// </summary>
        public void frmUpdate()
        {
            try
            {
                _SeguimientoServicio4.Id = _id;
                _SeguimientoServicio4.Carpeta = this.txtCarpeta.Text;
                _SeguimientoServicio4.NumeroOficializacion = this.txtNumeroOficializacion.Text;
                // The picker uses the Short format, so its text holds only a date. Parsing it back
                // with the current culture gives that date at midnight.
                _SeguimientoServicio4.FechaOficializacion = Convert.ToDateTime(this.dtpFechaOficializacion.Text);
                _SeguimientoServicio4.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                _SeguimientoServicio4.FechaModificacion = DateTime.Now;

                Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio4DA().update(_SeguimientoServicio4);
                // The parent's cancel flag is cleared here and again in finally, which also runs
                // on the error path.
                _formParent.setCancel(false);
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmUpdate() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado6->frmUpdate()");
            }
            finally
            {
                // The finally block runs after success or failure, so the parent's cancel flag
                // ends up false either way.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Builds a new record from the header fields, using _id as its Id, and returns whatever
        /// the DAO insert returns. On any exception it logs, shows the message and returns -1.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                SeguimientoServicio4 seguimientoEstado6 = new SeguimientoServicio4();
                seguimientoEstado6.Id = _id;
                seguimientoEstado6.Carpeta = this.txtCarpeta.Text;
                seguimientoEstado6.NumeroOficializacion = this.txtNumeroOficializacion.Text;
                seguimientoEstado6.FechaOficializacion = Convert.ToDateTime(this.dtpFechaOficializacion.Text);

                return Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio4DA().insert(seguimientoEstado6);
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmInsert() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado6->frmInsert");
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
        /// Removes the record whose key is _id. Errors are logged and shown instead of being thrown
        /// to the caller.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio4DA().deleteById(_id);
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmDelete() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado6->frmDelete()");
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
        /// Reloads everything for _id and decides how much of the form stays usable. Failures at
        /// any step are logged and shown, and the parent's cancel flag is then cleared.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                // Re-enables every control first, so a DisableAll from an earlier load, from the
                // operation state or from permissions does not carry over into this load.
                HelperVistas.EnableAll(this.Controls);
                _SeguimientoServicio4 = null;
                _SeguimientoServicio4 = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio4DA().selectById(_id);
                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);

                // A missing record switches the form to INSERT mode. In that case the header
                // fields and grids keep whatever they already held.
                if (_SeguimientoServicio4 != null)
                {

                    _SeguimientoServicio4.Id = _id;
                    this.txtCarpeta.Text = _SeguimientoServicio4.Carpeta;
                    this.txtNumeroOficializacion.Text = _SeguimientoServicio4.NumeroOficializacion;
                    // A null date leaves the picker on its current value instead of clearing it.
                    if (_SeguimientoServicio4.FechaOficializacion.HasValue)
                        this.dtpFechaOficializacion.Value = _SeguimientoServicio4.FechaOficializacion.Value;

                    // The inherited loadGrids fills the three grids for the loaded record.
                    loadGrids();

                    _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                    if (_SeguimientoEstado1 != null)
                    {
                        // The operation is looked up by the state's IdOperacion and shown through
                        // its ToString. If it is not found, the text box is left unchanged.
                        Operaciones operacion = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                        if (operacion != null)
                        {
                            this.txtOperacion.Text = operacion.ToString();
                        }

                        // Some operation states make the whole form read-only; UtilSeguimiento
                        // decides which ones from the state value.
                        if (UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                        {
                            HelperVistas.DisableAll(this.Controls);
                        }
                    }
                }
                else
                {
                    _modo = Util.Crud.CRUD.INSERT;
                }

                // Runs last so permission-based disabling or closing is applied after any enabling
                // done above.
                setPermisos();
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado6->frmLoad()");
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

        #region Eventos
        /// <summary>
        /// Called from Load. Its body is empty.
        /// </summary>
        private void LoadCombos()
        {

        }
        /*Llenado de las grillas*/
        private void llenarGrilla(DataGridView dgv, List<SeguimientoTareas> _listSeguimientoCertificaciones)
        {
            // Clears rows and columns first so each call rebuilds the grid from scratch. Rows come
            // only from the list, so users cannot add or delete them.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            // Seven text columns are added in a fixed order: Nombre 0, Descripcion 1, NombreCampo
            // 2, Valor 3, FechaInicio 4, FechaFin 5, Finalizado 6. The width of 45 is set after
            // each Add. The fill loop below writes by these indexes.
            DataGridViewTextBoxColumn Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Nombre.DataPropertyName = "Nombre";
            Nombre.HeaderText = "Nombre";
            dgv.Columns.Add(Nombre);
            Nombre.Width = 45;

            DataGridViewTextBoxColumn Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Descripcion.DataPropertyName = "Descripcion";
            Descripcion.HeaderText = "Descripcion";
            dgv.Columns.Add(Descripcion);
            Descripcion.Width = 45;

            DataGridViewTextBoxColumn NombreCampo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NombreCampo.DataPropertyName = "NombreCampo";
            NombreCampo.HeaderText = "NombreCampo";
            dgv.Columns.Add(NombreCampo);
            NombreCampo.Width = 45;


            DataGridViewTextBoxColumn Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Valor.DataPropertyName = "Valor";
            Valor.HeaderText = "Valor";
            dgv.Columns.Add(Valor);
            Valor.Width = 45;

            DataGridViewTextBoxColumn FechaInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FechaInicio.DataPropertyName = "FechaInicio";
            FechaInicio.HeaderText = "FechaInicio";
            dgv.Columns.Add(FechaInicio);
            FechaInicio.Width = 45;

            DataGridViewTextBoxColumn FechaFin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FechaFin.DataPropertyName = "FechaFin";
            FechaFin.HeaderText = "FechaFin";
            dgv.Columns.Add(FechaFin);
            FechaFin.Width = 45;

            DataGridViewTextBoxColumn Finalizado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Finalizado.DataPropertyName = "Finalizado";
            Finalizado.HeaderText = "Finalizado";
            dgv.Columns.Add(Finalizado);
            Finalizado.Width = 45;


            int i = 0;
            // A null list leaves the grid with headers and no rows.
            if (_listSeguimientoCertificaciones != null)
            {
                foreach (SeguimientoTareas value in _listSeguimientoCertificaciones)
                {
                    //Agrego las filas para ir trabajando
                    dgv.Rows.Add();
                    //En el tag del row guardo del id
                    dgv.Rows[i].Tag = value.Id;
                    //Empezando a llenar la grilla
                    int j = 0;
                    // The row Tag holds the item's Id, which getTagFromSelectedRow reads back. i
                    // always equals the index of the row just added, because the rows were cleared
                    // first.
                    dgv[j++, i].Value = value.Nombre;
                    dgv[j++, i].Value = value.Descripcion;
                    // After Nombre and Descripcion, j is 2. Adding 2 moves it to 4, so FechaInicio
                    // lands in column 4, FechaFin in 5 and Finalizado in 6, while the NombreCampo
                    // and Valor cells stay empty.
                    j += 2;
                    dgv[j++, i].Value = value.FechaInicio;
                    dgv[j++, i].Value = value.FechaFin;
                    dgv[j++, i].Value = value.Finalizado;

                    i++;
                }
            }
        }
        /*Obtengo la tag de la celda seleccionada que se inicializa en llenarGrilla*/
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            // Returns the Id that llenarGrilla stored in the Tag of the current cell's row, or -1
            // when the grid has no rows. For example, if the current cell is in row 2 and that
            // row's Tag is 57, the method returns 57.
            if (dgv.RowCount > 0)
            {
                int x_id;
                DataGridViewCell CurrentCell;
                CurrentCell = dgv.CurrentCell;
                x_id = Convert.ToInt32(dgv.Rows[CurrentCell.RowIndex].Tag);
                return x_id;
            }
            return -1;
        }

        public void frmResize()
        {
        }

        public void setDockInTabs(bool value)
        {
        }
        public bool solapaAdjuntable()
        {
            return true;
        }


        /// <summary>
        /// Shared leave handler for all three grids. It forgets the tracked cell so the next move
        /// re-triggers the tooltip, and hides the tooltip as shown on the task grid.
        /// </summary>
        private void dgvSeguimientoTarea_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            cellColumnIndex = -1;
            cellRowIndex = -1;
            toolTip.Hide(dgvSeguimientoTarea);
        }

        /// <summary>
        /// Called once from Load. A second call would subscribe the same handlers again, and each
        /// event would then run them twice.
        /// </summary>
        public void registerEvents()
        {
            // Turns off the grids' built-in cell tooltips so they do not show alongside the custom
            // one.
            dgvSeguimientoTarea.ShowCellToolTips = false;
            dgvSeguimientoCertificaciones.ShowCellToolTips = false;
            dgvSeguimientoIntervenciones.ShowCellToolTips = false;
            // A zero delay with no animation or fading makes the tooltip appear at once.
            // ShowAlways lets it show even when this form is not the active window. The title set
            // here is replaced with the row's name on each display.
            toolTip.AutomaticDelay = 0;
            toolTip.OwnerDraw = false;
            toolTip.ShowAlways = true;
            toolTip.ToolTipTitle = "Estado Operacion: ";
            toolTip.UseAnimation = false;
            toolTip.UseFading = false;

            // The same handlers serve all three grids. They pick the grid from the selected tab
            // through getTipoTareaSelected rather than from the sender.
            dgvSeguimientoTarea.CellMouseMove += new DataGridViewCellMouseEventHandler(dgvSeguimientoTareas_CellMouseMove);
            dgvSeguimientoCertificaciones.CellMouseMove += new DataGridViewCellMouseEventHandler(dgvSeguimientoTareas_CellMouseMove);
            dgvSeguimientoIntervenciones.CellMouseMove += new DataGridViewCellMouseEventHandler(dgvSeguimientoTareas_CellMouseMove);
            dgvSeguimientoTarea.CellMouseLeave += new DataGridViewCellEventHandler(dgvSeguimientoTarea_CellMouseLeave);
            dgvSeguimientoCertificaciones.CellMouseLeave += new DataGridViewCellEventHandler(dgvSeguimientoTarea_CellMouseLeave);
            dgvSeguimientoIntervenciones.CellMouseLeave += new DataGridViewCellEventHandler(dgvSeguimientoTarea_CellMouseLeave);
        }

        /// <summary>
        /// Maps the selected tab index to a task type: 0 is certification, 1 is intervention and 2
        /// is task. Any other index, such as -1 with no tab selected, falls back to TAREA.
        /// </summary>
        public TIPOS_TAREAS getTipoTareaSelected()
        {
            if (tabTareas.SelectedIndex == 1)
            {
                return TIPOS_TAREAS.INTERVENCION;
            }
            else if (tabTareas.SelectedIndex == 0)
            {
                return TIPOS_TAREAS.CERTIFICACION;
            }
            else if (tabTareas.SelectedIndex == 2)
            {
                return TIPOS_TAREAS.TAREA;
            }
            return TIPOS_TAREAS.TAREA;
        }

        /// <summary>
        /// Hides any tooltip on the type's grid. If a cell is being tracked, it reads that row's
        /// Tag as an ITareas, focuses the host window, and shows the item's Descripcion with its
        /// Nombre as the title.
        /// </summary>
        private void showToolTips(TIPOS_TAREAS tipoTarea)
        {
            DataGridView dgv = getGridTipoTarea(tipoTarea);
            toolTip.Hide(dgv);
            if (cellColumnIndex >= 0 && cellRowIndex >= 0)
            {
                System.Drawing.Point cursorPos = base.PointToClient(Control.MousePosition);
                ITareas tarea = (ITareas)dgv.Rows[cellRowIndex].Tag;
                _frmTabs.Focus();
                toolTip.ToolTipTitle = tarea.Nombre;
                toolTip.Show(tarea.Descripcion, dgv);
            }
        }

        /// <summary>
        /// Acts only when the pointer enters a cell different from the tracked one, and only for
        /// column 0 on data rows, since the header row has index -1. For example, moving from (0,3)
        /// to (1,3) does nothing and keeps (0,3) tracked, while moving to (0,4) tracks and shows
        /// row 4.
        /// </summary>
        private void dgvSeguimientoTareas_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!(e.ColumnIndex == this.cellColumnIndex) || !(e.RowIndex == this.cellRowIndex))
            {
                if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                {
                    this.cellColumnIndex = e.ColumnIndex;
                    this.cellRowIndex = e.RowIndex;
                    this.showToolTips(this.getTipoTareaSelected());
                }
            }

        }

        /// <summary>
        /// Returns the tab page for a task type, using the same index order in which
        /// InitializeComponent adds the pages. Any other value gives null.
        /// </summary>
        public override TabPage getPage(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return tabTareas.TabPages[1];
            }
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
            {
                return tabTareas.TabPages[0];
            }
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return tabTareas.TabPages[2];
            }
            return null;
        }

        /// <summary>
        /// True only when the selected tab is the one for the given type. This is based on tab
        /// selection, not on keyboard focus.
        /// </summary>
        public override bool isGridFocused(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return tabTareas.SelectedIndex == 1;
            }
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
            {
                return tabTareas.SelectedIndex == 0;
            }
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return tabTareas.SelectedIndex == 2;
            }
            return false;
        }

        /// <summary>
        /// Returns the grid that holds the given task type, or null for any other value.
        /// </summary>
        public override DataGridView getGridTipoTarea(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return dgvSeguimientoIntervenciones;
            }
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
            {
                return dgvSeguimientoCertificaciones;
            }
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return dgvSeguimientoTarea;
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Asks GestorOperaciones whether the record for _id is blocked at this form's level. If it
        /// is, the user is warned and every control is disabled, leaving a view-only screen.
        /// </summary>
        public void isBlock()
        {
            if (GestorOperaciones.isBlock(_id, this.getNivel()))
            {
                MessageBox.Show("Resguardo Documental se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                HelperVistas.DisableAll(this.Controls);
            }
        }

        /// <summary>
        /// Module id passed to every Factory.getAccesosPerfilesPorModulo lookup in this form.
        /// </summary>
        public override int getIdModulo()
        {
            return 130;
        }
        /// <summary>
        /// A missing profile, or an Autorizacion value other than "1", shows a message and closes
        /// the form. With authorization granted, a Consulta value other than "1" also closes it,
        /// and the later checks still run after that Close call. A Modificacion value other than
        /// "1" disables every control.
        /// </summary>
        public void setPermisos()
        {
            AccesosPerfiles _AccesosPerfiles = Factory.getAccesosPerfilesPorModulo(this.getIdModulo());
            if (_AccesosPerfiles != null)
            {
                if (_AccesosPerfiles.Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    this.Close();
                }
                else
                {
                    if (_AccesosPerfiles.Consulta != "1")
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        this.Close();
                    }
                    if (_AccesosPerfiles.Alta != "1")
                    {

                    }
                    if (_AccesosPerfiles.Baja != "1")
                    {

                    }
                    if (_AccesosPerfiles.Modificacion != "1")
                    {
                        HelperVistas.DisableAll(this.Controls);
                    }
                };
            }
            else
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                this.Close();
            };
        }

        /// <summary>
        /// Level passed with _id to GestorOperaciones.isBlock.
        /// </summary>
        public override int getNivel()
        {
            return 104;
        }
        /// <summary>
        /// Reads Carpeta from the loaded record, so it needs frmLoad to have found one.
        /// </summary>
        public override String getCarpeta()
        {
            return _SeguimientoServicio4.Carpeta;
        }

        /// <summary>
        /// Stamps the current user and time on the loaded record and writes the whole record
        /// without copying the form fields. There is no try/catch here, so DAO exceptions reach the
        /// caller.
        /// </summary>
        public override void updateSeguimientoUsuario()
        {
            _SeguimientoServicio4.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
            _SeguimientoServicio4.FechaModificacion = DateTime.Now;
            Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio4DA().update(_SeguimientoServicio4);
        }
    }
}
