/*
 * Edits one follow-up record for a folder (its folder, official number, official date and
 * operation) and lists its certifications, interventions and tasks on three tabbed grids. The host
 * tab form sets FrmTabs and calls frmLoad, which reads the record by _id, fills the header fields,
 * loads the grids and applies state-based locking and profile permissions. Buttons, double-clicks
 * and the keys F8/F9/F10, Insert, Delete and Return route into the add, modify, delete and
 * finalize operations of the base class frmAbstractTareas, most after checking the matching
 * permission flag of module 127. getPage, isGridFocused and getGridTipoTarea tell the base class
 * which tab and grid belong to each task kind. A single ToolTip, driven by mouse moves over column
 * 0, shows a row's name and description.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Alpha.Generica.Dao;
using Alpha.Util.Log;
using Alpha.Util;
using Alpha.DAO.Seguimiento;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Seguimiento.Helper;
using Factory = Alpha.Generica.Dao.Factory;
namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoServicio1 : frmAbstractTareas, IFormTab
    {
        /// <summary>
        /// Host tab form. Escape casts it to frmTabs to close this tab, and showToolTips focuses
        /// it, so it must be set before either runs.
        /// </summary>
        Form _frmTabs = null;
        public Form FrmTabs
        {
            get { return _frmTabs; }
            set { _frmTabs = value; }
        }
        /// <summary>
        /// Has no body, so resize notifications from the host change nothing on this form.
        /// </summary>
        public void frmResize()
        {

        }
        public void setDockInTabs(bool value)
        {

        }
        /// <summary>
        /// Returns true for every instance, so the host may always attach this form as a tab.
        /// </summary>
        public bool solapaAdjuntable()
        {
            return true;
        }

        /// <summary>
        /// The loaded record. It stays null until frmLoad finds a row for _id; getCarpeta,
        /// updateSeguimientoUsuario and frmUpdate dereference it and throw if it is still null.
        /// </summary>
        private SeguimientoServicio1 _SeguimientoServicio1 = null;

        public frmSeguimientoServicio1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the view only; the record itself is read later by frmLoad. registerEvents runs
        /// here once, because each call adds another subscription to the grid mouse events.
        /// </summary>
        private void frmSeguimientoServicio1_Load(object sender, EventArgs e)
        {
            
            LoadCombos();
            registerEvents();
            // Index 2 is the Tareas page (the pages are added as Certificaciones 0, Intervenciones
            // 1, Tareas 2), so the form opens on the task grid.
            tabTareas.SelectTab(2);
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);
            // The folder, official number and official date are shown but not editable here;
            // frmUpdate still writes their current values back.
            txtCarpeta.Enabled = false;
            txtNumeroOficializacion.Enabled = false;
            dtpFechaOficializacion.Enabled = false;
        }
        #region Métodos de Eventos
        /// <summary>
        /// Saves a new record from the header fields and closes the form whatever the outcome;
        /// failures are reported inside frmInsert.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            this.Close();
        }

        /// <summary>
        /// Reloads the record for _id and repaints every field and grid.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }

        /// <summary>
        /// Writes the header fields to the loaded record and closes the form, even when frmUpdate
        /// reported an error.
        /// </summary>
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
            ModificarGrid();
        }

        private void dgvSeguimientoIntervenciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarGrid();
        }

        /// <summary>
        /// With KeyPreview on, the form receives these keys before the focused control. F8, F9 and
        /// F10 add a certification, intervention or task whichever tab is showing; Insert, Delete
        /// and Return act on the grid chosen by the base class. Each action first re-reads the
        /// profile for module 127 and only runs when the relevant flag is exactly the string "1".
        /// </summary>
        private void frmSeguimientoEstado6_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case Keys.F9:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case Keys.F10:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                // Closes through the host rather than this form, so the tab is removed from the
                // host; throws if FrmTabs was never set.
                case Keys.Escape:
                    ((frmTabs)_frmTabs).frmClose();
                    break;
                // Insert needs the same Alta flag as F8–F10, but lets AgregarGrid pick the task
                // kind instead of fixing it.
                case Keys.Insert:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                    {
                        AgregarGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                // Deletion is the only action gated by Baja; every other edit checks Alta or
                // Modificacion.
                case Keys.Delete:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                    {
                        DeleteGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                // Return modifies the current row only with the Modificacion flag.
                case Keys.Return:
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                    {
                        ModificarGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// Add buttons need Alta, edit buttons Modificacion and delete buttons Baja; the profile is
        /// fetched again on every click, so permission changes take effect without reopening the
        /// form. A refused action only shows a message.
        /// </summary>
        private void BtnCertificacionNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }        

        /// <summary>
        /// Double-clicking a cell edits through ModificarSeguimientoTareas for the grid's own kind;
        /// the clicked coordinates are not passed on.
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
        /// Finalizing counts as a modification, so all three finalize buttons check Modificacion.
        /// </summary>
        private void btnCertificacionesFinalizar_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Click handler of the finalize button on the Tareas page, as wired in
        /// InitializeComponent.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Métodos de Administración de Grilla
        /// <summary>
        /// Rebuilds a grid from scratch: seven unbound text columns (Nombre, Descripcion,
        /// NombreCampo, Valor, FechaInicio, FechaFin, Finalizado), then one row per item. With
        /// AutoGenerateColumns off and AllowUserToAddRows off, row index i matches list index i,
        /// which the cell writes below rely on.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoTareas> _listSeguimientoCertificaciones)
        {
            // Rows are cleared before columns so the grid is empty before its column set is
            // rebuilt.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            // Each column gets its width after being added, 45 pixels for all seven.
            DataGridViewTextBoxColumn colNombre = new DataGridViewTextBoxColumn();
            colNombre.DataPropertyName = "Nombre";
            colNombre.HeaderText = "Nombre";
            dgv.Columns.Add(colNombre);
            colNombre.Width = 45;

            DataGridViewTextBoxColumn colDescripcion = new DataGridViewTextBoxColumn();
            colDescripcion.DataPropertyName = "Descripcion";
            colDescripcion.HeaderText = "Descripcion";
            dgv.Columns.Add(colDescripcion);
            colDescripcion.Width = 45;

            DataGridViewTextBoxColumn colCampoRequerido = new DataGridViewTextBoxColumn();
            colCampoRequerido.DataPropertyName = "NombreCampo";
            colCampoRequerido.HeaderText = "NombreCampo";
            dgv.Columns.Add(colCampoRequerido);
            colCampoRequerido.Width = 45;

            DataGridViewTextBoxColumn colFechaRequerida = new DataGridViewTextBoxColumn();
            colFechaRequerida.DataPropertyName = "Valor";
            colFechaRequerida.HeaderText = "Valor";
            dgv.Columns.Add(colFechaRequerida);
            colFechaRequerida.Width = 45;

            DataGridViewTextBoxColumn colEstado = new DataGridViewTextBoxColumn();
            colEstado.DataPropertyName = "FechaInicio";
            colEstado.HeaderText = "FechaInicio";
            dgv.Columns.Add(colEstado);
            colEstado.Width = 45;

            DataGridViewTextBoxColumn colfechaenvio = new DataGridViewTextBoxColumn();
            colfechaenvio.DataPropertyName = "FechaFin";
            colfechaenvio.HeaderText = "FechaFin";
            dgv.Columns.Add(colfechaenvio);
            colfechaenvio.Width = 45;

            DataGridViewTextBoxColumn colFechaRemision = new DataGridViewTextBoxColumn();
            colFechaRemision.DataPropertyName = "Finalizado";
            colFechaRemision.HeaderText = "Finalizado";
            dgv.Columns.Add(colFechaRemision);
            colFechaRemision.Width = 45;


            int i = 0;
            // A null list leaves the grid with headers and no rows.
            if (_listSeguimientoCertificaciones != null)
            {
                foreach (SeguimientoTareas o in _listSeguimientoCertificaciones)
                {
                    dgv.Rows.Add();

                    // The row's Tag holds the item's Id, so row lookups read the Id from the Tag
                    // and not from any cell.
                    dgv.Rows[i].Tag = o.Id;
                    int j = 0;
                    dgv[j++, i].Value = o.Nombre;
                    dgv[j++, i].Value = o.Descripcion;
                    // Skips NombreCampo and Valor, which stay empty. Trace: j is 2 after
                    // Descripcion, becomes 4, so FechaInicio goes to column 4, FechaFin to 5 and
                    // Finalizado to 6.
                    j += 2;
                    dgv[j++, i].Value = o.FechaInicio;
                    dgv[j++, i].Value = o.FechaFin;
                    dgv[j++, i].Value = o.Finalizado;
                    i++;
                }
            }
        }

        /// <summary>
        /// Returns the Tag of the row holding the current cell, converted to int, or -1 when the
        /// grid has no rows. With rows present it relies on CurrentCell being set.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int res;
                DataGridViewCell cell = dgv.CurrentCell;
                res = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
                return res;
            }
            else
            {
                return -1;
            }
        }
        #endregion

        #region Eventos para controlar ToolTips
        /// <summary>
        /// The cell under the pointer whose tooltip is showing; -1 means none, so the next move
        /// into any cell counts as a change.
        /// </summary>
        private int cellColumnIndex = -1;
        private int cellRowIndex = -1;
        /// <summary>
        /// One ToolTip is shared by all three grids, which is why each show first hides it.
        /// </summary>
        private ToolTip toolTip = new ToolTip();

        /// <summary>
        /// Resets the tracked cell to -1 so re-entering the same cell shows the tooltip again, and
        /// hides the tooltip attached to dgvSeguimientoTarea.
        /// </summary>
        private void dgvSeguimientoTarea_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            cellColumnIndex = -1;
            cellRowIndex = -1;
            toolTip.Hide(dgvSeguimientoTarea);
        }

        /// <summary>
        /// Sets up the shared ToolTip and attaches the same move and leave handlers to all three
        /// grids. Subscriptions accumulate, so it should run once per form.
        /// </summary>
        public void registerEvents()
        {
            // Turns off the grids' built-in cell tooltips so only the shared ToolTip appears.
            dgvSeguimientoTarea.ShowCellToolTips = false;
            dgvSeguimientoCertificaciones.ShowCellToolTips = false;
            dgvSeguimientoIntervenciones.ShowCellToolTips = false;
            
            // Zero delay with no animation or fading makes the tip appear and vanish at once as
            // the pointer moves between cells.
            toolTip.AutomaticDelay = 0;
            toolTip.OwnerDraw = false;
            toolTip.ShowAlways = true;
            // Default title; showToolTips replaces it with each row's name before showing.
            toolTip.ToolTipTitle = "Estado Operacion: ";
            toolTip.UseAnimation = false;
            toolTip.UseFading = false;

            // The handler does not use sender; showToolTips picks the grid from the selected tab.
            dgvSeguimientoTarea.CellMouseMove += dgvSeguimientoTareas_CellMouseMove;
            dgvSeguimientoCertificaciones.CellMouseMove += dgvSeguimientoTareas_CellMouseMove;
            dgvSeguimientoIntervenciones.CellMouseMove += dgvSeguimientoTareas_CellMouseMove;

            dgvSeguimientoTarea.CellMouseLeave += dgvSeguimientoTarea_CellMouseLeave;
            dgvSeguimientoCertificaciones.CellMouseLeave += dgvSeguimientoTarea_CellMouseLeave;
            dgvSeguimientoIntervenciones.CellMouseLeave += dgvSeguimientoTarea_CellMouseLeave;
        }

        /// <summary>
        /// Maps the selected tab to a task kind: 0 Certificaciones, 1 Intervenciones, 2 Tareas.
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
            // Any other index, such as -1 when nothing is selected, falls back to TAREA.
            return TIPOS_TAREAS.TAREA;
        }

        /// <summary>
        /// Shows the name and description of the row under the pointer on the grid for tipoTarea.
        /// The row's Tag must hold an ITareas for the cast to succeed; any other Tag value throws
        /// InvalidCastException.
        /// </summary>
        private void showToolTips(TIPOS_TAREAS tipoTarea) {
            DataGridView dgv = getGridTipoTarea(tipoTarea);
            toolTip.Hide(dgv);
            // Nothing is shown until a mouse move has recorded a valid cell; both indexes start at
            // and reset to -1.
            if (cellColumnIndex >= 0 && cellRowIndex >= 0)
            {
                // retrieve the position of the mouse pointer relative to the client area
                // of the DataGridView control
                Point pos = PointToClient(System.Windows.Forms.Control.MousePosition);
                // display ToolTip component
                ITareas seguimiento = (ITareas)dgv.Rows[cellRowIndex].Tag;

                // Gives focus to the host form before showing the tip, so FrmTabs must be set.
                _frmTabs.Focus();
                // Overwrites the shared title, so the title belongs to whichever row was shown
                // last.
                toolTip.ToolTipTitle = seguimiento.Nombre;
                toolTip.Show(seguimiento.Descripcion, dgv);
            }
        }

        /// <summary>
        /// Acts only when the pointer enters a different cell, so moving inside one cell does not
        /// re-show the tooltip.
        /// </summary>
        private void dgvSeguimientoTareas_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {            
            if ((e.ColumnIndex != cellColumnIndex) || (e.RowIndex != cellRowIndex))
            {
               // Only the first column of data rows triggers a tooltip; header cells have RowIndex
               // -1 and are skipped, and the tracked cell is left unchanged for them.
               if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                {
                    cellColumnIndex = e.ColumnIndex;
                    cellRowIndex = e.RowIndex;
                    showToolTips(getTipoTareaSelected());
                }
            }
        }
#endregion
        
        #region Métodos para controlar el grid tareas
        /// <summary>
        /// Returns the page for a task kind using the same index mapping as getTipoTareaSelected;
        /// unknown kinds yield null.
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
            }
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return tabTareas.TabPages[2];
            }
            return null;
        }

        /// <summary>
        /// True when the page for tipoTarea is the selected tab; unknown kinds give false.
        /// </summary>
        public override bool isGridFocused(TIPOS_TAREAS tipoTarea)
        {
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
        /// Returns the grid for a task kind, or null for unknown kinds, which callers such as
        /// showToolTips then dereference.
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
            }
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return dgvSeguimientoTarea;
            }
            return null;
        }
        #endregion

        #region Métodos Generales
        /// <summary>
        /// If GestorOperaciones reports the record for _id at level 101 as blocked, warns and
        /// disables every control so the form becomes view-only.
        /// </summary>
        public void isBlock()
        {
            if (GestorOperaciones.isBlock(_id, getNivel()))
            {
                MessageBox.Show("Resguardo Documental se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                HelperVistas.DisableAll(this.Controls);
            }
        }
        /// <summary>
        /// Module id passed to every permission lookup in this form.
        /// </summary>
        public override int getIdModulo()
        {
            return 127;        
        }

        /// <summary>
        /// Applies the profile for module 127. A missing profile or Autorizacion other than "1"
        /// closes the form and stops. Without the Modificacion flag all controls are disabled,
        /// leaving a read-only view.
        /// </summary>
        public void setPermisos()
        {
            AccesosPerfiles accesosPerfiles = Factory.getAccesosPerfilesPorModulo(getIdModulo());
            if (accesosPerfiles != null)
            {
                if (accesosPerfiles.Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    return;
                }
                // Closes on missing Consulta but does not return, so the Modificacion check below
                // still runs on the closing form.
                if (accesosPerfiles.Consulta != "1")
                {
                    MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                if (accesosPerfiles.Modificacion != "1")
                {
                    HelperVistas.DisableAll(this.Controls);
                }
            }
            else
            {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// Level passed to GestorOperaciones.isBlock.
        /// </summary>
        public override int getNivel()
        {
            return 101;
        }

        /// <summary>
        /// Reads from the loaded record, so it needs a successful frmLoad first.
        /// </summary>
        public override string getCarpeta()
        {
            return _SeguimientoServicio1.Carpeta;
        }
        /// <summary>
        /// Stamps the current user and time on the loaded record and saves the whole record, header
        /// fields included.
        /// </summary>
        public override void updateSeguimientoUsuario()
        {
            _SeguimientoServicio1.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
            _SeguimientoServicio1.FechaModificacion = DateTime.Now;
            Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio1DA().update(_SeguimientoServicio1);
        }
#endregion

        #region Métodos Abstractos
        /// <summary>
        /// Copies _id, folder, official number and official date into the loaded record, stamps
        /// user and time, and saves it. Any exception is logged and shown rather than rethrown, so
        /// callers such as btnUpdate_Click cannot tell success from failure.
        /// </summary>
        public void frmUpdate()
        {
            try
            {
                _SeguimientoServicio1.Id = _id;
                _SeguimientoServicio1.Carpeta = txtCarpeta.Text;
                _SeguimientoServicio1.NumeroOficializacion = txtNumeroOficializacion.Text;
                // Parses the picker's displayed short-date text with the current culture instead
                // of reading its Value.
                _SeguimientoServicio1.FechaOficializacion = Convert.ToDateTime(dtpFechaOficializacion.Text);
                _SeguimientoServicio1.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                _SeguimientoServicio1.FechaModificacion = DateTime.Now;
                Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio1DA().update(_SeguimientoServicio1);
                _formParent.setCancel(false);
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmUpdate() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado6->frmUpdate()");
            }
            finally
            {
                // The finally block clears the parent's cancel flag on every path when a parent
                // form is set.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Builds a new record from the header fields under the current _id and inserts it,
        /// returning the data layer's result. User and modification date are not set here.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                SeguimientoServicio1 _SeguimientoEstado6 = new SeguimientoServicio1();
                _SeguimientoEstado6.Id = _id;
                _SeguimientoEstado6.Carpeta = txtCarpeta.Text;
                _SeguimientoEstado6.NumeroOficializacion = txtNumeroOficializacion.Text;
                _SeguimientoEstado6.FechaOficializacion = Convert.ToDateTime(dtpFechaOficializacion.Text);
                return Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio1DA().insert(_SeguimientoEstado6);
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmInsert() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado6->frmInsert");
                // -1 signals failure after the error has been logged and shown.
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

        /// <summary>
        /// The try block has no statements, so only the finally step runs: the parent's cancel flag
        /// is cleared when a parent is set.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmDelete() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado6->frmDelete()");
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
        /// Loads the record for _id and refreshes the view; if none exists the form switches to
        /// insert mode. Permissions are applied last on both paths.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                // Re-enables everything first, so locking from an earlier load does not carry
                // over; the state and permission checks below may disable controls again.
                HelperVistas.EnableAll(this.Controls);
                // Cleared before the query so a failed read leaves null instead of the previous
                // record.
                _SeguimientoServicio1 = null;
                _SeguimientoServicio1 = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio1DA().selectById(_id);
                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                if (_SeguimientoServicio1 != null)
                {
                    _SeguimientoServicio1.Id = _id;
                    txtCarpeta.Text = _SeguimientoServicio1.Carpeta;
                    txtNumeroOficializacion.Text = _SeguimientoServicio1.NumeroOficializacion;
                    // A null date leaves the picker showing whatever value it already had.
                    if (_SeguimientoServicio1.FechaOficializacion.HasValue)
                        dtpFechaOficializacion.Value = _SeguimientoServicio1.FechaOficializacion.Value;
                    loadGrids();
                    _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                    if (_SeguimientoEstado1 != null)
                    {
                        // The operation linked through the state record is shown as its ToString
                        // text; if none is found the box keeps its previous text.
                        Operaciones operation = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                        if (operation != null)
                        {
                            txtOperacion.Text = operation.ToString();
                        }
                        // Some operation states lock the whole form, as decided by
                        // UtilSeguimiento.
                        if (UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                        {
                            HelperVistas.DisableAll(this.Controls);
                        }
                    }

                }
                else
                {
                    // No stored record for _id, so the form is put in insert mode.
                    _modo = Util.Crud.CRUD.ALTA;
                }
                // Runs after every enable or disable above, so missing permissions always win over
                // state-based enabling.
                setPermisos();
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado6->frmLoad()");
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
        /// Has no body; Load calls it before registerEvents.
        /// </summary>
        private void LoadCombos()
        {
            
        }
        #endregion
    }
}
