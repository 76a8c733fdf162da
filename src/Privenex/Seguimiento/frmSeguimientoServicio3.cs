/*
 * Shows and edits one tracking record of this kind, keyed by the inherited _id. The folder,
 * official number and date fields sit at the top, and three tabbed grids below hold
 * certifications, interventions and tasks. frmLoad reads the record and its linked operation,
 * fills the fields, calls the inherited loadGrids and then applies module permissions. frmInsert,
 * frmUpdate and frmDelete write through the data-access factory and reset the parent's cancel flag
 * whenever a parent is set. Clicks and function keys check the profile access flags before calling
 * inherited add, modify, delete and finalize routines keyed by TIPOS_TAREAS. One ToolTip is shared
 * by all three grids through the cellColumnIndex and cellRowIndex fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Generica.Dao;
using Alpha.Util;
using Alpha.Util.Log;
using Alpha.Seguimiento.Properties;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Tabbed tracking form. The base class supplies _id, _formParent, _modo, Factory and the task
    /// routines. Several overrides here tell that base class which tab, grid and module belong to
    /// each task type.
    /// </summary>
    public class frmSeguimientoServicio3 : frmAbstractTareas, IFormTab
    {
        /// <summary>
        /// Host tab window, set through FrmTabs. The Escape key casts it to frmTabs to close the
        /// form, and the tooltip code focuses it before showing a tip.
        /// </summary>
        private Form _frmTabs = null;
        /// <summary>
        /// Entity loaded by frmLoad. frmUpdate, getCarpeta and updateSeguimientoUsuario dereference
        /// it, so they need a frmLoad call that found a record first.
        /// </summary>
        private SeguimientoServicio3 _SeguimientoServicio3 = null;
        /// <summary>
        /// Designer container that owns components such as errorProvider1; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextBox txtCarpeta;
        private Label lblCarpeta;
        private TextBox txtNumeroOficializacion;
        private Label lblNumeroOficializacion;
        private DateTimePicker dtpFechaOficializacion;
        private Label lblFechaOficializacion;
        private ErrorProvider errorProvider1;
        private TabControl tabTareas;
        private TabPage tpCertificaciones;
        private Button BtnCertificacionBorrar;
        private Button BtnCertificacionModificar;
        private Button BtnCertificacionNuevo;
        private Label label1;
        private DataGridView dgvSeguimientoCertificaciones;
        private TabPage tpTareas;
        private Button btnTareaBorrar;
        private Button btnTareaModificar;
        private Button BtnTareaNuevo;
        private Label label3;
        private MyDataGridView dgvSeguimientoTarea;
        private TabPage tabPage3;
        private Button BtnIntervencionBorrar;
        private Button BtnIntervencionModificar;
        private Button BtnIntervencionNuevo;
        private Label label2;
        private DataGridView dgvSeguimientoIntervenciones;
        private Label lblOperacion;
        private TextBox txtOperacion;
        private Button btnCertificacionesFinalizar;
        private Button btnIntervencionesFinalizar;
        private Button btnTareasFinalizar;

        /// <summary>
        /// Exposes _frmTabs so the hosting window can register itself. Escape and showToolTips
        /// expect it to be set.
        /// </summary>
        public Form FrmTabs
        {
            get { return _frmTabs; }
            set { _frmTabs = value; }
        }
    
        /// <summary>
        /// Single tooltip instance shared by the three grids. registerEvents configures it, and
        /// only one tip shows at a time because every grid reuses it.
        /// </summary>
        ToolTip toolTip = new ToolTip();

      	/// <summary>
      	/// Builds the controls only. Data loading waits for frmLoad, and event wiring for the Load
      	/// handler.
      	/// </summary>
      	public frmSeguimientoServicio3()
        {
            InitializeComponent();             
		}

        /// <summary>
        /// Runs once when the form first loads. It selects tab position 2, which is the Tareas page
        /// because pages are numbered by the order they were added, not by their TabIndex. It then
        /// hooks the tooltip events, sets focus and Enter-key handling for all controls, and locks
        /// the three header fields. The header fields are disabled again after HelperVistas has
        /// visited them, so the helper does not leave them editable.
        /// </summary>
        private void frmSeguimientoServicio3_Load(object sender, EventArgs e)
        {
            LoadCombos();
            tabTareas.SelectTab(2);
            registerEvents();
            HelperVistas.SetFocus(Controls);
            HelperVistas.SetEnterEventAllControl(Controls);
            txtCarpeta.Enabled = false;
            txtNumeroOficializacion.Enabled = false;
            dtpFechaOficializacion.Enabled = false;
        }

        /// <summary>
        /// Inserts, then closes. Any error has already been shown in a message box by frmInsert, so
        /// the form closes whether or not the insert succeeded, and the returned id is ignored.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            Close();
        }

        /// <summary>
        /// Reloads the record and grids from storage without closing the form.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {            
            frmLoad();
        }

        /// <summary>
        /// Saves the loaded entity and closes. As with insert, any failure is reported inside
        /// frmUpdate before Close runs.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
            Close();
        }

        /// <summary>
        /// Deletes the record for the current _id and closes the form afterwards.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            Close();
        }

        /// <summary>
        /// Only forces a repaint of the certifications grid on click; selection and data are left
        /// unchanged.
        /// </summary>
        private void dgvSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            dgvSeguimientoCertificaciones.Refresh();
        }

        /// <summary>
        /// Adds a certification with no profile permission check, unlike
        /// BtnCertificacionNuevo_Click.
        /// </summary>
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

        /// <summary>
        /// Passes TIPOS_TAREAS.CERTIFICACION to the inherited add routine.
        /// </summary>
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
        /// Routes a double-click to the inherited ModificarGrid, which works on whichever grid it
        /// selects rather than receiving a task type here. The designer wires CellMouseDoubleClick,
        /// not this handler.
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
        /// Form-wide shortcuts. KeyPreview is true, so keys arrive here before the focused grid
        /// handles them. F8, F9 and F10 add a certification, intervention or task, each needing
        /// Alta equal to "1". Insert also needs Alta, Delete needs Baja and Enter needs
        /// Modificacion. A missing flag shows an information box and nothing else happens. Each
        /// case queries the access profile again, so a permission change is seen on the next key
        /// press.
        /// </summary>
        private void frmSeguimientoEstado6_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado."
                            , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information
                            , MessageBoxDefaultButton.Button1);
                    break;
                case Keys.F9:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado."
                            , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information
                            , MessageBoxDefaultButton.Button1);
                    break;
                case Keys.F10:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado."
                            , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information
                            , MessageBoxDefaultButton.Button1);
                    break;
                // Escape closes through the host tab window rather than Close, so FrmTabs must
                // hold a frmTabs instance or the cast yields null.
                case Keys.Escape:
                    ((FrmTabs as frmTabs)).frmClose();
                    break;
                // Insert calls the inherited AgregarGrid without a task type, so the target comes
                // from the base class, for example from the selected tab.
                case Keys.Insert:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        AgregarGrid();
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado."
                            , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information
                            , MessageBoxDefaultButton.Button1);
                    break;
                // Delete requires the Baja flag instead of Alta, so a user may be able to add but
                // not remove.
                case Keys.Delete:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                        DeleteGrid();
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado."
                            , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information
                            , MessageBoxDefaultButton.Button1);
                    break;
                case Keys.Enter:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                        ModificarGrid();
                    else
                       MessageBox.Show("No posee permisos de modificación en el módulo seleccionado."
                        , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information
                        , MessageBoxDefaultButton.Button1);
                    break;
            }
        }

        /// <summary>
        /// The strBtn handlers call the task routines directly, without the Alta, Modificacion or
        /// Baja checks done by the Btn handlers below.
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
        /// Designer-wired add button for certifications; it needs the Alta flag set to "1".
        /// </summary>
        private void BtnCertificacionNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado."
                    , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information
                    , MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Removes the selected certification only when the Baja flag is "1".
        /// </summary>
        private void BtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado."
                    , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information
                    , MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Edits the selected certification only when the Modificacion flag is "1".
        /// </summary>
        private void BtnCertificacionModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            else
               MessageBox.Show("No posee permisos de modificación en el módulo seleccionado."
                , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information
                , MessageBoxDefaultButton.Button1);
        }

        private void BtnIntervencionNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado."
                    , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information
                    , MessageBoxDefaultButton.Button1);
        }

        private void BtnIntervencionBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado."
                    , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information
                    , MessageBoxDefaultButton.Button1);
        }

        private void BtnIntervencionModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            else
               MessageBox.Show("No posee permisos de modificación en el módulo seleccionado."
                , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information
                , MessageBoxDefaultButton.Button1);
        }

    

        /// <summary>
        /// The task-tab buttons repeat the same pattern: Alta for new, Modificacion for edit and
        /// Baja for delete.
        /// </summary>
        private void BtnTareaNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado."
                    , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information
                    , MessageBoxDefaultButton.Button1);
        }

        private void btnTareaModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado."
                    , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information
                    , MessageBoxDefaultButton.Button1);
        }

        private void btnTareaBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                EliminarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado."
                    , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information
                    , MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Double-clicking a certification row opens it for editing with no permission check. This
        /// is the event the designer wires for this grid.
        /// </summary>
        private void dgvSeguimientoCertificaciones_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void dgvSeguimientoIntervenciones_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        /// <summary>
        /// The same double-click edit applies to the tasks grid, which is the custom
        /// MyDataGridView.
        /// </summary>
        private void dgvSeguimientoTarea_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
        }

        /// <summary>
        /// Finalizing counts as a modification, so all three finalize buttons require the
        /// Modificacion flag rather than a separate one.
        /// </summary>
        private void btnCertificacionesFinalizar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                FinalizarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado."
                    , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information
                    , MessageBoxDefaultButton.Button1);
        }

        private void btnIntervencionesFinalizar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                FinalizarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado."
                    , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information
                    , MessageBoxDefaultButton.Button1);
        }

        private void btnTareasFinalizar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                FinalizarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado."
                    , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information
                    , MessageBoxDefaultButton.Button1);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: the container and its components are released only on an
            // explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            // frmSeguimientoServicio3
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
            this.Name = "frmSeguimientoServicio3";
            this.Text = "frmSeguimientoServicio1";
            this.Load += new System.EventHandler(this.frmSeguimientoServicio3_Load);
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

        /// <summary>
        /// Copies the header fields into the entity loaded by frmLoad, stamps the current user and
        /// time, and persists it. Convert.ToDateTime reads the picker's short-format text with the
        /// current culture, so the time part becomes midnight; a picker showing a date stores that
        /// date at 00:00. Errors are logged and shown, not rethrown, so callers cannot tell whether
        /// the update succeeded.
        /// </summary>
        public void frmUpdate()
        {
            try
            {
                _SeguimientoServicio3.Id = _id;
                _SeguimientoServicio3.Carpeta = txtCarpeta.Text;
                _SeguimientoServicio3.NumeroOficializacion = txtNumeroOficializacion.Text;
                _SeguimientoServicio3.FechaOficializacion = Convert.ToDateTime(dtpFechaOficializacion.Text);

                // User id and time are stamped here rather than by the data layer, so each save
                // path must set them itself.
                _SeguimientoServicio3.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                _SeguimientoServicio3.FechaModificacion = DateTime.Now;
                SqlFactoryDA.getSeguimientoServicio3DA().update(_SeguimientoServicio3);

                _formParent.setCancel(false);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado6->frmUpdate()");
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
        /// Builds a new entity from the header fields under the current _id and returns the data
        /// layer's insert result. It returns -1 when any step throws. No user or time stamp is set
        /// on this path.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                SeguimientoServicio3 _nuevo = new SeguimientoServicio3();
                _nuevo.Id = _id;
                _nuevo.Carpeta = txtCarpeta.Text;
                _nuevo.NumeroOficializacion = txtNumeroOficializacion.Text;
                _nuevo.FechaOficializacion = Convert.ToDateTime(dtpFechaOficializacion.Text);
                return SqlFactoryDA.getSeguimientoServicio3DA().insert(_nuevo);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado6->frmInsert");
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
        /// Deletes by _id alone, so the record removed is whatever id the base class holds, not a
        /// value read from the controls.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                SqlFactoryDA.getSeguimientoServicio3DA().deleteById(_id);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado6->frmDelete()");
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
        /// Loads the record for _id. All controls are enabled first so that a disabled state from
        /// an earlier load or permission check does not carry over. When no record exists, _modo
        /// switches to ALTA so that later saves are treated as a new entry.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                HelperVistas.EnableAll(Controls);

                _SeguimientoServicio3 = null;
                _SeguimientoServicio3 = SqlFactoryDA.getSeguimientoServicio3DA().selectById(_id);
                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);

                if (_SeguimientoServicio3 != null)
                {
                    _SeguimientoServicio3.Id = _id;
                    txtCarpeta.Text = _SeguimientoServicio3.Carpeta;
                    txtNumeroOficializacion.Text = _SeguimientoServicio3.NumeroOficializacion;
                    // A null date leaves the picker at its previous value, which frmUpdate or
                    // frmInsert would then save.
                    if (_SeguimientoServicio3.FechaOficializacion.HasValue)
                        dtpFechaOficializacion.Value = _SeguimientoServicio3.FechaOficializacion.Value;
                    // Grids are filled only when the record exists, so a new record keeps whatever
                    // rows the grids already held.
                    loadGrids();
                    _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);

                    if (_SeguimientoEstado1 != null)
                    {
                        // The linked operation is looked up through the IdOperacion of the state
                        // record, and its ToString text fills the read-only-looking txtOperacion
                        // box.
                        Operaciones op = SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);

                        if (op != null)
                        {
                            txtOperacion.Text = op.ToString();
                        }

                        // Operation states that UtilSeguimiento reports as blocking make the whole
                        // form view-only. The EnableAll done at the top of frmLoad is undone here.
                        if (UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                        {
                            HelperVistas.DisableAll(Controls);
                        }
                    }

                }
                else
                {
                    _modo = Util.Crud.CRUD.ALTA;
                }
                // Permissions are applied last so their DisableAll or Close overrides anything
                // enabled above. It also runs when the record was missing.
                setPermisos();
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado6->frmLoad()");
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
        /// No-op; the form has no combo boxes to fill.
        /// </summary>
        private void LoadCombos()
        {
        }

        /// <summary>
        /// Rebuilds a grid from scratch: rows and columns are cleared, and seven text columns 45
        /// pixels wide are recreated on every call. No DataSource is set, so DataPropertyName does
        /// not bind anything, and cells are filled by hand. A null list leaves an empty grid that
        /// still shows the headers.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoTareas> _listSeguimientoCertificaciones)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn Nombre = new DataGridViewTextBoxColumn();
            Nombre.DataPropertyName = "Nombre";
            Nombre.HeaderText = "Nombre";
            dgv.Columns.Add(Nombre); Nombre.Width = 45;

            DataGridViewTextBoxColumn Descripcion = new DataGridViewTextBoxColumn();
            Descripcion.DataPropertyName = "Descripcion";
            Descripcion.HeaderText = "Descripcion";
            dgv.Columns.Add(Descripcion); Descripcion.Width = 45;

            DataGridViewTextBoxColumn NombreCampo = new DataGridViewTextBoxColumn();
            NombreCampo.DataPropertyName = "NombreCampo";
            NombreCampo.HeaderText = "NombreCampo";
            dgv.Columns.Add(NombreCampo); NombreCampo.Width = 45;

            DataGridViewTextBoxColumn Valor = new DataGridViewTextBoxColumn();
            Valor.DataPropertyName = "Valor";
            Valor.HeaderText = "Valor";
            dgv.Columns.Add(Valor); Valor.Width = 45;

            DataGridViewTextBoxColumn FechaInicio = new DataGridViewTextBoxColumn();
            FechaInicio.DataPropertyName = "FechaInicio";
            FechaInicio.HeaderText = "FechaInicio";
            dgv.Columns.Add(FechaInicio); FechaInicio.Width = 45;

            DataGridViewTextBoxColumn FechaFin = new DataGridViewTextBoxColumn();
            FechaFin.DataPropertyName = "FechaFin";
            FechaFin.HeaderText = "FechaFin";
            dgv.Columns.Add(FechaFin); FechaFin.Width = 45;

            DataGridViewTextBoxColumn Finalizado = new DataGridViewTextBoxColumn();
            Finalizado.DataPropertyName = "Finalizado";
            Finalizado.HeaderText = "Finalizado";
            dgv.Columns.Add(Finalizado); Finalizado.Width = 45;

            int index = 0;

            if (_listSeguimientoCertificaciones != null)
            {
                foreach (SeguimientoTareas seg in _listSeguimientoCertificaciones)
                {
                    dgv.Rows.Add();
                    // The row Tag holds the record id, which getTagFromSelectedRow reads back to
                    // identify the row.
                    dgv.Rows[index].Tag = seg.Id;
                    // Values are placed by position, and only five are written for seven columns.
                    // Nombre and Descripcion land in columns 0 and 1; the NombreCampo and Valor
                    // columns are skipped, so FechaInicio, FechaFin and Finalizado fill their own columns.
                    int cont = 0;
                    dgv[cont++, index].Value = seg.Nombre;
                    dgv[cont++, index].Value = seg.Descripcion;
                    cont += 2;
                    dgv[cont++, index].Value = seg.FechaInicio;
                    dgv[cont++, index].Value = seg.FechaFin;
                    dgv[cont++, index].Value = seg.Finalizado;
                    index++;
                }
            }
        }

        /// <summary>
        /// Returns the id stored in the Tag of the current cell's row, or -1 when the grid has no
        /// rows. When rows exist it needs a current cell, because CurrentCell is dereferenced
        /// directly. A Tag that is null converts to 0.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int tag;
                DataGridViewCell cell = (DataGridViewCell) dgv.CurrentCell;
                tag = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
                return tag;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// No-op; the layout is fixed by the designer sizes.
        /// </summary>
        public void frmResize()
        {
            ;
        }

        /// <summary>
        /// No-op; docking changes from the tab host are ignored.
        /// </summary>
        public void setDockInTabs(bool value)
        {
        }

        /// <summary>
        /// Always reports that this form can be attached as a tab.
        /// </summary>
        public bool solapaAdjuntable()
        {
            return true;
        }

        /// <summary>
        /// Cell under the mouse for tooltips, or -1 when none. All three grids share these two
        /// fields.
        /// </summary>
        int cellColumnIndex = -1;
        int cellRowIndex = -1;

        /// <summary>
        /// Fires when the mouse leaves any cell in any of the three grids. It resets the tracked
        /// cell so the next move into a column-0 cell shows a tip again. The tip is hidden on the
        /// tasks grid only.
        /// </summary>
        private void dgvSeguimientoTarea_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            cellColumnIndex = -1;
            cellRowIndex = -1;
            toolTip.Hide(dgvSeguimientoTarea);
        }

        /// <summary>
        /// Turns off the grids' built-in cell tooltips so only the shared ToolTip appears, shown
        /// immediately and without animation. All three grids get the same move and leave handlers.
        /// Each call adds another subscription, so this must run once per form instance, as the
        /// Load handler does.
        /// </summary>
        public void registerEvents()
        {
            dgvSeguimientoTarea.ShowCellToolTips = false;
            dgvSeguimientoCertificaciones.ShowCellToolTips = false;
            dgvSeguimientoIntervenciones.ShowCellToolTips = false;
            toolTip.AutomaticDelay = 0;
            toolTip.OwnerDraw = false;
            toolTip.ShowAlways = true;
            toolTip.ToolTipTitle = "Estado Operacion: ";
            toolTip.UseAnimation = false;
            toolTip.UseFading = false;
            dgvSeguimientoTarea.CellMouseMove += new DataGridViewCellMouseEventHandler(dgvSeguimientoTareas_CellMouseMove);
            dgvSeguimientoCertificaciones.CellMouseMove += new DataGridViewCellMouseEventHandler(dgvSeguimientoTareas_CellMouseMove);
            dgvSeguimientoIntervenciones.CellMouseMove += new DataGridViewCellMouseEventHandler(dgvSeguimientoTareas_CellMouseMove);
            dgvSeguimientoTarea.CellMouseLeave += new DataGridViewCellEventHandler(dgvSeguimientoTarea_CellMouseLeave);
            dgvSeguimientoCertificaciones.CellMouseLeave += new DataGridViewCellEventHandler(dgvSeguimientoTarea_CellMouseLeave);
            dgvSeguimientoIntervenciones.CellMouseLeave += new DataGridViewCellEventHandler(dgvSeguimientoTarea_CellMouseLeave);
        }

        /// <summary>
        /// Maps the selected tab position to a task type: 0 gives CERTIFICACION, 1 gives
        /// INTERVENCION and 2 gives TAREA. Any other index, such as -1 with no selection, falls
        /// back to TAREA.
        /// </summary>
        public TIPOS_TAREAS getTipoTareaSelected()
        {
            if (tabTareas.SelectedIndex == 1)
            {
                return TIPOS_TAREAS.INTERVENCION;
            }
            else
            {
                if (tabTareas.SelectedIndex == 0)
                {
                    return TIPOS_TAREAS.CERTIFICACION;
                }
                else
                {
                    if (tabTareas.SelectedIndex == 2)
                    {
                        return TIPOS_TAREAS.TAREA;
                    }
                }
            }
            return TIPOS_TAREAS.TAREA;
        }

        /// <summary>
        /// Shows the tip for the grid of the given type, which is the grid of the selected tab, not
        /// necessarily the grid that raised the mouse event. Any tip already on that grid is hidden
        /// first. A new one appears only when a cell is tracked, using the row Tag read as ITareas
        /// for its title and text.
        /// </summary>
        private void showToolTips(TIPOS_TAREAS tipoTarea)
        {
            DataGridView dgv = getGridTipoTarea(tipoTarea);
            toolTip.Hide(dgv);
            if (cellColumnIndex >= 0 && cellRowIndex >= 0)
            {
                Point currentMousePosition = PointToClient(System.Windows.Forms.Control.MousePosition);
                ITareas t = (ITareas)dgv.Rows[cellRowIndex].Tag; 
                _frmTabs.Focus();
                toolTip.ToolTipTitle = t.Nombre;
                toolTip.Show(t.Descripcion, dgv);
            }
        }

        /// <summary>
        /// Reacts only when the pointer enters a different cell. Only column 0 of a data row
        /// counts, since the header row has RowIndex -1. For example, moving within cell (0,3) does
        /// nothing after the first event. Moving to (1,3) keeps the tracked cell at (0,3) until the
        /// leave handler resets it.
        /// </summary>
        private void dgvSeguimientoTareas_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != cellColumnIndex || e.RowIndex != cellRowIndex)
            {
                if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                {
                    cellColumnIndex = e.ColumnIndex;
                    cellRowIndex = e.RowIndex;
                    showToolTips(getTipoTareaSelected());
                }
            }
        }

        /// <summary>
        /// Returns the tab page for a task type using the same positions as getTipoTareaSelected.
        /// Any other value gives null.
        /// </summary>
        public override TabPage getPage(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return tabTareas.TabPages[1];
            }
            else
            {
                if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                {
                    return tabTareas.TabPages[0];
                }
                else
                {
                    if (tipoTarea == TIPOS_TAREAS.TAREA)
                    {
                        return tabTareas.TabPages[2];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// True only when the tab of the given type is the selected one; unknown types give false.
        /// </summary>
        public override bool isGridFocused(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return tabTareas.SelectedIndex == 1;
            }
            else
            {
                if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                {
                    return tabTareas.SelectedIndex == 0;
                }
                else
                {
                    if (tipoTarea == TIPOS_TAREAS.TAREA)
                    {
                        return tabTareas.SelectedIndex == 2;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Grid lookup used by showToolTips and by the base class; it must match getPage and
        /// returns null for unknown types.
        /// </summary>
        public override DataGridView getGridTipoTarea(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return dgvSeguimientoIntervenciones;
            }
            else
            {
                if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                {
                    return dgvSeguimientoCertificaciones;
                }
                else
                {
                    if (tipoTarea == TIPOS_TAREAS.TAREA)
                    {
                        return dgvSeguimientoTarea;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Warns and makes the form view-only when GestorOperaciones reports the record at this
        /// form's level as blocked. Controls stay disabled until something calls EnableAll, as
        /// frmLoad does.
        /// </summary>
        public void isBlock()
        {
            if (GestorOperaciones.isBlock(_id, getNivel()))
            {
                MessageBox.Show("Resguardo Documental se encuentra bloqueada. Sólo podra ver el contenido."
                            , "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                HelperVistas.DisableAll(Controls);
            }
        }

        /// <summary>
        /// Module key passed to every access-profile lookup in this form.
        /// </summary>
        public override int getIdModulo()
        {
            return 129;
        }

        /// <summary>
        /// Applies the access profile for the module. A missing profile is treated like a profile
        /// without authorization, and the form closes. A profile without Consulta also closes the
        /// form. A profile without Modificacion leaves the form open but disables every control.
        /// The Modificacion check also runs after the Consulta branch has called Close.
        /// </summary>
        public void setPermisos()
        {
            AccesosPerfiles acceso = Factory.getAccesosPerfilesPorModulo(getIdModulo());
            if (acceso!=null)
            {
                if (acceso.Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento"
                    , MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    this.Close();
                }
                else
                {
                    if (acceso.Consulta != "1")
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento"
                        , MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        this.Close();
                    }

                    if (acceso.Modificacion != "1")
                    {

                        HelperVistas.DisableAll(this.Controls);
                    }
                }
            }
            else
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento"
                    , MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                this.Close();
            }
        }
        /// <summary>
        /// Level passed with _id to GestorOperaciones.isBlock.
        /// </summary>
        public override int getNivel()
        {
            return 103;
        }
        /// <summary>
        /// Folder of the loaded entity, read from the entity rather than txtCarpeta, so it reflects
        /// the last load.
        /// </summary>
        public override string getCarpeta()
        {
            return _SeguimientoServicio3.Carpeta;
        }

        /// <summary>
        /// Stamps the current user and time and saves the whole entity as last loaded. Unlike
        /// frmUpdate it does not copy the header fields, so edits in the text boxes are not saved
        /// by this call.
        /// </summary>
        public override void updateSeguimientoUsuario()
        {
            _SeguimientoServicio3.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
            _SeguimientoServicio3.FechaModificacion = DateTime.Now;
            SqlFactoryDA.getSeguimientoServicio3DA().update(_SeguimientoServicio3);
        }
    }
}
