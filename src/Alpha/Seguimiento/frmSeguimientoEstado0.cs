/*
 * Shows one tracking record for the inherited _id: a folder and description field, the linked
 * operation, and three grids of certifications, interventions and tasks on separate tabs. frmLoad
 * reads the record and the SeguimientoEstado1 row with the same id, fills the fields and grids,
 * and ends with setPermisos, which may close the form or make it read-only. frmUpdate, frmInsert
 * and frmDelete write back through SeguimientoEstado3DA. The tab selected in tabTareas decides
 * which task kind and grid the shared helpers act on. A single ToolTip follows the mouse over the
 * first column of the current grid, and keyboard shortcuts and buttons check the user's profile
 * flags before calling the inherited add, edit and delete operations.
 */
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Generica.Dao;
using Alpha.Seguimiento.Helper;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Fields such as _id, _index, _formParent, _modo and _SeguimientoEstado1, and operations such
    /// as AgregarSeguimientoTareas, loadGrids and DeleteGrid, are inherited from frmAbstractTareas.
    /// This class supplies the tab-to-task mapping and the record persistence that those operations
    /// rely on.
    /// </summary>
    public class frmSeguimientoEstado0 : frmAbstractTareas, ICRUD , IFormTab
    {
        /// <summary>
        /// Module code for this form. getIdModulo casts it to int for every profile lookup, so it
        /// must be set before the form is loaded or a key is pressed.
        /// </summary>
        private CodigoModulos _CodigoModulo;
        /// <summary>
        /// Host form. showToolTips calls Focus on it, so it must be non-null before the mouse
        /// hovers a grid. Escape casts it to frmTabs, and the cast gives null for any other form
        /// type.
        /// </summary>
        private Form _frmTabs;
        /// <summary>
        /// Column and row of the cell that currently owns the tooltip. A value of -1 in either
        /// means no cell; CellMouseLeave resets both to -1.
        /// </summary>
        private int cellColumnIndex = -1;
        private int cellRowIndex = -1;
        /// <summary>
        /// One tooltip is shared by all three grids, and it is hidden and shown against whichever
        /// grid is current.
        /// </summary>
        private ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Designer container. Dispose releases it, together with the ErrorProvider created with
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shared by all three grids. Resetting both indices lets the next CellMouseMove on any
        /// cell count as a change and show the tooltip again, even if it is the same cell. The
        /// tooltip is hidden against dgvSeguimientoTarea only, whichever grid raised the event.
        /// </summary>
        private void dgvSeguimientoTarea_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            cellColumnIndex = -1;
            cellRowIndex = -1;
            toolTip.Hide(dgvSeguimientoTarea);
        }

        #region Override Methods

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
        /// Attaches handlers with +=, so it must run once per form instance; a second call would
        /// attach every handler twice. Only the Load handler calls it. Built-in cell tooltips are
        /// switched off so they don't show alongside the custom one. The title set here is replaced
        /// by the row's Nombre on each show.
        /// </summary>
        public void registerEvents()
        {
            //Eventos ToolTip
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
        /// The tab position decides the kind: 0 is Certificaciones, 1 is Intervenciones, 2 is
        /// Tareas, matching the order in which InitializeComponent adds the pages. Any other index,
        /// including -1 when no tab is selected, falls back to TAREA.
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
        /// Always hides first, so moving to a new cell never leaves the old text up. Each row's Tag
        /// must hold an ITareas (a row with a null Tag throws here), and its Nombre becomes the
        /// title and Descripcion the body. Uses the grid of the selected tab, not the grid that
        /// raised the event.
        /// </summary>
        private void showToolTips(TIPOS_TAREAS tipoTarea)
        {
            DataGridView gridShow = getGridTipoTarea(tipoTarea);
            toolTip.Hide(gridShow);
            if (cellColumnIndex >= 0 && cellRowIndex >= 0)
            {
                Point p = this.PointToClient(Control.MousePosition);
                ITareas tarea = (ITareas)gridShow.Rows[cellRowIndex].Tag;
                this._frmTabs.Focus();
                toolTip.ToolTipTitle = tarea.Nombre;
                toolTip.Show(tarea.Descripcion, gridShow);
            }
        }

        /// <summary>
        /// Reacts only when the hovered cell changes and the new cell is in column 0 of a data row.
        /// The column-header row (RowIndex -1) and other columns leave the stored indices as they
        /// are. Example: from (0,3) to (1,3) nothing happens, and the tooltip for row 3 stays until
        /// CellMouseLeave resets the indices to -1. Moving then to (0,5) stores (0,5) and shows row
        /// 5.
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
        /// Mirrors getTipoTareaSelected, going from the kind to the page: INTERVENCION is page 1,
        /// CERTIFICACION page 0, TAREA page 2. Any other value gives null, so callers must handle a
        /// missing page.
        /// </summary>
        public override TabPage getPage(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return this.tabTareas.TabPages[1];
            }
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
            {
                return this.tabTareas.TabPages[0];
            }
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return this.tabTareas.TabPages[2];
            }

            return null;
        }

        /// <summary>
        /// True only when the tab for the given kind is the selected one. Uses the same 0/1/2
        /// mapping, and any other kind gives false.
        /// </summary>
        public override bool isGridFocused(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return this.tabTareas.SelectedIndex == 1;
            }
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
            {
                return this.tabTareas.SelectedIndex == 0;
            }
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return this.tabTareas.SelectedIndex == 2;
            }

            return false;
        }

        /// <summary>
        /// Maps each kind to its grid, and gives null for any other value. showToolTips and the
        /// inherited helpers use it to work on the right grid.
        /// </summary>
        public override DataGridView getGridTipoTarea(TIPOS_TAREAS tipoTarea)
        {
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
        /// Stamps only the current user and time on the cached record and saves it, leaving folder
        /// and description as last loaded. Needs _SeguimientoEstado3 to be non-null, and frmLoad
        /// sets it to null when no record exists for _id.
        /// </summary>
        public override void updateSeguimientoUsuario()
        {
            _SeguimientoEstado3.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
            _SeguimientoEstado3.FechaModificacion = DateTime.Now;
            SeguimientoEstado3DA.SeguimientoEstado3UpDate(_SeguimientoEstado3);
        }

        public override int getNivel()
        {
            return this._Nivel;
        }

        /// <summary>
        /// Reads from the cached record, so it returns the folder as of the last load or frmUpdate,
        /// not whatever is in txtCarpeta right now.
        /// </summary>
        public override string getCarpeta()
        {
            return this._SeguimientoEstado3.Carpeta;
        }
        /// <summary>
        /// The numeric module id that every Factory.getAccesosPerfilesPorModulo call in this form
        /// uses.
        /// </summary>
        public override int getIdModulo()
        {
            return (int)this._CodigoModulo;
        }

        /// <summary>
        /// Asks GestorOperaciones whether the record for _id at the current Nivel is locked. If so,
        /// it warns the user and disables every control, leaving the form view-only.
        /// </summary>
        public void isBlock()
        {
            if (GestorOperaciones.isBlock(_id, this.getNivel()))
            {
                MessageBox.Show("La Caratula se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                HelperVistas.DisableAll(this.Controls);
            }
        }

        /// <summary>
        /// Flags are compared with the string "1", and any other value, null included, counts as
        /// denied. A missing profile or a denied Autorizacion closes the form. Close does not
        /// return from the method, so after a denied Consulta the Modificacion check and isBlock
        /// still run. A denied Modificacion disables every control but keeps the form open. The
        /// final isBlock can disable the controls even for a user who may modify.
        /// </summary>
        public void setPermisos()
        {
            AccesosPerfiles accesosPerfiles = Factory.getAccesosPerfilesPorModulo(getIdModulo());
            if (accesosPerfiles != null)
            {
                if (accesosPerfiles.Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    Close(); // no permite consultar ni entrar al modulo, sale.
                }
                else
                {
                    if (accesosPerfiles.Consulta != "1")
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        Close(); // solo entra si tiene permiso de consultar, sino sale.
                    }

                    if (accesosPerfiles.Modificacion != "1")
                    {
                        HelperVistas.DisableAll(this.Controls);
                    }
                }
            }
            else
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                Close(); // no permite consultar ni entrar al modulo, sale.
            }
            isBlock();
        }
        #endregion
        #region Construct

        /// <summary>
        /// Level passed to the lock check in isBlock. It stays -1 unless Nivel is set before
        /// loading.
        /// </summary>
        private int _Nivel = -1;
        public frmSeguimientoEstado0()
        {
            InitializeComponent();
        }

        #endregion
        #region Properties
        public int Nivel
        {
            set { _Nivel = value; }
            get { return _Nivel; }
        }
        public CodigoModulos CodigoModulo
        {
            set { _CodigoModulo = value; }
            get { return _CodigoModulo; }
        }
        public Form FrmTabs
        {
            set { _frmTabs = value; }
            get { return _frmTabs; }
        }
        #endregion
        #region Form

        /// <summary>
        /// Cached record for _id. frmLoad replaces it with the database row, or with null when none
        /// exists. frmUpdate rebuilds it when null, and getCarpeta and updateSeguimientoUsuario
        /// read it.
        /// </summary>
        private SeguimientoEstado3 _SeguimientoEstado3 = new SeguimientoEstado3();
        #region Form Metodos
        #region Load
        /// <summary>
        /// Set to true only when frmLoad finds an existing record, and frmUpdate writes only while
        /// it is true. Until a successful load, an update does nothing.
        /// </summary>
        private bool loaded = false;
        /// <summary>
        /// Copies _id into the inherited _index and then wires the tooltip handlers. It opens on
        /// tab 2 (Tareas) and keeps txtCarpeta read-only for the user, since the folder is loaded
        /// rather than typed.
        /// </summary>
        private void frmSeguimientoEstado3_Load(object sender, EventArgs e)
        {
            _index = _id;
            //Registrar los eventos para los tooltip
            registerEvents();
            tabTareas.SelectTab(2);
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);
            this.txtCarpeta.Enabled = false;
        }
        #endregion

        #region Seguimiento
        #region Buttons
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
        #endregion
        #region Certificaciones
        #region Grid
        private void dgvSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            dgvSeguimientoCertificaciones.Refresh();
        }
        #endregion
        #region Buttons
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
        #endregion
        #endregion
        #region Intervencion
        #region Grid
        private void dgvSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            dgvSeguimientoIntervenciones.Refresh();
        }
        #endregion
        #region Buttons
        private void btnAgregarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void btnModificarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void btnEliminarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }
        #endregion
        #endregion
        #region dtgSeguimiento
        #region dtgSeguimiento Events
        private void dgvSeguimientoCertificaciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        /// <summary>
        /// Double clicks on the column header (RowIndex -1) are ignored, so only a data row opens
        /// the editor.
        /// </summary>
        private void dgvSeguimientoIntervenciones_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }
        #endregion
        #endregion

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while a grid or text box has focus.
        /// Each branch fetches the profile again and reads a flag straight from it, so a profile
        /// must exist for the module, which setPermisos ensures by closing the form otherwise. F8,
        /// F9 and F10 need Alta and add a certification, intervention or task. Insert needs Alta,
        /// Delete needs Baja and Enter needs Modificacion, and these act through the inherited grid
        /// helpers.
        /// </summary>
        private void frmSeguimientoEstado3_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    {
                        if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                            AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                        else
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    break;

                case Keys.F9:
                    {
                        if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                            AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                        else
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    break;

                case Keys.F10:
                    {
                        if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                            AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                        else
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    break;

                // Asks the host tab form to close this tab. It needs FrmTabs to be a frmTabs;
                // otherwise the cast gives null and the call throws.
                case Keys.Escape:
                    {
                        (_frmTabs as frmTabs).frmClose();
                    }
                    break;
                case Keys.Insert:
                    {
                        if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                            this.AgregarGrid();
                        else
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.Delete:
                    {
                        if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                            this.DeleteGrid();
                        else
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                    }
                    break;
                case Keys.Enter:
                    {
                        if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                            this.ModificarGrid();
                        else
                            MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                    }
                    break;
            }
        }

        private void strBtnCertificacionesNuevo_Click(object sender, EventArgs e)
        {
            AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void strBtnCertificacionesBorrar_Click(object sender, EventArgs e)
        {
            EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void strBtnCertificacionesModificar_Click(object sender, EventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void strBtnIntervencionesNueva_Click(object sender, EventArgs e)
        {
            AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void strBtnIntervencionesModificar_Click(object sender, EventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void strBtnIntervencionesBorrar_Click(object sender, EventArgs e)
        {
            EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        /// <summary>
        /// Same gate as the matching shortcut key: Alta for adding, Baja for deleting and
        /// Modificacion for editing, with the same message when the flag is not "1". The handlers
        /// below follow this pattern for each tab.
        /// </summary>
        private void BtnCertificacionNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

        }

        private void BtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void BtnCertificacionModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void BtnIntervencionNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void BtnIntervencionBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void BtnIntervencionModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            dgvSeguimientoCertificaciones.Height = 200;
            dgvSeguimientoCertificaciones.Width = 202;
        }

        private void BtnTareaNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

        }

        private void btnTareaModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

        }

        private void btnTareaBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                EliminarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// A double click goes straight to the edit operation for the grid's kind, without the
        /// profile check that the edit button does.
        /// </summary>
        private void dgvSeguimientoTarea_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
        }

        private void dgvSeguimientoIntervenciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }


        #endregion
        #region Metodos
        /// <summary>
        /// Copies _id, folder, description, user and time into the cached record, rebuilding it if
        /// a previous load left it null, and saves it. Nothing is written unless a load has found a
        /// record. Errors are logged and shown, not rethrown, so callers cannot tell that the save
        /// failed.
        /// </summary>
        public void frmUpdate()
        {
            try
            {
                if (loaded)
                {
                    if (_SeguimientoEstado3 == null)
                    {
                        _SeguimientoEstado3 = new SeguimientoEstado3();
                    }
                    _SeguimientoEstado3.Id = this._id;
                    _SeguimientoEstado3.Carpeta = this.txtCarpeta.Text;
                    _SeguimientoEstado3.Descripcion = this.txtDescripcion.Text;
                    _SeguimientoEstado3.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                    _SeguimientoEstado3.FechaModificacion = DateTime.Now;
                    SeguimientoEstado3DA.SeguimientoEstado3UpDate(_SeguimientoEstado3);

                    if (_formParent != null)
                        _formParent.setCancel(false);
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado3->frmUpdate() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado3->frmUpdate()");
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        private int _estado = -1;
        public void setEstado(int estado)
        {
            _estado = estado;
        }

        /// <summary>
        /// Builds a new record in a local variable that hides the field, so the cached
        /// _SeguimientoEstado3 and the loaded flag are unchanged; frmLoad must run again before
        /// frmUpdate can save. Creation and modification fields both get the current user and time.
        /// Returns what SeguimientoEstado3Insert returns, or -1 after a logged and displayed error.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                SeguimientoEstado3 _SeguimientoEstado3 = new SeguimientoEstado3();
                _SeguimientoEstado3.Id = _id;
                _SeguimientoEstado3.Carpeta = this.txtCarpeta.Text;
                _SeguimientoEstado3.Descripcion = this.txtDescripcion.Text;
                _SeguimientoEstado3.UsuarioIdCreacion = Factory.getUsuarios().Usuarioid;
                _SeguimientoEstado3.FechaCreacion = DateTime.Now;
                _SeguimientoEstado3.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                _SeguimientoEstado3.FechaModificacion = DateTime.Now;
                return SeguimientoEstado3DA.SeguimientoEstado3Insert(_SeguimientoEstado3);
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado3->frmInsert() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado3->frmInsert");
                return -1;
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Deletes by _id only and leaves the on-screen fields and cached record as they were.
        /// Errors are logged and shown, not rethrown.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                SeguimientoEstado3DA.SeguimientoEstado3DeleteById(_id);
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado3->frmDelete() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado3->frmDelete()");
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Re-enables all controls first, so a lock or read-only state from an earlier load does
        /// not persist; setPermisos at the end may disable them again. The operation text is filled
        /// only when both the SeguimientoEstado1 row and its Operaciones entry exist. With no
        /// SeguimientoEstado3 row, the inherited mode switches to CRUD.INSERT and the grids are not
        /// loaded.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                HelperVistas.EnableAll(this.Controls);

                _SeguimientoEstado3 = null;
                _SeguimientoEstado3 = SeguimientoEstado3DA.SeguimientoEstado3SelectById(_id);
                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);

                if (_SeguimientoEstado1 != null)
                {
                    Operaciones operacion = SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                    if (operacion != null)
                    {
                        this.txtOperacion.Text = operacion.ToString();
                    }
                }


                if (_SeguimientoEstado3 != null)
                {
                    _SeguimientoEstado3.Id = this._id;
                    this.txtCarpeta.Text = _SeguimientoEstado3.Carpeta;
                    this.txtDescripcion.Text = _SeguimientoEstado3.Descripcion;
                    loadGrids();


                    loaded = true;
                }
                else
                {
                    _modo = CRUD.INSERT;
                }
                setPermisos();
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado3->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado3->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Releases the designer container when disposing and then lets the base form dispose the
        /// controls.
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
        /// The order of the tabTareas.Controls.Add calls fixes each page's position:
        /// Certificaciones at 0, Intervenciones at 1 and Tareas at 2. Every mapping in this class
        /// depends on that order. A page's TabIndex only sets keyboard tab order and plays no part
        /// in the mapping. KeyPreview = true is what routes shortcut keys to the KeyDown handler.
        /// The grids are edit-only from code and select full rows. The folder text is capped at 50
        /// characters and the description at 1000.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabTareas = new System.Windows.Forms.TabControl();
            this.tpCertificaciones = new System.Windows.Forms.TabPage();
            this.BtnCertificacionBorrar = new System.Windows.Forms.Button();
            this.BtnCertificacionModificar = new System.Windows.Forms.Button();
            this.BtnCertificacionNuevo = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvSeguimientoCertificaciones = new MyDataGridView();
            this.tpIntervenciones = new System.Windows.Forms.TabPage();
            this.BtnIntervencionBorrar = new System.Windows.Forms.Button();
            this.BtnIntervencionModificar = new System.Windows.Forms.Button();
            this.BtnIntervencionNuevo = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvSeguimientoIntervenciones = new MyDataGridView();
            this.tpTareas = new System.Windows.Forms.TabPage();
            this.btnTareaBorrar = new System.Windows.Forms.Button();
            this.btnTareaModificar = new System.Windows.Forms.Button();
            this.BtnTareaNuevo = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dgvSeguimientoTarea = new MyDataGridView();
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.txtCarpeta = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtOperacion = new System.Windows.Forms.TextBox();
            this.lblOperacion = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tabTareas.SuspendLayout();
            this.tpCertificaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoCertificaciones)).BeginInit();
            this.tpIntervenciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoIntervenciones)).BeginInit();
            this.tpTareas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoTarea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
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
            this.tabTareas.Location = new System.Drawing.Point(28, 62);
            this.tabTareas.Name = "tabTareas";
            this.tabTareas.SelectedIndex = 0;
            this.tabTareas.Size = new System.Drawing.Size(976, 657);
            this.tabTareas.TabIndex = 164;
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
            this.tpCertificaciones.Size = new System.Drawing.Size(968, 631);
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
            this.dgvSeguimientoCertificaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSeguimientoCertificaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoCertificaciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoCertificaciones.Location = new System.Drawing.Point(14, 30);
            this.dgvSeguimientoCertificaciones.Name = "dgvSeguimientoCertificaciones";
            this.dgvSeguimientoCertificaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoCertificaciones.Size = new System.Drawing.Size(948, 595);
            this.dgvSeguimientoCertificaciones.TabIndex = 164;
            this.dgvSeguimientoCertificaciones.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeguimientoCertificaciones_CellDoubleClick);
            this.dgvSeguimientoCertificaciones.Click += new System.EventHandler(this.dgvSeguimientoCertificaciones_Click);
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
            this.tpIntervenciones.Size = new System.Drawing.Size(968, 631);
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
            this.dgvSeguimientoIntervenciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSeguimientoIntervenciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoIntervenciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoIntervenciones.Location = new System.Drawing.Point(14, 30);
            this.dgvSeguimientoIntervenciones.Name = "dgvSeguimientoIntervenciones";
            this.dgvSeguimientoIntervenciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoIntervenciones.Size = new System.Drawing.Size(948, 595);
            this.dgvSeguimientoIntervenciones.TabIndex = 180;
            this.dgvSeguimientoIntervenciones.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeguimientoIntervenciones_CellDoubleClick);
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
            this.tpTareas.Size = new System.Drawing.Size(968, 631);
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
            this.dgvSeguimientoTarea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSeguimientoTarea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeguimientoTarea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoTarea.Location = new System.Drawing.Point(14, 30);
            this.dgvSeguimientoTarea.Name = "dgvSeguimientoTarea";
            this.dgvSeguimientoTarea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoTarea.Size = new System.Drawing.Size(948, 595);
            this.dgvSeguimientoTarea.TabIndex = 171;
            this.dgvSeguimientoTarea.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeguimientoTarea_CellDoubleClick);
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
            this.txtCarpeta.Size = new System.Drawing.Size(150, 20);
            this.txtCarpeta.TabIndex = 3;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(25, 35);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(66, 13);
            this.lblDescripcion.TabIndex = 4;
            this.lblDescripcion.Text = "Descripción:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(175, 28);
            this.txtDescripcion.MaxLength = 1000;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(150, 20);
            this.txtDescripcion.TabIndex = 5;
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
            this.lblOperacion.Location = new System.Drawing.Point(368, 9);
            this.lblOperacion.Name = "lblOperacion";
            this.lblOperacion.Size = new System.Drawing.Size(59, 13);
            this.lblOperacion.TabIndex = 166;
            this.lblOperacion.Text = "Operación:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(654, 28);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(167, 20);
            this.textBox1.TabIndex = 167;
            this.textBox1.Text = "1";
            // 
            // frmSeguimientoEstado0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 731);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.lblOperacion);
            this.Controls.Add(this.txtOperacion);
            this.Controls.Add(this.tabTareas);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.txtDescripcion);
            this.KeyPreview = true;
            this.Name = "frmSeguimientoEstado0";
            this.Text = "frmSeguimientoEstado0";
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
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.TextBox txtCarpeta;
        private System.Windows.Forms.Label lblCarpeta;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Holds the three task pages, and its SelectedIndex is what getTipoTareaSelected and
        /// isGridFocused read.
        /// </summary>
        private System.Windows.Forms.TabControl tabTareas;
        private System.Windows.Forms.TabPage tpCertificaciones;
        private System.Windows.Forms.Button BtnCertificacionBorrar;
        private System.Windows.Forms.Button BtnCertificacionModificar;
        private System.Windows.Forms.Button BtnCertificacionNuevo;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// MyDataGridView is used for all three grids. registerEvents and the handlers here treat
        /// them through the DataGridView members.
        /// </summary>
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
        private System.Windows.Forms.TextBox txtOperacion;
        private System.Windows.Forms.Label lblOperacion;
        private System.Windows.Forms.TextBox textBox1;
        #endregion
        #endregion
    }
}
