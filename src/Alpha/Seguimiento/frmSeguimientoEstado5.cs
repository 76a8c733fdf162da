/*
 * Windows Forms screen that edits one stage-5 tracking record, keyed by the inherited _id, and
 * manages its certifications, interventions and tasks in three grid tabs. frmLoad reads the record
 * and the stage-1 record with the same id, fills the header fields, looks up the operativos and
 * transport names, applies the operation-state lock and the profile permissions, and sets loaded.
 * frmUpdate writes back only after loaded is true, while frmInsert builds a fresh record from the
 * screen and returns its new id. Buttons, grid double-clicks and function keys check the module's
 * profile flags before calling the inherited Agregar, Modificar, Eliminar and
 * FinalizarSeguimientoTareas routines, and the overrides getPage, isGridFocused and
 * getGridTipoTarea map each task type to its tab and grid. Hovering over the first column of any
 * grid shows that row's task name and description in one shared tooltip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.BO.Seguimiento;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;
using Alpha.AgentesRoles;
using Alpha.AgentesRoles.BO;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Inherits _id, _formParent, _modo, _SeguimientoEstado1 and the task-grid routines from
    /// frmAbstractTareas, since none of them is declared in this class, and implements IFormTab
    /// through frmResize, setDockInTabs and solapaAdjuntable.
    /// </summary>
    public class frmSeguimientoEstado5 : frmAbstractTareas, IFormTab
    {
        /// <summary>
        /// Host window assigned through FrmTabs. showToolTips focuses it and the Escape key casts
        /// it to frmTabs to call frmClose, so it must be set before the pointer moves over a grid
        /// or Escape is pressed.
        /// </summary>
        private Form _frmTabs;

        private TextBox txtCarpeta;
        private Label lblCarpeta;
        private TextBox txtDeposito;
        private Label lblDeposito;
        private DateTimePicker dtpFechaLiberacion;
        private Label lblFechaLiberacion;
        private TextBox txtTransportista;
        private Label lblTransportista;
        private TextBox txtOperativos;
        private Label lblOperativo;
        private TextBox txtCustoria;
        private Label lblCustoria;
        private TextBox txtDescripcion;
        private Label lblDescripcion;
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Record on screen. It starts as an empty instance, and frmLoad replaces it with the
        /// database result, which is null when no record exists for _id. getCarpeta and
        /// updateSeguimientoUsuario read it directly, so they need frmLoad to have found a record.
        /// </summary>
        private SeguimientoEstado5 _SeguimientoEstado5 = new SeguimientoEstado5();
        /// <summary>
        /// Transport chosen with F6 or found in frmLoad. frmInsert copies its Id into
        /// IdMedioTransporte only when this is not null.
        /// </summary>
        private TransporteBO transporte = null;
        /// <summary>
        /// Operativos chosen with F6 or found in frmLoad. frmInsert copies its Id into IdOperativos
        /// only when this is not null.
        /// </summary>
        private OperativosBO operativos = null;
        /// <summary>
        /// Becomes true only when frmLoad finds an existing record, and nothing here sets it back
        /// to false. While it is false, frmUpdate writes nothing.
        /// </summary>
        private bool loaded = false;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Column and row of the cell whose tooltip is showing; -1 means no cell. The CellMouseMove
        /// handler compares the pointer's cell against these so the tooltip is redrawn only on
        /// entering a different cell, and CellMouseLeave resets both to -1.
        /// </summary>
        private int cellColumnIndex = -1;
        private int cellRowIndex = -1;
        /// <summary>
        /// A single tooltip shared by all three grids. registerEvents sets it up and showToolTips
        /// sets its title and text for each hovered row.
        /// </summary>
        private ToolTip toolTip = new ToolTip();

        /// <summary>
        /// The designer gives each of the three grids EditMode EditProgrammatically and full-row
        /// selection. showToolTips casts each row's Tag to ITareas.
        /// </summary>
        private MyDataGridView dgvSeguimientoIntervenciones;
        private MyDataGridView dgvSeguimientoCertificaciones;
        /// <summary>
        /// The page order inside the tab control is fixed in InitializeComponent as Certificaciones
        /// at 0, Intervenciones at 1 and Tareas at 2. getTipoTareaSelected, getPage and
        /// isGridFocused all depend on that order.
        /// </summary>
        private TabControl tabTareas;
        private TabPage tpCertificaciones;
        private TabPage tpTareas;
        private Label lblOperacion;
        private TextBox txtOperacion;
        private TabPage tpIntervenciones;
        private Button BtnCertificacionBorrar;
        private Button BtnCertificacionModificar;
        private Button BtnCertificacionNuevo;
        private Label label1;
        private Button btnTareaBorrar;
        private Button btnTareaModificar;
        private Button BtnTareaNuevo;
        private Label label3;
        private MyDataGridView dgvSeguimientoTarea;
        private Button BtnIntervencionBorrar;
        private Button BtnIntervencionModificar;
        private Button BtnIntervencionNuevo;
        private Label label2;
        /// <summary>
        /// Each tab has a Finalizar button that calls FinalizarSeguimientoTareas for its task type
        /// after a Modificacion check.
        /// </summary>
        private Button btnCertificacionesFinalizar;
        private Button btnIntervencionesFinalizar;
        private Button btnTareasFinalizar;
        public Form FrmTabs
        {
            get { return _frmTabs; }
            set { _frmTabs = value; }
        }

        /// <summary>
        /// Only builds the controls. Data is read later by frmLoad, which uses the inherited _id,
        /// so _id has to be set before frmLoad runs.
        /// </summary>
        public frmSeguimientoEstado5()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler. It wires the tooltip events, opens the Tareas tab, sets initial focus and
        /// Enter-key handling through HelperVistas, and disables the folder box, which the designer
        /// already makes read-only.
        /// </summary>
        private void frmSeguimientoEstado5_Load(object sender, EventArgs e)
        {
            LoadCombos();
            registerEvents();
            // Index 2 is tpTareas, the third page added to tabTareas.
            tabTareas.SelectTab(2);

            HelperVistas.SetFocus(Controls);
            HelperVistas.SetEnterEventAllControl(Controls);

            txtCarpeta.Enabled = false;
        }

        /// <summary>
        /// These four handlers give plain buttons access to the data-handler methods, with no
        /// permission check of their own.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        /// <summary>
        /// A click on the grid only repaints it and does not change its data or selection.
        /// </summary>
        private void dgvSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            dgvSeguimientoCertificaciones.Refresh();
        }

        /// <summary>
        /// These certification handlers call the task routines without reading the profile flags,
        /// unlike the Btn-prefixed handlers further down.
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

        private void btnAgregarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void btnModificarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void btnEliminarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void dgvSeguimientoIntervenciones_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Editing starts only on a data row, because RowIndex is -1 for the column header, and
        /// only when the profile's Modificacion flag is the string "1". Any other flag value shows
        /// the permission message instead.
        /// </summary>
        private void dgvSeguimientoIntervenciones_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                if (e.RowIndex >= 0)
                {
                    ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                }
            } else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// KeyPreview is true in the designer, so the form gets key presses before the focused
        /// control. keyDown then turns them into actions.
        /// </summary>
        private void frmSeguimientoEstado5_KeyDown(object sender, KeyEventArgs e)
        {
            keyDown(e.KeyCode);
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
            EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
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
        /// Each Btn handler reads the module profile again on every click. Nuevo needs Alta,
        /// Modificar needs Modificacion and Borrar needs Baja, each compared with the string "1".
        /// Any other value, including a null flag, leads to the permission message box.
        /// </summary>
        private void BtnCertificacionNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnCertificacionModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// The Intervenciones buttons use the same flag mapping, with TIPOS_TAREAS.INTERVENCION.
        /// </summary>
        private void BtnIntervencionNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnIntervencionModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnIntervencionBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// The Tareas buttons use the same flag mapping, with TIPOS_TAREAS.TAREA.
        /// </summary>
        private void BtnTareaNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnTareaModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnTareaBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// A double-click on the tasks grid opens the edit only when the profile's Modificacion
        /// flag is "1".
        /// </summary>
        private void dgvSeguimientoTarea_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void dgvSeguimientoTarea_Click(object sender, EventArgs e)
        {
            dgvSeguimientoTarea.Refresh();
        }

        /// <summary>
        /// A double-click on the certifications grid opens the edit only when the profile's
        /// Modificacion flag is "1".
        /// </summary>
        private void dgvSeguimientoCertificaciones_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void dgvSeguimientoTarea_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Finalizing uses the Modificacion flag, the same flag that editing uses, on all three
        /// tabs.
        /// </summary>
        private void btnCertificacionesFinalizar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnIntervencionesFinalizar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnTareasFinalizar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the components container, which owns the ErrorProvider, before the base form
        /// disposes its child controls.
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
        /// Designer layout. The header fields sit across the top and tabTareas sits below them,
        /// with one page per task type. Each page holds Nuevo, Modificar, Borrar and Finalizar
        /// buttons, a label listing the shortcut keys, and a grid. The method also wires the button
        /// clicks, the grid events and the form's Load and KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.txtCarpeta = new System.Windows.Forms.TextBox();
            this.lblDeposito = new System.Windows.Forms.Label();
            this.txtDeposito = new System.Windows.Forms.TextBox();
            this.lblFechaLiberacion = new System.Windows.Forms.Label();
            this.dtpFechaLiberacion = new System.Windows.Forms.DateTimePicker();
            this.lblTransportista = new System.Windows.Forms.Label();
            this.txtTransportista = new System.Windows.Forms.TextBox();
            this.lblOperativo = new System.Windows.Forms.Label();
            this.txtOperativos = new System.Windows.Forms.TextBox();
            this.lblCustoria = new System.Windows.Forms.Label();
            this.txtCustoria = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabTareas = new System.Windows.Forms.TabControl();
            this.tpCertificaciones = new System.Windows.Forms.TabPage();
            this.btnCertificacionesFinalizar = new System.Windows.Forms.Button();
            this.BtnCertificacionBorrar = new System.Windows.Forms.Button();
            this.BtnCertificacionModificar = new System.Windows.Forms.Button();
            this.BtnCertificacionNuevo = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvSeguimientoCertificaciones = new Alpha.Seguimiento.MyDataGridView();
            this.tpIntervenciones = new System.Windows.Forms.TabPage();
            this.btnIntervencionesFinalizar = new System.Windows.Forms.Button();
            this.BtnIntervencionBorrar = new System.Windows.Forms.Button();
            this.BtnIntervencionModificar = new System.Windows.Forms.Button();
            this.BtnIntervencionNuevo = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvSeguimientoIntervenciones = new Alpha.Seguimiento.MyDataGridView();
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
            this.tpIntervenciones.SuspendLayout();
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
            this.lblCarpeta.Size = new System.Drawing.Size(47, 13);
            this.lblCarpeta.TabIndex = 2;
            this.lblCarpeta.Text = "Carpeta:";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Location = new System.Drawing.Point(175, 4);
            this.txtCarpeta.MaxLength = 50;
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.ReadOnly = true;
            this.txtCarpeta.Size = new System.Drawing.Size(122, 20);
            this.txtCarpeta.TabIndex = 3;
            // 
            // lblDeposito
            // 
            this.lblDeposito.AutoSize = true;
            this.lblDeposito.Location = new System.Drawing.Point(320, 11);
            this.lblDeposito.Name = "lblDeposito";
            this.lblDeposito.Size = new System.Drawing.Size(52, 13);
            this.lblDeposito.TabIndex = 4;
            this.lblDeposito.Text = "Depósito:";
            // 
            // txtDeposito
            // 
            this.txtDeposito.Location = new System.Drawing.Point(403, 4);
            this.txtDeposito.MaxLength = 50;
            this.txtDeposito.Name = "txtDeposito";
            this.txtDeposito.Size = new System.Drawing.Size(111, 20);
            this.txtDeposito.TabIndex = 5;
            // 
            // lblFechaLiberacion
            // 
            this.lblFechaLiberacion.AutoSize = true;
            this.lblFechaLiberacion.Location = new System.Drawing.Point(25, 35);
            this.lblFechaLiberacion.Name = "lblFechaLiberacion";
            this.lblFechaLiberacion.Size = new System.Drawing.Size(92, 13);
            this.lblFechaLiberacion.TabIndex = 6;
            this.lblFechaLiberacion.Text = "Fecha Liberación:";
            // 
            // dtpFechaLiberacion
            // 
            this.dtpFechaLiberacion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaLiberacion.Location = new System.Drawing.Point(175, 28);
            this.dtpFechaLiberacion.Name = "dtpFechaLiberacion";
            this.dtpFechaLiberacion.Size = new System.Drawing.Size(122, 20);
            this.dtpFechaLiberacion.TabIndex = 7;
            // 
            // lblTransportista
            // 
            this.lblTransportista.AutoSize = true;
            this.lblTransportista.Location = new System.Drawing.Point(320, 35);
            this.lblTransportista.Name = "lblTransportista";
            this.lblTransportista.Size = new System.Drawing.Size(71, 13);
            this.lblTransportista.TabIndex = 8;
            this.lblTransportista.Text = "Transportista:";
            // 
            // txtTransportista
            // 
            this.txtTransportista.Location = new System.Drawing.Point(403, 28);
            this.txtTransportista.MaxLength = 50;
            this.txtTransportista.Name = "txtTransportista";
            this.txtTransportista.ReadOnly = true;
            this.txtTransportista.Size = new System.Drawing.Size(111, 20);
            this.txtTransportista.TabIndex = 9;
            // 
            // lblOperativo
            // 
            this.lblOperativo.AutoSize = true;
            this.lblOperativo.Location = new System.Drawing.Point(529, 7);
            this.lblOperativo.Name = "lblOperativo";
            this.lblOperativo.Size = new System.Drawing.Size(61, 13);
            this.lblOperativo.TabIndex = 10;
            this.lblOperativo.Text = "Operativos:";
            // 
            // txtOperativos
            // 
            this.txtOperativos.Location = new System.Drawing.Point(628, 2);
            this.txtOperativos.MaxLength = 50;
            this.txtOperativos.Name = "txtOperativos";
            this.txtOperativos.ReadOnly = true;
            this.txtOperativos.Size = new System.Drawing.Size(105, 20);
            this.txtOperativos.TabIndex = 11;
            // 
            // lblCustoria
            // 
            this.lblCustoria.AutoSize = true;
            this.lblCustoria.Location = new System.Drawing.Point(529, 31);
            this.lblCustoria.Name = "lblCustoria";
            this.lblCustoria.Size = new System.Drawing.Size(51, 13);
            this.lblCustoria.TabIndex = 12;
            this.lblCustoria.Text = "Custodia:";
            // 
            // txtCustoria
            // 
            this.txtCustoria.Location = new System.Drawing.Point(628, 28);
            this.txtCustoria.MaxLength = 50;
            this.txtCustoria.Name = "txtCustoria";
            this.txtCustoria.Size = new System.Drawing.Size(105, 20);
            this.txtCustoria.TabIndex = 13;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(574, 82);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(63, 13);
            this.lblDescripcion.TabIndex = 14;
            this.lblDescripcion.Text = "Descripcion";
            this.lblDescripcion.Visible = false;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(712, 82);
            this.txtDescripcion.MaxLength = 1000;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(150, 20);
            this.txtDescripcion.TabIndex = 15;
            this.txtDescripcion.Visible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // tabTareas
            // 
            this.tabTareas.Controls.Add(this.tpCertificaciones);
            this.tabTareas.Controls.Add(this.tpIntervenciones);
            this.tabTareas.Controls.Add(this.tpTareas);
            this.tabTareas.Location = new System.Drawing.Point(28, 70);
            this.tabTareas.Name = "tabTareas";
            this.tabTareas.SelectedIndex = 0;
            this.tabTareas.Size = new System.Drawing.Size(884, 569);
            this.tabTareas.TabIndex = 16;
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
            this.BtnCertificacionBorrar.TabIndex = 176;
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
            this.BtnCertificacionModificar.TabIndex = 175;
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
            this.BtnCertificacionNuevo.TabIndex = 174;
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
            this.label1.TabIndex = 172;
            this.label1.Text = "[F8] Agregar Certificaciones - [ENTER] Modificar - [DEL] Borrar";
            // 
            // dgvSeguimientoCertificaciones
            // 
            this.dgvSeguimientoCertificaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoCertificaciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoCertificaciones.Location = new System.Drawing.Point(14, 30);
            this.dgvSeguimientoCertificaciones.Name = "dgvSeguimientoCertificaciones";
            this.dgvSeguimientoCertificaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoCertificaciones.Size = new System.Drawing.Size(850, 474);
            this.dgvSeguimientoCertificaciones.TabIndex = 164;
            this.dgvSeguimientoCertificaciones.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSeguimientoCertificaciones_CellMouseDoubleClick);
            this.dgvSeguimientoCertificaciones.Click += new System.EventHandler(this.dgvSeguimientoCertificaciones_Click);
            // 
            // tpIntervenciones
            // 
            this.tpIntervenciones.Controls.Add(this.btnIntervencionesFinalizar);
            this.tpIntervenciones.Controls.Add(this.BtnIntervencionBorrar);
            this.tpIntervenciones.Controls.Add(this.BtnIntervencionModificar);
            this.tpIntervenciones.Controls.Add(this.BtnIntervencionNuevo);
            this.tpIntervenciones.Controls.Add(this.label2);
            this.tpIntervenciones.Controls.Add(this.dgvSeguimientoIntervenciones);
            this.tpIntervenciones.Location = new System.Drawing.Point(4, 22);
            this.tpIntervenciones.Name = "tpIntervenciones";
            this.tpIntervenciones.Size = new System.Drawing.Size(876, 543);
            this.tpIntervenciones.TabIndex = 2;
            this.tpIntervenciones.Text = "Intervenciones";
            this.tpIntervenciones.UseVisualStyleBackColor = true;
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
            this.btnIntervencionesFinalizar.TabIndex = 187;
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
            this.BtnIntervencionBorrar.TabIndex = 186;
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
            this.BtnIntervencionModificar.TabIndex = 185;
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
            this.BtnIntervencionNuevo.Location = new System.Drawing.Point(14, 4);
            this.BtnIntervencionNuevo.Name = "BtnIntervencionNuevo";
            this.BtnIntervencionNuevo.Size = new System.Drawing.Size(20, 20);
            this.BtnIntervencionNuevo.TabIndex = 184;
            this.BtnIntervencionNuevo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnIntervencionNuevo.UseVisualStyleBackColor = true;
            this.BtnIntervencionNuevo.Click += new System.EventHandler(this.BtnIntervencionNuevo_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(561, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(303, 13);
            this.label2.TabIndex = 183;
            this.label2.Text = "[F9] Agregar Intervenciones - [ENTER] Modificar - [DEL] Borrar";
            // 
            // dgvSeguimientoIntervenciones
            // 
            this.dgvSeguimientoIntervenciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoIntervenciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoIntervenciones.Location = new System.Drawing.Point(14, 30);
            this.dgvSeguimientoIntervenciones.Name = "dgvSeguimientoIntervenciones";
            this.dgvSeguimientoIntervenciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoIntervenciones.Size = new System.Drawing.Size(850, 474);
            this.dgvSeguimientoIntervenciones.TabIndex = 180;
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
            this.btnTareasFinalizar.TabIndex = 181;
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
            this.btnTareaBorrar.TabIndex = 180;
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
            this.btnTareaModificar.TabIndex = 179;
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
            this.BtnTareaNuevo.TabIndex = 178;
            this.BtnTareaNuevo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnTareaNuevo.UseVisualStyleBackColor = true;
            this.BtnTareaNuevo.Click += new System.EventHandler(this.BtnTareaNuevo_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(561, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(272, 13);
            this.label3.TabIndex = 177;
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
            this.dgvSeguimientoTarea.TabIndex = 176;
            this.dgvSeguimientoTarea.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSeguimientoTarea_CellMouseDoubleClick);
            this.dgvSeguimientoTarea.Click += new System.EventHandler(this.dgvSeguimientoTarea_Click);
            this.dgvSeguimientoTarea.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeguimientoTarea_CellContentClick);
            // 
            // lblOperacion
            // 
            this.lblOperacion.AutoSize = true;
            this.lblOperacion.Location = new System.Drawing.Point(747, 7);
            this.lblOperacion.Name = "lblOperacion";
            this.lblOperacion.Size = new System.Drawing.Size(59, 13);
            this.lblOperacion.TabIndex = 168;
            this.lblOperacion.Text = "Operación:";
            // 
            // txtOperacion
            // 
            this.txtOperacion.Location = new System.Drawing.Point(812, 2);
            this.txtOperacion.Name = "txtOperacion";
            this.txtOperacion.Size = new System.Drawing.Size(109, 20);
            this.txtOperacion.TabIndex = 167;
            // 
            // frmSeguimientoEstado5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 734);
            this.Controls.Add(this.lblOperacion);
            this.Controls.Add(this.txtOperacion);
            this.Controls.Add(this.tabTareas);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.lblDeposito);
            this.Controls.Add(this.txtDeposito);
            this.Controls.Add(this.lblFechaLiberacion);
            this.Controls.Add(this.dtpFechaLiberacion);
            this.Controls.Add(this.lblTransportista);
            this.Controls.Add(this.txtTransportista);
            this.Controls.Add(this.lblOperativo);
            this.Controls.Add(this.txtOperativos);
            this.Controls.Add(this.lblCustoria);
            this.Controls.Add(this.txtCustoria);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.txtDescripcion);
            this.KeyPreview = true;
            this.Name = "frmSeguimientoEstado5";
            this.Text = "frmSeguimientoEstado5";
            this.Load += new System.EventHandler(this.frmSeguimientoEstado5_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeguimientoEstado5_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tabTareas.ResumeLayout(false);
            this.tpCertificaciones.ResumeLayout(false);
            this.tpCertificaciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoCertificaciones)).EndInit();
            this.tpIntervenciones.ResumeLayout(false);
            this.tpIntervenciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoIntervenciones)).EndInit();
            this.tpTareas.ResumeLayout(false);
            this.tpTareas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoTarea)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Metodos DataFormHandler

        /// <summary>
        /// Modifica objeto SeguimientoEstado5 actual con datos de pantalla
        /// </summary>
        public void frmUpdate()
        {
            // Copies the screen values over the loaded record and saves it, and does nothing until
            // frmLoad has set loaded. If the reference is null a new instance is made, and Id is
            // always reset to _id so the save goes to this tracking entry. The transport and
            // operativos ids are not written here, because only frmInsert sets them.
            try
            {
                if (loaded)
                {
                    if (_SeguimientoEstado5 == null)
                    {
                        _SeguimientoEstado5 = new SeguimientoEstado5();
                    }
                    _SeguimientoEstado5.Id = _id;
                    _SeguimientoEstado5.Carpeta = txtCarpeta.Text;
                    _SeguimientoEstado5.Deposito = txtDeposito.Text;
                    // Convert.ToDateTime parses the picker's short-format text, so the saved date
                    // has no time of day; for example, a displayed 05/03 date becomes midnight of
                    // that day. A parse failure goes to the catch block.
                    _SeguimientoEstado5.FechaLiberacion = Convert.ToDateTime(dtpFechaLiberacion.Text);
                    _SeguimientoEstado5.Transportista = txtTransportista.Text;
                    _SeguimientoEstado5.MedioTransporte = txtOperativos.Text;
                    _SeguimientoEstado5.Custoria = txtCustoria.Text;
                    _SeguimientoEstado5.Descripcion = txtDescripcion.Text;
                    // Records the current user and the current time as the last change.
                    _SeguimientoEstado5.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                    _SeguimientoEstado5.FechaModificacion = DateTime.Now;
                    SeguimientoEstado5DA.SeguimientoEstado5UpDate(_SeguimientoEstado5);
                    // setCancel(false) runs here and again in finally, and the finally call also
                    // covers the error path and the not-loaded path.
                    _formParent.setCancel(false);
                }
            }
            catch (Exception e)
            {
                // Errors are logged and shown to the user but not rethrown, so callers never see
                // an exception from this method.
                MyLog.getLog().Error("frmSeguimientoEstado5->frmUpdate() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado5->frmUpdate()");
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
        /// Inserta objeto SeguimientoEstado5 actual
        /// </summary>
        public int frmInsert()
        {
            // Builds a new record from the screen and returns the id that SeguimientoEstado5Insert
            // gives back, or -1 if anything throws. It changes neither loaded nor
            // _SeguimientoEstado5, so frmUpdate still writes nothing until frmLoad runs again and
            // finds the record.
            try
            {
                SeguimientoEstado5 state5 = new SeguimientoEstado5();
                state5.Id = _id;
                state5.Carpeta = txtCarpeta.Text;
                state5.Deposito = txtDeposito.Text;
                state5.FechaLiberacion = Convert.ToDateTime(dtpFechaLiberacion.Text);
                state5.Transportista = txtTransportista.Text;
                state5.MedioTransporte = txtOperativos.Text;
                state5.Custoria = txtCustoria.Text;
                state5.Descripcion = txtDescripcion.Text;
                // The ids are copied only when a transport or operativos was chosen with F6 or
                // found by frmLoad. Otherwise the new record keeps the default values of those
                // fields.
                if (transporte != null)
                    state5.IdMedioTransporte = transporte.Id;
                if (operativos != null)
                    state5.IdOperativos = operativos.Id;
                return SeguimientoEstado5DA.SeguimientoEstado5Insert(state5);
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado5->frmInsert() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado5->frmInsert");
                return -1;
            }
            finally
            {
                // finally runs after the return value has been computed, so setCancel(false) runs
                // both after a successful insert and after the -1 path.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Elimina objeto SeguimientoEstado5 actual
        /// </summary>
        public void frmDelete()
        {
            // Deletes by _id. It leaves the screen and the loaded flag unchanged, and any failure
            // is logged and shown but not rethrown.
            try
            {
                SeguimientoEstado5DA.SeguimientoEstado5DeleteById(_id);
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado5->frmDelete() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado5->frmDelete()");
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
        /// Inicializa objeto SeguimientoEstado5 actual
        /// </summary>
        public void frmLoad()
        {
            // Enables every control first, so a lock from an earlier load (state or permissions)
            // does not carry over. The checks further down apply the locks again.
            try
            {
                HelperVistas.EnableAll(Controls);
                _SeguimientoEstado5 = null;
                // This is null when no stage-5 record exists for _id, and that sends control to
                // the else branch below.
                _SeguimientoEstado5 = SeguimientoEstado5DA.SeguimientoEstado5SelectById(_id);
                // The stage-1 record with the same _id holds the operation id and the state used
                // for locking.
                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);

                
                if (_SeguimientoEstado5 != null)
                {
                    _SeguimientoEstado5.Id = _id;
                    txtCarpeta.Text = _SeguimientoEstado5.Carpeta;
                    txtDeposito.Text = _SeguimientoEstado5.Deposito;
                    // Setting a picker Value below MinDate throws, so a stored date at or below
                    // MinDate shows today instead. For example, an unset DateTime.MinValue, year
                    // 1, is far below the picker's minimum.
                    dtpFechaLiberacion.Value = _SeguimientoEstado5.FechaLiberacion > dtpFechaLiberacion.MinDate ? _SeguimientoEstado5.FechaLiberacion : DateTime.Today;
                    txtTransportista.Text = _SeguimientoEstado5.Transportista;
                    txtOperativos.Text = _SeguimientoEstado5.MedioTransporte;
                    txtCustoria.Text = _SeguimientoEstado5.Custoria;
                    txtDescripcion.Text = _SeguimientoEstado5.Descripcion;
                    loadGrids();
                    _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                    if (_SeguimientoEstado1 != null)
                    {
                        // The operation's ToString text is shown in txtOperacion when the
                        // operation is found, and the box is left as it was when it is not.
                        Operaciones op = SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                        if (op!=null)
                        {
                            txtOperacion.Text = op.ToString();
                        }
                        // UtilSeguimiento decides from the stage-1 state, and a true result
                        // disables every control on the form.
                        if (UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                        {
                            HelperVistas.DisableAll(Controls);
                        }
                    }

                    OperativosDABO operativoBD = new OperativosDABO();
                    // Operativos is looked up by the stage record's stored operativos id. When found,
                    // its name replaces the text stored on the record.
                    operativos = operativoBD.selectById(_SeguimientoEstado5.IdOperativos);
                    if (operativos != null)
                    {
                        txtOperativos.Text = operativos.Nombre;
                    }

                    // Transport is looked up by the value from getRet(), not by an id stored on
                    // this record. When a transport is found, its name replaces the stored
                    // transport text.
                    TransporteDABO transporteDA = new TransporteDABO();
                    transporte = transporteDA.selectById(getRet());
                    if (transporte != null)
                    {
                        txtTransportista.Text = transporte.Nombre;
                    }

                    // Only this branch sets loaded, and that lets frmUpdate save.
                    loaded = true;
                }
                else
                {
                    // No stored record exists for _id, so the inherited mode becomes CRUD_INSERT
                    // and loaded stays false.
                    _modo = CRUD.CRUD_INSERT;
                }
                // Permissions are applied on both branches and after the state lock, and the call
                // may close the form.
                setPermisos();
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado5->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado5->frmLoad()");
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

        private void LoadCombos()
        {

        }

        #endregion

        #region Miembros de IFormTab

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
        /// Shared CellMouseLeave handler for all three grids. Clearing the stored cell lets the
        /// next move over column 0 show the tooltip again, and the hide call targets the tasks
        /// grid.
        /// </summary>
        private void dgvSeguimientoTarea_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            cellColumnIndex = -1;
            cellRowIndex = -1;
            toolTip.Hide(dgvSeguimientoTarea);
        }

        /// <summary>
        /// Called from the Load handler. It turns off each grid's own cell tooltips so only the
        /// shared ToolTip appears, makes that tooltip show at once with no animation or fading, and
        /// sends the move and leave events of all three grids to the same two handlers.
        /// </summary>
        public void registerEvents()
        {
            dgvSeguimientoTarea.ShowCellToolTips = false;
            dgvSeguimientoCertificaciones.ShowCellToolTips = false;
            dgvSeguimientoIntervenciones.ShowCellToolTips = false;

            toolTip.AutomaticDelay = 0;
            toolTip.OwnerDraw = false;
            toolTip.ShowAlways = true;
            // showToolTips replaces this title with the hovered task's name before showing the
            // tooltip.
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
        /// Maps the selected tab to a task type: 0 gives CERTIFICACION and 1 gives INTERVENCION.
        /// Any other index, including 2 and -1 when no tab is selected, gives TAREA.
        /// </summary>
        public TIPOS_TAREAS getTipoTareaSelected()
        {
            if (tabTareas.SelectedIndex == 1)
                return TIPOS_TAREAS.INTERVENCION;
            else if (tabTareas.SelectedIndex == 0)
                return TIPOS_TAREAS.CERTIFICACION;
            else if (tabTareas.SelectedIndex == 2)
                return TIPOS_TAREAS.TAREA;
            else
                return TIPOS_TAREAS.TAREA;
        }

        /// <summary>
        /// Muestra el tooltip para la celda actual
        /// </summary>
        private void showToolTips(TIPOS_TAREAS tipoTarea)
        {
            // The grid comes from the selected tab, not from the event sender, so this relies on
            // the hovered grid being on the visible tab. The stored row index is used in that
            // grid, and the row's Tag must hold an ITareas.
            DataGridView grid = getGridTipoTarea(tipoTarea);
            toolTip.Hide(grid);
            if (cellColumnIndex >= 0 && cellRowIndex >= 0)
            {
                Point mouseControl = this.PointToClient(Control.MousePosition);

                ITareas tarea = (ITareas)grid.Rows[cellRowIndex].Tag; 

                // The host window gets focus before the tooltip is shown, so _frmTabs must already
                // be set.
                _frmTabs.Focus();
                toolTip.ToolTipTitle = tarea.Nombre;
                toolTip.Show(tarea.Descripcion, grid);
            }

        }

        /// <summary>
        /// Runs on every pointer move. Only column 0 of a data row stores the cell and shows the
        /// tooltip. For example, entering row 3 at column 0 stores it and shows the tooltip. Moving
        /// to column 1 changes nothing, and moving back to column 0 of row 3 matches the stored
        /// cell, so the tooltip is not shown again.
        /// </summary>
        private void dgvSeguimientoTareas_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!(e.ColumnIndex == cellColumnIndex && e.RowIndex == cellRowIndex))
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
        /// Llama al formulario para seleccionar transporte.
        /// </summary>
        public TransporteBO doFindTrasporte()
        {
            // Opens the transport picker and returns whatever seleccionarTransporte gives back.
            // keyDown stores the result in the transporte field.
            CRUDTransporte crudTransporte = new CRUDTransporte();
            TransporteBO transporte = crudTransporte.seleccionarTransporte();
            return transporte;
        }
        /// <summary>
        /// Llama al formulario para seleccionar Operativos.
        /// </summary>
        public OperativosBO doFindOperativos()
        {
            // Opens the operativos picker and returns its choice. keyDown stores the result in the
            // operativos field.
            CRUDOperativos crudOperativos = new CRUDOperativos();
            OperativosBO operativos = crudOperativos.seleccionar();
            return operativos;
        }


        /// <summary>
        /// The tab index for each type follows the order in which the pages were added. A type
        /// outside the three gives null.
        /// </summary>
        public override TabPage getPage(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
                return tabTareas.TabPages[1];
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                return tabTareas.TabPages[0] ;
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
                return tabTareas.TabPages[2];
            else
                return null;
        }

        /// <summary>
        /// Answers from the selected tab index, not from keyboard focus, so a type counts as
        /// focused whenever its tab is the one showing.
        /// </summary>
        public override bool isGridFocused(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
                return (tabTareas.SelectedIndex  == 1);

            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                return (tabTareas.SelectedIndex == 0);


            else if (tipoTarea == TIPOS_TAREAS.TAREA)
                return (tabTareas.SelectedIndex == 2);

            else
                return false;
        }

        /// <summary>
        /// Returns null for a type outside the three, and showToolTips uses the returned grid
        /// without checking it.
        /// </summary>
        public override DataGridView getGridTipoTarea(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
                return dgvSeguimientoIntervenciones;

            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                return dgvSeguimientoCertificaciones;
            
            
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
                return dgvSeguimientoTarea;

            else
                return null;
        }

        /// <summary>
        /// Module id used for every profile lookup on this form, both in setPermisos and in each
        /// action handler.
        /// </summary>
        public override int getIdModulo()
        {
            return 113;
        }

        /// <summary>
        /// Asks GestorOperaciones whether this entry is blocked, passing 5, the same value getNivel
        /// returns. If it is blocked, the user is warned and every control is disabled, so the
        /// content can be viewed but not changed.
        /// </summary>
        public void isBlock()
        {
            bool bloqueado = GestorOperaciones.isBlock(_id, 5);
            if (bloqueado)
            {
                MessageBox.Show("Libramiento de Mercadería se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                HelperVistas.DisableAll(Controls);
            }
        }

        /// <summary>
        /// Applies the module profile, comparing each flag with the string "1". A missing profile
        /// or an Autorizacion other than "1" closes the form. A Consulta other than "1" also closes
        /// it, and a Modificacion other than "1" keeps the form open but disables every control.
        /// </summary>
        public void setPermisos()
        {
            AccesosPerfiles accesos = Factory.getAccesosPerfilesPorModulo(getIdModulo());
            if(accesos != null)
            {
                if (accesos.Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.Close();
                }else
                {
                    //Permiso consulta
                    if (accesos.Consulta != "1")
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        // Close does not return from this method, so the Modificacion check below
                        // still runs after it.
                        this.Close();
                    }

                    //Permiso modifcar
                    if (accesos.Modificacion != "1")
                    {
                        HelperVistas.DisableAll(Controls);
                    }
                }
            } else
            { 
            
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
               this.Close();
            }
        }

        public override int getNivel()
        {
            return 5;
        }

        /// <summary>
        /// Returns the folder of the loaded record, so frmLoad must have found one, because frmLoad
        /// sets the field to null when it finds none.
        /// </summary>
        public override String getCarpeta()
        {
            return _SeguimientoEstado5.Carpeta;
        }

        /// <summary>
        /// Saves the record held in memory with a new user and time stamp, without reading the
        /// screen, so any unsaved screen edits are not included.
        /// </summary>
        public override void updateSeguimientoUsuario()
        {
            _SeguimientoEstado5.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
            _SeguimientoEstado5.FechaModificacion = DateTime.Now;
            SeguimientoEstado5DA.SeguimientoEstado5UpDate(_SeguimientoEstado5);
        }

        /// <summary>
        /// Keyboard actions. F6 opens a picker for whichever of the transport or operativos boxes
        /// has focus. F8, F9 and F10 add a certification, an intervention or a task if the Alta
        /// flag allows it. Insert, Delete and Enter act on the grid through AgregarGrid, DeleteGrid
        /// and ModificarGrid, using the Alta, Baja and Modificacion flags. Escape asks the host to
        /// close.
        /// </summary>
        private void keyDown(Keys keyCode)
        {
            switch (keyCode)
            {
                case Keys.F6:
                    {
                        if (txtTransportista.Focused)
                        {
                            // The chosen transport is kept in the field so that a later frmInsert
                            // can store its Id.
                            transporte = doFindTrasporte();
                            txtTransportista.Text = transporte.Nombre;
                        }
                        if (txtOperativos.Focused)
                        {
                            // The chosen operativos is kept in the field so that a later frmInsert
                            // can store its Id.
                            operativos = doFindOperativos();
                            txtOperativos.Text = operativos.Nombre;
                        }

                        break;
                    }
                case Keys.F8:
                    {
                        if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        {
                            AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                        }else
                        {
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                        break;
                    }
                case Keys.F9:
                    {
                        if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        {
                            AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                        }
                        else
                        {
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                        break;
                    }
                case Keys.F10:
                    {
                        if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        {
                            AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                        }
                        else
                        {
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                        break;
                    }
                // _frmTabs must be a frmTabs instance, because the as-cast gives null for any
                // other type.
                case Keys.Escape:
                    {
                        ((_frmTabs as frmTabs)).frmClose();
                        break;
                    }
                case Keys.Insert:
                    {
                        if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        {
                            AgregarGrid();
                        }
                        else
                        {
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                        break;
                    }
                // Delete uses the Baja flag, the same flag the Borrar buttons use.
                case Keys.Delete:
                    {
                        if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                        {
                            DeleteGrid();
                        }
                        else
                        {
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                        break;
                    }
                // Enter uses the Modificacion flag, the same flag the Modificar buttons and grid
                // double-clicks use.
                case Keys.Enter:
                    {
                        if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                        {
                            ModificarGrid();
                        }
                        else
                        {
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                        break;
                    }
            }
        }
        #endregion
    }
}
