/*
 * Shows one IDA4 operation: a header with folder, oficialización number, status, date, channel and
 * operación, a grid of its related IC06 records, and tabs of certifications, interventions and
 * tasks that are handled by inherited helpers. frmLoad drives loading: it reads the
 * SeguimientoEstado1 and certificates records for the inherited _id, fills the header through
 * frmLoadHeader, collects IC06 children through SeguimientoRelaciones into dgvIC06, and then
 * applies permissions. Clicking an IC06 row shows that record and its parent in the two caratula
 * header controls. Every add, modify or delete action first reads the profile flags for module 126
 * and goes ahead only when the relevant flag is "1". The certificates record set by frmLoad is
 * later read by getCarpeta and written by updateSeguimientoUsuario, so frmLoad must run before
 * either of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using Alpha.DAO.Seguimiento;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using SeguimientoProcesoRet;
using Alpha.DAO.Seguimiento.DA;
using System.Diagnostics;

namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoEstadoIDA4 : frmAbstractTareas, IFormTab, ICRUD
    {
        #region IFormTab Members

        /// <summary>
        /// Set by the hosting tab container through FrmTabs; the Escape key casts it to frmTabs and
        /// calls frmClose on it.
        /// </summary>
        private Form _frmTabs;

        public Form FrmTabs
        {
            get { return _frmTabs; }
            set { _frmTabs = value; }
        }

        #endregion

        #region Atributos y Constructores

        /// <summary>
        /// Filled by frmLoad from the certificates data access; getCarpeta and
        /// updateSeguimientoUsuario read it, so they depend on frmLoad having run.
        /// </summary>
        private SeguimientoEstadoCertificados _SeguimientoEstadoCertificados = null;

        /// <summary>
        /// Becomes true once frmLoadHeader has processed a non-null record; frmCleanHeader and
        /// frmUpdate only act while it is true.
        /// </summary>
        private bool loaded = false;

        /// <summary>
        /// Only builds the designer controls; no data is read until frmLoad runs.
        /// </summary>
        public frmSeguimientoEstadoIDA4()
        {
            InitializeComponent();
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Permissions are read again on every click for module 126; the add runs only when Alta is
        /// exactly the string "1", and any other value shows the permissions message.
        /// </summary>
        private void BtnCertificacionNuevo_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// Same gate as the add button but on the Modificacion flag, then edits the selected
        /// certification.
        /// </summary>
        private void BtnCertificacionModificar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// Gated on the Baja flag; any value other than "1" shows the message instead of deleting.
        /// </summary>
        private void BtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// Adds an intervention when Alta is "1"; the same pattern is repeated for each tab so each
        /// action keeps its own flag.
        /// </summary>
        private void BtnIntervencionNuevo_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }
        private void BtnIntervencionModificar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }
        private void BtnIntervencionBorrar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// Routes a double-click on the interventions grid to the same edit path that the modify
        /// button uses.
        /// </summary>
        private void dgvSeguimientoIntervenciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }
        /// <summary>
        /// Adds a task when Alta is "1"; the keyboard shortcut F10 reaches the same call.
        /// </summary>
        private void BtnTareaNuevo_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }
        private void btnTareaModificar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }
        private void btnTareaBorrar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                EliminarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// Maps keys to actions: F8, F9 and F10 add a certification, intervention or task, and
        /// Insert, Delete and Enter act on the grid through AgregarGrid, DeleteGrid and
        /// ModificarGrid, each gated by Alta, Baja or Modificacion.
        /// </summary>
        private void frmSeguimientoEstadoDJAI_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
                case Keys.F9:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
                case Keys.F10:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
                // Escape closes the hosting tab form rather than this form directly.
                case Keys.Escape:
                    (_frmTabs as frmTabs).frmClose();
                    break;
                case Keys.Insert:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        AgregarGrid();
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
                case Keys.Delete:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                        DeleteGrid();
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
                case Keys.Enter:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                        ModificarGrid();
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Converts a DJAI FOB amount to dollars. It looks up the DJAI stage record for the form's
        /// _id, reads its caratula, keeps MontoFob when the currency is DOL and otherwise
        /// multiplies by PaseDivADol. Example: 1000 with rate 1.1 gives 1100. It returns 0 when the
        /// stage has no DJAI.
        /// </summary>
        private decimal getFobDjai(int id)
        {
            SeguimientoEstadoDjai _SeguimientoEstadoDjai = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectById(_id);

            decimal fobDJAI = 0;

            if (_SeguimientoEstadoDjai.DJAI != null)
            {
                Caratula caratula;
                caratula = CaratulaDA.GetCaratula(_SeguimientoEstadoDjai.DJAI);
                // A "DOL" amount is already in dollars, so no rate is applied.
                if (caratula.DivisasFob == "DOL")
                {
                    fobDJAI += caratula.MontoFob;
                }
                else
                {
                    fobDJAI = caratula.MontoFob * caratula.PaseDivADol;
                }
            }

            return fobDJAI;
        }

        /// <summary>
        /// Header clicks report RowIndex -1 and are ignored. Each data row's Tag must hold a
        /// SeguimientoEstado1, and that record must have ParentId set, because .Value on an empty
        /// nullable throws.
        /// </summary>
        private void dgvDJAIs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                SeguimientoEstado1 selected = (SeguimientoEstado1)dgvIC06.Rows[e.RowIndex].Tag;

                // The clicked IC06 record goes into the upper caratula header.
                ctrlCaratulaHeaderIC06.SeguimientoEstado1 = selected;

                // The parent of the IC06 is read from the database and shown in the DJAI header
                // below.
                var dj = SeguimientoEstado1DA.SeguimientoEstado1SelectById(selected.ParentId.Value);
                ctrlCaratulaHeaderDJAI.SeguimientoEstado1 = dj;
            }
        }
        #region Private Methods
        /// <summary>
        /// Nothing loads on the Load event; data arrives through frmLoad, for example when
        /// solapaAdjuntable is called.
        /// </summary>
        private void frmSeguimientoEstadoCertificados_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler is the one wired in the designer. KeyPreview is true, so the form sees
        /// these keys before the focused control does, including Enter and Delete pressed inside a
        /// grid.
        /// </summary>
        private void frmSeguimientoEstadoCertificados_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
                case Keys.F9:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
                case Keys.F10:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
                case Keys.Escape:
                    (_frmTabs as frmTabs).frmClose();
                    break;
                case Keys.Insert:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        AgregarGrid();
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
                case Keys.Delete:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                        DeleteGrid();
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
                case Keys.Enter:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                        ModificarGrid();
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
            }
        }

        /// <summary>
        /// A row click first runs frmUpdate, which only acts while loaded is true, and then reloads
        /// the grid.
        /// </summary>
        private void dgvDespachos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                frmUpdate();
                frmLoadGrilla();
            }
        }
        #endregion

        /// <summary>
        /// Opens the oficialización PDF. It reads stage 4 for the current record and requires a
        /// non-empty oficialización number. It then finds the caratula for that number in the RET
        /// process data and opens its UbicacionPDF. Each missing piece (number, caratula, file)
        /// gets its own message.
        /// </summary>
        private void btnPdfOficializacion_Click(object sender, EventArgs e)
        {
            SeguimientoEstado4 _seguimientoEstado4 = SeguimientoEstado4DA.SeguimientoEstado4SelectById(this._SeguimientoEstado1.Id);
            if (_seguimientoEstado4.NumeroOficializacion != null && _seguimientoEstado4.NumeroOficializacion != "")
            {
                CARATULA_CARATULA _caratula = CARATULA_CARATULADA.SelectByDespacho(_seguimientoEstado4.NumeroOficializacion);
                if (_caratula != null)
                {
                    if (File.Exists(_caratula.UbicacionPDF))
                    {
                        Process _p = new Process();
                        // Shell execution lets the operating system open the .pdf path with its
                        // associated viewer instead of starting it as a program.
                        _p.StartInfo.UseShellExecute = true;
                        _p.StartInfo.FileName = _caratula.UbicacionPDF;
                        _p.Start();
                    }
                    else
                    {
                        MessageBox.Show("No se puedo acceder al pdf generado por el Sim. ", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("No se encuentra registros asociados a la destinacion:" + _seguimientoEstado4.NumeroOficializacion + " en la base de datos del proceso RET.", "Seguimiento Proceso Ret", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("No hay asociada a la operación un número de oficialización. \nIngreselo manualmente y luego reintente.", "Seguimiento Proceso Ret", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

        }


        private void dgvDespachos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer components container when disposing is true, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void frmResize()
        {

        }

        public void setDockInTabs(bool value)
        {
        }

        /// <summary>
        /// Runs a full frmLoad as a side effect, which includes database reads, filling the grid
        /// and possible permission prompts. It then reports true only when the subregimen equals
        /// "IDA4" exactly; the comparison is case-sensitive.
        /// </summary>
        public bool solapaAdjuntable()
        {
            frmLoad();
            return _SeguimientoEstado1.IdSubRegimen == "IDA4";
        }

        /// <summary>
        /// Rebuilds the grid from scratch with six text columns and adds one row per item whose
        /// IdServicio is 1; other items are skipped. Each row's Tag holds its item so click
        /// handlers can recover it.
        /// </summary>
        public void llenarGrillaDespacho(DataGridView dgv, List<SeguimientoEstado1> _list, decimal fobDjai)
        {
            if (dgv != null)
            {
                dgv.Rows.Clear();
                dgv.Columns.Clear();
                dgv.AllowUserToAddRows = false;
                dgv.AutoGenerateColumns = false;
                dgv.AllowUserToDeleteRows = false;

                DataGridViewTextBoxColumn colCarpeta = new DataGridViewTextBoxColumn();
                colCarpeta.DataPropertyName = "Carpeta";
                colCarpeta.HeaderText = "Carpeta";
                dgv.Columns.Add(colCarpeta);
                colCarpeta.Width = 80;

                DataGridViewTextBoxColumn colDespacho = new DataGridViewTextBoxColumn();
                colDespacho.DataPropertyName = "Despacho";
                colDespacho.HeaderText = "Despacho";
                dgv.Columns.Add(colDespacho);
                colDespacho.Width = 120;

                DataGridViewTextBoxColumn colOperacion = new DataGridViewTextBoxColumn();
                colOperacion.DataPropertyName = "Operación";
                colOperacion.HeaderText = "Operación";
                dgv.Columns.Add(colOperacion);
                colOperacion.Width = 200;

                DataGridViewTextBoxColumn colSubRegimen = new DataGridViewTextBoxColumn();
                colSubRegimen.DataPropertyName = "SubRegimen";
                colSubRegimen.HeaderText = "SubRegimen";
                dgv.Columns.Add(colSubRegimen);
                colSubRegimen.Width = 80;

                DataGridViewTextBoxColumn colEstado = new DataGridViewTextBoxColumn();
                colEstado.DataPropertyName = "Estado";
                colEstado.HeaderText = "Estado";
                dgv.Columns.Add(colEstado);
                colEstado.Width = 100;

                DataGridViewTextBoxColumn colFob = new DataGridViewTextBoxColumn();
                colFob.DataPropertyName = "FOB [DOL]";
                colFob.HeaderText = "FOB [DOL]";
                dgv.Columns.Add(colFob);
                colFob.Width = 150;

                decimal totalFob = 0;
                // The row counter is kept apart from the loop because skipped items add no row, so
                // the list position and the grid row can differ.
                int fila = 0;
                if (_list != null)
                {
                    foreach (SeguimientoEstado1 item in _list)
                    {
                        if (item.IdServicio == 1)
                        {
                            dgv.Rows.Add();
                            dgv.Rows[fila].Tag = item;
                            int columna = 0;
                            dgv[columna++, fila].Value = item.Carpeta;
                            // Stage 4 supplies the oficialización number shown in the Despacho
                            // column and used below to find the caratula.
                            SeguimientoEstado4 estado4 = SeguimientoEstado4DA.SeguimientoEstado4SelectById(item.Id);
                            dgv[columna++, fila].Value = estado4.NumeroOficializacion;
                            dgv[columna++, fila].Value = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getOperacionesDA().selectById(item.IdOperacion).Nombre;
                            dgv[columna++, fila].Value = item.IdSubRegimen;
                            // EstadoOficializacion 1 is shown as "Ofic."; any other value is shown
                            // as "No Ofic.".
                            if (SeguimientoEstado4DA.SeguimientoEstado4SelectById(item.Id).EstadoOficializacion == 1)
                                dgv[columna++, fila].Value = "Ofic.";
                            else
                                dgv[columna++, fila].Value = "No Ofic.";

                            // The caratula is looked up by oficialización number. FOB is shown
                            // with two decimals, for example 200 at rate 1.08 shows "216.00".
                            // Without a caratula the cell stays empty.
                            Caratula caratula = CaratulaDA.GetCaratula(estado4.NumeroOficializacion);
                            if (caratula != null)
                            {
                                if (caratula.DivisasFob == "DOL")
                                {
                                    dgv[columna++, fila].Value = string.Format("{0:0.00}", caratula.MontoFob);
                                    totalFob += caratula.MontoFob;
                                }
                                else
                                {
                                    decimal fobDolares = caratula.MontoFob * caratula.PaseDivADol;
                                    totalFob += fobDolares;
                                    dgv[columna++, fila].Value = string.Format("{0:0.00}", fobDolares);
                                }
                            }
                            else
                            {
                                dgv[columna++, fila].Value = "";
                            }
                            fila++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The argument only serves as a null guard; the stage-4 and SeguimientoEstado1 records are
        /// read again by _id. Controls are enabled first, so any disabling from an earlier load
        /// does not carry over; the operación state or permissions may then disable them again.
        /// </summary>
        private void frmLoadHeader(SeguimientoEstado1 _seguimientoEstado1)
        {
            try
            {
                if (_seguimientoEstado1 != null)
                {
                    HelperVistas.EnableAll(this.Controls);
                    SeguimientoEstado4 _seguimientoEstado4 = null;
                    _seguimientoEstado4 = SeguimientoEstado4DA.SeguimientoEstado4SelectById(_id);
                    _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                    if (_seguimientoEstado4 != null)
                    {
                        _seguimientoEstado4.Id = _id;
                        txtCarpeta.Text = _seguimientoEstado4.Carpeta;
                        txtNumeroOficializacion.Text = _seguimientoEstado4.NumeroOficializacion;
                        chkEstadoOficializacion.Checked = _seguimientoEstado4.EstadoOficializacion == 1;
                        // The date label and picker are shown only when oficializado; a null date
                        // is shown as today.
                        if (chkEstadoOficializacion.Checked)
                        {
                            lblFechaOficializacion.Visible = true;
                            dtpFechaOficializacion.Visible = true;
                            dtpFechaOficializacion.Value = _seguimientoEstado4.FechaOficializacion ?? DateTime.Today;
                        }
                        else
                        {
                            lblFechaOficializacion.Visible = false;
                            dtpFechaOficializacion.Visible = false;
                        }
                        txtCanal.Text = _seguimientoEstado4.Canal;

                        // The PDF button appears only when the RET process parameter is 1 and the
                        // operation is oficializado, which matches what btnPdfOficializacion_Click
                        // needs.
                        if (ParametrosDA.Parametro.ProcesoRetEnable == 1 && chkEstadoOficializacion.Checked)
                            btnPdfOficializacion.Visible = true;
                        else
                            btnPdfOficializacion.Visible = false;

                        _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                        if (_SeguimientoEstado1 != null)
                        {
                            Operaciones operacion = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                            if (operacion != null)
                            {
                                txtOperacion.Text = operacion.ToString();
                            }
                            // Certain operación states make the whole form read-only;
                            // UtilSeguimiento decides which ones.
                            if (UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                            {
                                HelperVistas.DisableAll(this.Controls);
                            }
                        }
                        loaded = true;
                    }
                    else
                    {
                        // With no stage-4 record the header stays as it was and the CRUD mode is
                        // reset to its default value.
                        _modo = default(CRUD);
                    }
                    setPermisos();
                    loaded = true;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstadoDespacho->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstadoDespacho->frmLoad()");
            }
            finally
            {
                // The parent's cancel flag is cleared whether loading succeeded or failed.
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Blanks the header fields, but only after a load has happened.
        /// </summary>
        public void frmCleanHeader()
        {
            if (loaded)
            {
                txtCarpeta.Text = "";
                chkEstadoOficializacion.Text = "";
                dtpFechaOficializacion.Text = "";
                txtNumeroOficializacion.Text = "";
                txtCanal.Text = "";
                txtOperacion.Text = "";
            }
        }

        public void frmLoadGrilla()
        {
        }

        /// <summary>
        /// Order matters: controls are enabled, the records are read, the header is filled, and the
        /// IC06 children are then gathered. Each relation whose parent is _id is read as a
        /// SeguimientoEstado1 and kept when UtilSeguimiento.isIC06 accepts its subregimen.
        /// setPermisos runs last so it can disable what the load enabled.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                HelperVistas.EnableAll(this.Controls);
                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                _SeguimientoEstadoCertificados = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoEstadoCertificadosDA().selectById(_id);
                frmLoadHeader(_SeguimientoEstado1);

                SeguimientoRelacionesDA relacionesDA = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoRelacionesDA();
                List<SeguimientoRelaciones> relaciones = relacionesDA.selectByParentId(_id);
                List<SeguimientoEstado1> listIC06 = new List<SeguimientoEstado1>();
                foreach (SeguimientoRelaciones relacion in relaciones)
                {
                    SeguimientoEstado1 hijo = SeguimientoEstado1DA.SeguimientoEstado1SelectById(relacion.IdSeguimiento);
                    if (UtilSeguimiento.isIC06(hijo.IdSubRegimen))
                        listIC06.Add(hijo);
                }
                // The grid is filled by UtilDJAI's version with a zero FOB and a null last
                // argument, not by this class's llenarGrillaDespacho.
                UtilDJAI.llenarGrillaDespacho(dgvIC06, listIC06, decimal.Zero, null);
                setPermisos();
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstadoDespacho->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstadoDespacho->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Only acts once loaded is true. Errors are logged and shown, and the parent's cancel flag
        /// is cleared in every case.
        /// </summary>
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
                    _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Returns 0 on the normal path and -1 when an exception is caught and logged.
        /// </summary>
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
                    _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Shows a message; errors are logged and the parent's cancel flag is cleared.
        /// </summary>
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
                    _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Returns a page by its position in TabPages, which follows the order the designer added
        /// them: certifications 0, interventions 1, tasks 2. The pages' own TabIndex values do not
        /// match these positions.
        /// </summary>
        public override TabPage getPage(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
                return tabTareas.TabPages[1];
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                return tabTareas.TabPages[0];
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
                return tabTareas.TabPages[2];
            else
                return null;
        }

        /// <summary>
        /// "Focused" here means the task type's tab is the selected one, not that the grid has
        /// keyboard focus.
        /// </summary>
        public override bool isGridFocused(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
                return tabTareas.SelectedIndex == 1;
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                return tabTareas.SelectedIndex == 0;
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
                return tabTareas.SelectedIndex == 2;
            else
                return false;
        }

        /// <summary>
        /// Each task type maps to the grid on its tab; an unknown type yields null.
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
        /// Module id used by every permission lookup in this form, so changing it changes all the
        /// gates together.
        /// </summary>
        public override int getIdModulo()
        {
            return 126;
        }

        /// <summary>
        /// When stage 4 of this operation is blocked, warns the user and disables all controls so
        /// the form becomes view-only.
        /// </summary>
        public void isBlock()
        {
            if (GestorOperaciones.isBlock(_id, 4))
            {
                MessageBox.Show("Oficialización se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                HelperVistas.DisableAll(this.Controls);
            }
        }

        /// <summary>
        /// Missing access data or Autorizacion other than "1" closes the form. Consulta other than
        /// "1" also closes it. Because Close does not return early, the Modificacion check still
        /// runs after it and makes the form read-only when that flag is not "1".
        /// </summary>
        public void setPermisos()
        {
            Generica.Dao.AccesosPerfiles accesos = Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo());
            if (accesos != null)
            {
                if (accesos.Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    Close();
                }
                else
                {
                    if (accesos.Consulta != "1")
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        Close();
                    }
                    if (accesos.Modificacion != "1")
                    {
                        HelperVistas.DisableAll(this.Controls);
                    }
                }
            }
            else
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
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
        public override string getCarpeta()
        {
            // Depends on frmLoad having set the certificates record.
            return _SeguimientoEstadoCertificados.Carpeta;
        }

        /// <summary>
        /// Stamps the current user and the current local time on the certificates record, then
        /// saves the whole record through its data access.
        /// </summary>
        public override void updateSeguimientoUsuario()
        {
            _SeguimientoEstadoCertificados.UsuarioIdModificacion = Generica.Dao.Factory.getUsuarios().Usuarioid;
            _SeguimientoEstadoCertificados.FechaModificacion = DateTime.Now;
            Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoEstadoCertificadosDA().update(_SeguimientoEstadoCertificados);
        }
    }

}
