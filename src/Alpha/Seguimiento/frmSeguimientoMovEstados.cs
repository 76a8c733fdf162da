/*
 * Holds the hand-written half of the movement-states form: the constructor, the grid filler used
 * when movements are loaded for an officialization number, and the keyboard, button and grid
 * double-click handlers. The Designer half's frmLoad passes a List of MovimientoEstado to
 * llenarGrilla, so overload resolution picks the version here rather than the SeguimientoTareas
 * one. Most handlers forward to the task routines (add, modify, delete, finish) with a
 * TIPOS_TAREAS kind. Many of them first read the profile for getIdModulo() and compare one flag,
 * Alta, Baja or Modificacion, to the string "1", and show a message box when it does not match.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Alpha.Util;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;


namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoMovEstados : frmAbstractTareas, IFormTab
    {
        /// <summary>
        /// Building the controls also wires Load and KeyDown; because KeyPreview is set in the
        /// Designer, the form's KeyDown handler sees the function keys before the focused control
        /// does.
        /// </summary>
        public frmSeguimientoMovEstados()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Metodo que llena la grilla con los movimientos de estado.
        /// </summary>
        /// <param name="dgv">Grilla a llenar.</param>
        /// <param name="list">Lista a llenar.</param>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoProcesoRet.MovimientoEstado> list)
        {
            // Rows are cleared before columns so the grid is rebuilt from scratch on every load;
            // with AutoGenerateColumns off and no DataSource assigned here, DataPropertyName works
            // only as a label and cells are filled by index below.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            // With the blank entry row off, RowCount equals the number of items added, so row
            // index i always matches the row that Rows.Add just created.
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            // The three widths add up to 550 pixels, which fits inside the 791-pixel grid set up
            // in the Designer.
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.DataPropertyName = "IDN_DESPACHO";
            col1.HeaderText = "IDN_DESPACHO";
            dgv.Columns.Add(col1);
            col1.Width = 250;

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.DataPropertyName = "Descripción";
            col2.HeaderText = "Descripción";
            dgv.Columns.Add(col2);
            col2.Width = 150;


            DataGridViewTextBoxColumn colNombreCampo = new DataGridViewTextBoxColumn();
            colNombreCampo.DataPropertyName = "FechaMovEstado";
            colNombreCampo.HeaderText = "FechaMovEstado";
            dgv.Columns.Add(colNombreCampo);
            colNombreCampo.Width = 150;

            

            // i counts rows across the whole list, while j is the column cursor and is reset for
            // each row; for a two-item list, rows 0 and 1 get columns 0 and 1, and column 2 only
            // when that item has a date.
            int i = 0;
            int j = 0;
            // A null list leaves only the three headers and no rows; an empty list does the same.
            if (list != null)
            {
                foreach (SeguimientoProcesoRet.MovimientoEstado o in list)
                {
                    j = 0;
                    dgv.Rows.Add();
                    // The Tag holds the whole MovimientoEstado entity, not an id as in the
                    // task-list overload, so any code that reads this Tag gets the entity.
                    dgv.Rows[i].Tag = o;
                    dgv[j++, i].Value = o.IDN_DESPACHO;
                    dgv[j++, i].Value = o.Descripcion;

                    // Without a date the third cell stays empty; ToShortDateString formats with
                    // the current culture, so the cell holds text rather than a DateTime.
                    if (o.FechaMovEstado.HasValue)
                        dgv[j++, i].Value = o.FechaMovEstado.Value.ToShortDateString();

                    i++;
                }
            }
        }

        private void dgvSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Forwards straight to the task routine; the Btn-prefixed handlers further down are the
        /// ones that check the profile flag first.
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

        /// <summary>
        /// Both grids' cell double-click calls the generic ModificarGrid, while the
        /// CellMouseDoubleClick handlers below call ModificarSeguimientoTareas with a specific
        /// kind.
        /// </summary>
        private void dgvSeguimientoCertificaciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarGrid();
        }

        private void dgvSeguimientoIntervenciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarGrid();
        }

        /// <summary>
        /// F8, F9 and F10 add a certification, an intervention and a general task; Insert, Delete
        /// and Enter act on the grid; Escape closes the hosting tab. Other keys fall through with
        /// no effect.
        /// </summary>
        private void frmSeguimientoEstado6_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    // Each case fetches the profile for the module afresh instead of reusing the
                    // one read in setPermisos, and adding requires Alta to equal "1".
                    if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
                case Keys.F9:
                    if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
                case Keys.F10:
                    if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
                // Closing goes through the tab container stored in _frmTabs, which the host sets
                // through the FrmTabs property, rather than through this.Close.
                case Keys.Escape:
                    (_frmTabs as frmTabs).frmClose();
                    break;
                // The grid keys map to three permission flags: Insert needs Alta, Delete needs
                // Baja, and Enter needs Modificacion; the denial text is the same for all three.
                case Keys.Insert:
                    if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                        AgregarGrid();
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
                case Keys.Delete:
                    if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                        DeleteGrid();
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
                case Keys.Enter:
                    if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                        ModificarGrid();
                    else
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
            }
        }

        /// <summary>
        /// The strBtn handlers mirror the btn handlers above and call the task routines without
        /// reading the profile.
        /// </summary>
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
        /// In the Btn-prefixed group, Nuevo checks Alta, Borrar checks Baja and Modificar checks
        /// Modificacion before calling the matching task routine for its kind.
        /// </summary>
        private void BtnCertificacionNuevo_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void BtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void BtnCertificacionModificar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void BtnIntervencionNuevo_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void BtnIntervencionBorrar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void BtnIntervencionModificar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// General tasks (TIPOS_TAREAS.TAREA) follow the same pattern as certifications and
        /// interventions, each action checking its own flag.
        /// </summary>
        private void BtnTareaNuevo_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
                AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void btnTareaModificar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void btnTareaBorrar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
                EliminarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// A mouse double-click opens the modification for that grid's kind, and the three handlers
        /// differ only in the TIPOS_TAREAS value they pass.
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
        /// Finishing a task counts as a modification, so it is gated by Modificacion rather than by
        /// Alta or Baja.
        /// </summary>
        private void btnCertificacionesFinalizar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                FinalizarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// This button finishes general tasks (TAREA) under the same Modificacion check as the two
        /// other finish buttons.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                FinalizarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Finishing interventions uses the same check and routine as certifications, with only the
        /// kind changed.
        /// </summary>
        private void btnIntervencionesFinalizar_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
                FinalizarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            else
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

    }
}
