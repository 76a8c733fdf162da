/*
 * A Windows Forms screen for one tracking record identified by _id. It shows the record's Carpeta,
 * official number and date, and three tabbed grids of SeguimientoTareas rows: Certificaciones,
 * Intervenciones and Tareas. frmLoad reads the record through
 * Alpha.DAO.Seguimiento.Factory.SqlFactoryDA, fills the fields and grids, resolves the linked
 * operation, and then applies the profile permissions for the module. The buttons and function
 * keys check the permission string for that module before handing work to
 * AgregarSeguimientoTareas, ModificarSeguimientoTareas, EliminarSeguimientoTareas or
 * FinalizarSeguimientoTareas, each keyed by a TIPOS_TAREAS value. getPage, isGridFocused,
 * getGridTipoTarea and getTipoTareaSelected share one fixed mapping from tab index to task type,
 * and a single ToolTip shows details for the hovered first-column cell of whichever grid's tab is
 * selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;
using Alpha.Util.Log;
using Factory = Alpha.Generica.Dao.Factory;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Form for the SeguimientoServicio2 record. Its tab order is fixed by InitializeComponent:
    /// Certificaciones at index 0, Intervenciones at 1 and Tareas at 2. Every type-to-tab mapping
    /// below depends on that order, so reordering the tab pages means updating those methods too.
    /// </summary>
    public class frmSeguimientoServicio2 : frmAbstractTareas, IFormTab
    {
        /// <summary>
        /// Hosting tab container, assigned through FrmTabs. The Escape key casts it to frmTabs to
        /// close, and showToolTips focuses it before showing the tip, so both need it set first.
        /// </summary>
        private Form _frmTabs;

        /// <summary>
        /// Record loaded by frmLoad. It stays null until a load finds a row, and frmUpdate,
        /// getCarpeta and updateSeguimientoUsuario all read or write it.
        /// </summary>
        private SeguimientoServicio2 _SeguimientoEstado6 = null;

        private TextBox txtCarpeta;
        private Label lblCarpeta;
        private TextBox txtNumeroOficializacion;
        private Label lblNumeroOficializacion;
        private DateTimePicker dtpFechaOficializacion;
        private Label lblFechaOficializacion;
        private IContainer components = null;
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
        /// Column and row of the cell the tooltip currently describes; -1 in both means no cell.
        /// These let CellMouseMove skip re-showing the tip while the mouse stays inside the same
        /// cell.
        /// </summary>
        private int cellColumnIndex = -1;
        private int cellRowIndex = -1;
        /// <summary>
        /// One ToolTip instance shared by all three grids; registerEvents sets its delay, title and
        /// animation options.
        /// </summary>
        private ToolTip toolTip = new ToolTip();

        public frmSeguimientoServicio2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. registerEvents must run before any mouse movement over
        /// the grids so the custom tooltip handlers and settings are in place. The three header
        /// inputs are then disabled whatever the later permission checks decide.
        /// </summary>
        private void frmSeguimientoServicio2_Load(object sender, EventArgs e)
        {           
            LoadCombos();
            // Index 2 is the Tareas tab, so the form opens on the Tareas grid.
            tabTareas.SelectTab(2);
            registerEvents();
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);
            // Disabled after the helper calls, so these header values can only be viewed here.
            // frmLoad's EnableAll call enables them again.
            txtCarpeta.Enabled = false;
            txtNumeroOficializacion.Enabled = false;
            dtpFechaOficializacion.Enabled = false;
        }

        /// <summary>
        /// Closes the form after frmInsert whether or not the insert succeeded. On failure
        /// frmInsert has already shown the error and returned -1.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            Close();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }

        /// <summary>
        /// As with insert, the form closes after frmUpdate even when the update failed and only
        /// reported its error.
        /// </summary>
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
        /// Receives keys from every child control because InitializeComponent sets KeyPreview. F8,
        /// F9 and F10 add a certification, intervention or task directly. Insert, Delete and Return
        /// act on the grid chosen by the handler methods. Each branch re-reads the profile for
        /// getIdModulo() and proceeds only when the matching flag is exactly "1"; any other value,
        /// including null, shows the denial message.
        /// </summary>
        private void frmSeguimientoEstado6_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    // Adding requires the Alta flag. Deleting checks Baja and modifying checks
                    // Modificacion, so the three flags are independent.
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.F9:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.F10:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                // Escape closes through the hosting tab container, not through this form's own
                // Close.
                case Keys.Escape:
                    ((frmTabs)_frmTabs).frmClose();
                    break;
                // Insert goes through AgregarGrid, not AgregarSeguimientoTareas, so the task type
                // is not fixed by this key.
                case Keys.Insert:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.Delete:
                    // Baja
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                    {
                        DeleteGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.Return:
                    // Modificacion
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
        /// The toolbar buttons repeat the keyboard rules: Nuevo needs Alta, Borrar needs Baja and
        /// Modificar needs Modificacion. Each checks the flag with the same string comparison
        /// against "1".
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

        private void BtnCertificacionModificar_Click(object sender, EventArgs e)
        {
            // Modificacion
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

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

        private void BtnIntervencionModificar_Click(object sender, EventArgs e)
        {
            // Modificacion
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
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
            // Modificacion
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
        /// Double-clicking any cell, including a header cell, asks to modify the current
        /// certification through ModificarSeguimientoTareas.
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
        /// Finishing a group of items counts as a modification, so the three Finalizar buttons
        /// check the Modificacion flag, not Alta or Baja.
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


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, and with it the ErrorProvider registered in it,
            // only on an explicit dispose. The toolTip field is not added to components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Besides sizes and positions it sets three behaviours the code
        /// relies on: the tab pages are added in the order Certificaciones, Intervenciones, Tareas;
        /// the grids use EditProgrammatically, so users cannot edit cells in place and changes go
        /// through the modify handlers; and KeyPreview is true, so frmSeguimientoEstado6_KeyDown
        /// sees keys first.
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
            // frmSeguimientoServicio2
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
            this.Name = "frmSeguimientoServicio2";
            this.Text = "frmSeguimientoServicio1";
            this.Load += new System.EventHandler(this.frmSeguimientoServicio2_Load);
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

        

        public void frmResize()
        {
        }

        public void setDockInTabs(bool value)
        {
        }

        #region IFormTab Members

        /// <summary>
        /// Set by the tab container that hosts this form. showToolTips and the Escape key read it
        /// back, so it must be assigned before either is used.
        /// </summary>
        public Form FrmTabs
        {
            get
            {
                return _frmTabs;
            }
            set
            {
                _frmTabs=value;
            }
        }

        /// <summary>
        /// Always reports that the form can be attached as a tab.
        /// </summary>
        public bool solapaAdjuntable()
        {
            return true;
        }

        #endregion

        #region IFormAbstract

        /// <summary>
        /// Writes the loaded record back with the current header values, then stamps the current
        /// user id and the current time as the modification audit fields. It needs a successful
        /// frmLoad first, because _SeguimientoEstado6 is otherwise null. The date is parsed from
        /// the picker's displayed short text using the current culture. Any failure is logged and
        /// shown rather than rethrown.
        /// </summary>
        public void frmUpdate()
        {
            try
            {
                _SeguimientoEstado6.Id = this._id;
                _SeguimientoEstado6.Carpeta = this.txtCarpeta.Text;
                _SeguimientoEstado6.NumeroOficializacion = this.txtNumeroOficializacion.Text;
                _SeguimientoEstado6.FechaOficializacion = Convert.ToDateTime(this.dtpFechaOficializacion.Text);
                _SeguimientoEstado6.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                _SeguimientoEstado6.FechaModificacion = DateTime.Now;

                Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio2DA().update(_SeguimientoEstado6);
                this._formParent.setCancel(false);
            }
            catch (Exception excepcion)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmUpdate() error:" + excepcion.Message);
                MessageBox.Show(excepcion.Message, "frmSeguimientoEstado6->frmUpdate()");
            }
            finally
            {
                // Clears the parent's cancel flag whether the update succeeded or failed, but only
                // when a parent exists.
                if(_formParent!=null)            
                    this._formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Returns the value from the SeguimientoServicio2 insert. On any exception it shows the message
        /// and returns -1.
        /// </summary>
        public int frmInsert()
        {
            // Builds a fresh entity from _id and the three header inputs; unlike frmUpdate it does
            // not set the modification user or date. The method returns whatever the DAO insert
            // returns and uses -1 for any exception, so callers can test for -1.
            try
            {
                SeguimientoServicio2 _seguimientoEstado6 = new SeguimientoServicio2();

                _seguimientoEstado6.Id = this._id;
                _seguimientoEstado6.Carpeta = this.txtCarpeta.Text;
                _seguimientoEstado6.NumeroOficializacion = this.txtNumeroOficializacion.Text;
                _seguimientoEstado6.FechaOficializacion = Convert.ToDateTime(this.dtpFechaOficializacion.Text);

                return Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio2DA().insert(_seguimientoEstado6);
            }
            catch (Exception excepcion)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmInsert() error:" + excepcion.Message);
                MessageBox.Show(excepcion.Message, "frmSeguimientoEstado6->frmInsert");
                return -1;
            }
            finally
            {
                if(_formParent!=null)
                    this._formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Deletes by _id alone, without reading any form values or the loaded entity. Errors are
        /// logged and shown, and the parent's cancel flag is cleared in every case.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio2DA().deleteById(this._id);
            }
            catch (Exception excepcion)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmDelete() error:" + excepcion.Message);
                MessageBox.Show(excepcion.Message, "frmSeguimientoEstado6->frmDelete()");
            }
            finally
            {
                if(_formParent!=null)
                    this._formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Re-enables all controls first so that a previous DisableAll from a locked record or
        /// read-only profile does not carry over. It then loads the record and its
        /// SeguimientoEstado1 by the same _id. If no record exists the form switches to CRUD.NONE
        /// mode and skips the fields and grids. setPermisos runs on both paths and may disable the
        /// form or close it.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                HelperVistas.EnableAll(this.Controls);//HABILITO TODOS LOS CONTROLES
                this._SeguimientoEstado6 = null;
                this._SeguimientoEstado6 = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio2DA().selectById(this._id);//OBJETO PARA ENLAZAR LA CLASE DEL DAO AL FORMULARIO
                this._SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(this._id);//OBJETO PARA ENLAZAR LA CLASE DEL DAO AL FORMULARIO

                if (_SeguimientoEstado6 != null)
                {
                    this._SeguimientoEstado6.Id = this._id;
                    this.txtCarpeta.Text = _SeguimientoEstado6.Carpeta;
                    this.txtNumeroOficializacion.Text = _SeguimientoEstado6.NumeroOficializacion;
                    // A null date leaves the picker at whatever value it already held instead of
                    // clearing it.
                    if (_SeguimientoEstado6.FechaOficializacion.HasValue)
                        this.dtpFechaOficializacion.Value = _SeguimientoEstado6.FechaOficializacion.Value;
                    loadGrids();

                    this._SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(this._id);

                    if (_SeguimientoEstado1 != null)
                    {
                        // Resolves the operation linked by SeguimientoEstado1.IdOperacion and
                        // shows it through Operaciones.ToString. If the operation is not found the
                        // text box keeps its old content.
                        Operaciones operacion = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                        if (operacion != null)
                        {
                            this.txtOperacion.Text = operacion.ToString();
                        }

                        // A state that UtilSeguimiento marks as closed makes the whole form
                        // read-only. setPermisos can only disable further, never re-enable.
                        if (UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                            HelperVistas.DisableAll(this.Controls);
                    }

                }
                else
                    this._modo = Alpha.Util.Crud.CRUD.NONE;
                setPermisos();
            }
            catch (Exception excepcion)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmLoad() error:" + excepcion.Message);
                MessageBox.Show(excepcion.Message, "frmSeguimientoEstado6->frmLoad()");
            }
            finally
            {
                if(_formParent!=null)
                    this._formParent.setCancel(false);
            }
        }

        #endregion

        #region PRIVATE

        private void LoadCombos()
        {
            
        }

        /// <summary>
        /// Rebuilds the grid from scratch on each call: existing rows and columns are removed and
        /// seven unbound text columns are added. Each row's Tag keeps the item's Id so
        /// getTagFromSelectedRow can map a selected row back to its item. A null list leaves just
        /// the empty columns.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoTareas> _listSeguimientoCertificaciones)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.DataPropertyName = "Nombre";
            col1.HeaderText = "Nombre";
            dgv.Columns.Add(col1);
            // Width is set after Add; all seven columns start at 45 pixels.
            col1.Width = 45;

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.DataPropertyName = "Descripcion";
            col2.HeaderText = "Descripcion";
            dgv.Columns.Add(col2);            
            col2.Width = 45;

            DataGridViewTextBoxColumn col7 = new DataGridViewTextBoxColumn();
            col7.DataPropertyName = "NombreCampo";
            col7.HeaderText = "NombreCampo";
            dgv.Columns.Add(col7);
            col7.Width = 45;

            DataGridViewTextBoxColumn col8 = new DataGridViewTextBoxColumn();
            col8.DataPropertyName = "Valor";
            col8.HeaderText = "Valor";
            dgv.Columns.Add(col8);
            col8.Width = 45;

            DataGridViewTextBoxColumn col9 = new DataGridViewTextBoxColumn();
            col9.DataPropertyName = "FechaInicio";
            col9.HeaderText = "FechaInicio";
            dgv.Columns.Add(col9);
            col9.Width = 45;

            DataGridViewTextBoxColumn col10 = new DataGridViewTextBoxColumn();
            col10.DataPropertyName = "FechaFin";
            col10.HeaderText = "FechaFin";
            dgv.Columns.Add(col10);
            col10.Width = 45;

            DataGridViewTextBoxColumn col11 = new DataGridViewTextBoxColumn();
            col11.DataPropertyName = "Finalizado";
            col11.HeaderText = "Finalizado";
            dgv.Columns.Add(col11);
            col11.Width = 45;
            

            int index = 0;
            if (_listSeguimientoCertificaciones != null)
                foreach (SeguimientoTareas _seguimientoTareas in _listSeguimientoCertificaciones)
                {
                    dgv.Rows.Add();
                    dgv.Rows[index].Tag = _seguimientoTareas.Id;

                    int i = 0;
                    dgv[i++, index].Value = _seguimientoTareas.Nombre;
                    dgv[i++, index].Value = _seguimientoTareas.Descripcion;                    
                    // Skips two columns, so NombreCampo and Valor stay blank. The index goes 0
                    // (Nombre), 1 (Descripcion), jumps to 4, then fills 4 (FechaInicio), 5
                    // (FechaFin) and 6 (Finalizado). The i += 2 must stay in step with the column
                    // order above.
                    i += 2;
                    dgv[i++, index].Value = _seguimientoTareas.FechaInicio;
                    dgv[i++, index].Value = _seguimientoTareas.FechaFin;
                    dgv[i++, index].Value = _seguimientoTareas.Finalizado;

                    index++;
                }
        }

        /// <summary>
        /// Returns the Id kept in the Tag of the current cell's row, or -1 when the grid has no
        /// rows. Convert.ToInt32 turns a null Tag into 0, so a row without a Tag yields 0, not -1.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int ID;
                DataGridViewCell celda = dgv.CurrentCell;
                ID = Convert.ToInt32(dgv.Rows[celda.RowIndex].Tag);
                return ID;
            }
            else
            {
                return -1;
            }
        }

        #endregion

        #region ToolTip
        /// <summary>
        /// Shared by all three grids through registerEvents. Resetting both indices to -1 makes the
        /// next move into any first-column cell show the tip again, even if it is the same cell.
        /// </summary>
        private void dgvSeguimientoTarea_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            cellColumnIndex = -1;
            cellRowIndex = -1;

            toolTip.Hide(dgvSeguimientoTarea);
        }

        public void registerEvents()
        {
            // Turns off the grids' own cell tooltips so that only the shared toolTip appears over
            // them.
            dgvSeguimientoTarea.ShowCellToolTips = false;
            dgvSeguimientoCertificaciones.ShowCellToolTips = false;
            dgvSeguimientoIntervenciones.ShowCellToolTips = false;

            // A zero AutomaticDelay with no animation or fading makes the tip appear as soon as
            // Show is called.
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
        /// Maps the selected tab index to a task type: 0 is CERTIFICACION, 1 is INTERVENCION and 2
        /// is TAREA. Any other index, such as -1 when no tab is selected, also returns TAREA.
        /// </summary>
        public TIPOS_TAREAS getTipoTareaSelected()
        {
            if (tabTareas.SelectedIndex == 1)
            {
                return TIPOS_TAREAS.INTERVENCION;
            }
            else
            if (tabTareas.SelectedIndex == 0)
            {
                return TIPOS_TAREAS.CERTIFICACION;
            }
            else
                if (tabTareas.SelectedIndex == 2)
            {
                return TIPOS_TAREAS.TAREA;
            }
            return TIPOS_TAREAS.TAREA;
        }

        /// <summary>
        /// Works on the grid of the selected tab, not the grid that raised the event. It hides any
        /// tip already shown, then casts the hovered row's Tag to ITareas and shows its Descripcion
        /// with its Nombre as the title. Nothing is shown while the indices are -1.
        /// </summary>
        private void showToolTips(TIPOS_TAREAS tipoTarea)
        {
            DataGridView dgv = getGridTipoTarea(tipoTarea);
            toolTip.Hide(dgv);
            if (cellColumnIndex >= 0 && cellRowIndex >= 0)
            {
                Point mouse = PointToClient(MousePosition);

                ITareas i = (ITareas)dgv.Rows[cellRowIndex].Tag;
                
                // The host tab form is focused before the tooltip is shown.
                this._frmTabs.Focus();
                toolTip.ToolTipTitle = i.Nombre;
                toolTip.Show(i.Descripcion, dgv);
            }
        }

        private void dgvSeguimientoTareas_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reacts only when the mouse enters a different cell, and only for column 0 and data
            // rows. Header rows have RowIndex -1, and cells in other columns never update the
            // stored indices.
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
        #endregion

        #region IAbstractTareas
        /// <summary>
        /// Returns the tab page for a task type using the same 0/1/2 mapping as
        /// getTipoTareaSelected, or null for an unmapped value.
        /// </summary>
        public override TabPage getPage(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return tabTareas.TabPages[1];
            }
            if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
            {
                return tabTareas.TabPages[0];
            }
            if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return tabTareas.TabPages[2];
            }
            return null;
        }

        /// <summary>
        /// Despite its name this does not look at keyboard focus. It returns true when the tab for
        /// that task type is the selected tab.
        /// </summary>
        public override bool isGridFocused(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return (tabTareas.SelectedIndex == 1);
            }
            if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
            {
                return (tabTareas.SelectedIndex == 0);
            }
            if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return (tabTareas.SelectedIndex == 2);
            }
            return false;
        }

        /// <summary>
        /// Maps each task type to its grid, or null for an unmapped value. showToolTips and the
        /// task helpers use this to find the grid to act on.
        /// </summary>
        public override DataGridView getGridTipoTarea(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return dgvSeguimientoIntervenciones;
            }
            if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
            {
                return dgvSeguimientoCertificaciones;
            }
            if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return dgvSeguimientoTarea;
            }
            return null;
        }
        #endregion

        #region ISeguimietnoFormulario
        /// <summary>
        /// Asks GestorOperaciones whether the record at level getNivel() is blocked. If it is, the
        /// user is told and every control is disabled for viewing only; the form stays open.
        /// </summary>
        public void isBlock()
        {
            if (GestorOperaciones.isBlock(_id, this.getNivel()))
            {
                MessageBox.Show("Resguardo Documental se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                HelperVistas.DisableAll(this.Controls);
            }
        }

        /// <summary>
        /// Module id used in every Factory.getAccesosPerfilesPorModulo lookup in this form.
        /// </summary>
        public override int getIdModulo()
        {
            return 128;
        }

        /// <summary>
        /// Checks run in order: a missing profile or an Autorizacion flag other than "1" closes the
        /// form. Otherwise a Consulta flag other than "1" also closes it. The Modificacion check
        /// still runs after a Consulta denial, because there is no else between them.
        /// </summary>
        public void setPermisos()
        {
            AccesosPerfiles accesosPerfiles = Factory.getAccesosPerfilesPorModulo(this.getIdModulo());
            if (accesosPerfiles != null)
            {
                if (accesosPerfiles.Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.Close();
                }
                else
                {
                    if (accesosPerfiles.Consulta != "1")
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        this.Close();
                    }
                    if (accesosPerfiles.Modificacion != "1")
                    {
                        // Es de solo lectura... Deshabilitamos todos los controles.
                        HelperVistas.DisableAll(this.Controls);
                    }
                }
            }
            else
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                this.Close();
            }
        }

        /// <summary>
        /// Level passed to GestorOperaciones.isBlock.
        /// </summary>
        public override int getNivel()
        {
            return 102;
        }

        /// <summary>
        /// Reads the loaded record, so it needs a successful frmLoad; before that
        /// _SeguimientoEstado6 is null.
        /// </summary>
        public override string getCarpeta()
        {
            return _SeguimientoEstado6.Carpeta;
        }
        #endregion

        /// <summary>
        /// Stamps the current user id and the current time on the loaded record and saves the whole
        /// entity. Form field values are not copied here, so edits not yet saved through frmUpdate
        /// are not included.
        /// </summary>
        public override void updateSeguimientoUsuario()
        {
            _SeguimientoEstado6.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
            _SeguimientoEstado6.FechaModificacion = DateTime.Now;
            Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio2DA().update(_SeguimientoEstado6);
        }
    }
}
