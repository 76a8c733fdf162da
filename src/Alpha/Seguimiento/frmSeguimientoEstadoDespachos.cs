/*
 * Shows the DJAI records under one parent, the despachos under the selected DJAI and the header of
 * the selected despacho, with certificate, intervention and task grids on a tab control below.
 * frmLoad derives _parentId from the record read by _id and calls frmLoadGrillaDJAI, which fills
 * dgvDJAIs and selects its first DJAI. A DJAI click then reloads the despachos and FOB balance,
 * and a despacho click reloads the header. Grid rows carry their entity in Tag, and the current
 * picks live in _SeguimientoEstadoDjai and _SeguimientoEstado1, which the header, PDF button and
 * double-click editor read. Buttons and keys check a profile access flag before acting.
 */
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Generica.Dao;
using Alpha.Seguimiento.Properties;
using Alpha.Util;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using SeguimientoProcesoRet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    public class frmSeguimientoEstadoDespachos : frmAbstractTareas, IFormTab, ICRUD
    {
        /// <summary>
        /// Host tab form, set through FrmTabs; the Escape key casts it to frmTabs and calls
        /// frmClose, so it must be set before keys are handled.
        /// </summary>
        private Form _frmTabs = null;
        /// <summary>
        /// Certificates record read by _id in frmLoad; getCarpeta and updateSeguimientoUsuario read
        /// it without a null check, so frmLoad must have run and found a record first.
        /// </summary>
        private SeguimientoEstadoCertificados _SeguimientoEstadoCertificados = null;
        /// <summary>
        /// DJAI whose despachos fill dgvDespachos: the first DJAI after frmLoadGrillaDJAI, or the
        /// Tag of the clicked dgvDJAIs row.
        /// </summary>
        private SeguimientoEstadoDjai _SeguimientoEstadoDjai = null;
        /// <summary>
        /// Set true once a load has run; until then frmCleanHeaderDespacho leaves the header fields
        /// as they are and frmUpdate does nothing.
        /// </summary>
        private bool loaded = false;
        /// <summary>
        /// Id whose DJAI children fill dgvDJAIs; frmLoad sets it to the loaded record's ParentId,
        /// or to _id itself when ParentId is null or 0.
        /// </summary>
        private int _parentId = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lista de Seguimiento Estado1, formado a partir de los hijos de la DJAI seleccionada.
        /// </summary>
        private List<SeguimientoEstado1> _listSeguimientoEstado1 = new List<SeguimientoEstado1>();


        #region Constructores
        public frmSeguimientoEstadoDespachos()
            : base()
        {
            // InitializeComponent creates the controls and wires the grid, load and key handlers;
            // no data is read until frmLoad runs.
            InitializeComponent();
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Each button handler reads the profile access for this module and acts only when the flag
        /// for its action is "1": Alta for new, Modificacion for modify, Baja for delete.
        /// </summary>
        private void BtnCertificacionNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                // The refusal text is the same for add, modify and delete.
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
        /// Same flag checks as the certification buttons, with TIPOS_TAREAS.INTERVENCION, which
        /// getPage and getGridTipoTarea map to tab 1 and dgvSeguimientoIntervenciones.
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

        private void dgvSeguimientoIntervenciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        /// <summary>
        /// Task buttons follow the same flag checks with TIPOS_TAREAS.TAREA, which getPage and
        /// getGridTipoTarea map to tab 2 and dgvSeguimientoTarea.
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

        #endregion

        private void frmSeguimientoEstadoDJAI_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                // ** Seguimiento Estado tareas  **
                case Keys.F8:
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
                case Keys.Escape:
                    (_frmTabs as frmTabs).frmClose();
                    break;

                // ** Seguimiento Estado Certificaciones **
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
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                    {
                        DeleteGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.Enter:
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

        /// <summary>
        /// Returns the FOB amount of a DJAI from its Caratula, expressed in "DOL". An amount
        /// already in "DOL" is taken as is, and any other currency is multiplied by PaseDivADol.
        /// For example, MontoFob 1000 with PaseDivADol 1.25 gives 1250. It returns 0 when the DJAI
        /// number or its Caratula is missing.
        /// </summary>
        decimal getFobDjai(Int32 id)
        {
            // Reads the DJAI record again by id instead of using the grid row's Tag object.
            SeguimientoEstadoDjai segEstDjai = SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectById(id);

            decimal SaldoFob = 0;
            if (segEstDjai.DJAI != null)
            {
                Caratula caratula = CaratulaDA.GetCaratula(segEstDjai.DJAI);
                if (caratula != null)
                {
                    if (caratula.DivisasFob == "DOL")
                    {
                        // SaldoFob starts at 0, so adding here just sets it to MontoFob.
                        SaldoFob += caratula.MontoFob;
                    }
                    else
                    {
                        SaldoFob = caratula.MontoFob * caratula.PaseDivADol;
                    }
                }
            }
            return SaldoFob;
        }

        /// <summary>
        /// Handles a click on a DJAI row. It makes that DJAI current, reloads its despachos, FOB
        /// balance and the first despacho's header, and then calls loadGrids. Clicks on the header
        /// row (RowIndex -1) skip the reload.
        /// </summary>
        private void dgvDJAIs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Cleared first so a DJAI without despachos does not keep the previous DJAI's
                // balance; the label is passed to llenarGrillaDespacho below.
                lblSaldoFob.Text = "";

                // frmUpdate runs while the previous DJAI is still current, before the fields are
                // switched to the clicked row.
                frmUpdate();
                _SeguimientoEstadoDjai = (SeguimientoEstadoDjai)dgvDJAIs.Rows[e.RowIndex].Tag;
                // Replaces the despacho list with the children of the clicked DJAI.
                _listSeguimientoEstado1 = SeguimientoEstado1DA.SelectByParentId(_SeguimientoEstadoDjai.Id);
                if (_listSeguimientoEstado1.Count > 0)
                {
                    decimal FobDjai = getFobDjai(_SeguimientoEstadoDjai.Id);
                    UtilDJAI.llenarGrillaDespacho(dgvDespachos, _listSeguimientoEstado1, FobDjai, lblSaldoFob);

                    // The first despacho becomes current and its header is loaded and highlighted,
                    // matching what frmLoadGrillaDJAI does on load.
                    _SeguimientoEstado1 = _listSeguimientoEstado1[0];
                    frmCleanHeaderDespacho();
                    frmLoadHeaderDespacho(_SeguimientoEstado1);
                    selectedCurrentCell(_SeguimientoEstado1);
                }
                else
                {
                    // With no despachos the grid is emptied and the header cleared, so no despacho
                    // of the previous DJAI stays visible.
                    dgvDespachos.Rows.Clear();
                    frmCleanHeaderDespacho();
                }

                loadGrids();
            }

            // Column 5 opens the DJAI query for the clicked row; it uses _SeguimientoEstadoDjai,
            // which the block above has just set from that same row.
            if (e.ColumnIndex == 5)
            {
                if (e.RowIndex >= 0)
                {
                    UtilDJAI.ShowConsultaDjai(_SeguimientoEstadoDjai.DJAI);
                }
            }
        }

        /// <summary>
        /// Opens on tab 2, the Tareas page, since the pages are added in the order Certificaciones,
        /// Intervenciones, Tareas. txtCarpeta is ReadOnly in the designer and is also disabled
        /// here.
        /// </summary>
        private void frmSeguimientoEstadoCertificados_Load(object sender, EventArgs e)
        {
            tabTareas.SelectTab(2);
            HelperVistas.SetFocus(Controls);
            HelperVistas.SetEnterEventAllControl(Controls);

            txtCarpeta.Enabled = false;
        }

        /// <summary>
        /// Form-level shortcut keys; KeyPreview is set in InitializeComponent, so the form sees
        /// keys before the focused control. F8, F9 and F10 add a certification, intervention or
        /// task. Insert, Delete and Enter act on the grid through AgregarGrid, DeleteGrid and
        /// ModificarGrid, and Escape closes the host tab form. Each action except Escape is gated
        /// on the same access flags as the buttons.
        /// </summary>
        private void frmSeguimientoEstadoCertificados_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // ** Seguimiento Estado tareas  **
                case Keys.F8:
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
                // Uses the host set through FrmTabs, which must be a frmTabs instance.
                case Keys.Escape:
                    (_frmTabs as frmTabs).frmClose();
                    break;

                // ** Seguimiento Estado Certificaciones **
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
                // Delete checks Baja and Enter checks Modificacion, matching the button handlers,
                // while Insert checks Alta.
                case Keys.Delete:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                    {
                        DeleteGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.Enter:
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

        /// <summary>
        /// Makes the clicked despacho current from the row's Tag, clears and reloads the header
        /// from the database, and re-selects its row. Header-row clicks (RowIndex -1) do nothing.
        /// </summary>
        private void dgvDespachos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                _SeguimientoEstado1 = (SeguimientoEstado1)dgvDespachos.Rows[e.RowIndex].Tag;
                frmCleanHeaderDespacho();
                frmLoadHeaderDespacho(_SeguimientoEstado1);

                selectedCurrentCell(_SeguimientoEstado1);
            }
        }

        /// <summary>
        /// Moves the grid's current cell to the first column of the row whose Tag has the given Id,
        /// which selects the whole row since the grid uses FullRowSelect. Every row's Tag must be a
        /// SeguimientoEstado1. With no match the current cell stays put, and with duplicates the
        /// last matching row wins.
        /// </summary>
        private void selectedCurrentCell(SeguimientoEstado1 segEst)
        {
            foreach (DataGridViewRow row in dgvDespachos.Rows)
            {
                if ((row.Tag as SeguimientoEstado1).Id == segEst.Id)
                {
                    dgvDespachos.CurrentCell = row.Cells[0];
                }
            }
        }

        /// <summary>
        /// Opens the Caratula view for the current despacho, passing its NumeroOficializacion as
        /// the file name; if the despacho has no SeguimientoEstado4 record nothing happens. The
        /// button is only visible when frmLoadHeaderDespacho found the despacho oficializado with
        /// ProcesoRetEnable set to 1.
        /// </summary>
        private void btnPdfOficializacion_Click(object sender, EventArgs e)
        {
            SeguimientoEstado4 seguimientoEstado4 = SeguimientoEstado4DA.SeguimientoEstado4SelectById(_SeguimientoEstado1.Id);
            if (seguimientoEstado4 != null)
            {
                String filename = seguimientoEstado4.NumeroOficializacion;
                HelperVistas.ShowCaratulaForm(filename);
            }
        }

        #region Eventos
        /// <summary>
        /// Opens the selected despacho in a modal frmTabs in UPDATE mode, gated on the Consulta
        /// flag rather than Modificacion. _index is set to the despacho Id, or to -1 when the click
        /// is on the header row or the grid is empty; only a real Id opens the dialog.
        /// </summary>
        private void dgvDespachos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Consulta == "1")
            {
                //Cell Seleccionada o doble click
                if (dgvDespachos.RowCount > 0 && e.RowIndex >= 0)
                {
                    _SeguimientoEstado1 = (SeguimientoEstado1)dgvDespachos.Rows[e.RowIndex].Tag;
                    _index = _SeguimientoEstado1.Id;
                }
                else
                {
                    _index = -1;
                }

                if (!(_index == -1))
                {
                    frmTabs frmTabs = new frmTabs();
                    frmTabs.setFormParent(this, CRUD.UPDATE);
                    // ShowDialog blocks until the editor closes. The DJAI grid is then reloaded so
                    // edits made there show, which also resets the selection to the first DJAI and
                    // its first despacho.
                    frmTabs.ShowDialog();
                    frmLoadGrillaDJAI();
                }
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        #region Interfaz Genérica
        /// <summary>
        /// Releases components when disposing, then lets the base form dispose its controls.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabTareas = new System.Windows.Forms.TabControl();
            this.tpCertificaciones = new System.Windows.Forms.TabPage();
            this.BtnCertificacionBorrar = new System.Windows.Forms.Button();
            this.BtnCertificacionModificar = new System.Windows.Forms.Button();
            this.BtnCertificacionNuevo = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvSeguimientoCertificaciones = new Alpha.Seguimiento.MyDataGridView();
            this.tpIntervenciones = new System.Windows.Forms.TabPage();
            this.BtnIntervencionBorrar = new System.Windows.Forms.Button();
            this.BtnIntervencionModificar = new System.Windows.Forms.Button();
            this.BtnIntervencionNuevo = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvSeguimientoIntervenciones = new Alpha.Seguimiento.MyDataGridView();
            this.tpTareas = new System.Windows.Forms.TabPage();
            this.btnTareaBorrar = new System.Windows.Forms.Button();
            this.btnTareaModificar = new System.Windows.Forms.Button();
            this.BtnTareaNuevo = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dgvSeguimientoTarea = new Alpha.Seguimiento.MyDataGridView();
            this.lbl = new System.Windows.Forms.Label();
            this.dgvDespachos = new Alpha.Seguimiento.MyDataGridView();
            this.txtOperacion = new System.Windows.Forms.TextBox();
            this.btnPdfOficializacion = new System.Windows.Forms.Button();
            this.chkEstadoOficializacion = new System.Windows.Forms.CheckBox();
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.txtCarpeta = new System.Windows.Forms.TextBox();
            this.lblNumeroOficializacion = new System.Windows.Forms.Label();
            this.txtNumeroOficializacion = new System.Windows.Forms.TextBox();
            this.lblFechaOficializacion = new System.Windows.Forms.Label();
            this.dtpFechaOficializacion = new System.Windows.Forms.DateTimePicker();
            this.lblEstadoOficializacion = new System.Windows.Forms.Label();
            this.lblCanal = new System.Windows.Forms.Label();
            this.txtCanal = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.dgvDJAIs = new Alpha.Seguimiento.MyDataGridView();
            this.lblDJAIs = new System.Windows.Forms.Label();
            this.lblSaldoFobDesc = new System.Windows.Forms.Label();
            this.lblSaldoFob = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabTareas.SuspendLayout();
            this.tpCertificaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoCertificaciones)).BeginInit();
            this.tpIntervenciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoIntervenciones)).BeginInit();
            this.tpTareas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoTarea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDespachos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDJAIs)).BeginInit();
            this.SuspendLayout();
            // 
            // tabTareas
            // 
            this.tabTareas.Controls.Add(this.tpCertificaciones);
            this.tabTareas.Controls.Add(this.tpIntervenciones);
            this.tabTareas.Controls.Add(this.tpTareas);
            this.tabTareas.Location = new System.Drawing.Point(1126, 544);
            this.tabTareas.Name = "tabTareas";
            this.tabTareas.SelectedIndex = 0;
            this.tabTareas.Size = new System.Drawing.Size(884, 302);
            this.tabTareas.TabIndex = 187;
            // 
            // tpCertificaciones
            // 
            this.tpCertificaciones.Controls.Add(this.BtnCertificacionBorrar);
            this.tpCertificaciones.Controls.Add(this.BtnCertificacionModificar);
            this.tpCertificaciones.Controls.Add(this.BtnCertificacionNuevo);
            this.tpCertificaciones.Controls.Add(this.label2);
            this.tpCertificaciones.Controls.Add(this.dgvSeguimientoCertificaciones);
            this.tpCertificaciones.Location = new System.Drawing.Point(4, 22);
            this.tpCertificaciones.Name = "tpCertificaciones";
            this.tpCertificaciones.Padding = new System.Windows.Forms.Padding(3);
            this.tpCertificaciones.Size = new System.Drawing.Size(876, 276);
            this.tpCertificaciones.TabIndex = 0;
            this.tpCertificaciones.Text = "Certificaciones";
            this.tpCertificaciones.UseVisualStyleBackColor = true;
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
            this.dgvSeguimientoCertificaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoCertificaciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoCertificaciones.Location = new System.Drawing.Point(20, 52);
            this.dgvSeguimientoCertificaciones.Name = "dgvSeguimientoCertificaciones";
            this.dgvSeguimientoCertificaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoCertificaciones.Size = new System.Drawing.Size(850, 190);
            this.dgvSeguimientoCertificaciones.TabIndex = 164;
            // 
            // tpIntervenciones
            // 
            this.tpIntervenciones.Controls.Add(this.BtnIntervencionBorrar);
            this.tpIntervenciones.Controls.Add(this.BtnIntervencionModificar);
            this.tpIntervenciones.Controls.Add(this.BtnIntervencionNuevo);
            this.tpIntervenciones.Controls.Add(this.label1);
            this.tpIntervenciones.Controls.Add(this.dgvSeguimientoIntervenciones);
            this.tpIntervenciones.Location = new System.Drawing.Point(4, 22);
            this.tpIntervenciones.Name = "tpIntervenciones";
            this.tpIntervenciones.Size = new System.Drawing.Size(876, 276);
            this.tpIntervenciones.TabIndex = 2;
            this.tpIntervenciones.Text = "Intervenciones";
            this.tpIntervenciones.UseVisualStyleBackColor = true;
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
            this.dgvSeguimientoIntervenciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoIntervenciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoIntervenciones.Location = new System.Drawing.Point(30, 70);
            this.dgvSeguimientoIntervenciones.Name = "dgvSeguimientoIntervenciones";
            this.dgvSeguimientoIntervenciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoIntervenciones.Size = new System.Drawing.Size(850, 140);
            this.dgvSeguimientoIntervenciones.TabIndex = 180;
            // 
            // tpTareas
            // 
            this.tpTareas.Controls.Add(this.btnTareaBorrar);
            this.tpTareas.Controls.Add(this.btnTareaModificar);
            this.tpTareas.Controls.Add(this.BtnTareaNuevo);
            this.tpTareas.Controls.Add(this.label3);
            this.tpTareas.Controls.Add(this.dgvSeguimientoTarea);
            this.tpTareas.Location = new System.Drawing.Point(4, 22);
            this.tpTareas.Name = "tpTareas";
            this.tpTareas.Padding = new System.Windows.Forms.Padding(3);
            this.tpTareas.Size = new System.Drawing.Size(876, 276);
            this.tpTareas.TabIndex = 1;
            this.tpTareas.Text = "Tareas";
            this.tpTareas.UseVisualStyleBackColor = true;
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
            this.dgvSeguimientoTarea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoTarea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoTarea.Location = new System.Drawing.Point(14, 67);
            this.dgvSeguimientoTarea.Name = "dgvSeguimientoTarea";
            this.dgvSeguimientoTarea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoTarea.Size = new System.Drawing.Size(850, 170);
            this.dgvSeguimientoTarea.TabIndex = 171;
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Location = new System.Drawing.Point(34, 480);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(64, 13);
            this.lbl.TabIndex = 191;
            this.lbl.Text = "Despachos:";
            // 
            // dgvDespachos
            // 
            this.dgvDespachos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDespachos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvDespachos.Location = new System.Drawing.Point(31, 183);
            this.dgvDespachos.Name = "dgvDespachos";
            this.dgvDespachos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDespachos.Size = new System.Drawing.Size(894, 195);
            this.dgvDespachos.TabIndex = 190;
            this.dgvDespachos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDespachos_CellDoubleClick);
            this.dgvDespachos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDespachos_CellClick);
            // 
            // txtOperacion
            // 
            this.txtOperacion.Location = new System.Drawing.Point(775, 445);
            this.txtOperacion.Name = "txtOperacion";
            this.txtOperacion.Size = new System.Drawing.Size(150, 20);
            this.txtOperacion.TabIndex = 204;
            // 
            // btnPdfOficializacion
            // 
            this.btnPdfOficializacion.AutoSize = true;
            this.btnPdfOficializacion.FlatAppearance.BorderSize = 0;
            this.btnPdfOficializacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPdfOficializacion.Image = global::Alpha.Seguimiento.Properties.Resources.pdfx16;
            this.btnPdfOficializacion.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnPdfOficializacion.Location = new System.Drawing.Point(334, 441);
            this.btnPdfOficializacion.Name = "btnPdfOficializacion";
            this.btnPdfOficializacion.Size = new System.Drawing.Size(24, 24);
            this.btnPdfOficializacion.TabIndex = 203;
            this.btnPdfOficializacion.UseVisualStyleBackColor = true;
            this.btnPdfOficializacion.Click += new System.EventHandler(this.btnPdfOficializacion_Click);
            // 
            // chkEstadoOficializacion
            // 
            this.chkEstadoOficializacion.AutoSize = true;
            this.chkEstadoOficializacion.Location = new System.Drawing.Point(447, 425);
            this.chkEstadoOficializacion.Name = "chkEstadoOficializacion";
            this.chkEstadoOficializacion.Size = new System.Drawing.Size(15, 14);
            this.chkEstadoOficializacion.TabIndex = 202;
            this.chkEstadoOficializacion.UseVisualStyleBackColor = true;
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new System.Drawing.Point(34, 426);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(47, 13);
            this.lblCarpeta.TabIndex = 192;
            this.lblCarpeta.Text = "Carpeta:";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Location = new System.Drawing.Point(184, 419);
            this.txtCarpeta.MaxLength = 50;
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.ReadOnly = true;
            this.txtCarpeta.Size = new System.Drawing.Size(150, 20);
            this.txtCarpeta.TabIndex = 193;
            // 
            // lblNumeroOficializacion
            // 
            this.lblNumeroOficializacion.AutoSize = true;
            this.lblNumeroOficializacion.Location = new System.Drawing.Point(34, 452);
            this.lblNumeroOficializacion.Name = "lblNumeroOficializacion";
            this.lblNumeroOficializacion.Size = new System.Drawing.Size(112, 13);
            this.lblNumeroOficializacion.TabIndex = 194;
            this.lblNumeroOficializacion.Text = "Número Oficialización:";
            // 
            // txtNumeroOficializacion
            // 
            this.txtNumeroOficializacion.Location = new System.Drawing.Point(184, 445);
            this.txtNumeroOficializacion.MaxLength = 50;
            this.txtNumeroOficializacion.Name = "txtNumeroOficializacion";
            this.txtNumeroOficializacion.Size = new System.Drawing.Size(150, 20);
            this.txtNumeroOficializacion.TabIndex = 195;
            // 
            // lblFechaOficializacion
            // 
            this.lblFechaOficializacion.AutoSize = true;
            this.lblFechaOficializacion.Location = new System.Drawing.Point(625, 426);
            this.lblFechaOficializacion.Name = "lblFechaOficializacion";
            this.lblFechaOficializacion.Size = new System.Drawing.Size(105, 13);
            this.lblFechaOficializacion.TabIndex = 196;
            this.lblFechaOficializacion.Text = "Fecha Oficialización:";
            // 
            // dtpFechaOficializacion
            // 
            this.dtpFechaOficializacion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaOficializacion.Location = new System.Drawing.Point(775, 419);
            this.dtpFechaOficializacion.Name = "dtpFechaOficializacion";
            this.dtpFechaOficializacion.Size = new System.Drawing.Size(150, 20);
            this.dtpFechaOficializacion.TabIndex = 197;
            // 
            // lblEstadoOficializacion
            // 
            this.lblEstadoOficializacion.AutoSize = true;
            this.lblEstadoOficializacion.Location = new System.Drawing.Point(364, 426);
            this.lblEstadoOficializacion.Name = "lblEstadoOficializacion";
            this.lblEstadoOficializacion.Size = new System.Drawing.Size(64, 13);
            this.lblEstadoOficializacion.TabIndex = 198;
            this.lblEstadoOficializacion.Text = "Oficializado:";
            // 
            // lblCanal
            // 
            this.lblCanal.AutoSize = true;
            this.lblCanal.Location = new System.Drawing.Point(364, 452);
            this.lblCanal.Name = "lblCanal";
            this.lblCanal.Size = new System.Drawing.Size(37, 13);
            this.lblCanal.TabIndex = 199;
            this.lblCanal.Text = "Canal:";
            // 
            // txtCanal
            // 
            this.txtCanal.Location = new System.Drawing.Point(447, 445);
            this.txtCanal.MaxLength = 100;
            this.txtCanal.Name = "txtCanal";
            this.txtCanal.Size = new System.Drawing.Size(150, 20);
            this.txtCanal.TabIndex = 200;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(625, 452);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(59, 13);
            this.lblDescripcion.TabIndex = 201;
            this.lblDescripcion.Text = "Operación:";
            // 
            // dgvDJAIs
            // 
            this.dgvDJAIs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDJAIs.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvDJAIs.Location = new System.Drawing.Point(31, 25);
            this.dgvDJAIs.Name = "dgvDJAIs";
            this.dgvDJAIs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDJAIs.Size = new System.Drawing.Size(894, 122);
            this.dgvDJAIs.TabIndex = 205;
            this.dgvDJAIs.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDJAIs_CellClick);
            // 
            // lblDJAIs
            // 
            this.lblDJAIs.AutoSize = true;
            this.lblDJAIs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDJAIs.Location = new System.Drawing.Point(28, 9);
            this.lblDJAIs.Name = "lblDJAIs";
            this.lblDJAIs.Size = new System.Drawing.Size(44, 13);
            this.lblDJAIs.TabIndex = 206;
            this.lblDJAIs.Text = "DJAIs:";
            // 
            // lblSaldoFobDesc
            // 
            this.lblSaldoFobDesc.AutoSize = true;
            this.lblSaldoFobDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaldoFobDesc.Location = new System.Drawing.Point(740, 391);
            this.lblSaldoFobDesc.Name = "lblSaldoFobDesc";
            this.lblSaldoFobDesc.Size = new System.Drawing.Size(109, 13);
            this.lblSaldoFobDesc.TabIndex = 207;
            this.lblSaldoFobDesc.Text = "Saldo Fob [DOL] :";
            // 
            // lblSaldoFob
            // 
            this.lblSaldoFob.AutoSize = true;
            this.lblSaldoFob.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaldoFob.Location = new System.Drawing.Point(892, 391);
            this.lblSaldoFob.Name = "lblSaldoFob";
            this.lblSaldoFob.Size = new System.Drawing.Size(25, 13);
            this.lblSaldoFob.TabIndex = 208;
            this.lblSaldoFob.Text = "0.0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(28, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 209;
            this.label4.Text = "Despachos: ";
            // 
            // frmSeguimientoEstadoDespachos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 695);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblSaldoFob);
            this.Controls.Add(this.lblSaldoFobDesc);
            this.Controls.Add(this.lblDJAIs);
            this.Controls.Add(this.dgvDJAIs);
            this.Controls.Add(this.txtOperacion);
            this.Controls.Add(this.btnPdfOficializacion);
            this.Controls.Add(this.chkEstadoOficializacion);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.lblNumeroOficializacion);
            this.Controls.Add(this.txtNumeroOficializacion);
            this.Controls.Add(this.lblFechaOficializacion);
            this.Controls.Add(this.dtpFechaOficializacion);
            this.Controls.Add(this.lblEstadoOficializacion);
            this.Controls.Add(this.lblCanal);
            this.Controls.Add(this.txtCanal);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.dgvDespachos);
            this.Controls.Add(this.tabTareas);
            this.KeyPreview = true;
            this.Name = "frmSeguimientoEstadoDespachos";
            this.Text = "frmSeguimientoEstadoDespacho";
            this.Load += new System.EventHandler(this.frmSeguimientoEstadoCertificados_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeguimientoEstadoCertificados_KeyDown);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvDespachos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDJAIs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        /// <summary>
        /// Controls created by InitializeComponent. tabTareas holds the three task pages in the
        /// order Certificaciones, Intervenciones, Tareas, which getPage and isGridFocused rely on
        /// by index.
        /// </summary>
        private System.Windows.Forms.TabControl tabTareas;
        private System.Windows.Forms.TabPage tpCertificaciones;
        private System.Windows.Forms.Button BtnCertificacionBorrar;
        private System.Windows.Forms.Button BtnCertificacionModificar;
        private System.Windows.Forms.Button BtnCertificacionNuevo;
        private System.Windows.Forms.Label label2;
        private MyDataGridView dgvSeguimientoCertificaciones;
        private System.Windows.Forms.TabPage tpIntervenciones;
        private System.Windows.Forms.Button BtnIntervencionBorrar;
        private System.Windows.Forms.Button BtnIntervencionModificar;
        private System.Windows.Forms.Button BtnIntervencionNuevo;
        private System.Windows.Forms.Label label1;
        private MyDataGridView dgvSeguimientoIntervenciones;
        private System.Windows.Forms.TabPage tpTareas;
        private System.Windows.Forms.Button btnTareaBorrar;
        private System.Windows.Forms.Button btnTareaModificar;
        private System.Windows.Forms.Button BtnTareaNuevo;
        private System.Windows.Forms.Label label3;
        private MyDataGridView dgvSeguimientoTarea;
        private System.Windows.Forms.Label lbl;
        /// <summary>
        /// Despacho grid; each row's Tag is a SeguimientoEstado1, read by the click and
        /// double-click handlers and by selectedCurrentCell.
        /// </summary>
        private MyDataGridView dgvDespachos;
        private System.Windows.Forms.TextBox txtOperacion;
        private System.Windows.Forms.Button btnPdfOficializacion;
        private System.Windows.Forms.CheckBox chkEstadoOficializacion;
        private System.Windows.Forms.Label lblCarpeta;
        private System.Windows.Forms.TextBox txtCarpeta;
        private System.Windows.Forms.Label lblNumeroOficializacion;
        private System.Windows.Forms.TextBox txtNumeroOficializacion;
        private System.Windows.Forms.Label lblFechaOficializacion;
        private System.Windows.Forms.DateTimePicker dtpFechaOficializacion;
        private System.Windows.Forms.Label lblEstadoOficializacion;
        private System.Windows.Forms.Label lblCanal;
        private System.Windows.Forms.TextBox txtCanal;
        private System.Windows.Forms.Label lblDescripcion;
        /// <summary>
        /// DJAI grid filled by llenarGrillaDjai; each row's Tag is the SeguimientoEstadoDjai that
        /// the click handler makes current.
        /// </summary>
        private MyDataGridView dgvDJAIs;
        private System.Windows.Forms.Label lblDJAIs;
        private System.Windows.Forms.Label lblSaldoFobDesc;
        /// <summary>
        /// Shows the FOB balance; it is cleared on each DJAI click and passed to
        /// llenarGrillaDespacho when despachos are listed.
        /// </summary>
        private System.Windows.Forms.Label lblSaldoFob;
        private System.Windows.Forms.Label label4;


        #endregion

        #region IFormTab Members

        /// <summary>
        /// Host tab form set by the container and read by the Escape key handler.
        /// </summary>
        public Form FrmTabs
        {
            get
            {
                return _frmTabs;
            }
            set
            {
                _frmTabs = value;
            }
        }

        /// <summary>
        /// Both this and setDockInTabs are empty, so resize and dock requests from the tab host
        /// change nothing on this form.
        /// </summary>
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


        #endregion

        #region ICRUD Members

        /// <summary>
        /// Loads the header fields of one despacho from its SeguimientoEstado4 record and re-reads
        /// its SeguimientoEstado1 into _SeguimientoEstado1. Controls are enabled first, so a
        /// previous despacho that disabled them does not leave them locked; the Estado check and
        /// setPermisos may disable them again afterwards. A null argument does nothing except the
        /// finally step, which clears the parent's cancel flag.
        /// </summary>
        private void frmLoadHeaderDespacho(SeguimientoEstado1 _seguimientoEstado1)
        {
            try
            {
                if (_seguimientoEstado1 != null)
                {
                    HelperVistas.EnableAll(Controls);

                    SeguimientoEstado4 seguimientoEstado4 = null;

                    seguimientoEstado4 = SeguimientoEstado4DA.SeguimientoEstado4SelectById(_seguimientoEstado1.Id);

                    // Replaces _SeguimientoEstado1 with the stored version, so later reads see
                    // database values rather than the grid's Tag object.
                    _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_seguimientoEstado1.Id);

                    if (seguimientoEstado4 != null)
                    {
                        txtCarpeta.Text = seguimientoEstado4.Carpeta;

                        txtNumeroOficializacion.Text = seguimientoEstado4.NumeroOficializacion;
                        // EstadoOficializacion 1 means checked; any other value leaves the box
                        // clear and hides the date.
                        chkEstadoOficializacion.Checked = seguimientoEstado4.EstadoOficializacion == 1;
                        if (chkEstadoOficializacion.Checked)
                        {
                            lblFechaOficializacion.Visible = true;
                            dtpFechaOficializacion.Visible = true;
                            // A null FechaOficializacion falls back to today's date.
                            dtpFechaOficializacion.Value = seguimientoEstado4.FechaOficializacion ?? DateTime.Today;
                        }
                        else
                        {
                            lblFechaOficializacion.Visible = false;
                            dtpFechaOficializacion.Visible = false;
                        }

                        txtCanal.Text = seguimientoEstado4.Canal;

                        // The PDF button needs both the global ProcesoRetEnable parameter at 1 and
                        // an oficializado despacho.
                        if (ParametrosDA.Parametro.ProcesoRetEnable == 1 && chkEstadoOficializacion.Checked)
                        {
                            btnPdfOficializacion.Visible = true;
                        }
                        else
                        {
                            btnPdfOficializacion.Visible = false;
                        }

                        // The argument is an assignment: it copies the despacho Id into
                        // seguimientoEstado4.Id in memory and passes that same value, so this read
                        // uses the same Id as the one above.
                        _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(seguimientoEstado4.Id = _seguimientoEstado1.Id);
                        if (_SeguimientoEstado1 != null)
                        {
                            Operaciones operaciones = SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                            if (operaciones != null)
                                txtOperacion.Text = operaciones.ToString();

                            // When disableAllControlByEstadoOperacion returns true for the
                            // despacho's Estado, every control is disabled and the screen becomes
                            // read-only.
                            if (UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                            {
                                HelperVistas.DisableAll(Controls);
                            }
                        }
                        loaded = true;
                    }
                    else
                    {
                        // With no SeguimientoEstado4 record the form switches to insert mode, and
                        // the header stays as frmCleanHeaderDespacho left it.
                        _modo = CRUD.INSERT;
                    }
                    // setPermisos may close the form or disable all controls, depending on the
                    // profile flags.
                    setPermisos();
                    loaded = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, not rethrown, so callers continue with whatever was
                // loaded before the failure.
                MyLog.getLog().Error("frmSeguimientoEstadoDespacho->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstadoDespacho->frmLoad()");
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
        /// Empties the header fields, but only after a first load; before that the designer values
        /// stay. It does not touch the visibility of the date picker or PDF button, which the next
        /// frmLoadHeaderDespacho sets.
        /// </summary>
        public void frmCleanHeaderDespacho()
        {
            if (loaded)
            {
                txtCarpeta.Text = "";
                chkEstadoOficializacion.Checked = false;
                dtpFechaOficializacion.Text = "";
                txtNumeroOficializacion.Text = "";
                txtCanal.Text = "";
                txtOperacion.Text = "";
            }
        }

        /// <summary>
        /// Loads the DJAIs under _parentId into dgvDJAIs and makes the first one current. It then
        /// fills dgvDespachos with that DJAI's despachos and its FOB, loads the first despacho's
        /// header and calls loadGrids. With no DJAIs nothing else runs. With DJAIs but no
        /// despachos, dgvDespachos and the header keep their earlier contents, whereas the DJAI
        /// click handler clears them.
        /// </summary>
        public void frmLoadGrillaDJAI()
        {
            try
            {
                // Cargar segEstDjai
                List<SeguimientoEstadoDjai> segEstsDjai = SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectByParentId(_parentId);

                // Llenar grdDjai
                UtilDJAI.llenarGrillaDjai(dgvDJAIs, segEstsDjai);

                // Si hay al menos un registro
                if (segEstsDjai.Count > 0)
                {
                    // Tomar el primero registro como actual
                    _SeguimientoEstadoDjai = segEstsDjai[0];

                    // Consulto si tiene hijos, para cargar el header de despachos
                    _listSeguimientoEstado1 = SeguimientoEstado1DA.SelectByParentId(_SeguimientoEstadoDjai.Id);

                    if (_listSeguimientoEstado1.Count > 0)
                    {
                        decimal FobDjai = getFobDjai(_SeguimientoEstadoDjai.Id);
                        UtilDJAI.llenarGrillaDespacho(dgvDespachos, _listSeguimientoEstado1, FobDjai, lblSaldoFob);

                        _SeguimientoEstado1 = _listSeguimientoEstado1[0];
                        frmCleanHeaderDespacho();
                        frmLoadHeaderDespacho(_SeguimientoEstado1);
                        selectedCurrentCell(_SeguimientoEstado1);
                    }

                    loadGrids();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown in a message box and not rethrown.
                MyLog.getLog().Error("frmSeguimientoEstadoDespacho->frmLoadGrilla() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstadoDespacho->frmLoadGrilla()");
            }
        }

        /// <summary>
        /// Loads the form for the record in _id, reading both its SeguimientoEstado1 and its
        /// certificates record by that id. It then picks the parent whose DJAIs to list: a record
        /// with ParentId 12 lists the DJAIs of 12, while one with ParentId null or 0 lists its own.
        /// With no SeguimientoEstado1 the form goes to insert mode and no grid is loaded;
        /// setPermisos runs in both cases.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                HelperVistas.EnableAll(Controls);

                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                _SeguimientoEstadoCertificados = SqlFactoryDA.getSeguimientoEstadoCertificadosDA().selectById(_id);

                if (_SeguimientoEstado1 != null)
                {
                    if (_SeguimientoEstado1.ParentId == null || _SeguimientoEstado1.ParentId == 0)
                    {
                        _parentId = _id;
                    }
                    else
                    {
                        _parentId = (int)_SeguimientoEstado1.ParentId;
                    }
                    frmLoadGrillaDJAI();
                    loaded = true;
                }
                else
                {
                    _modo = CRUD.INSERT;
                }
                setPermisos();
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstadoDespacho->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstadoDespacho->frmLoad()");
            }
            finally
            {
                // The parent's cancel flag is cleared whether or not loading succeeded.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }


        public void frmUpdate()
        {
            try
            {
                if (loaded)
                {
                    
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstadoDespacho->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstadoDespacho->frmUpdate()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        public int frmInsert()
        {
            try
            {
                MessageBox.Show("Implementar frmSeguimientoEstadoDespacho frmInsert");
                return 0;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstadoDespacho->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstadoDespacho->frmInsert");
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
                MessageBox.Show("Implementar frmSeguimientoEstadoDespacho frmDelete");
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstadoDespacho->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstadoDespacho->frmDelete()");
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
        /// Maps a task type to its tab page by index, matching the order the pages are added in
        /// InitializeComponent: certifications 0, interventions 1, tasks 2. Any other value gives
        /// null.
        /// </summary>
        public override TabPage getPage(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION) return tabTareas.TabPages[1];
            if (tipoTarea == TIPOS_TAREAS.CERTIFICACION) return tabTareas.TabPages[0];
            if (tipoTarea == TIPOS_TAREAS.TAREA) return tabTareas.TabPages[2];
            return null;
        }

        /// <summary>
        /// Uses the same index map against SelectedIndex to tell whether the tab for the given task
        /// type is showing; an unknown type gives false.
        /// </summary>
        public override bool isGridFocused(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION) return tabTareas.SelectedIndex == 1;
            if (tipoTarea == TIPOS_TAREAS.CERTIFICACION) return tabTareas.SelectedIndex == 0;
            if (tipoTarea == TIPOS_TAREAS.TAREA) return tabTareas.SelectedIndex == 2;
            return false;
        }

        /// <summary>
        /// Maps each task type to the grid on its matching tab; any other value gives null.
        /// </summary>
        public override DataGridView getGridTipoTarea(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION) return dgvSeguimientoIntervenciones;
            if (tipoTarea == TIPOS_TAREAS.CERTIFICACION) return dgvSeguimientoCertificaciones;
            if (tipoTarea == TIPOS_TAREAS.TAREA) return dgvSeguimientoTarea;
            return null;
        }

        /// <summary>
        /// Module id used for every access flag lookup in this form.
        /// </summary>
        public override int getIdModulo()
        {
            return 122;
        }


        #endregion

        #region Utilidades
        /// <summary>
        /// If GestorOperaciones.isBlock reports _id as blocked when called with 4, warns the user
        /// and disables every control so the record can only be viewed.
        /// </summary>
        public void isBlock()
        {
            bool isBlock = false;
            isBlock = GestorOperaciones.isBlock(_id, 4);
            if (isBlock)
            {
                MessageBox.Show("Oficialización se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                     MessageBoxDefaultButton.Button1);
                HelperVistas.DisableAll(Controls);
            }
        }

        /// <summary>
        /// Applies the profile flags for this module. A missing profile or an Autorizacion other
        /// than "1" closes the form, a Consulta other than "1" also closes it, and a Modificacion
        /// other than "1" disables all controls. It is called at the end of frmLoad and
        /// frmLoadHeaderDespacho, so a close can happen during loading.
        /// </summary>
        public void setPermisos()
        {
            AccesosPerfiles accesos = Factory.getAccesosPerfilesPorModulo(getIdModulo());
            if (accesos != null)
            {
                if (accesos.Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento",
                                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                     MessageBoxDefaultButton.Button1);
                    Close();
                }
                else
                {

                    if (accesos.Consulta != "1")
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                    MessageBoxDefaultButton.Button1);
                        Close();

                    }

                    // This check still runs after a Consulta refusal has called Close.
                    if (accesos.Modificacion != "1")
                    {
                        HelperVistas.DisableAll(Controls);
                    }
                }
            }
            else
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1);
                Close();
            }
        }

        public override int getNivel()
        {
            return 16;
        }

        /// <summary>
        /// The folder number of the certificates stage that frmLoad reads.
        /// </summary>
        public override String getCarpeta()
        {
            // Needs frmLoad to have found a certificates record; the Carpeta is returned as
            // stored.
            return _SeguimientoEstadoCertificados.Carpeta;
        }

        /// <summary>
        /// Stamps the certificates record with the current user's id and the local time from
        /// DateTime.Now, then writes the whole record back through the certificates DA update.
        /// </summary>
        public override void updateSeguimientoUsuario()
        {
            _SeguimientoEstadoCertificados.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
            _SeguimientoEstadoCertificados.FechaModificacion = DateTime.Now;
            SqlFactoryDA.getSeguimientoEstadoCertificadosDA().update(_SeguimientoEstadoCertificados);
        }
        #endregion
    }
}
        #endregion
