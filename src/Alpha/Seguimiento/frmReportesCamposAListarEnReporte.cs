/*
 * Lets the user pick a system and one of its tables, then shows two grids: on the left, the column
 * names the data layer returns as available for that table; on the right, the columns stored as
 * visible for the report. The two dictionaries are the working state, and every move rebuilds both
 * grids from them. Checkbox clicks are committed on mouse-up, so each grid's value-changed handler
 * copies the tick into the Selected flag of the entity kept in the row's Tag. The add and remove
 * buttons read those flags and insert or delete ReporteSistemasColumna records at once, with no
 * separate save step. A system must be chosen before a table, because the table handler reads both
 * combos.
 */
using Alpha.DAO.Seguimiento;
using Alpha.Util.Log;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    public partial class frmReportesCamposAListarEnReporte : Form
    {
        /// <summary>
        /// Available columns keyed by column name; entries built by loadTablaCampos have Id 0 until
        /// inserted, so the name is the only usable key. Null until a table is chosen.
        /// </summary>
        Dictionary<string, ReporteSistemasColumna> dicCampos = null;
        /// <summary>
        /// Columns stored as visible, keyed by database Id. Null until a table is chosen or the
        /// first add creates it.
        /// </summary>
        Dictionary<int, ReporteSistemasColumna> camposVisibles = null;

        public frmReportesCamposAListarEnReporte()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only fills the combos; no grid is populated until a table is selected.
        /// </summary>
        private void frmReportesCampos_Load(object sender, EventArgs e)
        {
            LoadCombos();
        }

        private void dgvCamposVisibles_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Reloads the table list before emptying both dictionaries. The grids are not refilled
        /// here, so rows from the previous table stay on screen until another table is picked.
        /// </summary>
        private void cboSistema_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadCompoTablasBySistemas();
            if (dicCampos != null)
                dicCampos.Clear();
            if (camposVisibles != null)
                camposVisibles.Clear();
        }

        /// <summary>
        /// Runs only while a table is selected; clearing the table combo leaves SelectedItem null,
        /// and this handler then does nothing.
        /// </summary>
        private void cboTablas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTablas.SelectedItem != null)
            {
                Int32 idTabla = ((ReportesTablas)cboTablas.SelectedItem).Id;
                // Assumes a system is selected. The table combo only gets items after one is, so
                // this cast has an item to work on.
                Int32 idSistema = ((CamposTareas)cboSistema.SelectedItem).Id;
                // Left grid: every name the data layer offers for the table, wrapped as unsaved
                // entries.
                dicCampos = loadTablaCampos(idSistema,idTabla);
                llenarGrillaSistemasCampos(dgvCamposNoVisisbles, dicCampos);
                // Right grid: records fetched with a visibility argument of 1.
                camposVisibles = loadSistemasCamposVisibles(idTabla);
                llenarGrillaSistemasCampos(dgvCamposVisibles, camposVisibles);
            }
        }

        /// <summary>
        /// Enables and refills the table combo for the selected system. With no system selected it
        /// disables the combo. With an Id of 0 or less it changes nothing, so the combo keeps its
        /// previous state and items.
        /// </summary>
        private void LoadCompoTablasBySistemas() 
        {
            if (cboSistema.SelectedItem != null)
            {
                Int32 idSistema = ((CamposTareas)cboSistema.SelectedItem).Id;
                if (idSistema > 0)
                {
                    cboTablas.Enabled = true;
                    List<ReportesTablas> listTablas = ReportesTablasDA.SelectByIdSistemas(idSistema);
                    // The old items are cleared only when a list comes back, so a null result
                    // leaves the previous system's tables in place.
                    if (listTablas != null)
                    {
                        cboTablas.Items.Clear();
                        foreach (ReportesTablas rst in listTablas)
                        {
                            cboTablas.Items.Add(rst);
                        }
                    }
                }
            }
            else 
            {
                cboTablas.Enabled = false;
            }
            
        }

        /// <summary>
        /// Items are appended without clearing, which relies on Load running once per form
        /// instance.
        /// </summary>
        private void LoadCombos()
        {
            List<CamposTareas> listSistemas = CamposTareasDA.SelectSistemasTareas();
            if (listSistemas != null)
            {
                foreach (CamposTareas st in listSistemas)
                {
                    cboSistema.Items.Add(st);
                }
            }
            // Nothing is selected in cboSistema yet at this point, so this call takes the else
            // branch and disables the table combo until the user picks a system.
            LoadCompoTablasBySistemas();            
        }

        /// <summary>
        /// Same construction as loadSistemasCamposVisibles, but passes null as the visibility
        /// argument.
        /// </summary>
        private Dictionary<int, ReporteSistemasColumna> loadSistemasCampos(Int32 idTabla)
        {
            List<ReporteSistemasColumna> list = ReporteSistemasColumnaDA.SelectBy(idTabla, null);
            Dictionary<int, ReporteSistemasColumna> dic = new Dictionary<int, ReporteSistemasColumna>();
            if (list != null)
            {
                foreach (ReporteSistemasColumna rsc in list)
                {
                    // Dictionary.Add throws ArgumentException if the data layer returns two rows
                    // with the same Id.
                    dic.Add(rsc.Id, rsc);
                }
            }

            return dic;
        }

        private Dictionary<int, ReporteSistemasColumna> loadSistemasCamposVisibles(Int32 idTabla)
        {
            // The second argument 1 matches the Visible value that the add buttons write on
            // insert.
            List<ReporteSistemasColumna> list = ReporteSistemasColumnaDA.SelectBy(idTabla, 1);
            Dictionary<int, ReporteSistemasColumna> dic = new Dictionary<int, ReporteSistemasColumna>();
            if (list != null)
            {
                foreach (ReporteSistemasColumna rsc in list)
                {
                    dic.Add(rsc.Id, rsc);
                }
            }
            return dic;
        }

        /// <summary>
        /// Builds one in-memory entry per available column name for the table, none of them saved
        /// yet. The table Id must resolve to a record, because rt.Tabla is read without a null
        /// check.
        /// </summary>
        private Dictionary<string, ReporteSistemasColumna> loadTablaCampos(Int32 idSistema,Int32 idTabla) 
        {
            ReportesTablas rt = ReportesTablasDA.ReportesTablasSelectById(idTabla);
            // The column names are looked up by system and by the table's name, not by its Id.
            List<string> list = ReporteSistemasColumnaDA.SelectCamposDisponiblesTabla(idSistema, rt.Tabla);
            Dictionary<string, ReporteSistemasColumna> dic = new Dictionary<string, ReporteSistemasColumna>();
            if (list != null)
            {
                foreach (String nombreCampo in list)
                {
                    ReporteSistemasColumna rsc = new ReporteSistemasColumna();
                    // Id 0 marks the entry as not yet inserted. IdTipoColumna is always 2 for
                    // columns built here, and the add buttons copy it to the inserted record.
                    rsc.Id = 0;
                    rsc.IdSistema = idSistema;
                    rsc.IdTabla = idTabla;
                    rsc.IdTipoColumna = 2;
                    rsc.Nombre = nombreCampo;
                    rsc.NombreTabla = rt.Tabla;
                    // One data-layer call per column name, always with the same system Id.
                    rsc.BaseDatos = ReportesTablasDA.SelectNombreDBSistema(rsc.IdSistema);
                    rsc.NombreCampo = nombreCampo;
                    rsc.Selected = false;
                    rsc.Visible = 0;
                    // Keyed by name, so a duplicate name in the list makes Add throw
                    // ArgumentException.
                    dic.Add(nombreCampo, rsc);
                }
            }
            return dic;
        }

        /// <summary>
        /// Variant of the loaders above with visibility argument 0.
        /// </summary>
        private Dictionary<int, ReporteSistemasColumna> loadSistemasCamposNoVisibles(Int32 idTabla)
        {
            List<ReporteSistemasColumna> list = ReporteSistemasColumnaDA.SelectBy(idTabla, 0);
            Dictionary<int, ReporteSistemasColumna> dic = new Dictionary<int, ReporteSistemasColumna>();
            if (list != null)
            {
                foreach (ReporteSistemasColumna rsc in list)
                {
                    dic.Add(rsc.Id, rsc);
                }
            }
            return dic;
        }

        /// <summary>
        /// Rebuilds the grid from scratch: it drops all rows and columns, adds a checkbox, Campo
        /// and Sistema column, then writes one row per dictionary entry in enumeration order. With
        /// AutoGenerateColumns off and no DataSource, the DataPropertyName values have no effect;
        /// cells are filled by index.
        /// </summary>
        private void llenarGrillaSistemasCampos(DataGridView dgv, Dictionary<int, ReporteSistemasColumna> _list)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewCheckBoxColumn dvgChkSelected = new DataGridViewCheckBoxColumn();
            dvgChkSelected.DataPropertyName = "";
            dvgChkSelected.HeaderText = "";
            dgv.Columns.Add(dvgChkSelected);
            dvgChkSelected.Width = 30;

            DataGridViewTextBoxColumn dgvTxtNombreCampo = new DataGridViewTextBoxColumn();
            dgvTxtNombreCampo.DataPropertyName = "nombre";
            dgvTxtNombreCampo.HeaderText = "Campo";
            dgv.Columns.Add(dgvTxtNombreCampo);
            dgvTxtNombreCampo.Width = 200;

            DataGridViewTextBoxColumn dgvTxtSistema = new DataGridViewTextBoxColumn();
            dgvTxtSistema.DataPropertyName = "Sistema";
            dgvTxtSistema.HeaderText = "Sistema";
            dgv.Columns.Add(dgvTxtSistema);
            dgvTxtSistema.Width = 150;

            Int32 i = 0;
            if (_list != null)
            {
                foreach (KeyValuePair<int, ReporteSistemasColumna> item in _list)
                {
                    ReporteSistemasColumna _item = item.Value;
                    dgv.Rows.Add();
                    // The row's Tag holds the same entity object as the dictionary, so the
                    // value-changed handlers update dictionary entries directly.
                    dgv.Rows[i].Tag = _item;
                    Int32 c = 0;
                    // The checkbox is written first and the entity's flag is cleared afterwards.
                    // The value-changed handler looks up its entity through the current cell, so
                    // clearing here guarantees this row's entity ends unselected. As a result,
                    // every refill drops all selections.
                    dgv[c++, i].Value = false;
                    _item.Selected = false;
                    dgv[c++, i].Value = _item.Nombre;
                    // At most one of these matches, so c advances once. For example, IdSistema 3
                    // puts "Consulta Operaciones" in column 2, while an Id outside 2 to 5 leaves
                    // that cell empty.
                    if (_item.IdSistema == 2) dgv[c++, i].Value = "Seguimiento";
                    if (_item.IdSistema == 3) dgv[c++, i].Value = "Consulta Operaciones";
                    if (_item.IdSistema == 4) dgv[c++, i].Value = "Sintia";
                    if (_item.IdSistema == 5) dgv[c++, i].Value = "Contable";
                    i++;
                }
            }
        }

        /// <summary>
        /// Same layout as the Id-keyed overload, but for name-keyed entries, and it shows
        /// NombreCampo instead of Nombre.
        /// </summary>
        private void llenarGrillaSistemasCampos(DataGridView dgv, Dictionary<string, ReporteSistemasColumna> _list)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewCheckBoxColumn dvgChkSelected = new DataGridViewCheckBoxColumn();
            dvgChkSelected.DataPropertyName = "";
            dvgChkSelected.HeaderText = "";
            dgv.Columns.Add(dvgChkSelected);
            dvgChkSelected.Width = 30;

            DataGridViewTextBoxColumn dgvTxtNombreCampo = new DataGridViewTextBoxColumn();
            dgvTxtNombreCampo.DataPropertyName = "nombre";
            dgvTxtNombreCampo.HeaderText = "Campo";
            dgv.Columns.Add(dgvTxtNombreCampo);
            dgvTxtNombreCampo.Width = 200;

            DataGridViewTextBoxColumn dgvTxtSistema = new DataGridViewTextBoxColumn();
            dgvTxtSistema.DataPropertyName = "Sistema";
            dgvTxtSistema.HeaderText = "Sistema";
            dgv.Columns.Add(dgvTxtSistema);
            dgvTxtSistema.Width = 150;

            Int32 i = 0;
            if (_list != null)
            {
                foreach (KeyValuePair<string, ReporteSistemasColumna> item in _list)
                {
                    ReporteSistemasColumna _item = item.Value;
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = _item;
                    Int32 c = 0;
                    dgv[c++, i].Value = false;
                    _item.Selected = false;
                    dgv[c++, i].Value = _item.NombreCampo;
                    if (_item.IdSistema == 2) dgv[c++, i].Value = "Seguimiento";
                    if (_item.IdSistema == 3) dgv[c++, i].Value = "Consulta Operaciones";
                    if (_item.IdSistema == 4) dgv[c++, i].Value = "Sintia";
                    if (_item.IdSistema == 5) dgv[c++, i].Value = "Contable";
                    i++;
                }
            }
        }

        /// <summary>
        /// For each ticked available column, inserts a new record with Visible 1 and stores it
        /// under the returned Id. It then removes the ticked names and redraws both grids. Example:
        /// with A, B and C available and B ticked, B is inserted, camposVisibles gains it, and the
        /// left grid shows only A and C.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ReporteSistemasColumna rsc = null;
            List<String> listCampos = new List<string>();
            listCampos.Clear();
            if (dicCampos == null)
                return;
            foreach (KeyValuePair<String, ReporteSistemasColumna> item in dicCampos)
            {
                rsc = item.Value;
                if (rsc.Selected)
                {
                    listCampos.Add(rsc.NombreCampo);
                    ReporteSistemasColumna _rsc = new ReporteSistemasColumna();
                    _rsc.NombreCampo = rsc.NombreCampo;
                    _rsc.Nombre = rsc.NombreCampo;
                    _rsc.NombreTabla = rsc.NombreTabla;
                    _rsc.BaseDatos = rsc.BaseDatos;
                    _rsc.IdSistema = rsc.IdSistema;
                    _rsc.IdTabla = rsc.IdTabla;
                    _rsc.IdTipoColumna = rsc.IdTipoColumna;
                    _rsc.Visible = 1;
                    // The insert happens here, immediately; the returned value becomes the
                    // entity's Id and its key in camposVisibles.
                    _rsc.Id = ReporteSistemasColumnaDA.ReporteSistemasColumnaInsert(_rsc);
                    if (camposVisibles == null)
                        camposVisibles = new Dictionary<int, ReporteSistemasColumna>();
                    // If the insert returns an Id already in the dictionary, the stored record
                    // stays in the database but is not shown until the table is reloaded.
                    if (!camposVisibles.ContainsKey(_rsc.Id))
                    {
                        camposVisibles.Add(_rsc.Id, _rsc);
                    }
                }
            }
            // Names are removed in a second pass because removing from a Dictionary while
            // enumerating it throws InvalidOperationException.
            foreach (String id in listCampos)
            {
                if (dicCampos.ContainsKey(id))
                {
                    dicCampos.Remove(id);
                }
            }

            llenarGrillaSistemasCampos(dgvCamposNoVisisbles, dicCampos);
            llenarGrillaSistemasCampos(dgvCamposVisibles, camposVisibles);

            frmUpdate();
        }

        /// <summary>
        /// A checkbox edit is not committed until the cell leaves edit mode. Ending the edit on
        /// mouse-up fires CellValueChanged right away, so Selected matches the tick before a button
        /// is pressed.
        /// </summary>
        private void dgvCamposNoVisisbles_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The grid has three columns (0 to 2), so index 0, the checkbox column, is the only
            // one that can match.
            if ((e.ColumnIndex == 0 || e.ColumnIndex == 3) && e.RowIndex > -1)
            {
                dgvCamposNoVisisbles.EndEdit();
            }
        }

        /// <summary>
        /// Returns the entity of the current cell's row, not of a given row index; it returns null
        /// only when the grid has no rows. If rows exist with no current cell, the dereference
        /// below throws.
        /// </summary>
        private ReporteSistemasColumna getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                ReporteSistemasColumna item;
                DataGridViewCell cell = dgv.CurrentCell;
                item = (ReporteSistemasColumna)dgv.Rows[cell.RowIndex].Tag;
                return item;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Only checkbox changes are tracked. The cast to bool holds because the grid writes false
        /// on fill and the checkbox cell stores a bool.
        /// </summary>
        private void dgvCamposNoVisisbles_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {

                if (e.ColumnIndex == 0)
                {
                    ReporteSistemasColumna item = getTagFromSelectedRow(dgvCamposNoVisisbles);
                    if (item != null)
                    {
                        // Writes to the current cell's row entity. After a click, that is the row
                        // the user clicked.
                        item.Selected = (bool)dgvCamposNoVisisbles[e.ColumnIndex, e.RowIndex].Value;
                    }
                }
            }		
        }

        /// <summary>
        /// Calls frmUpdate before closing.
        /// </summary>
        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
            this.Close();
        }

        /// <summary>
        /// Any exception raised inside the try block is logged, shown in a message box, and then
        /// swallowed, so callers continue.
        /// </summary>
        public void frmUpdate()
        {
            try
            {

            }
            catch (Exception exc)
            {
                MyLog.getLog().Error("frmReportes->frmUpdate() error:" + exc.Message);
                MessageBox.Show(exc.Message, "frmReportes->frmUpdate()");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same lookup as getTagFromSelectedRow, but casts the Tag to ReporteColumnas, so it throws
        /// InvalidCastException on grids filled by this form.
        /// </summary>
        private ReporteColumnas getTagFromSelectedRow2(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                ReporteColumnas item;
                DataGridViewCell cell = dgv.CurrentCell;
                item = (ReporteColumnas)dgv.Rows[cell.RowIndex].Tag;
                return item;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// For each ticked visible column, deletes its record by Id and moves a copy back to the
        /// available list under its column name. Example: with visible Ids 7 and 9 and only 9
        /// ticked, record 9 is deleted, its name reappears on the left, and only 7 stays on the
        /// right.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            ReporteSistemasColumna rsc = null;
            List<int> listCampos = new List<int>();
            listCampos.Clear();
            if (camposVisibles == null)
                return;
            foreach (KeyValuePair<int, ReporteSistemasColumna> item in camposVisibles)
            {
                rsc = item.Value;
                if (rsc.Selected)
                {
                    listCampos.Add(rsc.Id);
                    ReporteSistemasColumna _rsc = new ReporteSistemasColumna();
                    // The copy keeps the deleted record's Id. Adding it again ignores this value
                    // and takes the Id returned by a new insert.
                    _rsc.Id = rsc.Id;
                    _rsc.NombreCampo = rsc.NombreCampo;
                    _rsc.Nombre = rsc.Nombre;
                    _rsc.NombreTabla = rsc.NombreTabla;
                    _rsc.BaseDatos = rsc.BaseDatos;
                    _rsc.IdSistema = rsc.IdSistema;
                    _rsc.IdTabla = rsc.IdTabla;
                    _rsc.IdTipoColumna = rsc.IdTipoColumna;
                    _rsc.Visible = 1;

                    if (dicCampos == null)
                        dicCampos = new Dictionary<string, ReporteSistemasColumna>();
                    // A name already in the available list keeps its existing entry, but the
                    // record is still deleted below.
                    if (!dicCampos.ContainsKey(rsc.NombreCampo))
                    {
                        dicCampos.Add(rsc.NombreCampo, _rsc);
                    }
                    ReporteSistemasColumnaDA.ReporteSistemasColumnaDeleteById(rsc.Id);
                }
            }
            // Same two-pass removal as btnAdd_Click, here keyed by Id.
            foreach (int id in listCampos)
            {
                if (camposVisibles.ContainsKey(id))
                {
                    camposVisibles.Remove(id);
                }
            }

            llenarGrillaSistemasCampos(dgvCamposNoVisisbles, dicCampos);
            llenarGrillaSistemasCampos(dgvCamposVisibles, camposVisibles);
            frmUpdate();
        }

        private void dgvCamposVisibles_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Same commit-on-mouse-up logic as the left grid, applied to the visible grid.
        /// </summary>
        private void dgvCamposVisibles_CellMouseUp_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.ColumnIndex == 0 || e.ColumnIndex == 3) && e.RowIndex > -1)
            {
                dgvCamposVisibles.EndEdit();
            }
        }

        /// <summary>
        /// Mirrors dgvCamposNoVisisbles_CellValueChanged for the visible grid.
        /// </summary>
        private void dgvCamposVisibles_CellValueChanged_1(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {

                if (e.ColumnIndex == 0)
                {
                    ReporteSistemasColumna item = getTagFromSelectedRow(dgvCamposVisibles);
                    if (item != null)
                    {
                        item.Selected = (bool)dgvCamposVisibles[e.ColumnIndex, e.RowIndex].Value;
                    }
                }
            }
        }

        /// <summary>
        /// Inserts every available column regardless of its checkbox, then empties the available
        /// list. Each press inserts one record per entry present.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            ReporteSistemasColumna rsc = null;
            if (dicCampos == null)
                return;
            
            foreach (KeyValuePair<string, ReporteSistemasColumna> item in dicCampos)
            {
                rsc = item.Value;
                ReporteSistemasColumna _rsc = new ReporteSistemasColumna();
                _rsc.NombreCampo = rsc.NombreCampo;
                _rsc.Nombre = rsc.NombreCampo;
                _rsc.NombreTabla = rsc.NombreTabla;
                _rsc.BaseDatos = rsc.BaseDatos;
                _rsc.IdSistema = rsc.IdSistema;
                _rsc.IdTabla = rsc.IdTabla;
                _rsc.IdTipoColumna = rsc.IdTipoColumna;
                _rsc.Visible = 1;
                // One insert call per entry, made inside the loop.
                _rsc.Id = ReporteSistemasColumnaDA.ReporteSistemasColumnaInsert(_rsc);
                if (camposVisibles == null)
                    camposVisibles = new Dictionary<int, ReporteSistemasColumna>();
                if (!camposVisibles.ContainsKey(_rsc.Id))
                {
                    camposVisibles.Add(_rsc.Id, _rsc);
                }
            }
            // Clearing after the loop is allowed; clearing inside the foreach would break the
            // enumeration.
            dicCampos.Clear();

            llenarGrillaSistemasCampos(dgvCamposNoVisisbles, dicCampos);
            llenarGrillaSistemasCampos(dgvCamposVisibles, camposVisibles);

            frmUpdate();
        }

        /// <summary>
        /// Deletes every visible record and moves each column name back to the available list,
        /// skipping names already there, then empties the visible list.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            ReporteSistemasColumna rsc = null;
            if (camposVisibles == null)
                return;
           
            foreach (KeyValuePair<int, ReporteSistemasColumna> item in camposVisibles)
            {
                rsc = item.Value;
               
                ReporteSistemasColumna _rsc = new ReporteSistemasColumna();
                _rsc.Id = rsc.Id;
                _rsc.NombreCampo = rsc.NombreCampo;
                _rsc.Nombre = rsc.Nombre;
                _rsc.NombreTabla = rsc.NombreTabla;
                _rsc.BaseDatos = rsc.BaseDatos;
                _rsc.IdSistema = rsc.IdSistema;
                _rsc.IdTabla = rsc.IdTabla;
                _rsc.IdTipoColumna = rsc.IdTipoColumna;
                _rsc.Visible = 1;

                if (dicCampos == null)
                    dicCampos = new Dictionary<string, ReporteSistemasColumna>();
                if (!dicCampos.ContainsKey(rsc.NombreCampo))
                {
                    dicCampos.Add(rsc.NombreCampo, _rsc);
                }
                // The delete runs for every entry, including those whose name was already in the
                // available list.
                ReporteSistemasColumnaDA.ReporteSistemasColumnaDeleteById(rsc.Id);
            }
            // The loop has finished here, so clearing the dictionary no longer conflicts with
            // enumerating it.
            camposVisibles.Clear();
            llenarGrillaSistemasCampos(dgvCamposNoVisisbles, dicCampos);
            llenarGrillaSistemasCampos(dgvCamposVisibles, camposVisibles);
            frmUpdate();
        }

        public void frmClose()
        {
            this.Close();
        }

        /// <summary>
        /// Closes first and then calls frmUpdate, the reverse of the order in strBtnUpdate_Click.
        /// </summary>
        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
            frmUpdate();
        }

    }
}
