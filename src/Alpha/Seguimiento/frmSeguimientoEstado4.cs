/*
 * Edits the stage-4 record of a folder (officialization number, date and flag) and hosts three
 * grids of stage tasks. frmLoad reads the stage-4 and stage-1 rows for _id, fills the fields,
 * loads the grids, shows the operation and may lock the screen from the stage-1 state or the
 * user's rights. frmValidating, frmUpdate and frmInsert then check and persist the fields. Each of
 * these three clears the parent's cancel flag in its finally block. Key and button handlers pass
 * through puede before calling the inherited task methods, and getPage and getGridTipoTarea map
 * each task type to its page and grid.
 */
using System;
using System.Windows.Forms;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Generica.Dao;
using Alpha.Users.DTO;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Stage 4 of a folder, "Oficialización": the number and date under which the declaration was
    /// registered and whether it is, over the certification, intervention and task grids of the stage.
    /// Shown by frmTabs in the page "tpOficializacion"; the row is keyed by the folder's Id.
    /// </summary>
    public partial class frmSeguimientoEstado4 : frmAbstractTareas, IFormTab
    {
        /// <summary>
        /// Set by frmLoad; stays null until then, or when the folder has no stage-4 row. While
        /// null, frmUpdate and updateSeguimientoUsuario do nothing and getCarpeta reads the text
        /// box.
        /// </summary>
        private SeguimientoEstado4 _SeguimientoEstado4 = null;

        /// <summary>
        /// Escape closes this host only when it is a frmTabs.
        /// </summary>
        public Form FrmTabs { get; set; }

        public frmSeguimientoEstado4()
        {
            InitializeComponent();
        }

        private void frmSeguimientoEstado4_Load(object sender, EventArgs e)
        {
            // Index 2 is the tasks page, so the screen opens on the Tareas grid.
            tabTareas.SelectTab(2);
            HelperVistas.SetFocus(Controls);
            HelperVistas.SetEnterEventAllControl(Controls);
            // frmTabs fills the screen with frmLoad ("refresh") when its page is selected.
        }

        #region Stage data

        /// <summary>
        /// Reads the stage row of the folder into the screen; with no row the screen goes to insert mode.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                // Enables everything first, so a lock applied by an earlier load (from the stage-1
                // state, rights or isBlock) does not outlive a refresh.
                HelperVistas.EnableAll(Controls);
                _SeguimientoEstado4 = SeguimientoEstado4DA.SeguimientoEstado4SelectById(_id);
                // The stage-1 row supplies the operation id and the folder state used below.
                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                if (_SeguimientoEstado4 != null)
                {
                    txtCarpeta.Text = _SeguimientoEstado4.Carpeta;
                    txtNumeroOficializacion.Text = _SeguimientoEstado4.NumeroOficializacion;
                    // With no stored date, the picker keeps whatever value it already holds.
                    if (_SeguimientoEstado4.FechaOficializacion.HasValue)
                        dtpFechaOficializacion.Value = _SeguimientoEstado4.FechaOficializacion.Value;
                    // Any non-zero value counts as officialized; frmUpdate and frmInsert only ever
                    // write 1 or 0.
                    chkEstadoOficializacion.Checked = _SeguimientoEstado4.EstadoOficializacion != 0;
                    loadGrids();
                    if (_SeguimientoEstado1 != null)
                    {
                        Operaciones operacion = SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                        if (operacion != null)
                            txtOperacion.Text = operacion.ToString();
                        // The stage-1 Estado alone decides whether the whole screen becomes
                        // read-only.
                        if (UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                            HelperVistas.DisableAll(Controls);
                    }
                }
                else
                {
                    // With no row, the fields and grids are left as they were and only the mode
                    // changes.
                    _modo = CRUD.INSERT;
                }
                // Runs on both branches and after the state lock; it can only close or disable the
                // screen, so it never undoes that lock.
                setPermisos();
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, not rethrown, so the caller cannot tell that a load
                // failed.
                MyLog.getLog().Error("frmSeguimientoEstado4->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado4->frmLoad()");
            }
            finally
            {
                // Runs on success and failure alike; frmUpdate and frmInsert do the same.
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// An officialized declaration needs its number; frmTabs keeps the page open while this is false.
        /// </summary>
        public bool frmValidating()
        {
            // Clears any earlier error first, so a corrected field stops showing the icon.
            errorProvider1.SetError(txtNumeroOficializacion, "");
            // Example: checked with "  " trims to "" and fails; unchecked with an empty number
            // passes.
            if (chkEstadoOficializacion.Checked && txtNumeroOficializacion.Text.Trim() == "")
            {
                errorProvider1.SetError(txtNumeroOficializacion, "Ingrese el número de oficialización.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the screen into the loaded stage row (nothing to save before frmLoad found one).
        /// </summary>
        public void frmUpdate()
        {
            try
            {
                if (_SeguimientoEstado4 == null)
                    return;
                // Re-keys the row to the current folder before saving.
                _SeguimientoEstado4.Id = _id;
                _SeguimientoEstado4.Carpeta = txtCarpeta.Text;
                _SeguimientoEstado4.NumeroOficializacion = txtNumeroOficializacion.Text.Trim();
                // .Date drops the time part, so only the day is stored.
                _SeguimientoEstado4.FechaOficializacion = dtpFechaOficializacion.Value.Date;
                _SeguimientoEstado4.EstadoOficializacion = chkEstadoOficializacion.Checked ? 1 : 0;
                // Only the modification stamp is set; the creation user, date and group keep their
                // loaded values.
                _SeguimientoEstado4.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                _SeguimientoEstado4.FechaModificacion = DateTime.Now;
                // A failure here is logged and shown only; the method returns nothing either way.
                SeguimientoEstado4DA.SeguimientoEstado4UpDate(_SeguimientoEstado4);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstado4->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado4->frmUpdate()");
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Adds the stage row of the folder from the screen; gives the rows added, -1 on error.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                SeguimientoEstado4 estado = new SeguimientoEstado4();
                estado.Id = _id;
                estado.Carpeta = txtCarpeta.Text;
                estado.NumeroOficializacion = txtNumeroOficializacion.Text.Trim();
                estado.FechaOficializacion = dtpFechaOficializacion.Value.Date;
                estado.EstadoOficializacion = chkEstadoOficializacion.Checked ? 1 : 0;
                // The creation stamp and group come from the logged-in user at insert time.
                estado.FechaCreacion = DateTime.Now;
                estado.UsuarioIdCreacion = Factory.getUsuarios().Usuarioid;
                estado.GrupoId = Factory.getUsuarios().Grupoid;
                // Passes through the count from the data layer; the catch below turns any
                // exception into -1.
                return SeguimientoEstado4DA.SeguimientoEstado4Insert(estado);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstado4->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado4->frmInsert");
                return -1;
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        #endregion

        #region Tasks of the stage

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach this handler whichever control has
        /// focus, including Enter and Delete typed in the text box.
        /// </summary>
        private void frmSeguimientoEstado4_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    if (puede("Alta")) AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                    break;
                case Keys.F9:
                    if (puede("Alta")) AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                    break;
                case Keys.F10:
                    if (puede("Alta")) AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                    break;
                // Escape needs no right, unlike every other key handled here.
                case Keys.Escape:
                    if (FrmTabs is frmTabs)
                        ((frmTabs)FrmTabs).frmClose();
                    break;
                case Keys.Insert:
                    if (puede("Alta")) AgregarGrid();
                    break;
                case Keys.Delete:
                    if (puede("Baja")) DeleteGrid();
                    break;
                case Keys.Return:
                    if (puede("Modificacion")) ModificarGrid();
                    break;
            }
        }

        /// <summary>
        /// Whether the user has the right (Alta, Baja or Modificacion) in this module; says so when not.
        /// </summary>
        private bool puede(string derecho)
        {
            // Looks up the profile for this module again on every call, so rights changes apply at
            // once.
            AccesosPerfiles acceso = Factory.getAccesosPerfilesPorModulo(getIdModulo());
            // Example: "Baja" reads acceso.Baja, and any name other than Alta or Baja reads
            // Modificacion. A missing profile gives null, which fails the test below.
            string valor = acceso == null ? null : derecho == "Alta" ? acceso.Alta : derecho == "Baja" ? acceso.Baja : acceso.Modificacion;
            if (valor == "1")
                return true;
            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return false;
        }

        /// <summary>
        /// Each button checks the right matching its action before calling the inherited task
        /// method with its own task type.
        /// </summary>
        private void btnCertificacionesNuevo_Click(object sender, EventArgs e) { if (puede("Alta")) AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION); }
        private void btnCertificacionesModificar_Click(object sender, EventArgs e) { if (puede("Modificacion")) ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION); }
        private void btnCertificacionesBorrar_Click(object sender, EventArgs e) { if (puede("Baja")) EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION); }
        private void btnCertificacionesFinalizar_Click(object sender, EventArgs e) { if (puede("Modificacion")) FinalizarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION); }
        private void btnIntervencionesNuevo_Click(object sender, EventArgs e) { if (puede("Alta")) AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION); }
        private void btnIntervencionesModificar_Click(object sender, EventArgs e) { if (puede("Modificacion")) ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION); }
        private void btnIntervencionesBorrar_Click(object sender, EventArgs e) { if (puede("Baja")) EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION); }
        private void btnIntervencionesFinalizar_Click(object sender, EventArgs e) { if (puede("Modificacion")) FinalizarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION); }
        private void btnTareasNuevo_Click(object sender, EventArgs e) { if (puede("Alta")) AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA); }
        private void btnTareasModificar_Click(object sender, EventArgs e) { if (puede("Modificacion")) ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA); }
        private void btnTareasBorrar_Click(object sender, EventArgs e) { if (puede("Baja")) EliminarSeguimientoTareas(TIPOS_TAREAS.TAREA); }
        private void btnTareasFinalizar_Click(object sender, EventArgs e) { if (puede("Modificacion")) FinalizarSeguimientoTareas(TIPOS_TAREAS.TAREA); }

        private void dgvSeguimientoCertificaciones_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) { ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION); }
        private void dgvSeguimientoIntervenciones_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) { ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION); }
        private void dgvSeguimientoTarea_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) { ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA); }

        // Pages: 0 certifications, 1 interventions, 2 tasks.
        public override TabPage getPage(TIPOS_TAREAS tipoTarea)
        {
            // Any other task type gives null.
            if (tipoTarea == TIPOS_TAREAS.CERTIFICACION) return tpCertificaciones;
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION) return tpIntervenciones;
            if (tipoTarea == TIPOS_TAREAS.TAREA) return tpTareas;
            return null;
        }

        public override bool isGridFocused(TIPOS_TAREAS tipoTarea)
        {
            // An unknown type gives false even when no page is selected, because SelectedTab could
            // also be null.
            return getPage(tipoTarea) != null && tabTareas.SelectedTab == getPage(tipoTarea);
        }

        public override DataGridView getGridTipoTarea(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.CERTIFICACION) return dgvSeguimientoCertificaciones;
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION) return dgvSeguimientoIntervenciones;
            if (tipoTarea == TIPOS_TAREAS.TAREA) return dgvSeguimientoTarea;
            return null;
        }

        public override int getIdModulo()
        {
            // The module id used by puede and setPermisos to look up the user's profile.
            return 112;
        }

        public override int getNivel()
        {
            // The level passed to GestorOperaciones.isBlock for this folder.
            return 4;
        }

        public override string getCarpeta()
        {
            // Before a row is loaded, it falls back to whatever the text box shows.
            return _SeguimientoEstado4 != null ? _SeguimientoEstado4.Carpeta : txtCarpeta.Text;
        }

        /// <summary>
        /// Stamps the current user and time on the loaded row and saves it. There is no try/catch
        /// here, so errors reach the caller.
        /// </summary>
        public override void updateSeguimientoUsuario()
        {
            if (_SeguimientoEstado4 == null)
                return;
            _SeguimientoEstado4.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
            _SeguimientoEstado4.FechaModificacion = DateTime.Now;
            SeguimientoEstado4DA.SeguimientoEstado4UpDate(_SeguimientoEstado4);
        }

        #endregion

        /// <summary>
        /// No authorisation or query right closes the screen; no modify right leaves it read-only.
        /// </summary>
        public void setPermisos()
        {
            AccesosPerfiles acceso = Factory.getAccesosPerfilesPorModulo(getIdModulo());
            // Both Autorizacion and Consulta must be "1"; a missing profile counts as no access.
            if (acceso == null || acceso.Autorizacion != "1" || acceso.Consulta != "1")
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // When reached from frmLoad, the screen closes during the load itself.
                Close();
            }
            else if (acceso.Modificacion != "1")
            {
                // A user who may consult but not modify gets a read-only screen.
                HelperVistas.DisableAll(Controls);
            }
        }

        /// <summary>
        /// A folder locked at this stage's level is shown read-only.
        /// </summary>
        public void isBlock()
        {
            // The lock is checked per folder at level 4, so locks on other stages do not affect
            // this screen.
            if (GestorOperaciones.isBlock(_id, getNivel()))
            {
                MessageBox.Show("Oficialización se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                HelperVistas.DisableAll(Controls);
            }
        }

        /// <summary>
        /// Nothing is resized; the designer's anchors already stretch the tab control and grids.
        /// </summary>
        public void frmResize()
        {
        }

        public bool solapaAdjuntable()
        {
            // Always true for this stage.
            return true;
        }
    }
}
