/*
 * Edits a SeguimientoEstado6 record: it shows its folder, the oficialización number and date, the
 * linked operation, and three tabbed grids (Certificaciones, Intervenciones, Tareas). frmLoad
 * reads the SeguimientoEstado6, SeguimientoEstado4 and SeguimientoEstado1 records for the same
 * _id, fills the header fields and then applies the module permissions. frmInsert, frmUpdate and
 * frmDelete write the SeguimientoEstado6 record back through SeguimientoEstado6DA. Function keys,
 * buttons and grid double-clicks all call the
 * Agregar/Modificar/Eliminar/FinalizarSeguimientoTareas methods with a TIPOS_TAREAS value, which
 * getPage, getGridTipoTarea and isGridFocused map to tab index 0, 1 or 2. One shared ToolTip shows
 * the name and description of the row under the mouse in the first column of a grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Alpha.Util;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using Alpha.Generica.Dao;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Generica.Dao.Helper;
using Alpha.Seguimiento.Presupuesto;

namespace Alpha.Seguimiento
{
    public class frmSeguimientoEstado6 : frmAbstractTareas, IFormTab
    {
        /// <summary>
        /// Host form set through FrmTabs. The Escape key casts it to frmTabs to close the tab, and
        /// showToolTips focuses it before showing the tooltip, so both paths need it to be set
        /// first.
        /// </summary>
        private Form _frmTabs;
        public Form FrmTabs
        {
            get { return _frmTabs; }
            set { _frmTabs = value; }
        }

        /// <summary>
        /// Record loaded by frmLoad. frmUpdate reuses it so that fields this form does not edit
        /// keep their loaded values, and getCarpeta and updateSeguimientoUsuario read it directly.
        /// </summary>
        private SeguimientoEstado6 _SeguimientoEstado6 = null;
        /// <summary>
        /// Record read in frmLoad only as the source of the oficialización number and date shown in
        /// the header.
        /// </summary>
        private SeguimientoEstado4 _SeguimientoEstado4 = null;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Column and row of the cell the tooltip is currently tracking; -1 in both means no cell
        /// is tracked, so the next move onto a first-column cell shows the tooltip.
        /// </summary>
        private int cellColumnIndex = -1;
        private int cellRowIndex = -1;
        /// <summary>
        /// One ToolTip shared by all three grids. registerEvents configures it, and the
        /// CellMouseMove and CellMouseLeave handlers drive it.
        /// </summary>
        private ToolTip toolTip = new ToolTip();

        public frmSeguimientoEstado6() {

            // Must run before anything touches the controls, because every grid, tab and text box
            // is created here.
            InitializeComponent();

        }

        /// <summary>
        /// Load handler wired in InitializeComponent. It attaches the tooltip events, then opens on
        /// the tab at index 2, which is the Tareas tab given the order the pages are added.
        /// </summary>
        private void frmSeguimientoEstado6_Load(System.Object sender, System.EventArgs e) {
            LoadCombos();
            registerEvents();

            tabTareas.SelectTab(2); 

            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);

            // These header fields are shown only. The number and date come from the
            // SeguimientoEstado4 record in frmLoad, and frmUpdate and frmInsert read them back
            // from these same controls.
            this.txtCarpeta.Enabled = false;

            this.txtNumeroOficializacion.Enabled = false;
            this.dtpFechaOficializacion.Enabled = false;
        }

        /// <summary>
        /// Each CRUD button runs its operation and then closes the form, whatever the result. A
        /// failed insert or update has already shown its own message box by that point.
        /// </summary>
        private void btnInsert_Click(System.Object sender, System.EventArgs e) {
            this.frmInsert();
            this.Close();
        }

        private void btnLoad_Click(System.Object sender, System.EventArgs e) {
            this.frmLoad();
        }

        private void btnUpdate_Click(System.Object sender, System.EventArgs e) {
            this.frmUpdate();
            this.Close();
        }

        private void btnDelete_Click(System.Object sender, System.EventArgs e) {
            this.frmDelete();
            this.Close();
        }

        private void dgvSeguimientoCertificaciones_Click(System.Object sender, System.EventArgs e)
        {
            this.dgvSeguimientoCertificaciones.Refresh();
        }

        private void btnAgregarSeguimientoCertificaciones_Click(System.Object sender, System.EventArgs e)
        {
            this.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void btnModificarSeguimientoCertificaciones_Click(System.Object sender, System.EventArgs e)
        {
            this.ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void btnEliminarSeguimientoCertificaciones_Click(System.Object sender, System.EventArgs e)
        {
            this.EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void dgvSeguimientoIntervenciones_Click(System.Object sender, System.EventArgs e)
        {
            this.dgvSeguimientoIntervenciones.Refresh();
        }

        private void btnAgregarSeguimientoIntervenciones_Click(System.Object sender, System.EventArgs e)
        {
            this.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void btnModificarSeguimientoIntervenciones_Click(System.Object sender, System.EventArgs e)
        {
            this.ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void btnEliminarSeguimientoIntervenciones_Click(System.Object sender, System.EventArgs e)
        {
            this.EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        /// <summary>
        /// Both CellDoubleClick handlers go through ModificarGrid, not through the typed task
        /// method used by the CellMouseDoubleClick handlers below.
        /// </summary>
        private void dgvSeguimientoCertificaciones_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this.ModificarGrid();
        }

        private void dgvSeguimientoIntervenciones_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this.ModificarGrid();
        }



        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this handler sees keys before the focused
        /// control does. Permissions are read again on every key press. F8, F9, F10 and Insert need
        /// Alta, Delete needs Baja, and Return needs Modificacion; a "1" means the right is
        /// granted. Each function key picks its task type directly, whichever tab is showing.
        /// </summary>
        private void frmSeguimientoEstado6_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.F8:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        this.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                    } else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.F9:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        this.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                    } else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.F10:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        this.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                // Closes through the host tab container rather than this form, so _frmTabs must be
                // set before Escape is pressed.
                case Keys.Escape:
                    (_frmTabs as frmTabs).frmClose();
                    break;
                case Keys.Insert:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        this.AgregarGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.Delete:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                    {
                        this.DeleteGrid();
                    }else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.Return:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                    {
                        this.ModificarGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
            }
        }

        /// <summary>
        /// Toolbar-style handlers that call the task methods directly for their fixed task type.
        /// </summary>
        private void strBtnCertificacionNuevo_Click(object sender, EventArgs e)
        {
            this.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void strBtnCertificacionModificar_Click(object sender, EventArgs e)
        {
            this.ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void strBtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            this.EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void strBtnIntervencionNuevo_Click(object sender, EventArgs e)
        {
            this.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void strBtnIntervencionModificar_Click(object sender, EventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void strBtnIntervencionBorrar_Click(object sender, EventArgs e)
        {
            this.EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);

        }

        /// <summary>
        /// Click handlers wired in InitializeComponent to the small icon buttons on each tab. Each
        /// one checks the permission flag that matches its action: Alta to add, Baja to delete,
        /// Modificacion to modify. A missing right shows a message box instead of running the
        /// action.
        /// </summary>
        private void BtnCertificacionNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                this.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            } else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                this.EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            } else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnCertificacionModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                this.ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnIntervencionNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                this.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            } else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnIntervencionBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                this.EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnIntervencionModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                this.ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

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
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnTareaBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Double-click on any cell of a grid opens the edit for that grid's own task type, not for
        /// the tab that happens to be selected.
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
        /// Finishing an entry counts as a modification, so all three Finalizar buttons need the
        /// Modificacion flag.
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

        #region generated code


        private Label lblCarpeta;
        private TextBox txtCarpeta;
        private Label lblNumeroOficializacion;
        private TextBox txtNumeroOficializacion;
        private Label lblFechaOficializacion;
        private DateTimePicker dtpFechaOficializacion;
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
        private TextBox textBox1;


        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // components holds the ErrorProvider created in InitializeComponent, so disposing the
            // container disposes it as well.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Designer layout. Tabs are added in the order Certificaciones, Intervenciones (tabPage3),
        /// Tareas, which fixes their indices at 0, 1 and 2. Every index-based mapping in this class
        /// depends on that order. All three grids select whole rows and can only be edited from
        /// code.
        /// </summary>
        private void InitializeComponent() {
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
            this.textBox1 = new System.Windows.Forms.TextBox();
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
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(698, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(150, 20);
            this.textBox1.TabIndex = 171;
            // 
            // frmSeguimientoEstado6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 704);
            this.Controls.Add(this.textBox1);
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
            this.Name = "frmSeguimientoEstado6";
            this.Text = "frmSeguimientoEstado6";
            this.Load += new System.EventHandler(this.frmSeguimientoEstado6_Load);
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

        #region Interfaz IFormTab
        /// <summary>
        /// Copies the editable fields into the loaded record, or into a new one if frmLoad found
        /// none, and stamps the current user and time before saving it. The date is parsed from the
        /// picker's Short-format text with Convert.ToDateTime, so any time of day is dropped; for
        /// example, a picker showing a date stores that date at 00:00. Errors are logged and shown
        /// rather than thrown.
        /// </summary>
        public void frmUpdate()
        {
            try {
                if (_SeguimientoEstado6 == null) {
                    _SeguimientoEstado6 = new SeguimientoEstado6();
                }
                _SeguimientoEstado6.Id = _id;
                _SeguimientoEstado6.Carpeta = txtCarpeta.Text;
                _SeguimientoEstado6.NumeroOficializacion = txtNumeroOficializacion.Text;
                _SeguimientoEstado6.FechaOficializacion = Convert.ToDateTime(this.dtpFechaOficializacion.Text);
                _SeguimientoEstado6.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                _SeguimientoEstado6.FechaModificacion = System.DateTime.Now;

                SeguimientoEstado6DA.SeguimientoEstado6UpDate(_SeguimientoEstado6);
                _formParent.setCancel(false);
            } catch (Exception ex) {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado6->frmUpdate()");
            } finally {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Builds a new record from the header fields under the current _id and returns what
        /// SeguimientoEstado6Insert returns. On any exception the error is logged and shown, and
        /// the method returns -1.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                SeguimientoEstado6 seguimientoEstado6 = new SeguimientoEstado6();
                seguimientoEstado6.Id = _id;
                seguimientoEstado6.Carpeta = this.txtCarpeta.Text;
                seguimientoEstado6.NumeroOficializacion = this.txtNumeroOficializacion.Text;
                seguimientoEstado6.FechaOficializacion = Convert.ToDateTime(this.dtpFechaOficializacion.Text);

                return SeguimientoEstado6DA.SeguimientoEstado6Insert(seguimientoEstado6);

            } catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado6->frmInsert");
                return -1;
            } finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Deletes by _id alone, with no check that a record was loaded. The finally block clears
        /// the parent's cancel flag whether or not the delete succeeded.
        /// </summary>
        public void frmDelete()
        {
            try {

                SeguimientoEstado6DA.SeguimientoEstado6DeleteById(_id);

            } catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado6->frmDelete()");
            } finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Re-enables every control first, so that a disable from an earlier load (a blocked
        /// operation state or missing Modificacion right) does not carry over. The method then
        /// rereads all three records for _id.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                HelperVistas.EnableAll(this.Controls);

                _SeguimientoEstado6 = null;
                _SeguimientoEstado6 = SeguimientoEstado6DA.SeguimientoEstado6SelectById(_id);

                _SeguimientoEstado4 = null;
                _SeguimientoEstado4 = SeguimientoEstado4DA.SeguimientoEstado4SelectById(_id);

                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);

                // With no SeguimientoEstado6 record the form switches to insert mode and leaves
                // the header fields as they are.
                if (_SeguimientoEstado6 != null)
                {
                    _SeguimientoEstado6.Id = this._id;
                    this.txtCarpeta.Text = _SeguimientoEstado6.Carpeta;
                    this.txtNumeroOficializacion.Text = this._SeguimientoEstado4.NumeroOficializacion;
                    // An oficialización date missing from the SeguimientoEstado4 record shows as
                    // today's date. A later update then saves that date.
                    this.dtpFechaOficializacion.Value = this._SeguimientoEstado4.FechaOficializacion.GetValueOrDefault(DateTime.Today);
                    this.loadGrids();

                    _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                    if (_SeguimientoEstado1 != null)
                    {
                        Operaciones objOperacion = SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                        if (objOperacion != null)
                        {
                            this.txtOperacion.Text = objOperacion.ToString();
                        }

                        // The operation's Estado decides, through UtilSeguimiento, whether the
                        // whole form becomes read-only for this record.
                        if (UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                        {
                            HelperVistas.DisableAll(this.Controls);
                        }
                    }


                } else
                {
                    _modo = CRUD.INSERT;
                }

                // Permissions are applied last on both the success and the error path. That way a
                // missing Modificacion right still disables the controls that EnableAll turned on
                // at the start.
                setPermisos();
            } catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado6->frmLoad()");
                setPermisos();
            } finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }
        #endregion


        #region Metodos
        private void LoadCombos() {

        }


        /// <summary>
        /// Rebuilds the grid from scratch: rows and columns are cleared, then seven text columns
        /// are added in a fixed order. Widths are set after each Add. Each row's Tag holds the
        /// entry's Id. A null list leaves an empty grid that still has headers.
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
            dgv.Columns.Add(Nombre);
            Nombre.Width = 45;

            DataGridViewTextBoxColumn Descripcion = new DataGridViewTextBoxColumn();
            Descripcion.DataPropertyName = "Descripcion";
            Descripcion.HeaderText = "Descripcion";
            dgv.Columns.Add(Descripcion);
            Descripcion.Width = 45;

            DataGridViewTextBoxColumn NombreCampo = new DataGridViewTextBoxColumn();
            NombreCampo.DataPropertyName = "NombreCampo";
            NombreCampo.HeaderText = "NombreCampo";
            dgv.Columns.Add(NombreCampo);
            NombreCampo.Width = 45;

            DataGridViewTextBoxColumn Valor = new DataGridViewTextBoxColumn();
            Valor.DataPropertyName = "Valor";
            Valor.HeaderText = "Valor";
            dgv.Columns.Add(Valor);
            Valor.Width = 45;

            DataGridViewTextBoxColumn FechaInicio = new DataGridViewTextBoxColumn();
            FechaInicio.DataPropertyName = "FechaInicio";
            FechaInicio.HeaderText = "FechaInicio";
            dgv.Columns.Add(FechaInicio);
            FechaInicio.Width = 45;

            DataGridViewTextBoxColumn FechaFin = new DataGridViewTextBoxColumn();
            FechaFin.DataPropertyName = "FechaFin";
            FechaFin.HeaderText = "FechaFin";
            dgv.Columns.Add(FechaFin);
            FechaFin.Width = 45;

            DataGridViewTextBoxColumn Finalizado = new DataGridViewTextBoxColumn();
            Finalizado.DataPropertyName = "Finalizado";
            Finalizado.HeaderText = "Finalizado";
            dgv.Columns.Add(Finalizado);
            Finalizado.Width = 45;

            int i = 0;
            if (_listSeguimientoCertificaciones != null)
            {
                foreach (SeguimientoTareas seguimientoCertificaciones in _listSeguimientoCertificaciones)
                {                  
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = seguimientoCertificaciones.Id;
                    int j = 0;

                    // j walks the column indices: Nombre is 0, Descripcion 1, the skip leaves
                    // NombreCampo (2) and Valor (3) empty, then FechaInicio is 4, FechaFin 5 and
                    // Finalizado 6. Adding a column means moving these indices to match.
                    dgv[j++, i].Value = seguimientoCertificaciones.Nombre;
                    dgv[j++, i].Value = seguimientoCertificaciones.Descripcion;
                    j += 2;
                    dgv[j++, i].Value = seguimientoCertificaciones.FechaInicio;
                    dgv[j++, i].Value = seguimientoCertificaciones.FechaFin;
                    dgv[j++, i].Value = seguimientoCertificaciones.Finalizado;

                    i++;
                }
            }
        }

        /// <summary>
        /// Returns the Tag of the row holding the current cell as an int, and -1 when the grid has
        /// no rows.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int ret;
                DataGridViewCell selectedCell = dgv.CurrentCell;
                ret = Convert.ToInt32(dgv.Rows[selectedCell.RowIndex].Tag);
                return ret;
            }

            return -1;
        }

        public void frmResize() {

        }
        public void setDockInTabs(bool value) {

        }
        /// <summary>
        /// Always reports that this form can be placed in a tab.
        /// </summary>
        public bool solapaAdjuntable() {
            return true;
        }

        /// <summary>
        /// Fires when the mouse leaves any cell of any of the three grids. It resets the tracked
        /// cell, so entering a first-column cell again shows the tooltip anew.
        /// </summary>
        void dgvSeguimientoTarea_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            cellColumnIndex = -1;
            cellRowIndex = -1;
            toolTip.Hide(dgvSeguimientoTarea);
        }

        /// <summary>
        /// Called once from the Load handler. Each grid's built-in cell tooltips are turned off so
        /// that only the shared ToolTip appears. The same move and leave handlers are then attached
        /// to all three grids.
        /// </summary>
        public void registerEvents() {

            dgvSeguimientoTarea.ShowCellToolTips = false;
            dgvSeguimientoCertificaciones.ShowCellToolTips = false;
            dgvSeguimientoIntervenciones.ShowCellToolTips = false;

            // Remove any delay when the toolTip needs to be initially displayed.
            toolTip.AutomaticDelay = 0;

            // Don't allow toolTip customization.
            toolTip.OwnerDraw = false;

            // Make the toolTip display regardless of whether the cell is focused.
            toolTip.ShowAlways = true;

            // Make the toolTip appear with a title.
            toolTip.ToolTipTitle = "Estado Operacion: ";
            // The title set here is only an initial value; showToolTips replaces it with the row's
            // Nombre each time.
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
        /// Maps the selected tab index to a task type: 0 gives CERTIFICACION, 1 gives INTERVENCION,
        /// and 2 or any other index gives TAREA.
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
        /// Works on the grid of the given task type, not necessarily the grid under the mouse. It
        /// hides any tooltip already showing, then reads the tracked row's Tag as an ITareas and
        /// shows its Descripcion with its Nombre as the title.
        /// </summary>
        private void showToolTips(TIPOS_TAREAS tipoTarea)
        { 
            DataGridView dgv = getGridTipoTarea(tipoTarea);
            toolTip.Hide(dgv);

            if ((cellColumnIndex >= 0) && (cellRowIndex >= 0))
            {
                Point p = this.PointToClient(Control.MousePosition);
                ITareas tarea = (ITareas)dgv.Rows[cellRowIndex].Tag;
                _frmTabs.Focus();
                toolTip.ToolTipTitle = tarea.Nombre;
                toolTip.Show(tarea.Descripcion, dgv);
            }                      
        }

        /// <summary>
        /// Reacts only when the mouse reaches a different cell, and only in column 0 of a data row;
        /// the header row has index -1. For example, moving within cell (0,3) shows the tooltip
        /// once. Moving to (2,3) leaves the tracked cell unchanged and shows nothing.
        /// </summary>
        private void dgvSeguimientoTareas_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.ColumnIndex != cellColumnIndex) || (e.RowIndex != cellRowIndex))
            {
                if ((e.ColumnIndex == 0) && (e.RowIndex >= 0))
                {
                    cellColumnIndex = e.ColumnIndex;
                    cellRowIndex = e.RowIndex;
                    showToolTips(getTipoTareaSelected());
                }
            }
        }

        /// <summary>
        /// Returns the tab page for a task type by index, following the page order set in
        /// InitializeComponent. An unknown type gives null.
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
            } else if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return tabTareas.TabPages[2];
            }
            return null;
        }

        /// <summary>
        /// True only when the tab for the given task type is the selected one. An unknown type
        /// gives false.
        /// </summary>
        public override bool isGridFocused(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return (tabTareas.SelectedIndex == 1);  
            }
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
            {
                return (tabTareas.SelectedIndex == 0);
            }
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return (tabTareas.SelectedIndex == 2);
            }
            return false;
        }

        /// <summary>
        /// Returns the grid for a task type. An unknown type gives null, and showToolTips would
        /// fail on that null.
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
            } else if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return dgvSeguimientoTarea;
            }

            return null;
        }

        /// <summary>
        /// Checks whether the operation for _id is blocked at this form's level (6). If it is,
        /// every control is disabled after the message is shown, leaving the form read-only.
        /// </summary>
        public void isBlock()
        {
            if (GestorOperaciones.isBlock(_id, getNivel()))
            {
                MessageBox.Show("Resguardo Documental se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                HelperVistas.DisableAll(this.Controls);
            }
        }


        #endregion

        /// <summary>
        /// Module identifier passed to every permission lookup in this class.
        /// </summary>
        public override int getIdModulo()
        {
            return 114;
        }

        /// <summary>
        /// Applies the module permissions in order. A missing access record, or an Autorizacion
        /// flag other than "1", closes the form. Otherwise a Consulta flag other than "1" also
        /// closes it, and a Modificacion flag other than "1" leaves it open but disables every
        /// control.
        /// </summary>
        public void setPermisos()
        {
            AccesosPerfiles acceso = Factory.getAccesosPerfilesPorModulo(this.getIdModulo());
            if (acceso != null)
            {
                if (acceso.Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.Close();
                }
                else
                {
                    if (acceso.Consulta != "1")
                    { 
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        this.Close();
                    }

                    if (acceso.Modificacion != "1")
                    {
                        HelperVistas.DisableAll(this.Controls);
                    }
                }
            } else
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                this.Close();
            }
        }

        /// <summary>
        /// Level passed to GestorOperaciones.isBlock for the block check.
        /// </summary>
        public override int getNivel()
        {
            return 6;
        }

        /// <summary>
        /// Reads the loaded record directly, so it needs a successful frmLoad that found a record.
        /// </summary>
        public override string getCarpeta()
        {
            return this._SeguimientoEstado6.Carpeta;
        }

        /// <summary>
        /// Stamps the current user and time on the loaded record and saves it. Like getCarpeta, it
        /// needs the record loaded by frmLoad.
        /// </summary>
        public override void updateSeguimientoUsuario()
        {
            _SeguimientoEstado6.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
            _SeguimientoEstado6.FechaModificacion = System.DateTime.Now;
            SeguimientoEstado6DA.SeguimientoEstado6UpDate(_SeguimientoEstado6);
        }
    }
}
