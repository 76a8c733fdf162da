/*
 * Lets the user sort a report table's columns into two lists, not visible on the left grid and
 * visible on the right, and saves the split through ReporteSistemasColumnaDA. Picking a system
 * fills the table combo; picking a table loads both dictionaries from the data layer and draws
 * each one into its grid. Ticking a checkbox sets Selected on the row's tagged object, and the
 * move buttons shift selected or all entries between the two dictionaries, redraw both grids and
 * save straight away. The two dictionaries are the shared state: which one holds an entry decides
 * the Visible value written on save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Log;
using Alpha.Util;

namespace Alpha.Seguimiento
{
    public partial class frmReportesCampos : Form
    {
        /// <summary>
        /// Keyed by column Id, so an entry sits in at most one slot per dictionary. Null until a
        /// table is chosen or a move button creates it.
        /// </summary>
        private Dictionary<int, ReporteSistemasColumna> camposNoVisibles = null;
        /// <summary>
        /// Entries here are saved with Visible = 1 and those in camposNoVisibles with Visible = 0,
        /// whatever Visible they carried before.
        /// </summary>
        private Dictionary<int, ReporteSistemasColumna> camposVisibles = null;

        public frmReportesCampos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the system combo is filled here. With nothing selected yet,
        /// LoadCompoTablasBySistemas takes its else branch and leaves cboTablas disabled.
        /// </summary>
        private void frmReportesCampos_Load(object sender, EventArgs e)
        {
            LoadCombos();
        }

        private void dgvCamposVisibles_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void cboSistema_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills the table list first. The grids are then emptied because their rows belonged
            // to a table of the previously chosen system.
            LoadCompoTablasBySistemas();

            // Clear keeps the existing dictionary instance, so later moves and saves work on empty
            // collections rather than null.
            if (camposNoVisibles != null) camposNoVisibles.Clear();
            llenarGrillaSistemasCamposDisponibles(dgvCamposNoVisisbles, camposNoVisibles);

            if (camposVisibles != null) camposVisibles.Clear();
            llenarGrillaSistemasCamposDisponibles(dgvCamposVisibles, camposVisibles);

        }

        private void cboTablas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTablas.SelectedItem != null)
            {
                // Both loads use the same table Id and replace the dictionary instances, dropping
                // any moves that were never saved.
                int id = ((ReportesTablas)cboTablas.SelectedItem).Id;
                camposNoVisibles= loadSistemasCamposNoVisibles(id);
                llenarGrillaSistemasCamposDisponibles(dgvCamposNoVisisbles, camposNoVisibles);
                
                camposVisibles = loadSistemasCamposVisibles(id);
                llenarGrillaSistemasCamposDisponibles(dgvCamposVisibles, camposVisibles);

            }
        }

        private void LoadCompoTablasBySistemas()
        {
            if (cboSistema.SelectedItem != null)
            {
                // A selected system with Id <= 0 takes neither branch, so cboTablas keeps its
                // previous enabled state and items.
                int idSistema = ((CamposTareas)cboSistema.SelectedItem).Id;
                if (idSistema > 0)
                {
                    cboTablas.Enabled = true;
                    List<ReportesTablas> l = ReportesTablasDA.SelectByIdSistemas(idSistema);
                    // The list is cleared only after a non-null result, so a null from the data
                    // layer leaves the old tables in the combo.
                    if (l != null)
                    {
                        cboTablas.Items.Clear();
                        foreach (ReportesTablas item in l)
                        {
                            cboTablas.Items.Add(item);
                        }

                    }
                }
            }
            else
            {
                cboTablas.Enabled = false;
            }
        }
        private void LoadCombos()
        {
            // Items are appended without a clear, which is fine because this runs only from the
            // Load handler.
            List<CamposTareas> result = CamposTareasDA.SelectSistemasTareas();
            if (result != null)
            {
                foreach (CamposTareas item in result)
                {
                    cboSistema.Items.Add(item);
                }
            }
            LoadCompoTablasBySistemas();
        }



        private Dictionary<int, ReporteSistemasColumna> loadSistemasCamposVisibles(int idTabla)
        {

            
            // Passes 1 here and 0 in the sibling loader, the same pair frmUpdate stores in Visible
            // for the matching dictionary.
            List<ReporteSistemasColumna> result = ReporteSistemasColumnaDA.SelectBy(idTabla, 1);

            Dictionary<int, ReporteSistemasColumna> _list = new Dictionary<int, ReporteSistemasColumna>();
            if (result != null)
            {
                foreach (ReporteSistemasColumna item in result)
                {
                    // Dictionary.Add throws on a repeated key, so two rows with the same Id in the
                    // result would abort the load.
                    _list.Add(item.Id, item);
                }
            }

            // An empty dictionary, never null, comes back when the query returns null.
            return _list;
        }
        private Dictionary<int, ReporteSistemasColumna> loadSistemasCamposNoVisibles(int idTabla)
        {
            List<ReporteSistemasColumna> result = ReporteSistemasColumnaDA.SelectBy(idTabla, 0);

            Dictionary<int, ReporteSistemasColumna> _list = new Dictionary<int, ReporteSistemasColumna>();
            if (result != null)
            {
                foreach (ReporteSistemasColumna item in result)
                {
                    _list.Add(item.Id, item);
                }
            }

            return _list;
        }


        private void llenarGrillaSistemasCamposDisponibles(DataGridView dgv, Dictionary<int, ReporteSistemasColumna> _list)
        {

            // Columns are rebuilt on every call, so column order is fixed: 0 checkbox, 1 field
            // name, 2 system name. The checkbox handlers depend on index 0.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            DataGridViewCheckBoxColumn sel = new DataGridViewCheckBoxColumn();
            sel.DataPropertyName = "";
            sel.HeaderText = "";
            dgv.Columns.Add(sel);
            sel.Width = 30;

            DataGridViewTextBoxColumn nombreCampo = new DataGridViewTextBoxColumn();
            nombreCampo.DataPropertyName = "nombre";
            nombreCampo.HeaderText = "Campo";
            dgv.Columns.Add(nombreCampo);
            nombreCampo.Width = 200;

            DataGridViewTextBoxColumn Sistema = new DataGridViewTextBoxColumn();
            Sistema.DataPropertyName = "Sistema";
            Sistema.HeaderText = "Sistema";
            dgv.Columns.Add(Sistema);
            Sistema.Width = 150;

            // i tracks the row just added. It matches Rows.Add's index because the grid was
            // cleared above and new-row entry is disabled.
            int i = 0;
           

            if (_list != null)
            {
                foreach (KeyValuePair<int, ReporteSistemasColumna> item in _list)
                {
                    ReporteSistemasColumna r = item.Value;
                    dgv.Rows.Add();
                    // The row keeps a reference to the dictionary's own object, so setting
                    // Selected from the checkbox changes the entry the move buttons read.
                    dgv.Rows[i].Tag = r;
                    
                    int j = 0;
                    dgv[j++, i].Value = false;
                    // Every redraw unticks all boxes and resets Selected, so nothing stays
                    // selected after a move or a table change.
                    r.Selected = false;
                    dgv[j++, i].Value = r.Nombre;
                    // j is 2 here. For example, IdSistema 3 writes "Consulta Operaciones" into
                    // column 2. An IdSistema outside 2 to 5 matches no branch and leaves that cell
                    // empty.
                    if (r.IdSistema == 2)
                        dgv[j++, i].Value = "Seguimiento";
                    if (r.IdSistema == 3)
                        dgv[j++, i].Value = "Consulta Operaciones";
                    if (r.IdSistema == 4)
                        dgv[j++, i].Value = "Sintia";
                    if (r.IdSistema == 5)
                        dgv[j++, i].Value = "Contable";
                    i++;
                }
            }

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ReporteSistemasColumna ss= null;
            // Ids are collected and removed only after the loop, because removing from a
            // Dictionary while enumerating it throws InvalidOperationException.
            List<int> ids = new List<int>();
            ids.Clear();
            if (camposNoVisibles == null ) return ;
            foreach (KeyValuePair<int, ReporteSistemasColumna> rc in camposNoVisibles)
            {
                ss = rc.Value;
                if (ss.Selected)
                {    
                    ids.Add(ss.Id);
                    // The moved entry is a fresh copy of the listed properties, not the
                    // grid-tagged object. Any other property of the source is left at the new
                    // object's default.
                    ReporteSistemasColumna r = new ReporteSistemasColumna();
                    r.Id = ss.Id;
                    r.NombreCampo = ss.NombreCampo;
                    r.Nombre = ss.Nombre;
                    r.NombreTabla = ss.NombreTabla;
                    r.BaseDatos = ss.BaseDatos;
                    r.IdSistema = ss.IdSistema;
                    r.IdTabla = ss.IdTabla;
                    r.IdTipoColumna = ss.IdTipoColumna;
                    r.Visible = 1;
                    if (camposVisibles == null) camposVisibles = new Dictionary<int, ReporteSistemasColumna>();
                    // If the Id is already visible, the existing entry is kept and the copy is
                    // dropped, but the Id is still removed from camposNoVisibles below.
                    if (!camposVisibles.ContainsKey(ss.Id))
                    {
                        camposVisibles.Add(ss.Id, r);
                    }
                }
            }
            foreach (int id in ids)
            {
                if (camposNoVisibles.ContainsKey(id))
                {
                    camposNoVisibles.Remove(id);
                }
            }
            llenarGrillaSistemasCamposDisponibles(dgvCamposNoVisisbles, camposNoVisibles);
            llenarGrillaSistemasCamposDisponibles(dgvCamposVisibles, camposVisibles);
            // Every move is saved at once. frmUpdate rewrites every entry of both dictionaries,
            // not just the moved ones.
            frmUpdate();

        }

        private void dgvCamposNoVisisbles_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {

            // A checkbox cell commits its new value only when editing ends. Calling EndEdit on
            // mouse-up makes CellValueChanged fire, and Selected update, right after the click.
            if ((e.ColumnIndex == 0 || e.ColumnIndex == 3 ) && e.RowIndex >-1)
            {
                dgvCamposNoVisisbles.EndEdit();
            }


        }
        /// <summary>
        /// Reads the row of the grid's current cell rather than an event row index. It returns null
        /// only for an empty grid, and it expects CurrentCell to be set whenever rows exist.
        /// </summary>
        private ReporteSistemasColumna getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                ReporteSistemasColumna control;
                DataGridViewCell selectedCell = dgv.CurrentCell;
                control = (ReporteSistemasColumna)dgv.Rows[selectedCell.RowIndex].Tag;
                return control;
            }
            else
            {
                return null;
            }
        }
        private void dgvCamposNoVisisbles_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 0)
                {
                    // Relies on the clicked checkbox's row being the current cell, since the tag
                    // is looked up through CurrentCell while the value comes from e.RowIndex.
                    ReporteSistemasColumna r = getTagFromSelectedRow(dgvCamposNoVisisbles);
                    if (r != null)
                    {
                        r.Selected = (bool)dgvCamposNoVisisbles[e.ColumnIndex, e.RowIndex].Value;
                    }
                }
            }
        }

        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            // Saving first, then closing the form.
            frmUpdate();


            Close();
        }
        /// <summary>
        /// Dictionary membership is the source of truth: each visible entry is forced to Visible =
        /// 1 and each non-visible entry to Visible = 0 before its update call. An exception stops
        /// the remaining updates, is logged and shown to the user, and 1 is returned in both paths.
        /// </summary>
        public int frmUpdate()
        {


            try
            {
                if (camposVisibles != null) 
                {
                    foreach (KeyValuePair<int, ReporteSistemasColumna> rc in camposVisibles)
                    {

                        ReporteSistemasColumna r = rc.Value;
                        r.Visible = 1;
                        ReporteSistemasColumnaDA.ReporteSistemasColumnaUpDate(r);

                    }
                     
                }
                if (camposNoVisibles != null)
                {
                    foreach (KeyValuePair<int, ReporteSistemasColumna> rc in camposNoVisibles)
                    {

                        ReporteSistemasColumna r = rc.Value;
                        r.Visible = 0;
                        ReporteSistemasColumnaDA.ReporteSistemasColumnaUpDate(r);

                    }
                }
                return 1;

            }
            catch (Exception e1)
            {
                MyLog.getLog().Error("frmReportes->frmUpdate() error:" + e1.Message);
                MessageBox.Show(e1.Message, "frmReportes->frmUpdate()");
                return 1;
            }
            finally
            {
            }
            


        }

        /// <summary>
        /// Same lookup as getTagFromSelectedRow, but casts the row tag to ReporteColumnas.
        /// </summary>
        private ReporteColumnas getTagFromSelectedRow2(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                ReporteColumnas control;
                DataGridViewCell selectedCell = dgv.CurrentCell;
                control = (ReporteColumnas)dgv.Rows[selectedCell.RowIndex].Tag;
                return control;
            }
            else
            {
                return null;
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            ReporteSistemasColumna ss = null;
            List<int> ids = new List<int>();
            ids.Clear();
            // Mirror of btnAdd_Click in the other direction, with the same collect-then-remove
            // order and keep-existing rule on duplicate Ids.
            if (camposVisibles == null) return;
            foreach (KeyValuePair<int, ReporteSistemasColumna> rc in camposVisibles)
            {
                ss = rc.Value;
                if (ss.Selected)
                {
                    ids.Add(ss.Id);
                    ReporteSistemasColumna r = new ReporteSistemasColumna();
                    r.Id = ss.Id;
                    r.NombreCampo = ss.NombreCampo;
                    r.Nombre = ss.Nombre;
                    r.NombreTabla = ss.NombreTabla;
                    r.BaseDatos = ss.BaseDatos;
                    r.IdSistema = ss.IdSistema;
                    r.IdTabla = ss.IdTabla;
                    r.IdTipoColumna = ss.IdTipoColumna;
                    // The copy is placed in camposNoVisibles, so frmUpdate overwrites this value
                    // with 0 when it saves.
                    r.Visible = 1;
                    if (camposNoVisibles == null) camposNoVisibles = new Dictionary<int, ReporteSistemasColumna>();
                    if (!camposNoVisibles.ContainsKey(ss.Id))
                    {
                        camposNoVisibles.Add(ss.Id, r);
                    }

                }
            }
            foreach (int id in ids)
            {
                if (camposVisibles.ContainsKey(id))
                {
                    camposVisibles.Remove(id);
                }
            }
            llenarGrillaSistemasCamposDisponibles(dgvCamposNoVisisbles, camposNoVisibles);
            llenarGrillaSistemasCamposDisponibles(dgvCamposVisibles, camposVisibles);
            frmUpdate();
        }

        private void dgvCamposVisibles_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvCamposVisibles_CellMouseUp_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Same commit-on-mouse-up step as for the left grid, so ticking a visible field
            // updates Selected at once.
            if ((e.ColumnIndex == 0 || e.ColumnIndex == 3) && e.RowIndex > -1)
            {
                dgvCamposVisibles.EndEdit();
            }
        }

        private void dgvCamposVisibles_CellValueChanged_1(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 0)
                {
                    ReporteSistemasColumna r = getTagFromSelectedRow(dgvCamposVisibles);
                    if (r != null)
                    {
                        r.Selected = (bool)dgvCamposVisibles[e.ColumnIndex, e.RowIndex].Value;
                    }
                }
            }
        }

        /// <summary>
        /// Moves every non-visible entry regardless of its checkbox. Clear runs after the loop for
        /// the same enumeration reason as in btnAdd_Click.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            ReporteSistemasColumna ss = null;
            if (camposNoVisibles == null) return;
            foreach (KeyValuePair<int, ReporteSistemasColumna> rc in camposNoVisibles)
            {
                ss = rc.Value;

                ReporteSistemasColumna r = new ReporteSistemasColumna();
                
                r.Id = ss.Id;
                r.NombreCampo = ss.NombreCampo;
                r.Nombre = ss.Nombre;
                r.NombreTabla = ss.NombreTabla;
                r.BaseDatos = ss.BaseDatos;
                r.IdSistema = ss.IdSistema;
                r.IdTabla = ss.IdTabla;
                r.IdTipoColumna = ss.IdTipoColumna;
                r.Visible = 1;
                    
                if (camposVisibles == null) camposVisibles = new Dictionary<int, ReporteSistemasColumna>();
                // An Id already present in camposVisibles keeps its existing object, and the
                // source copy is discarded when camposNoVisibles is cleared.
                if (!camposVisibles.ContainsKey(ss.Id))
                {
                    camposVisibles.Add(ss.Id, r);
                }
                
            }
            camposNoVisibles.Clear();
            
            llenarGrillaSistemasCamposDisponibles(dgvCamposNoVisisbles, camposNoVisibles);
            llenarGrillaSistemasCamposDisponibles(dgvCamposVisibles, camposVisibles);
            frmUpdate();
        }

        /// <summary>
        /// Moves every visible entry to camposNoVisibles, then empties camposVisibles, so the save
        /// that follows writes all of them with Visible = 0.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            ReporteSistemasColumna ss = null;
            if (camposVisibles == null) return;
            foreach (KeyValuePair<int, ReporteSistemasColumna> rc in camposVisibles)
            {
                ss = rc.Value;

               
                ReporteSistemasColumna r = new ReporteSistemasColumna();
                r.Id = ss.Id;
                r.NombreCampo = ss.NombreCampo;
                r.Nombre = ss.Nombre;
                r.NombreTabla = ss.NombreTabla;
                r.BaseDatos = ss.BaseDatos;
                r.IdSistema = ss.IdSistema;
                r.IdTabla = ss.IdTabla;
                r.IdTipoColumna = ss.IdTipoColumna;
                r.Visible = 1;
                if (camposNoVisibles == null) camposNoVisibles = new Dictionary<int, ReporteSistemasColumna>();
                if (!camposNoVisibles.ContainsKey(ss.Id))
                {
                    camposNoVisibles.Add(ss.Id, r);
                }


            }
            camposVisibles.Clear();
            

            llenarGrillaSistemasCamposDisponibles(dgvCamposNoVisisbles, camposNoVisibles);
            llenarGrillaSistemasCamposDisponibles(dgvCamposVisibles, camposVisibles);
            frmUpdate();
        }

        public void frmClose()
        {
            this.Close();
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            // Close runs first, then frmUpdate writes both dictionaries through the data layer.
            frmClose();
            frmUpdate();
        }

    }
}
