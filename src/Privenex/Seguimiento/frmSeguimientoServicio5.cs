/*
 * Edits one tracking record identified by the inherited _id: its folder, officialization number
 * and officialization date. It also lists certifications, interventions and tasks on three tabs.
 * frmLoad reads the record and its related state record, fills the header fields and grids, then
 * applies lock and permission rules that can disable every control or close the form. frmInsert,
 * frmUpdate and frmDelete write back through the data-access factory. Buttons and function keys
 * check the profile's Alta, Baja or Modificacion flag for module getIdModulo() before calling
 * AgregarSeguimientoTareas, ModificarSeguimientoTareas, EliminarSeguimientoTareas or
 * FinalizarSeguimientoTareas with a TIPOS_TAREAS value. getPage, getGridTipoTarea, isGridFocused
 * and getTipoTareaSelected share one tab order (0 certifications, 1 interventions, 2 tasks), and
 * one ToolTip shows the name and description of the row under the mouse in any grid's first
 * column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;


namespace Alpha.Seguimiento
{
    /// <summary>
    /// Tab-hostable form built on frmAbstractTareas; the overrides near the end map a task type to
    /// its tab page and grid, and the IFormTab members handle load, insert, update and delete for
    /// the container.
    /// </summary>
    public class frmSeguimientoServicio5 : frmAbstractTareas, Alpha.DAO.Seguimiento.IFormTab
    {
        /// <summary>
        /// Container form this page is shown in; the Escape key casts it to frmTabs and the tooltip
        /// code focuses it, so it must be set before either is used.
        /// </summary>
        private System.Windows.Forms.Form _frmTabs;
        public System.Windows.Forms.Form FrmTabs
        {
            get { return _frmTabs; }
            set { _frmTabs = value; }
        }

        /// <summary>
        /// Record read by frmLoad; it stays null until a record is found for _id, so frmUpdate,
        /// getCarpeta and updateSeguimientoUsuario depend on a successful frmLoad.
        /// </summary>
        Alpha.DAO.Seguimiento.Entities.SeguimientoServicio5 _SeguimientoServicio5 = null;

        private System.Windows.Forms.TextBox txtCarpeta;
        private System.Windows.Forms.Label lblCarpeta;
        private System.Windows.Forms.TextBox txtNumeroOficializacion;
        private System.Windows.Forms.Label lblNumeroOficializacion;
        private System.Windows.Forms.DateTimePicker dtpFechaOficializacion;
        private System.Windows.Forms.Label lblFechaOficializacion;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ErrorProvider errorProvider1;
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
        /// Grid cell last used for a tooltip; -1 in both fields means none, which lets the tooltip
        /// show again when the pointer comes back to the same cell after leaving it.
        /// </summary>
        int cellColumnIndex = -1;
        int cellRowIndex = -1;
        /// <summary>
        /// Single tooltip shared by all three grids; it is configured once in registerEvents.
        /// </summary>
        ToolTip toolTip = new ToolTip();

        public frmSeguimientoServicio5()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load sequence: preselect the tasks tab, attach the tooltip handlers, then apply the
        /// shared focus and Enter-key behaviour to every control before locking the header fields.
        /// </summary>
        private void frmSeguimientoServicio5_Load(object sender, EventArgs e)
        {
            LoadCombos();
            // Index 2 is the Tareas page, because InitializeComponent adds the pages in the order
            // Certificaciones, Intervenciones, Tareas.
            tabTareas.SelectTab(2);
            registerEvents();
            Alpha.BO.Seguimiento.HelperVistas.SetFocus(this.Controls);
            Alpha.BO.Seguimiento.HelperVistas.SetEnterEventAllControl(this.Controls);
            txtCarpeta.Enabled = false;
            switch (_modo)
            {
                case Alpha.Util.Crud.CRUD.CREATE:
                case Alpha.Util.Crud.CRUD.CLON:
                    if (_modo == Alpha.Util.Crud.CRUD.CREATE)
                    {

                    }
                    else
                    {
                    }
                    break;
                case Alpha.Util.Crud.CRUD.UPDATE:
                    break;
            }
            // These are disabled after the mode switch whatever the mode, so users never type into
            // them; frmInsert and frmUpdate still read their current values.
            txtNumeroOficializacion.Enabled = false;
            dtpFechaOficializacion.Enabled = false;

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

        private void dgvSeguimientoCertificaciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarGrid();
        }

        private void dgvSeguimientoIntervenciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarGrid();
        }

        /// <summary>
        /// Form-level key handler; KeyPreview is set in InitializeComponent, so these keys reach
        /// here even while a grid or text box has focus. The access profile is read again on every
        /// key press. F8, F9 and F10 add a certification, intervention or task whichever tab is
        /// selected, while Insert, Delete and Return go through AgregarGrid, DeleteGrid and
        /// ModificarGrid.
        /// </summary>
        private void frmSeguimientoEstado6_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    // Adding requires the Alta flag to be exactly "1"; any other value shows the
                    // refusal message and nothing is added.
                    if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1") { AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION); }
                    else MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    break;
                case Keys.F9:
                    if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1") { AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION); }
                    else MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    break;
                case Keys.F10:
                    if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1") { AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA); }
                    else MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    break;
                case Keys.Escape:
                    (_frmTabs as frmTabs).frmClose();
                    break;
                case Keys.Insert:
                    if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1") { AgregarGrid(); }
                    else MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    break;
                // Delete is gated by the Baja flag and Return by Modificacion, matching the delete
                // and edit buttons.
                case Keys.Delete:
                    if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1") { DeleteGrid(); }
                    else MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    break;
                case Keys.Return:
                    if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1") { ModificarGrid(); }
                    else MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    break;
            }
        }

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
        /// Every toolbar button follows one pattern: check the flag for module getIdModulo(), then
        /// call the task routine with its tab's type. Only the flag changes: Alta for new, Baja for
        /// delete, Modificacion for edit and finalize.
        /// </summary>
        private void BtnCertificacionNuevo_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void BtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void BtnCertificacionModificar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void BtnIntervencionNuevo_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void BtnIntervencionBorrar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void BtnIntervencionModificar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void BtnTareaNuevo_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void btnTareaModificar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void btnTareaBorrar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Double-clicking a row opens it for editing as that grid's task type by calling
        /// ModificarSeguimientoTareas directly.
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
        /// Finalizing is gated by the Modificacion flag, the same one used for editing.
        /// </summary>
        private void btnCertificacionesFinalizar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void btnIntervencionesFinalizar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void btnTareasFinalizar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Disposes components, which owns errorProvider1, only on explicit disposal, then lets the
        /// base form release its controls.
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
        /// Designer layout. The three tab pages are added in the order Certificaciones (0),
        /// Intervenciones (1), Tareas (2), and the mapping methods hard-code these indexes, so
        /// reordering pages here means changing them too. The grids use full-row selection and
        /// programmatic-only editing, so cell edits go through the task routines rather than
        /// in-place typing.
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
            this.btnTareasFinalizar.Location = new System.Drawing.Point(532, 6);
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
            // frmSeguimientoServicio5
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
            this.Name = "frmSeguimientoServicio5";
            this.Text = "frmSeguimientoServicio1";
            this.Load += new System.EventHandler(this.frmSeguimientoServicio5_Load);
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

        

        #region IFormTabs Members

        /// <summary>
        /// Copies the header fields into the record read by frmLoad, stamps the current user and
        /// time, and saves it through the data-access update.
        /// </summary>
        public void frmUpdate()
        {
            try
            {
                // Id is set from _id again, so the update targets the record this form was opened
                // for.
                _SeguimientoServicio5.Id = _id;

                _SeguimientoServicio5.Carpeta = txtCarpeta.Text;
                _SeguimientoServicio5.NumeroOficializacion = txtNumeroOficializacion.Text;
                // The picker uses Short format, so parsing its text gives only the date, with the
                // time at midnight; Convert.ToDateTime parses with the current culture, which is
                // also the culture the picker formats with.
                _SeguimientoServicio5.FechaOficializacion = Convert.ToDateTime(dtpFechaOficializacion.Text);
                _SeguimientoServicio5.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                _SeguimientoServicio5.FechaModificacion = System.DateTime.Now;

                Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio5DA().update(_SeguimientoServicio5);

                _formParent.setCancel(false);
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, not rethrown, so the caller continues as if the
                // call had returned.
                Alpha.Util.Log.MyLog.getLog().Error("frmSeguimientoEstado6->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado6->frmUpdate()");
            }
            finally
            {
                // Runs on success and on failure, so the parent is always told setCancel(false)
                // when one is attached.
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }
        /// <summary>
        /// Builds a new record from _id and the header fields and returns the insert call's result.
        /// Any exception is logged and shown, and -1 is returned. Unlike frmUpdate, no user or
        /// modification time is stamped here.
        /// </summary>
        public int frmInsert()
        {
            int retorno = 0;
            try
            {
                Alpha.DAO.Seguimiento.Entities.SeguimientoServicio5 e = new Alpha.DAO.Seguimiento.Entities.SeguimientoServicio5();
                e.Id = _id;
                e.Carpeta = txtCarpeta.Text;
                e.NumeroOficializacion = txtNumeroOficializacion.Text;
                e.FechaOficializacion = Convert.ToDateTime(dtpFechaOficializacion.Text);

                retorno = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio5DA().insert(e);
            }
            catch (Exception ex)
            {
                Alpha.Util.Log.MyLog.getLog().Error("frmSeguimientoEstado6->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado6->frmInsert");
                retorno = -1;
            }

            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }

            return retorno;
        }
        /// <summary>
        /// Deletes the record for _id; a failure is logged and shown but not rethrown.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio5DA().deleteById(_id);
            }
            catch (Exception ex)
            {
                Alpha.Util.Log.MyLog.getLog().Error("frmSeguimientoEstado6->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado6->frmDelete()");
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }
        public void frmResize()
        {

        }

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
        /// Load path: re-enable controls, read the record and its state record, fill fields and
        /// grids, lock the form if the state requires it, then apply permissions. Each step after
        /// the first may disable controls again, and setPermisos may close the form.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                // Enabling everything first keeps a lock or disable from an earlier load from
                // carrying over into this one.
                Alpha.BO.Seguimiento.HelperVistas.EnableAll(this.Controls);

                _SeguimientoServicio5 = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio5DA().selectById(_id);
                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);

                // Fields and grids are filled only when a record exists for _id.
                if (_SeguimientoServicio5 != null)
                {
                    _SeguimientoServicio5.Id = _id;

                    txtCarpeta.Text = _SeguimientoServicio5.Carpeta;
                    txtNumeroOficializacion.Text = _SeguimientoServicio5.NumeroOficializacion;
                    // With no stored date the picker keeps whatever value it already shows.
                    if (_SeguimientoServicio5.FechaOficializacion.HasValue)
                        dtpFechaOficializacion.Value = _SeguimientoServicio5.FechaOficializacion.Value;
                    loadGrids();

                    // The state record supplies the operation shown in txtOperacion and the state
                    // that decides whether the form becomes read-only.
                    _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                    if (_SeguimientoEstado1 != null)
                    {
                        Alpha.DAO.Seguimiento.Entities.Operaciones o = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                        if(o != null)
                        {
                            txtOperacion.Text = o.ToString();
                        }
                        // When UtilSeguimiento reports that this operation state locks editing,
                        // every control is disabled and the form becomes view-only.
                        if (Alpha.BO.Seguimiento.UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                        {
                            Alpha.BO.Seguimiento.HelperVistas.DisableAll(this.Controls);
                        }
                    }

                }
                else
                {
                    // No record was found for _id, so the form is put in CREATE mode.
                    _modo = Alpha.Util.Crud.CRUD.CREATE;
                }

                // Permissions are applied last so they can still disable controls or close the
                // form, and they run even when no record was found.
                setPermisos();
            }
            catch (Exception ex)
            {
                Alpha.Util.Log.MyLog.getLog().Error("frmSeguimientoEstado6->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado6->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        private void LoadCombos()
        {

        }

        /// <summary>
        /// Rebuilds the seven columns on every call and adds one row per item, storing the item's
        /// Id in the row Tag. Cells are filled through a running index j: Nombre goes to 0 and
        /// Descripcion to 1, then j += 2 jumps to 4. That leaves NombreCampo (2) and Valor (3)
        /// empty and puts FechaInicio, FechaFin and Finalizado in 4, 5 and 6.
        /// </summary>
        void llenarGrilla(System.Windows.Forms.DataGridView dgv, List<Alpha.DAO.Seguimiento.SeguimientoTareas> _listSeguimientoCertificaciones)
        {
            // Clearing rows and columns lets the same grid be refilled from a different list
            // without columns piling up.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            // Users cannot add or delete rows in the grid itself; every change goes through the
            // buttons and keys.
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn nombre = new DataGridViewTextBoxColumn();
            nombre.DataPropertyName = "Nombre";
            nombre.HeaderText = "Nombre";
            dgv.Columns.Add(nombre);
            nombre.Width = 45;

            DataGridViewTextBoxColumn descripcion = new DataGridViewTextBoxColumn();
            descripcion.DataPropertyName = "Descripcion";
            descripcion.HeaderText = "Descripcion";
            dgv.Columns.Add(descripcion);
            descripcion.Width = 45;

            DataGridViewTextBoxColumn nombreCampo = new DataGridViewTextBoxColumn();
            nombreCampo.DataPropertyName = "NombreCampo";
            nombreCampo.HeaderText = "NombreCampo";
            dgv.Columns.Add(nombreCampo);
            nombreCampo.Width = 45;

            DataGridViewTextBoxColumn valor = new DataGridViewTextBoxColumn();
            valor.DataPropertyName = "Valor";
            valor.HeaderText = "Valor";
            dgv.Columns.Add(valor);
            valor.Width = 45;

            DataGridViewTextBoxColumn fechaInicio = new DataGridViewTextBoxColumn();
            fechaInicio.DataPropertyName = "FechaInicio";
            fechaInicio.HeaderText = "FechaInicio";
            dgv.Columns.Add(fechaInicio);
            fechaInicio.Width = 45;

            DataGridViewTextBoxColumn fechaFin = new DataGridViewTextBoxColumn();
            fechaFin.DataPropertyName = "FechaFin";
            fechaFin.HeaderText = "FechaFin";
            dgv.Columns.Add(fechaFin);
            fechaFin.Width = 45;

            DataGridViewTextBoxColumn finalizado = new DataGridViewTextBoxColumn();
            finalizado.DataPropertyName = "Finalizado";
            finalizado.HeaderText = "Finalizado";
            dgv.Columns.Add(finalizado);
            finalizado.Width = 45;

            int i = 0;
            // A null list leaves the grid with its column headers and no rows.
            if (_listSeguimientoCertificaciones != null)
            {
                foreach (Alpha.DAO.Seguimiento.SeguimientoTareas b in _listSeguimientoCertificaciones)
                {
                    dgv.Rows.Add();
                    // The Tag carries the item Id that getTagFromSelectedRow later reads back.
                    dgv.Rows[i].Tag = b.Id;
                    int j = 0;
                    dgv[j++, i].Value = b.Nombre;
                    dgv[j++, i].Value = b.Descripcion;
                    j += 2;
                    dgv[j++, i].Value = b.FechaInicio;
                    dgv[j++, i].Value = b.FechaFin;
                    dgv[j++, i].Value = b.Finalizado;
                    i++;
                }
            }
        }

        /// <summary>
        /// Returns the Tag of the current cell's row as an int, or -1 when the grid has no rows.
        /// For example, a row filled from an item with Id 57 returns 57. The Tag must be
        /// convertible by Convert.ToInt32.
        /// </summary>
        int getTagFromSelectedRow(System.Windows.Forms.DataGridView dgv)
        {
            int id = -1;
            if (dgv.RowCount > 0)
            {
                DataGridViewCell dgc = dgv.CurrentCell;
                id = Convert.ToInt32(dgv.Rows[dgc.RowIndex].Tag);
                return id;
            }
            return -1;
        }

        #endregion

        /// <summary>
        /// Leaving a cell forgets it and hides the tooltip, so re-entering the same first-column
        /// cell shows the tip again.
        /// </summary>
        private void dgvSeguimientoTarea_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            cellColumnIndex = -1;
            cellRowIndex = -1;
            toolTip.Hide(dgvSeguimientoTarea);
        }

        /// <summary>
        /// Called once from Load. Running it again would attach every handler a second time and
        /// fire each twice. The built-in cell tooltips are turned off so only this shared tooltip
        /// appears, and AutomaticDelay 0 with no animation or fading makes it show immediately.
        /// </summary>
        public void registerEvents()
        {
            this.dgvSeguimientoTarea.ShowCellToolTips = false;
            this.dgvSeguimientoCertificaciones.ShowCellToolTips = false;
            this.dgvSeguimientoIntervenciones.ShowCellToolTips = false;

            toolTip.AutomaticDelay = 0;
            toolTip.OwnerDraw = false;
            toolTip.ShowAlways = true;
            toolTip.ToolTipTitle = "Estado Operacion: ";
            toolTip.UseAnimation = false;
            toolTip.UseFading = false;
            this.dgvSeguimientoTarea.CellMouseMove += new DataGridViewCellMouseEventHandler(dgvSeguimientoTareas_CellMouseMove);
            this.dgvSeguimientoCertificaciones.CellMouseMove += new DataGridViewCellMouseEventHandler(dgvSeguimientoTareas_CellMouseMove);
            this.dgvSeguimientoIntervenciones.CellMouseMove += new DataGridViewCellMouseEventHandler(dgvSeguimientoTareas_CellMouseMove);

            this.dgvSeguimientoTarea.CellMouseLeave += new DataGridViewCellEventHandler(dgvSeguimientoTarea_CellMouseLeave);
            this.dgvSeguimientoCertificaciones.CellMouseLeave += new DataGridViewCellEventHandler(dgvSeguimientoTarea_CellMouseLeave);
            this.dgvSeguimientoIntervenciones.CellMouseLeave += new DataGridViewCellEventHandler(dgvSeguimientoTarea_CellMouseLeave);
        }

        /// <summary>
        /// Maps the selected tab index to a task type using the page order set in
        /// InitializeComponent; any other index, such as -1 with no tab selected, falls back to
        /// TAREA.
        /// </summary>
        public TIPOS_TAREAS getTipoTareaSelected()
        {
            if ( tabTareas.SelectedIndex == 1)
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

            }//fin else
            return TIPOS_TAREAS.TAREA;
        }

        /// <summary>
        /// Uses the grid of the selected tab rather than the grid that raised the event. It hides
        /// the previous tip, then, when a cell is remembered, reads that row's Tag as an ITareas
        /// and shows its Nombre as the title and its Descripcion as the text.
        /// </summary>
        private void showToolTips(TIPOS_TAREAS tipoTarea)
        {
            DataGridView dgv = getGridTipoTarea(tipoTarea);
            toolTip.Hide(dgv);

            if (cellColumnIndex >= 0 && cellRowIndex >= 0)
            {
                
                Point myPoint = PointToClient(MousePosition);
                Alpha.DAO.Seguimiento.ITareas t = (Alpha.DAO.Seguimiento.ITareas)dgv.Rows[cellRowIndex].Tag;
                // The container is focused before the tip is shown on the grid.
                _frmTabs.Focus();
                toolTip.ToolTipTitle = t.Nombre;
                toolTip.Show(t.Descripcion, dgv);
            }
        }

        /// <summary>
        /// Reacts only when the pointer reaches a different cell, and only for column 0 of data
        /// rows; the header row has index -1 and is excluded. For example, moving inside cell (0,3)
        /// shows the tip once. Moving on to (1,3) does nothing and keeps (0,3) remembered.
        /// </summary>
        private void dgvSeguimientoTareas_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != cellColumnIndex
                    || e.RowIndex != cellRowIndex)
            {
                if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                {
                    cellColumnIndex = e.ColumnIndex;
                    cellRowIndex = e.RowIndex;
                    showToolTips(getTipoTareaSelected());
                }//fin if
            }//fin if
        }

        /// <summary>
        /// Returns the tab page for a task type using the fixed page indexes, or null for any other
        /// value.
        /// </summary>
        public override TabPage getPage(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return this.tabTareas.TabPages[1];
            }
            else
            {
                if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                {
                    return this.tabTareas.TabPages[0];
                }
                else
                {
                    if (tipoTarea == TIPOS_TAREAS.TAREA)
                    {
                        return this.tabTareas.TabPages[2];
                    }
                }

            }//fin else
            return null;
        }

        /// <summary>
        /// "Focused" here means the type's tab is the selected one; keyboard focus is not checked.
        /// Any other type returns false.
        /// </summary>
        public override bool isGridFocused(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return this.tabTareas.SelectedIndex == 1;
            }
            else
            {
                if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                {
                    return this.tabTareas.SelectedIndex == 0;
                }
                else
                {
                    if (tipoTarea == TIPOS_TAREAS.TAREA)
                    {
                        return this.tabTareas.SelectedIndex == 2;
                    }
                }
            }//fin else
            return false;
        }

        /// <summary>
        /// Returns the grid for a task type, or null for any other value.
        /// </summary>
        public override DataGridView getGridTipoTarea(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return this.dgvSeguimientoIntervenciones;
            }
            else
            {
                if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                {
                    return this.dgvSeguimientoCertificaciones;
                }
                else
                {
                    if (tipoTarea == TIPOS_TAREAS.TAREA)
                    {
                        return this.dgvSeguimientoTarea;
                    }
                }
            }//fin else
            return null;
        }

        /// <summary>
        /// When GestorOperaciones reports the record for _id blocked at level getNivel(), the user
        /// is warned and every control is disabled, leaving the form view-only.
        /// </summary>
        public void isBlock()
        {
            if (Alpha.DAO.Seguimiento.GestorOperaciones.isBlock(_id, getNivel()))
            {
                System.Windows.Forms.MessageBox.Show("Resguardo Documental se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                Alpha.BO.Seguimiento.HelperVistas.DisableAll(this.Controls);
            }
        }

        /// <summary>
        /// Fixed module id used for every access-profile lookup in this form.
        /// </summary>
        public override int getIdModulo()
        {
            return 131;
        }

        /// <summary>
        /// Checks the profile for this module in order. A null profile or an Autorizacion other
        /// than "1" shows a message and closes the form. A Consulta other than "1" also closes it,
        /// but the Modificacion check below still runs afterwards. A Modificacion other than "1"
        /// disables all controls. Alta and Baja have no effect here; the button and key handlers
        /// check them on each action.
        /// </summary>
        public void setPermisos()
        {
            Alpha.Generica.Dao.AccesosPerfiles acceso;
            int idModulo = getIdModulo();

            acceso = Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(idModulo);

            if (acceso != null)
            {
                if (acceso.Autorizacion != "1")//es el primer permiso que pregunto
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    this.Close();
                }
                else
                {
                    if (acceso.Consulta != "1")
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        this.Close();
                    }
                    if (acceso.Alta != "1")
                    {
                    }
                    if (acceso.Baja != "1")
                    {
                    }
                    if (acceso.Modificacion != "1")
                    {
                        Alpha.BO.Seguimiento.HelperVistas.DisableAll(this.Controls);
                    }
                }
            }
            else
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                this.Close();
            }
        }

        /// <summary>
        /// Fixed level passed to the block check in isBlock.
        /// </summary>
        public override int getNivel()
        {
            return 105;
        }

        /// <summary>
        /// Folder of the record read by frmLoad; it needs that record to be loaded.
        /// </summary>
        public override string getCarpeta()
        {
            return _SeguimientoServicio5.Carpeta;
        }

        /// <summary>
        /// Stamps the current user and time on the loaded record and saves the whole record,
        /// including the header values it held when loaded.
        /// </summary>
        public override void updateSeguimientoUsuario()
        {
            _SeguimientoServicio5.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
            _SeguimientoServicio5.FechaModificacion = System.DateTime.Now;

            Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio5DA().update(_SeguimientoServicio5);
        }
    }
}
