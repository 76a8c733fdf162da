/*
 * Edits the level-3 tracking record (folder and description) for the id in _id and lists its
 * certificaciones, intervenciones and tareas in three grids, one per tab. frmLoad reads the
 * level-3 record and the level-1 record with the same id. It fills the header fields, enables or
 * disables the form from the level-1 state, loads the grids, and then applies permissions and the
 * block check. frmUpdate writes nothing until that load has found a level-3 record. Buttons,
 * double clicks and function keys check the module's access flags, then pass a task type to the
 * shared add, modify, delete and finish routines. One ToolTip shows the name and description of
 * the task under the mouse in the first grid column.
 */
using Alpha.Generica.Dao;
using System;
using System.Drawing;
using System.Windows.Forms;
using Alpha.Seguimiento.Properties;
using Alpha.Util.Log;
using Alpha.Util.Crud;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoEstado3 : Alpha.Seguimiento.frmAbstractTareas, ICRUD, IFormTab
    {
        /// <summary>
        /// Grid cell the tooltip was last shown for. A value of -1 in both fields means no cell;
        /// this is the starting state and the state after the mouse leaves a cell.
        /// </summary>
        private int cellColumnIndex = -1;
        private int cellRowIndex = -1;

        /// <summary>
        /// A single ToolTip serves all three grids. registerEvents configures it and connects the
        /// grid mouse events that show and hide it.
        /// </summary>
        private ToolTip toolTip = new ToolTip();

        /// <summary>
        /// Host tabs form, assigned through FrmTabs. showToolTips focuses it, and the Escape key
        /// casts it to frmTabs to close the view, so it must be set before either of those runs.
        /// </summary>
        private Form _frmTabs;
        public Form FrmTabs { get => _frmTabs; set => _frmTabs = value; }

        /// <summary>
        /// Level-3 record read by frmLoad, or created by frmUpdate. updateSeguimientoUsuario and
        /// getCarpeta read its members directly, so they need this field to be set first.
        /// </summary>
        private SeguimientoEstado3 _SeguimientoEstado3 = null;

        /// <summary>
        /// Set only when frmLoad finds an existing level-3 record. While it is false, frmUpdate
        /// saves nothing.
        /// </summary>
        private bool loaded = false;

        public frmSeguimientoEstado3()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Tab-host hook with no effect for this form; setDockInTabs below is the same.
        /// </summary>
        public void frmResize()
        {

        }

        public void setDockInTabs(bool value)
        {

        }

        /// <summary>
        /// Always allows this form to be attached as a tab.
        /// </summary>
        public bool solapaAdjuntable()
        {
            return true;
        }

        /// <summary>
        /// Clearing the stored cell means the next move onto a first-column cell counts as a
        /// change, so re-entering the same cell shows the tooltip again.
        /// </summary>
        private void dgvSeguimientoTarea_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            cellColumnIndex = -1;
            cellRowIndex = -1;
            toolTip.Hide(dgvSeguimientoTarea);
        }

        /// <summary>
        /// Turns off the grids' built-in cell tooltips so they do not appear alongside the shared
        /// ToolTip. The shared ToolTip is set to appear immediately, with no animation or fading.
        /// All three grids use the same move and leave handlers; the grid those handlers act on
        /// comes from the selected tab, not from the sender.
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
        /// Maps the selected tab position to a task type, in the order the pages were added to
        /// tabTareas: 0 Certificaciones, 1 Intervenciones, 2 Tareas. Any other index, such as -1
        /// when nothing is selected, falls back to TAREA.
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
            else return TIPOS_TAREAS.TAREA;

        }

        /// <summary>
        /// Hides any tooltip already on the grid of the given type. When a cell is stored, it reads
        /// the task object kept in that row's Tag, which must implement ITareas, and shows the
        /// task's description with its name as the title. That title replaces the one set in
        /// registerEvents.
        /// </summary>
        private void showToolTips(TIPOS_TAREAS tipoTarea)
        {
            DataGridView dataGridSelect = getGridTipoTarea(tipoTarea);


            toolTip.Hide(dataGridSelect);
            if (cellColumnIndex >= 0 && cellRowIndex >= 0)
            {

                System.Drawing.Point objPt = this.PointToClient(System.Windows.Forms.Control.MousePosition);
                ITareas tarea = (ITareas)dataGridSelect.Rows[cellRowIndex].Tag;
                _frmTabs.Focus();
                toolTip.ToolTipTitle = tarea.Nombre;
                toolTip.Show(tarea.Descripcion, dataGridSelect);
            }
        }
        /// <summary>
        /// Runs only when the mouse is on a different cell from the stored one, and only for column
        /// 0 of a data row (the header row is -1). Example: repeated moves inside cell (0,3) match
        /// the stored (0,3), so the tooltip is shown once rather than on every move.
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
        /// Returns the tab page holding the grid for a task type, by position in tabTareas, or null
        /// for any other value.
        /// </summary>
        public override TabPage getPage(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return tabTareas.TabPages[1];
            }
            else
         if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
            {
                return tabTareas.TabPages[0];
            }
            else
         if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return tabTareas.TabPages[2];
            }
            else return null;

        }

        /// <summary>
        /// True when the tab for the given type is the selected one. It checks the selected tab,
        /// not keyboard focus on the grid itself.
        /// </summary>
        public override bool isGridFocused(TIPOS_TAREAS tipoTarea)
        {

            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return (tabTareas.SelectedIndex == 1);
            }
            else
         if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
            {
                return (tabTareas.SelectedIndex == 0);
            }
            else
         if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return (tabTareas.SelectedIndex == 2);
            }
            else return false;
        }
        /// <summary>
        /// Grid that holds each task type, or null for any other value. showToolTips uses this to
        /// pick the grid for the selected tab.
        /// </summary>
        public override DataGridView getGridTipoTarea(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return dgvSeguimientoIntervenciones;
            }
            else
         if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
            {
                return dgvSeguimientoCertificaciones;
            }
            else
         if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return dgvSeguimientoTarea;
            }
            else return null;
        }

        /// <summary>
        /// Stamps the current user and time on the loaded level-3 record and writes the whole
        /// record back. It therefore needs frmLoad to have found a record first.
        /// </summary>
        public override void updateSeguimientoUsuario()
        {
            _SeguimientoEstado3.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
            _SeguimientoEstado3.FechaModificacion = DateTime.Now;
            SeguimientoEstado3DA.SeguimientoEstado3UpDate(_SeguimientoEstado3);
        }

        /// <summary>
        /// Level number of this form, passed to the block check.
        /// </summary>
        public override int getNivel()
        {
            return 3;
        }
      

        /// <summary>
        /// Returns the folder from the loaded record, not the text currently in txtCarpeta.
        /// </summary>
        public override string getCarpeta()
        {
            return _SeguimientoEstado3.Carpeta;
        }
        /// <summary>
        /// Module id used for every access-profile lookup in this form.
        /// </summary>
        public override int getIdModulo()
        {
            return 111;
        }
        /// <summary>
        /// Asks the operations manager whether this record is blocked at level 3. If it is, warns
        /// that the content is view-only and disables every control.
        /// </summary>
        public void isBlock()
        {
            if (Alpha.DAO.Seguimiento.GestorOperaciones.isBlock(_id, getNivel()))
            {
                MessageBox.Show("La Caratula se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                HelperVistas.DisableAll(this.Controls);
            }
        }
        /// <summary>
        /// Reads the access profile for this module; each flag is granted only when it equals the
        /// string "1". With no profile, or without authorisation or query rights, the user is told
        /// and Close is called. Without modification rights, all controls are disabled. The block
        /// check runs last on every path, so a blocked record is disabled even for a user who may
        /// modify.
        /// </summary>
        public void setPermisos()
        {
            AccesosPerfiles Ap = Factory.getAccesosPerfilesPorModulo(getIdModulo());
            if (Ap != null)
            {
                if (Ap.Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    Close();
                }
                else
                {
                    if (Ap.Consulta != "1")
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        Close();
                    }

                    if (Ap.Modificacion != "1")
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
            isBlock();
        }
        /// <summary>
        /// Reads no record itself. It wires the tooltip events, copies _id into _index, opens the
        /// Tareas tab (position 2), sets focus and Enter handling on the controls, and keeps the
        /// folder field disabled.
        /// </summary>
        private void frmSeguimientoEstado3_Load(object sender, EventArgs e)
        {
            registerEvents();
            _index = _id;
            tabTareas.SelectTab(2);
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);
            txtCarpeta.Enabled = false;

            switch (_modo)
            {
                case CRUD.SELECT:
                case CRUD.INSERT:
                    break;
                case CRUD.UPDATE:
                    break;
            }
        }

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
        /// Clicking the grid only repaints it.
        /// </summary>
        private void dgvSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            this.dgvSeguimientoCertificaciones.Refresh();
        }

        /// <summary>
        /// These handlers pass a fixed task type to the shared routines without checking any access
        /// flag.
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
            this.dgvSeguimientoIntervenciones.Refresh();
        }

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

        private void dgvSeguimientoCertificaciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        /// <summary>
        /// Ignores double clicks on the header row, where RowIndex is -1.
        /// </summary>
        private void dgvSeguimientoIntervenciones_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts run before the focused control sees the key. F8, F9
        /// and F10 each add a fixed task type whatever tab is showing. Insert, Delete and Enter
        /// call the grid routines, and Escape closes the view through the host tabs form. Each case
        /// fetches the access profile again: Alta for adds, Baja for deletes, Modificacion for
        /// edits.
        /// </summary>
        private void frmSeguimientoEstado3_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.F8:

                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                    }
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    break;

                case System.Windows.Forms.Keys.F9:

                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                    }
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    break;

                case System.Windows.Forms.Keys.F10:

                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                    }
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    break;
                case System.Windows.Forms.Keys.Escape:

                    (_frmTabs as frmTabs).frmClose();

                    break;
                case System.Windows.Forms.Keys.Insert:

                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarGrid();
                    }
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    break;

                case System.Windows.Forms.Keys.Delete:

                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                    {
                        DeleteGrid();
                    }
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    break;
                case System.Windows.Forms.Keys.Enter:


                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                    {
                        ModificarGrid();
                    }
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    break;
            }
        }


        /// <summary>
        /// Like the handlers above, these forward a fixed type without checking any access flag.
        /// </summary>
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
        /// Adds a certificación only when the profile grants Alta; otherwise shows the
        /// no-permission message. The Btn, btn and Finalizar handlers below follow the same
        /// pattern, using Baja for delete and Modificacion for modify and finish.
        /// </summary>
        private void BtnCertificacionNuevo_Click(object sender, EventArgs e)
        {

            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

        }

        private void BtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

        }

        private void BtnCertificacionModificar_Click(object sender, EventArgs e)
        {

            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void BtnIntervencionNuevo_Click(object sender, EventArgs e)
        {

            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

        }

        private void BtnIntervencionBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

        }

        private void BtnIntervencionModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Sets the certificaciones grid to a fixed height and width.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            dgvSeguimientoCertificaciones.Height = 200;
            dgvSeguimientoCertificaciones.Width = 202;
        }

        private void BtnTareaNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void btnTareaModificar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void btnTareaBorrar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Has no row check, unlike the mouse double-click handler above, so the row check is left
        /// to ModificarSeguimientoTareas.
        /// </summary>
        private void dgvSeguimientoTarea_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
        }

        private void dgvSeguimientoIntervenciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        /// <summary>
        /// Finishing a task type requires Modificacion, the same flag as editing.
        /// </summary>
        private void btnCertificacionesFinalizar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);


        }

        private void btnIntervencionesFinalizar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void btnTareasFinalizar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void frmSeguimientoEstado3_Resize(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Saves header edits to the level-3 record. Nothing is written until frmLoad has set
        /// loaded. The record object is created if missing, then given _id, the folder and
        /// description text, and the current user and time. Errors are logged and shown, not
        /// rethrown.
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
                    _SeguimientoEstado3.Id = _id;
                    _SeguimientoEstado3.Carpeta = txtCarpeta.Text;
                    _SeguimientoEstado3.Descripcion = txtDescripcion.Text;

                    _SeguimientoEstado3.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                    _SeguimientoEstado3.FechaModificacion = DateTime.Now;

                    SeguimientoEstado3DA.SeguimientoEstado3UpDate(_SeguimientoEstado3);

                    _formParent.setCancel(false);

                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstado3->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado3->frmUpdate()");
            }
            finally
            {
                // The parent's cancel flag is cleared whether the save ran, was skipped or threw.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Builds a new level-3 record from the header fields, with the same user as creator and
        /// modifier. The two timestamps come from separate clock reads, so they can differ
        /// slightly.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                SeguimientoEstado3 oSeguimientoEstado3 = new SeguimientoEstado3();

                oSeguimientoEstado3.Id = _id;
                oSeguimientoEstado3.Carpeta = txtCarpeta.Text;
                oSeguimientoEstado3.Descripcion = txtDescripcion.Text;

                oSeguimientoEstado3.UsuarioIdCreacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                oSeguimientoEstado3.FechaCreacion = DateTime.Now;

                oSeguimientoEstado3.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                oSeguimientoEstado3.FechaModificacion = DateTime.Now;
                // Returns what the insert returns, or -1 after an exception is logged and shown.
                // The new record is not kept in _SeguimientoEstado3, and loaded is not set.
                int ret = SeguimientoEstado3DA.SeguimientoEstado3Insert(oSeguimientoEstado3);

                return ret;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstado3->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado3->frmInsert");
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

                // Deletes the level-3 record for _id; the values on screen stay as they are.
                SeguimientoEstado3DA.SeguimientoEstado3DeleteById(_id);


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
        /// Reloads all data for _id. The level-3 record supplies the folder, description and grids.
        /// The level-1 record supplies the operation, the state and the cancellation comment.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                // Cleared first, so an exception during the read does not leave the previous
                // record in place.
                _SeguimientoEstado3 = null;

                _SeguimientoEstado3 = SeguimientoEstado3DA.SeguimientoEstado3SelectById(_id);
                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);

                if (_SeguimientoEstado1 != null)
                {
                    // The operation is looked up by the level-1 record's IdOperation; its text
                    // form goes into txtOperacion only when the lookup finds one.
                    Alpha.DAO.Seguimiento.Entities.Operaciones Oper = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                    if (Oper != null)
                    {
                        txtOperacion.Text = Oper.ToString();
                    }
                    // The level-1 state decides whether the form is editable. setPermisos runs
                    // later, so permission and block restrictions override the EnableAll here.
                    if (UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                    {
                        HelperVistas.DisableAll(this.Controls);
                    }
                    else
                    {
                        HelperVistas.EnableAll(this.Controls);
                    }

                    // The cancellation comment is hidden for the ANULADO and TERMINADO states, and
                    // shown with its stored text for every other state.
                    if (_SeguimientoEstado1.Estado == (int)ESTADOS_EST_1.ANULADO || _SeguimientoEstado1.Estado == (int)ESTADOS_EST_1.TERMINADO)
                    {
                        lblComentarioCancelado.Visible = false;
                        txtComentarioCancelacion.Visible = false;
                    }
                    else
                    {
                        lblComentarioCancelado.Visible = true;
                        txtComentarioCancelacion.Visible = true;
                        txtComentarioCancelacion.Text = _SeguimientoEstado1.ComentarioCancelacion;
                    }
                }
                // Only an existing level-3 record fills the fields, loads the grids and allows
                // saving. Without one, the form switches to insert mode and loaded is left
                // unchanged.
                if (_SeguimientoEstado3 != null)
                {
                    // Writing _id back onto the record keeps later updates aimed at the same id.
                    _SeguimientoEstado3.Id = _id;
                    txtCarpeta.Text = _SeguimientoEstado3.Carpeta;
                    txtDescripcion.Text = _SeguimientoEstado3.Descripcion;
                    loadGrids();
                    loaded = true;
                }
                else
                {
                    _modo = CRUD.INSERT;
                }
                // Runs whether or not a record was found, and may close the form or disable its
                // controls.
                setPermisos();
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstado3->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado3->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }
    }
}
