/*
 * Shows and edits one SeguimientoEstado10 record, found by the inherited _id, with three tabbed
 * grids for certificaciones, intervenciones and tareas. frmLoad reads the record and fills the
 * carpeta and observation fields. It fills the three state dates from the record or, when those
 * are null, from a Declaracion found through the oficialización number of the matching
 * SeguimientoEstado4, then sets loaded and applies permissions. frmUpdate writes back only after a
 * successful load, while frmInsert and frmDelete go straight to SeguimientoEstado10DA. Every
 * button wired in InitializeComponent, and each function key, reads the module's profile access
 * before calling an inherited add, modify, delete or finish routine, which is routed by a
 * TIPOS_TAREAS value that maps to a fixed tab index.
 */
using System;
using Alpha.DAO;
using Alpha.Generica.Dao;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using System.Data.SqlClient;
using log4net;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Class for SeguimientoEstado10 form.
    /// </summary>
    public class frmSeguimientoEstado10 : frmAbstractTareas, IFormTab, ICRUD
    {
        private Form _frmTabs;
        /// <summary>
        /// Shared record for the form. frmLoad replaces it, and frmUpdate, updateSeguimientoUsuario
        /// and getCarpeta read it. It can become null when frmLoad's lookup finds nothing, and the
        /// load code checks for that.
        /// </summary>
        private SeguimientoEstado10 _SeguimientoEstado10 = new SeguimientoEstado10();
        /// <summary>
        /// Set to true only when frmLoad finds a record, and never reset to false. While it is
        /// false, frmUpdate writes nothing.
        /// </summary>
        private bool loaded = false;
        private System.Windows.Forms.TextBox txtCarpeta;
        private System.Windows.Forms.Label lblCarpeta;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components = null;
        private TabControl tabTareas;
        private System.Windows.Forms.TabPage tpCertificaciones;
        private System.Windows.Forms.Button BtnCertificacionBorrar;
        private System.Windows.Forms.Button BtnCertificacionModificar;
        private System.Windows.Forms.Button BtnCertificacionNuevo;
        private System.Windows.Forms.Label label2;
        private MyDataGridView dgvSeguimientoCertificaciones;
        private System.Windows.Forms.TabPage tpTareas;
        private System.Windows.Forms.Button btnTareaBorrar;
        private System.Windows.Forms.Button btnTareaModificar;
        private System.Windows.Forms.Button BtnTareaNuevo;
        private System.Windows.Forms.Label label3;
        private MyDataGridView dgvSeguimientoTarea;
        private System.Windows.Forms.TabPage tpIntervenciones;
        private System.Windows.Forms.Button BtnIntervencionBorrar;
        private System.Windows.Forms.Button BtnIntervencionModificar;
        private System.Windows.Forms.Button BtnIntervencionNuevo;
        private System.Windows.Forms.Label label1;
        private MyDataGridView dgvSeguimientoIntervenciones;
        /// <summary>
        /// Together with cellRowIndex, holds the grid cell whose tooltip was last shown. A value of
        /// -1 means no cell: CellMouseLeave resets both fields to it, and showToolTips returns
        /// early on it.
        /// </summary>
        private int cellColumnIndex = -1;
        private int cellRowIndex = -1;
        /// <summary>
        /// One tooltip shared by all three grids. registerEvents sets it up, and showToolTips
        /// changes its title on each display.
        /// </summary>
        private ToolTip toolTip = new ToolTip();
        private System.Windows.Forms.TextBox txtOperacion;
        private System.Windows.Forms.Label lblOperacion;
        private System.Windows.Forms.Button btnCertificadosFinalizar;
        private System.Windows.Forms.Button btnIntervencionesFinalizar;
        private System.Windows.Forms.Button btnTareasFinalizar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtFechaEstadoOfic;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtOficializado;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblFechaOficializacion;
        private DateTimePicker dtpFechaOficializacion;
        private DevExpress.XtraEditors.DateEdit dtpFechaEstadoCancelado;
        private DevExpress.XtraEditors.DateEdit dtpFechaEstadoAuto;
        private DevExpress.XtraEditors.DateEdit dtpFechaEstadoPres;
        private System.Windows.Forms.Label lblEstadoCancelado;
        private System.Windows.Forms.Label lblEstadoAuto;
        private System.Windows.Forms.Label lblPresentado;
        private System.Windows.Forms.Label lblRestantes;

        /// <summary>
        /// Container form that hosts this tab. The Escape key casts it to frmTabs to close it, and
        /// showToolTips focuses it before showing a tooltip.
        /// </summary>
        public Form FrmTabs
        {
            get { return _frmTabs; }
            set { _frmTabs = value; }
        }

        /// <summary>
        /// Class constructor.
        /// </summary>
        public frmSeguimientoEstado10()
        {
            // Creates the controls and wires the Load and KeyDown handlers. KeyPreview is set here
            // as well, so the form sees keys before the focused control does.
            InitializeComponent();
        }

        private void frmSeguimientoEstado3_Load(object sender, System.EventArgs e)
        {
            // Copies the record id into the inherited _index before the rest of the setup runs.
            _index = _id;            
            // The tooltip settings and the grid mouse handlers are attached here at load time, not
            // by the designer.
            registerEvents();
            // Index 2 is tpTareas, because the pages are added in the order certificaciones,
            // intervenciones, tareas.
            this.tabTareas.SelectTab(2);
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);//activa enter en todos los controles
            // The carpeta box is read-only from the designer and is also disabled here, so the
            // user cannot focus it.
            txtCarpeta.Enabled = false;
            switch (_modo)
            {
                case CRUD.alta:
                    break;
                case CRUD.baja:
                    break;
                case CRUD.modificar:
                    break;
                case CRUD.consulta:
                    break;
            }


        }


        /// <summary>
        /// The four CRUD button handlers forward directly to the ICRUD methods further down, with
        /// no permission check of their own.
        /// </summary>
        private void btnInsert_Click(object sender, System.EventArgs e)
        {
            this.frmInsert();
        }


        private void btnLoad_Click(object sender, System.EventArgs e)
        {
            this.frmLoad();
        }


        private void btnUpdate_Click(object sender, System.EventArgs e)
        {
            this.frmUpdate();
        }


        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            this.frmDelete();
        }

        /// <summary>
        /// Redraws the certification grid whenever it is clicked.
        /// </summary>
        private void dgvSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            this.dgvSeguimientoCertificaciones.Refresh();
        }

        private void btnAgregarSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            this.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void btnModificarSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            this.ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void btnEliminarSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            this.EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }
        private void dgvSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            this.dgvSeguimientoIntervenciones.Refresh();
        }

        private void btnAgregarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            this.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void btnModificarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            this.ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void btnEliminarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            this.EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        /// <summary>
        /// Wired to the grid's CellDoubleClick. It opens the selected certification through the
        /// inherited ModificarSeguimientoTareas.
        /// </summary>
        private void dgvSeguimientoCertificaciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        /// <summary>
        /// RowIndex is -1 for the column header row, so double-clicks on the header are ignored.
        /// </summary>
        private void dgvSeguimientoIntervenciones_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
        }

        /// <summary>
        /// Each key branch reads the profile access for getIdModulo() and compares one flag string
        /// to "1". Alta gates the add keys, Baja gates Delete and Modificacion gates Enter. Any
        /// other value shows the same message and does nothing.
        /// </summary>
        private void frmSeguimientoEstado3_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F8, F9 and F10 always add to a fixed type (certificación, intervención and
                // tarea, in that order), whatever tab is selected. This matches the hints shown on
                // each tab.
                case Keys.F8:
                    if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        this.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                case Keys.F9:
                    if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        this.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                case Keys.F10:
                    if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        this.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                // Closes the hosting container, not only this form, with no permission check.
                case Keys.Escape:
                    (_frmTabs as frmTabs).frmClose();
                    break;
                // Insert, Delete and Enter act through inherited grid routines, which take no task
                // type, unlike F8 to F10.
                case Keys.Insert:
                    if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        this.AgregarGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                case Keys.Delete:
                    if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                    {
                        this.DeleteGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                case Keys.Enter:
                    if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                    {
                        this.ModificarGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
            }
           
        }

        /// <summary>
        /// These six handlers call the same add, delete and modify routines as the Btn handlers,
        /// but without reading profile access.
        /// </summary>
        private void strBtnCertificacionesNuevo_Click(object sender, EventArgs e)
        {
            this.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void strBtnCertificacionesBorrar_Click(object sender, EventArgs e)
        {
            this.EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void strBtnCertificacionesModificar_Click(object sender, EventArgs e)
        {
            this.ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void strBtnIntervencionesNueva_Click(object sender, EventArgs e)
        {
            this.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void strBtnIntervencionesModificar_Click(object sender, EventArgs e)
        {
            this.ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void strBtnIntervencionesBorrar_Click(object sender, EventArgs e)
        {

            this.EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        /// <summary>
        /// Adding needs the Alta flag, deleting needs Baja, and modifying needs Modificacion. All
        /// three failures show the same text.
        /// </summary>
        private void BtnCertificacionNuevo_Click(object sender, EventArgs e)
        {

            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                this.AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void BtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                this.EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void BtnCertificacionModificar_Click(object sender, EventArgs e)
        {

            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                this.ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void BtnIntervencionNuevo_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                this.AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void BtnIntervencionBorrar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                this.EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void BtnIntervencionModificar_Click(object sender, EventArgs e)
        {

            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                this.ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
        }

        /// <summary>
        /// Sets the certification grid to a fixed 202 by 200 pixels.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.dgvSeguimientoCertificaciones.Height = 200;
            this.dgvSeguimientoCertificaciones.Width = 202;
        }

        private void BtnTareaNuevo_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                this.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnTareaModificar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                this.ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
        }

        private void btnTareaBorrar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                this.EliminarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            
        }

        /// <summary>
        /// Wired to the task grid's CellDoubleClick. It calls the modify routine for tareas with no
        /// permission check.
        /// </summary>
        private void dgvSeguimientoTarea_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
        }

        private void dgvSeguimientoIntervenciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        /// <summary>
        /// The three finish buttons need the Modificacion flag and call the inherited
        /// FinalizarSeguimientoTareas for their own type.
        /// </summary>
        private void btnCertificadosFinalizar_Click(object sender, System.EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                this.FinalizarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
        }

        private void btnIntervencionesFinalizar_Click(object sender, System.EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                this.FinalizarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
        }

        private void btnTareasFinalizar_Click(object sender, System.EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                this.FinalizarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            

        }

        /// <summary>
        /// The 1000 matches txtDescripcion.MaxLength. For example, 250 typed characters show "750",
        /// and an empty box shows "1000", the designer's starting text.
        /// </summary>
        private void txtDescripcion_TextChanged(object sender, System.EventArgs e)
        {
            // contador de caracteres restantes del campo observación
            lblRestantes.Text = (1000 - txtDescripcion.TextLength).ToString();
        }

        public void frmResize()
        {
        }

        public void setDockInTabs(bool value)
        {
        }

        /// <summary>
        /// Always returns true.
        /// </summary>
        public bool solapaAdjuntable()
        {
            return true;
        }
        #region Métodos de formulario

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns errorProvider1, so disposing it also releases the error provider.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Código generado por el Diseñador de Windows Forms
        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabTareas = new System.Windows.Forms.TabControl();
            this.tpCertificaciones = new System.Windows.Forms.TabPage();
            this.btnCertificadosFinalizar = new System.Windows.Forms.Button();
            this.BtnCertificacionBorrar = new System.Windows.Forms.Button();
            this.BtnCertificacionModificar = new System.Windows.Forms.Button();
            this.BtnCertificacionNuevo = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvSeguimientoCertificaciones = new Alpha.Seguimiento.MyDataGridView();
            this.tpIntervenciones = new System.Windows.Forms.TabPage();
            this.btnIntervencionesFinalizar = new System.Windows.Forms.Button();
            this.BtnIntervencionBorrar = new System.Windows.Forms.Button();
            this.BtnIntervencionModificar = new System.Windows.Forms.Button();
            this.BtnIntervencionNuevo = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvSeguimientoIntervenciones = new Alpha.Seguimiento.MyDataGridView();
            this.tpTareas = new System.Windows.Forms.TabPage();
            this.btnTareasFinalizar = new System.Windows.Forms.Button();
            this.btnTareaBorrar = new System.Windows.Forms.Button();
            this.btnTareaModificar = new System.Windows.Forms.Button();
            this.BtnTareaNuevo = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dgvSeguimientoTarea = new Alpha.Seguimiento.MyDataGridView();
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.txtCarpeta = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtOperacion = new System.Windows.Forms.TextBox();
            this.lblOperacion = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFechaEstadoOfic = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtOficializado = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblFechaOficializacion = new System.Windows.Forms.Label();
            this.dtpFechaOficializacion = new System.Windows.Forms.DateTimePicker();
            this.dtpFechaEstadoPres = new DevExpress.XtraEditors.DateEdit();
            this.dtpFechaEstadoAuto = new DevExpress.XtraEditors.DateEdit();
            this.dtpFechaEstadoCancelado = new DevExpress.XtraEditors.DateEdit();
            this.lblPresentado = new System.Windows.Forms.Label();
            this.lblEstadoAuto = new System.Windows.Forms.Label();
            this.lblEstadoCancelado = new System.Windows.Forms.Label();
            this.lblRestantes = new System.Windows.Forms.Label();
            this.tabTareas.SuspendLayout();
            this.tpCertificaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoCertificaciones)).BeginInit();
            this.tpIntervenciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoIntervenciones)).BeginInit();
            this.tpTareas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoTarea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEstadoPres.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEstadoPres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEstadoAuto.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEstadoAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEstadoCancelado.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEstadoCancelado.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabTareas
            // 
            this.tabTareas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabTareas.Controls.Add(this.tpCertificaciones);
            this.tabTareas.Controls.Add(this.tpIntervenciones);
            this.tabTareas.Controls.Add(this.tpTareas);
            this.tabTareas.Location = new System.Drawing.Point(28, 142);
            this.tabTareas.Name = "tabTareas";
            this.tabTareas.SelectedIndex = 0;
            this.tabTareas.Size = new System.Drawing.Size(977, 585);
            this.tabTareas.TabIndex = 164;
            // 
            // tpCertificaciones
            // 
            this.tpCertificaciones.Controls.Add(this.btnCertificadosFinalizar);
            this.tpCertificaciones.Controls.Add(this.BtnCertificacionBorrar);
            this.tpCertificaciones.Controls.Add(this.BtnCertificacionModificar);
            this.tpCertificaciones.Controls.Add(this.BtnCertificacionNuevo);
            this.tpCertificaciones.Controls.Add(this.label2);
            this.tpCertificaciones.Controls.Add(this.dgvSeguimientoCertificaciones);
            this.tpCertificaciones.Location = new System.Drawing.Point(4, 22);
            this.tpCertificaciones.Name = "tpCertificaciones";
            this.tpCertificaciones.Padding = new System.Windows.Forms.Padding(3);
            this.tpCertificaciones.Size = new System.Drawing.Size(969, 559);
            this.tpCertificaciones.TabIndex = 0;
            this.tpCertificaciones.Text = "Certificaciones";
            this.tpCertificaciones.UseVisualStyleBackColor = true;
            // 
            // btnCertificadosFinalizar
            // 
            this.btnCertificadosFinalizar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCertificadosFinalizar.FlatAppearance.BorderSize = 0;
            this.btnCertificadosFinalizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnCertificadosFinalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCertificadosFinalizar.Image = global::Alpha.Seguimiento.Properties.Resources.lock_break;
            this.btnCertificadosFinalizar.Location = new System.Drawing.Point(536, 6);
            this.btnCertificadosFinalizar.Name = "btnCertificadosFinalizar";
            this.btnCertificadosFinalizar.Size = new System.Drawing.Size(20, 20);
            this.btnCertificadosFinalizar.TabIndex = 181;
            this.btnCertificadosFinalizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCertificadosFinalizar.UseVisualStyleBackColor = true;
            this.btnCertificadosFinalizar.Click += new System.EventHandler(this.btnCertificadosFinalizar_Click);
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
            this.BtnCertificacionBorrar.TabIndex = 170;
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
            this.BtnCertificacionModificar.TabIndex = 169;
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
            this.BtnCertificacionNuevo.TabIndex = 168;
            this.BtnCertificacionNuevo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnCertificacionNuevo.UseVisualStyleBackColor = true;
            this.BtnCertificacionNuevo.Click += new System.EventHandler(this.BtnCertificacionNuevo_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(558, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(302, 13);
            this.label2.TabIndex = 167;
            this.label2.Text = "[F8] Agregar Certificaciones - [ENTER] Modificar - [DEL] Borrar";
            // 
            // dgvSeguimientoCertificaciones
            // 
            this.dgvSeguimientoCertificaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSeguimientoCertificaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoCertificaciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoCertificaciones.Location = new System.Drawing.Point(14, 30);
            this.dgvSeguimientoCertificaciones.Name = "dgvSeguimientoCertificaciones";
            this.dgvSeguimientoCertificaciones.Size = new System.Drawing.Size(949, 523);
            this.dgvSeguimientoCertificaciones.TabIndex = 164;
            this.dgvSeguimientoCertificaciones.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeguimientoCertificaciones_CellDoubleClick);
            this.dgvSeguimientoCertificaciones.Click += new System.EventHandler(this.dgvSeguimientoCertificaciones_Click);
            // 
            // tpIntervenciones
            // 
            this.tpIntervenciones.Controls.Add(this.btnIntervencionesFinalizar);
            this.tpIntervenciones.Controls.Add(this.BtnIntervencionBorrar);
            this.tpIntervenciones.Controls.Add(this.BtnIntervencionModificar);
            this.tpIntervenciones.Controls.Add(this.BtnIntervencionNuevo);
            this.tpIntervenciones.Controls.Add(this.label1);
            this.tpIntervenciones.Controls.Add(this.dgvSeguimientoIntervenciones);
            this.tpIntervenciones.Location = new System.Drawing.Point(4, 22);
            this.tpIntervenciones.Name = "tpIntervenciones";
            this.tpIntervenciones.Size = new System.Drawing.Size(969, 559);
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
            this.BtnIntervencionNuevo.Location = new System.Drawing.Point(14, 4);
            this.BtnIntervencionNuevo.Name = "BtnIntervencionNuevo";
            this.BtnIntervencionNuevo.Size = new System.Drawing.Size(20, 20);
            this.BtnIntervencionNuevo.TabIndex = 182;
            this.BtnIntervencionNuevo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnIntervencionNuevo.UseVisualStyleBackColor = true;
            this.BtnIntervencionNuevo.Click += new System.EventHandler(this.BtnIntervencionNuevo_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(557, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(303, 13);
            this.label1.TabIndex = 181;
            this.label1.Text = "[F9] Agregar Intervenciones - [ENTER] Modificar - [DEL] Borrar";
            // 
            // dgvSeguimientoIntervenciones
            // 
            this.dgvSeguimientoIntervenciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSeguimientoIntervenciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoIntervenciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoIntervenciones.Location = new System.Drawing.Point(14, 30);
            this.dgvSeguimientoIntervenciones.Name = "dgvSeguimientoIntervenciones";
            this.dgvSeguimientoIntervenciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoIntervenciones.Size = new System.Drawing.Size(949, 523);
            this.dgvSeguimientoIntervenciones.TabIndex = 180;
            this.dgvSeguimientoIntervenciones.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeguimientoIntervenciones_CellDoubleClick);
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
            this.tpTareas.Size = new System.Drawing.Size(969, 559);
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
            this.btnTareaBorrar.TabIndex = 175;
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
            this.btnTareaModificar.TabIndex = 174;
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
            this.BtnTareaNuevo.TabIndex = 173;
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
            this.label3.TabIndex = 172;
            this.label3.Text = "[F10] Agregar Tareas - [ENTER] Modificar - [DEL] Borrar";
            // 
            // dgvSeguimientoTarea
            // 
            this.dgvSeguimientoTarea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSeguimientoTarea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoTarea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoTarea.Location = new System.Drawing.Point(14, 30);
            this.dgvSeguimientoTarea.Name = "dgvSeguimientoTarea";
            this.dgvSeguimientoTarea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoTarea.Size = new System.Drawing.Size(949, 523);
            this.dgvSeguimientoTarea.TabIndex = 171;
            this.dgvSeguimientoTarea.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeguimientoTarea_CellDoubleClick);
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new System.Drawing.Point(33, 11);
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
            this.txtCarpeta.Size = new System.Drawing.Size(150, 20);
            this.txtCarpeta.TabIndex = 3;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(360, 36);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(32, 13);
            this.lblDescripcion.TabIndex = 4;
            this.lblDescripcion.Text = "Obs.:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(415, 34);
            this.txtDescripcion.MaxLength = 1000;
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(418, 113);
            this.txtDescripcion.TabIndex = 5;
            this.txtDescripcion.TextChanged += new System.EventHandler(this.txtDescripcion_TextChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // txtOperacion
            // 
            this.txtOperacion.Location = new System.Drawing.Point(433, 4);
            this.txtOperacion.Name = "txtOperacion";
            this.txtOperacion.Size = new System.Drawing.Size(167, 20);
            this.txtOperacion.TabIndex = 165;
            // 
            // lblOperacion
            // 
            this.lblOperacion.AutoSize = true;
            this.lblOperacion.Location = new System.Drawing.Point(331, 7);
            this.lblOperacion.Name = "lblOperacion";
            this.lblOperacion.Size = new System.Drawing.Size(59, 13);
            this.lblOperacion.TabIndex = 166;
            this.lblOperacion.Text = "Operación:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(33, 117);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 13);
            this.label6.TabIndex = 218;
            this.label6.Text = "Cargado/Liberado:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(33, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 13);
            this.label7.TabIndex = 216;
            this.label7.Text = "Verificación Conforme:";
            // 
            // txtFechaEstadoOfic
            // 
            this.txtFechaEstadoOfic.Location = new System.Drawing.Point(1092, 56);
            this.txtFechaEstadoOfic.Name = "txtFechaEstadoOfic";
            this.txtFechaEstadoOfic.Size = new System.Drawing.Size(150, 20);
            this.txtFechaEstadoOfic.TabIndex = 229;
            this.txtFechaEstadoOfic.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(990, 63);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(97, 13);
            this.label8.TabIndex = 228;
            this.label8.Text = "Fecha Oficializado:";
            this.label8.Visible = false;
            // 
            // txtOficializado
            // 
            this.txtOficializado.Location = new System.Drawing.Point(884, 12);
            this.txtOficializado.Name = "txtOficializado";
            this.txtOficializado.Size = new System.Drawing.Size(150, 20);
            this.txtOficializado.TabIndex = 227;
            this.txtOficializado.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(798, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 226;
            this.label9.Text = "Oficializado:";
            this.label9.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(33, 67);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 13);
            this.label11.TabIndex = 230;
            this.label11.Text = "Presentado:";
            // 
            // lblFechaOficializacion
            // 
            this.lblFechaOficializacion.AutoSize = true;
            this.lblFechaOficializacion.Location = new System.Drawing.Point(33, 37);
            this.lblFechaOficializacion.Name = "lblFechaOficializacion";
            this.lblFechaOficializacion.Size = new System.Drawing.Size(105, 13);
            this.lblFechaOficializacion.TabIndex = 234;
            this.lblFechaOficializacion.Text = "Fecha Oficialización:";
            // 
            // dtpFechaOficializacion
            // 
            this.dtpFechaOficializacion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaOficializacion.Location = new System.Drawing.Point(175, 30);
            this.dtpFechaOficializacion.Name = "dtpFechaOficializacion";
            this.dtpFechaOficializacion.Size = new System.Drawing.Size(150, 20);
            this.dtpFechaOficializacion.TabIndex = 235;
            // 
            // dtpFechaEstadoPres
            // 
            this.dtpFechaEstadoPres.EditValue = new System.DateTime(2015, 5, 5, 15, 39, 48, 119);
            this.dtpFechaEstadoPres.Location = new System.Drawing.Point(150, 60);
            this.dtpFechaEstadoPres.Name = "dtpFechaEstadoPres";
            this.dtpFechaEstadoPres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaEstadoPres.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFechaEstadoPres.Size = new System.Drawing.Size(167, 20);
            this.dtpFechaEstadoPres.TabIndex = 236;
            // 
            // dtpFechaEstadoAuto
            // 
            this.dtpFechaEstadoAuto.EditValue = new System.DateTime(2015, 5, 5, 15, 39, 48, 119);
            this.dtpFechaEstadoAuto.Location = new System.Drawing.Point(150, 85);
            this.dtpFechaEstadoAuto.Name = "dtpFechaEstadoAuto";
            this.dtpFechaEstadoAuto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaEstadoAuto.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFechaEstadoAuto.Size = new System.Drawing.Size(167, 20);
            this.dtpFechaEstadoAuto.TabIndex = 237;
            // 
            // dtpFechaEstadoCancelado
            // 
            this.dtpFechaEstadoCancelado.EditValue = new System.DateTime(2015, 5, 5, 15, 39, 48, 119);
            this.dtpFechaEstadoCancelado.Location = new System.Drawing.Point(150, 110);
            this.dtpFechaEstadoCancelado.Name = "dtpFechaEstadoCancelado";
            this.dtpFechaEstadoCancelado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaEstadoCancelado.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFechaEstadoCancelado.Size = new System.Drawing.Size(167, 20);
            this.dtpFechaEstadoCancelado.TabIndex = 238;
            // 
            // lblPresentado
            // 
            this.lblPresentado.AutoSize = true;
            this.lblPresentado.Location = new System.Drawing.Point(325, 67);
            this.lblPresentado.Name = "lblPresentado";
            this.lblPresentado.Size = new System.Drawing.Size(67, 13);
            this.lblPresentado.TabIndex = 239;
            this.lblPresentado.Text = "(Presentado)";
            // 
            // lblEstadoAuto
            // 
            this.lblEstadoAuto.AutoSize = true;
            this.lblEstadoAuto.Location = new System.Drawing.Point(325, 92);
            this.lblEstadoAuto.Name = "lblEstadoAuto";
            this.lblEstadoAuto.Size = new System.Drawing.Size(63, 13);
            this.lblEstadoAuto.TabIndex = 240;
            this.lblEstadoAuto.Text = "(Autorizado)";
            // 
            // lblEstadoCancelado
            // 
            this.lblEstadoCancelado.AutoSize = true;
            this.lblEstadoCancelado.Location = new System.Drawing.Point(325, 117);
            this.lblEstadoCancelado.Name = "lblEstadoCancelado";
            this.lblEstadoCancelado.Size = new System.Drawing.Size(64, 13);
            this.lblEstadoCancelado.TabIndex = 241;
            this.lblEstadoCancelado.Text = "(Cancelado)";
            // 
            // lblRestantes
            // 
            this.lblRestantes.AutoSize = true;
            this.lblRestantes.Location = new System.Drawing.Point(839, 37);
            this.lblRestantes.Name = "lblRestantes";
            this.lblRestantes.Size = new System.Drawing.Size(31, 13);
            this.lblRestantes.TabIndex = 242;
            this.lblRestantes.Text = "1000";
            // 
            // frmSeguimientoEstado10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 731);
            this.Controls.Add(this.lblRestantes);
            this.Controls.Add(this.lblEstadoCancelado);
            this.Controls.Add(this.lblEstadoAuto);
            this.Controls.Add(this.lblPresentado);
            this.Controls.Add(this.dtpFechaEstadoCancelado);
            this.Controls.Add(this.dtpFechaEstadoAuto);
            this.Controls.Add(this.dtpFechaEstadoPres);
            this.Controls.Add(this.lblFechaOficializacion);
            this.Controls.Add(this.dtpFechaOficializacion);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtFechaEstadoOfic);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtOficializado);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblOperacion);
            this.Controls.Add(this.txtOperacion);
            this.Controls.Add(this.tabTareas);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.txtDescripcion);
            this.KeyPreview = true;
            this.Name = "frmSeguimientoEstado10";
            this.Text = "frmSeguimientoEstado3";
            this.Load += new System.EventHandler(this.frmSeguimientoEstado3_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeguimientoEstado3_KeyDown);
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
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEstadoPres.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEstadoPres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEstadoAuto.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEstadoAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEstadoCancelado.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEstadoCancelado.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        /// <summary>
        /// Updates the object with the data of the form.
        /// </summary>
        public void frmUpdate()
        {
            // Copies the header fields and the three state dates from the controls into
            // _SeguimientoEstado10 and saves them.
            try
            {
                // Nothing is written unless frmLoad has found a record at least once.
                if (loaded)
                {
                    // loaded stays true across reloads, so a later frmLoad that finds nothing can
                    // leave the field null here. A fresh object is then built and saved under _id.
                    if (_SeguimientoEstado10 == null)
                    {
                        _SeguimientoEstado10 = new SeguimientoEstado10();
                    }

                    _SeguimientoEstado10.Id = _id;
                    _SeguimientoEstado10.Carpeta = txtCarpeta.Text;
                    _SeguimientoEstado10.Descripcion = txtDescripcion.Text;
                    // The modifying user and time are stamped on every save, and the creation
                    // fields are left as they are.
                    _SeguimientoEstado10.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                    _SeguimientoEstado10.FechaModificacion = DateTime.Now;

                    // An empty editor text stands for "no date". frmLoad blanks the editors this
                    // way, so a date left blank at load is saved as null. A date taken from the
                    // Declaracion at load is saved as a real value on the first update.
                    if (dtpFechaEstadoAuto.Text != "")
                    {
                        _SeguimientoEstado10.FechaAutorizado = this.dtpFechaEstadoAuto.DateTime;
                    }
                    else
                    {
                        _SeguimientoEstado10.FechaAutorizado = null;
                    }


                    if (dtpFechaEstadoCancelado.Text != "")
                    {
                        _SeguimientoEstado10.FechaCancelado = this.dtpFechaEstadoCancelado.DateTime;
                    }
                    else
                    {
                        _SeguimientoEstado10.FechaCancelado = null;
                    }

                    if (dtpFechaEstadoPres.Text != "")
                    {
                        _SeguimientoEstado10.FechaPresentado = this.dtpFechaEstadoPres.DateTime;
                    }
                    else
                    {
                        _SeguimientoEstado10.FechaPresentado = null;
                    }
                    
                    // Persists the whole object, including fields this method did not set, as they
                    // were last loaded.
                    SeguimientoEstado10DA.SeguimientoEstado10UpDate(_SeguimientoEstado10);

                    _formParent.setCancel(false);
                }

            }
            catch (Exception ex)
            {
                // Errors are logged and shown but not rethrown, so the caller cannot tell whether
                // the save worked.
                MyLog.getLog().Error("frmSeguimientoEstado3->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado3->frmUpdate()");
            }
            finally
            {
                // Runs on success, on error and when loaded is false, so the parent's cancel flag
                // is cleared in every case.
                if (_formParent != null) _formParent.setCancel(false);
            }
        }


        /// <summary>
        /// Insert the data of the form in the fabric object.
        /// </summary>
        /// <returns>The id of the new object.</returns>
        public int frmInsert()
        {
            // Builds a new local object that hides the field of the same name, so the form's
            // current record is left untouched. Only the id, carpeta, observation and audit stamps
            // are set; the state dates are not.
            try
            {
                SeguimientoEstado10 _SeguimientoEstado10 = new SeguimientoEstado10();
                _SeguimientoEstado10.Id = _id;
                _SeguimientoEstado10.Carpeta = txtCarpeta.Text;
                _SeguimientoEstado10.Descripcion = txtDescripcion.Text;
                _SeguimientoEstado10.UsuarioIdCreacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                _SeguimientoEstado10.FechaCreacion = DateTime.Now;
                // Creation and modification are stamped with the same user, and each with its own
                // DateTime.Now call.
                _SeguimientoEstado10.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                _SeguimientoEstado10.FechaModificacion = DateTime.Now;

                // Returns the value that SeguimientoEstado10Insert gives back.
                return SeguimientoEstado10DA.SeguimientoEstado10Insert(_SeguimientoEstado10);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstado3->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado3->frmInsert");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
            // Reached only after an exception, so -1 tells the caller the insert failed.
            return -1;
        }


        /// <summary>
        ///  Deletes the object of the form, using the id of the current object.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                // Deletes by the form's _id, not by any value held in _SeguimientoEstado10.
                SeguimientoEstado10DA.SeguimientoEstado10DeleteById(_id);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstado3->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado3->frmDelete()");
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
        /// Load the data of the object in the form.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                // Re-enables every control first, so a DisableAll from an earlier load, a state
                // check, permissions or a block does not carry over into this load.
                HelperVistas.EnableAll(this.Controls);

                // Cleared before the lookup, so a lookup that finds nothing leaves null, not the
                // previous record.
                _SeguimientoEstado10 = null;
                _SeguimientoEstado10 = SeguimientoEstado10DA.SeguimientoEstado10SelectById(_id);

                // Resets the static nrocliente on MovimientoEstadoDA to 0 before the lookups
                // below.
                SeguimientoProcesoRet.MovimientoEstadoDA.nrocliente = 0;

                // Used near the end to decide whether the oficialización date picker is shown.
                SeguimientoEstado4 SeguimientoEstado4I = SeguimientoEstado4DA.SeguimientoEstado4SelectById(_id);


                // Fills the inherited _SeguimientoEstado1. Its IdOperacion gives the operation
                // text, and its Estado can lock every control.
                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);

                if (_SeguimientoEstado1 != null)
                {
                    Operaciones operaciones = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                    if (operaciones != null)
                    {
                        txtOperacion.Text = operaciones.ToString();
                    }

                    // When the operation's state calls for it, every control is disabled.
                    // setPermisos, at the end, does not re-enable them.
                    if (UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                    {
                        HelperVistas.DisableAll(this.Controls);
                    }
                }

                // The despacho number is set only when EstadoOficializacion is nonzero. Otherwise
                // it stays null, and no Declaracion is looked up.
                string NroDespacho = null;
                SeguimientoEstado4 _SeguimientoEstado4 = SeguimientoEstado4DA.SeguimientoEstado4SelectById(this._id);
                if (_SeguimientoEstado4.EstadoOficializacion != 0)
                {
                    NroDespacho = _SeguimientoEstado4.NumeroOficializacion;
                }

                // Each of the three dates follows the same order. The value stored on the record
                // comes first. Otherwise, for clients other than the two numbers tested, the
                // matching Declaracion date is used. If neither applies, the editor is left blank.
                // For example, with FechaPresentado null, EstadoOficializacion 1 and a Declaracion
                // whose FechaEstadoPRES is set, the editor shows that Declaracion date.
                lblPresentado.Text = "(PRESENTADO)";
                // Blanked first, so a date from an earlier load cannot remain when no source below
                // supplies one.
                this.dtpFechaEstadoPres.Text = "";
                Declaracion dp = null;

                // dp stays null when there is no despacho number, and the null checks below then
                // fall through to blank.
                if (NroDespacho!=null)
                     dp = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getDeclaracionDA().SelectByNroDespacho(NroDespacho);
                
                if (this._SeguimientoEstado10 != null && this._SeguimientoEstado10.FechaPresentado!=null)
                {
                    this.dtpFechaEstadoPres.DateTime = (DateTime)this._SeguimientoEstado10.FechaPresentado;
                }
                else
                {
                    // For the two client numbers tested, Declaracion dates are never used, and the
                    // editor shows only what the record holds.
                    if (ParametrosDA.Parametro.NroCliente != 3844 && ParametrosDA.Parametro.NroCliente != 9343)
                    {
                        if (NroDespacho != null)
                        {
                            if (dp != null)
                            {
                                if (dp.FechaEstadoPRES != null)
                                    dtpFechaEstadoPres.DateTime = dp.FechaEstadoPRES.Value;
                                else
                                    dtpFechaEstadoPres.Text = "";
                            }
                            else dtpFechaEstadoPres.Text = "";
                        }
                        else dtpFechaEstadoPres.Text = "";
                    }
                    else
                    {
                        this.dtpFechaEstadoPres.Text = "";
                    }
                }

                
                // Same order as for the presentado date, using FechaAutorizado and the
                // Declaracion's FechaEstadoAUTO.
                this.lblEstadoAuto.Text = "(AUTORIZADO)";
                this.dtpFechaEstadoAuto.Text = "";
                if (_SeguimientoEstado10 != null && _SeguimientoEstado10.FechaAutorizado!=null)
                {
                    this.dtpFechaEstadoAuto.DateTime = (DateTime)this._SeguimientoEstado10.FechaAutorizado;
                }
                else
                {
                    if (ParametrosDA.Parametro.NroCliente != 3844 && ParametrosDA.Parametro.NroCliente != 9343)
                    {
                        if (NroDespacho != null)
                        {
                            if (dp != null)
                            {
                                if (dp.FechaEstadoAUTO != null)
                                    dtpFechaEstadoAuto.DateTime = dp.FechaEstadoAUTO.Value;
                                else
                                    dtpFechaEstadoAuto.Text = "";
                            }
                            else dtpFechaEstadoAuto.Text = "";
                        }
                        else dtpFechaEstadoAuto.Text = "";
                    }
                    else
                    {
                        this.dtpFechaEstadoAuto.Text = "";
                    }
                }

                // Same order again, using FechaCancelado and FechaEstadoCANC.
                this.lblEstadoCancelado.Text = "(CANCELADO)";
                this.dtpFechaEstadoCancelado.Text = "";

                if (_SeguimientoEstado10 != null && _SeguimientoEstado10.FechaCancelado!=null)
                {
                    this.dtpFechaEstadoCancelado.DateTime = (DateTime)this._SeguimientoEstado10.FechaCancelado;
                }
                else
                {
                    if (ParametrosDA.Parametro.NroCliente != 3844 && ParametrosDA.Parametro.NroCliente != 9343)
                    {
                        if (NroDespacho != null)
                        {
                            if (dp != null)
                            {
                                if (dp.FechaEstadoCANC != null)
                                    dtpFechaEstadoCancelado.DateTime = dp.FechaEstadoCANC.Value;
                                else
                                    dtpFechaEstadoCancelado.Text = "";
                            }
                            else dtpFechaEstadoCancelado.Text = "";
                        }
                        else dtpFechaEstadoCancelado.Text = "";
                    }
                    else
                    {
                        this.dtpFechaEstadoCancelado.Text = "";
                    }
                }

              

                // The oficialización date is shown only when the state is nonzero. The picker
                // needs a value, so a null date shows today's date.
                if (SeguimientoEstado4I.EstadoOficializacion != 0)
                {
                    this.lblFechaOficializacion.Visible = true;
                    this.dtpFechaOficializacion.Visible = true;

                    this.dtpFechaOficializacion.Value = SeguimientoEstado4I.FechaOficializacion ?? DateTime.Today;
                }
                else
                {
                    this.lblFechaOficializacion.Visible = false;
                    this.dtpFechaOficializacion.Visible = false;
                }

                // Only a found record fills the text fields, loads the three grids through the
                // inherited loadGrids and sets loaded.
                if (_SeguimientoEstado10 != null)
                {
                    _SeguimientoEstado10.Id = _id;
                    txtCarpeta.Text = _SeguimientoEstado10.Carpeta;
                    txtDescripcion.Text = _SeguimientoEstado10.Descripcion;
                    this.loadGrids();



                    loaded = true;
                }
                else
                {
                    // With no record, the form switches to alta mode. The text fields and loaded
                    // keep their earlier values.
                    _modo = CRUD.alta;
                }

                // Runs last, so its DisableAll and block check override the EnableAll done at the
                // start.
                this.setPermisos();
            }
            catch (Exception ex2)
            {
                MyLog.getLog().Error("frmSeguimientoEstado3->frmLoad() error:" + ex2.Message);
                MessageBox.Show(ex2.Message, "frmSeguimientoEstado3->frmLoad()");
                // Permissions and the block check are applied even after an error, so a failed
                // load does not leave every control enabled.
                this.setPermisos();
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

        /// <summary>
        /// Shared leave handler for all three grids. Resetting both indexes to -1 makes the next
        /// cell entered count as a new cell, so its tooltip is shown again.
        /// </summary>
        private void dgvSeguimientoTarea_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            cellColumnIndex = -1;
            cellRowIndex = -1;
            toolTip.Hide(dgvSeguimientoTarea);
        }

        /// <summary>
        /// Registra los eventos
        /// </summary>
        public void registerEvents()
        {
            // The grids' own cell tooltips are switched off, so only the shared toolTip appears.
            this.dgvSeguimientoTarea.ShowCellToolTips = false;
            this.dgvSeguimientoCertificaciones.ShowCellToolTips = false;
            this.dgvSeguimientoIntervenciones.ShowCellToolTips = false;
            // A zero delay with no animation or fading makes the tooltip appear and disappear at
            // once. ShowAlways keeps it visible even when the form is not active.
            toolTip.AutomaticDelay = 0;
            toolTip.OwnerDraw = false;
            toolTip.ShowAlways = true;
            // This title is only a starting value, because showToolTips replaces it with the
            // task's Nombre.
            toolTip.ToolTipTitle = "Estado Operacion: ";
            toolTip.UseAnimation = false;
            toolTip.UseFading = false;


            //eventos de mouse
            dgvSeguimientoTarea.CellMouseMove += new DataGridViewCellMouseEventHandler(dgvSeguimientoTareas_CellMouseMove);
            // All three grids share the move and leave handlers. The move handler finds the right
            // grid from the selected tab, not from the sender.
            dgvSeguimientoCertificaciones.CellMouseMove += new DataGridViewCellMouseEventHandler(dgvSeguimientoTareas_CellMouseMove);
            dgvSeguimientoIntervenciones.CellMouseMove += new DataGridViewCellMouseEventHandler(dgvSeguimientoTareas_CellMouseMove);
            dgvSeguimientoTarea.CellMouseLeave += new DataGridViewCellEventHandler(this.dgvSeguimientoTarea_CellMouseLeave);
            dgvSeguimientoCertificaciones.CellMouseLeave += new DataGridViewCellEventHandler(this.dgvSeguimientoTarea_CellMouseLeave);
            dgvSeguimientoIntervenciones.CellMouseLeave += new DataGridViewCellEventHandler(this.dgvSeguimientoTarea_CellMouseLeave);
        }

        #region metodos

        /// <summary>
        /// Obtiene el tipo de tarea seleccionada
        /// </summary>
        /// <returns></returns>
        public TIPOS_TAREAS getTipoTareaSelected()
        {
            // Maps tab index to task type as 0 certificación, 1 intervención, 2 tarea. Any other
            // index, such as -1 when no tab is selected, falls back to TAREA. getPage,
            // isGridFocused and getGridTipoTarea repeat this mapping, so reordering the tabs means
            // changing all four.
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

        private void showToolTips(TIPOS_TAREAS tipoTarea)
        {
            // The grid is chosen from the type, which the caller takes from the selected tab.
            DataGridView dgvTarea = this.getGridTipoTarea(tipoTarea);

            // The tooltip is hidden first, so an old one disappears even when no cell is stored.
            toolTip.Hide(dgvTarea);
            if (cellColumnIndex < 0 || cellRowIndex < 0) return;

            // The cast requires each row's Tag to hold an ITareas object. The tooltip shows that
            // task's Nombre as the title and its Descripcion as the text.
            ITareas tarea = (ITareas)dgvTarea.Rows[cellRowIndex].Tag;

            // Focuses the hosting container before the tooltip is shown.
            _frmTabs.Focus();

            toolTip.ToolTipTitle = tarea.Nombre;
            toolTip.Show(tarea.Descripcion, dgvTarea);
            
        }


        private void dgvSeguimientoTareas_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reacts only when the pointer reaches a different cell, so the tooltip is not redrawn
            // on every movement inside one cell.
            if (e.ColumnIndex != cellColumnIndex || e.RowIndex != cellRowIndex)
            {
                // Only data cells in the first column show a tooltip. Cells in other columns leave
                // the stored indexes as they were.
                if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                {
                    cellColumnIndex = e.ColumnIndex;
                    cellRowIndex = e.RowIndex;
                    this.showToolTips(getTipoTareaSelected());
                }
            }
        }

        /// <summary>
        /// Retorna la pestaña seleccionada
        /// </summary>
        /// <param name="tipoTarea"></param>
        /// <returns></returns>
        public override TabPage getPage(TIPOS_TAREAS tipoTarea)
        {

            // Uses the same index mapping as getTipoTareaSelected. Any other type returns null.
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
        /// Nos dice si el tipo de tarea seleccionada es la actual
        /// </summary>
        /// <param name="tipoTarea"></param>
        /// <returns></returns>
        public override bool isGridFocused(TIPOS_TAREAS tipoTarea)
        {

            // True only when the tab for the given type is the selected one. Any other type
            // returns false.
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
        /// Retorna el grid seleccionado
        /// </summary>
        /// <param name="tipoTarea"></param>
        /// <returns></returns>
        public override DataGridView getGridTipoTarea(TIPOS_TAREAS tipoTarea)
        {
            // Returns the grid for the given type. Any other type returns null, and showToolTips
            // uses the result without checking for null.
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return this.dgvSeguimientoIntervenciones;
            }
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
            {
                return this.dgvSeguimientoCertificaciones;
            }
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
            {

                return this.dgvSeguimientoTarea;
            }
            return null;
        }
        /// <summary>
        /// Guarda un registro en la tabla que manejaba los cambios del usuario modificador
        /// </summary>
        public override void updateSeguimientoUsuario()
        {
            // Stamps the current user and time, then saves the whole in-memory record. The record
            // must be non-null, which is the case only after frmLoad has found one.
            _SeguimientoEstado10.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
            _SeguimientoEstado10.FechaModificacion = DateTime.Now;
            SeguimientoEstado10DA.SeguimientoEstado10UpDate(_SeguimientoEstado10);
        }

        /// <summary>
        /// Retorna el nivel del formulario para la región.
        /// </summary>
        /// <returns></returns>
        public override int getNivel()
        {
            // The level passed with _id to GestorOperaciones.isBlock when checking the block.
            return 10;
        }

        /// <summary>
        ///     Retorna la carpeta actual
        /// </summary>
        /// <returns></returns>
        public override string getCarpeta()
        {
            // Returns the carpeta held in the loaded record, not the text box contents.
            return _SeguimientoEstado10.Carpeta;
        }

        /// <summary>
        ///     Retorna el ide de módulo
        /// </summary>
        /// <returns></returns>
        public override int getIdModulo()
        {
            // Module id used by every profile access lookup in this form.
            return 117;
        }

        /// <summary>
        /// Bloquea el formulario si la operación está bloqueada
        /// </summary>
        public void isBlock()
        {
            // When the operation at this level is blocked, the user is told and every control is
            // disabled for read-only viewing.
            if (GestorOperaciones.isBlock(_id, getNivel()))
            {
                MessageBox.Show("La Caratula se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                HelperVistas.DisableAll(this.Controls);
            }
        }

        public void setPermisos()
        {
            // No access record, or an Autorizacion flag other than "1", closes the form. A
            // Consulta flag other than "1" also closes it. A Modificacion flag other than "1"
            // disables every control.
            AccesosPerfiles apA = Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo());
            if (apA != null)
            {
                if (apA.Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
                else
                {
                    if (apA.Consulta != "1")
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Close();
                    }
                    if (apA.Alta != "1")
                    {

                    }
                    if (apA.Baja != "1")
                    {

                    }
                    if (apA.Modificacion != "1")
                    {
                        HelperVistas.DisableAll(this.Controls);
                    }
                }
            }
            else
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }

            // The block check runs on every path, after the permission checks.
            this.isBlock();
        }

        #endregion
    }
}
