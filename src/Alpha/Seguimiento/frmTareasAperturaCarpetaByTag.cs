/*
 * Edits the TareasAcciones rows of one action type, idTipoAccion, through three grids that drill
 * down: sub-regime, then origin task, then the follow-up tasks fired by that origin, each shown
 * with the tab label of its state. A selection is read back from the Tag of the grid's current
 * row, and each change reloads the grids below it through doLoadTareasOrigenes and
 * doLoadTareasAccionesEx, which share _selectedSubRegimen, _selectedTareasOrigen and
 * _listAccionesEx. Button and menu handlers write to the DAO at once, except new follow-ups, which
 * stay in memory until a state is picked for them from the context menu. The caller must set
 * idTipoAccion and Titulo before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Seguimiento.Properties;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Util.Crud;
using Alpha.Util;
using Alpha.Generica.Dao;
using Alpha.AgentesRoles;
using Alpha.AgentesRoles.Frm;

namespace Alpha.Seguimiento
{
    public partial class frmTareasAperturaCarpetaByTag : Form, IParameters
    {
        /// <summary>
        /// These three fields and the IParameters methods below only store and return values;
        /// mnuSeleccionarEstado_Click reads its result from _selectedObject and _isCancel on this
        /// form, not from the picker it opens.
        /// </summary>
        private IParameters _parent = null;
        private Parameters _param = null;
        private Object _selectedObject = null;

        /// <summary>
        /// Origins of the selected sub-regime; dgvTareasOrigen shows only those whose task lookup
        /// in getTareaByTareaAccion does not return null.
        /// </summary>
        private List<TareasAcciones> listTareasOrigen = null;
        private TareasAcciones _selectedTareasOrigen = null;

        /// <summary>
        /// Follow-up entries of the selected origin; dgvTareasAccionesEx is redrawn from this list
        /// after every change, so adding or removing an entry on screen only touches this list
        /// unless a DAO call follows.
        /// </summary>
        private List<TareaAccionEx> _listAccionesEx = null;
        private TareaAccionEx _selectedTareaAccionEx = null;

        private List<subregimen> _listSubregimen = null;
        private subregimen _selectedSubRegimen = null;

        /// <summary>
        /// Filters every load and is stamped on every row this form inserts or bulk-deletes; it
        /// stays 0 unless the caller sets it before Load runs doLoad.
        /// </summary>
        public int idTipoAccion = 0;

        /// <summary>
        /// Replaces lblTitulo's designer text in the Load handler, so it has to be set before the
        /// form is shown.
        /// </summary>
        public string Titulo = "";
        private CRUD _paramMode;
        private bool _isCancel;

        public void setSelectedObject(object value)
        {
            _selectedObject = value;
        }

        public object getSelectedObject()
        {
            return _selectedObject;
        }

        public void setParameters(Parameters value)
        {
            _param = value;
        }

        public Parameters getParameters()
        {
            return _param;
        }

        public void setParent(IParameters parent, CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;
        }

        public IParameters getParent()
        {
            return _parent;
        }

        public bool isCancel()
        {
            return _isCancel;
        }

        public void cancel(bool value)
        {
            _isCancel = value;
        }


        public frmTareasAperturaCarpetaByTag()
        {
            InitializeComponent();
        }

        #region  Metodos de Cargas

        /// <summary>
        /// With a null sub-regime, as when its grid is empty, nothing reloads: dgvTareasOrigen
        /// keeps its old rows and _selectedTareasOrigen its old value.
        /// </summary>
        private void doLoadTareasOrigenes(subregimen subregimen)
        {
            if(subregimen != null)
            {
                if(subregimen.id == "TODOS")
                {
                    listTareasOrigen = SqlFactoryDA.getTareasAccionesDA().selectAccionesAperturaCarpeta(null, idTipoAccion);
                }
                else
                {
                    listTareasOrigen = SqlFactoryDA.getTareasAccionesDA().selectAccionesAperturaCarpeta(subregimen.id, idTipoAccion);
                }
                llenarGrilla(dgvTareasOrigen, listTareasOrigen);
                // Read after the refill, so it is the origin at the grid's current row, or null
                // when no origin was listed.
                _selectedTareasOrigen = (TareasAcciones)getTagFromSelectedRow(dgvTareasOrigen);
            }

        }

        /// <summary>
        /// Ignores its argument and replays the follow-ups of the origin already held in
        /// _selectedTareasOrigen.
        /// </summary>
        private void doClickSubRegimen(subregimen subregimen)
        {
            doClickTareasOrigen(_selectedTareasOrigen);
        }

        private void doLoadSubRegimen()
        {
            // Sub-regimes are loaded for the current idTipoAccion only.
            _listSubregimen = SqlFactoryDA.getTareasAccionesDA().selectSubregimentesAcciones(idTipoAccion);
            llenarGrillaSubRegimen(dgvSubregimen, _listSubregimen);
            _selectedSubRegimen = (subregimen)getTagFromSelectedRow(dgvSubregimen);
        }

        /// <summary>
        /// Rebuilds all three grids; the order matters because each step reads the selection the
        /// step before it set.
        /// </summary>
        private void doLoad()
        {
            doLoadSubRegimen();
            doLoadTareasOrigenes(_selectedSubRegimen);
            doLoadTareasAccionesEx(_selectedTareasOrigen);
        }

        private void frmTareasAperturaCarpeta_Load(object sender, System.EventArgs e)
        {
            this.lblTitulo.Text = this.Titulo;
            doLoad();
        }

        /// <summary>
        /// Every fill helper stores the row's entity in Tag, so this is how a selection is read
        /// back; returns null when the grid has no rows.
        /// </summary>
        private Object getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                DataGridViewCell cell = dgv.CurrentCell;
                Object selectedObject = dgv.Rows[cell.RowIndex].Tag;
                return selectedObject;
            }

            return null;
        }

        /// <summary>
        /// An action with no IdTarea is shown as a made-up "Tarea Global" with Id 0 and no database
        /// lookup; otherwise the result of selectById is returned as is, and llenarGrilla skips the
        /// row when it is null.
        /// </summary>
        private Tareas getTareaByTareaAccion(TareasAcciones tareaAccion)
        {
            Tareas tarea = null;
            Tareas tareaGlobal = new Tareas();
            tareaGlobal.Nombre = "Tarea Global";
            tareaGlobal.Id = 0;
            tareaGlobal.Descripcion = "Tarea Global";

            if (tareaAccion.IdTarea.HasValue)
            {
                tarea = SqlFactoryDA.getTareasDA().selectById(tareaAccion.IdTarea.Value);
            }
            else
            {
                tarea = tareaGlobal;
            }

            return tarea;
        }


        #endregion


        #region Metodos de llenar grillas

        private void llenarGrillaSubRegimen(DataGridView dgv, List<subregimen> _listsubregimen)
        {
            // Each fill helper clears rows and columns and rebuilds both, so the grids carry no
            // state besides what the list gives them.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            // With no placeholder new row, each Rows.Add() appends at index i, which keeps Rows[i]
            // in step with the loop counter.
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn id = new DataGridViewTextBoxColumn();
            // No DataSource is set and AutoGenerateColumns is off, so cells are filled by hand
            // below.
            id.DataPropertyName = "id";
            id.HeaderText = "id";
            dgv.Columns.Add(id); id.Width = 100;

            DataGridViewTextBoxColumn Descripcion = new DataGridViewTextBoxColumn();
            Descripcion.DataPropertyName = "descripcion";
            Descripcion.HeaderText = "descripcion";
            dgv.Columns.Add(Descripcion); Descripcion.Width = 500;

            int i = 0;
            if (_listsubregimen != null)
            {
                foreach (subregimen item in _listsubregimen)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = item;

                    int j = 0;
                    // j++ walks the columns in the order they were added above.
                    dgv[j++, i].Value = item.id;
                    dgv[j++, i].Value = item.descripcion;
                    i++;
                }
            }
        }

        private void llenarGrilla(DataGridView dgv, List<TareasAcciones> _listTareasAcciones)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn nombreTarea = new DataGridViewTextBoxColumn();
            nombreTarea.DataPropertyName = "Nombre";
            nombreTarea.HeaderText = "Nombre";
            dgv.Columns.Add(nombreTarea); nombreTarea.Width = 200;

            DataGridViewTextBoxColumn descripcionTarea = new DataGridViewTextBoxColumn();
            descripcionTarea.DataPropertyName = "Descripcion";
            descripcionTarea.HeaderText = "Descripción";
            dgv.Columns.Add(descripcionTarea); descripcionTarea.Width = 200;

            DataGridViewTextBoxColumn plazoTarea = new DataGridViewTextBoxColumn();
            plazoTarea.DataPropertyName = "PlazoDias";
            plazoTarea.HeaderText = "Plazos en Dias";
            dgv.Columns.Add(plazoTarea); plazoTarea.Width = 150;
            int i = 0;
            if (_listTareasAcciones != null)
            {
                foreach (TareasAcciones item in _listTareasAcciones)
                {
                    // i only advances for rows that were added; with three origins whose second
                    // task lookup returns null, the other two land in rows 0 and 1 with no gap.
                    Tareas tarea = getTareaByTareaAccion(item);
                    if(tarea != null)
                    {
                        dgv.Rows.Add();
                        dgv.Rows[i].Tag = item;

                        int j = 0;
                        dgv[j++, i].Value = tarea.Nombre;
                        dgv[j++, i].Value = tarea.Descripcion;
                        dgv[j++, i].Value = tarea.PlazoDias;

                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the follow-up grid with the task name and, for entries that have a state, the
        /// label of the first tab found for that state.
        /// </summary>
        private void llenarGrillaTareasAccionesEx(DataGridView dgv, List<TareaAccionEx> _listTareas)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn nombreTarea = new DataGridViewTextBoxColumn();
            nombreTarea.DataPropertyName = "Nombre";
            nombreTarea.HeaderText = "Nombre";
            dgv.Columns.Add(nombreTarea); nombreTarea.Width = 400;

            DataGridViewTextBoxColumn solapaTarea = new DataGridViewTextBoxColumn();
            solapaTarea.DataPropertyName = "Solapa";
            solapaTarea.HeaderText = "Solapa";
            dgv.Columns.Add(solapaTarea); solapaTarea.Width = 200;

            int i = 0;
            if (_listTareas != null)
            {
                foreach (TareaAccionEx item in _listTareas)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = item;

                    int j = 0;
                    dgv[j++, i].Value = item._tarea.Nombre;
                    // Entries with no state yet, such as those just added by btnTareaAdd_Click,
                    // leave the Solapa cell blank; completaSolapa uses the same null check to find
                    // them.
                    if(item._estados != null)
                    {
                        SolapasNombres solapa = SqlFactoryDA.getSolapasNombresDA().selectFirstByEstado(item._estados.Id);
                        dgv[j++, i].Value = solapa.Label;
                    }
                    

                    i++;
                }
            }
        }

        #endregion


        /// <summary>
        /// Always starts a new _listAccionesEx, so unsaved new entries of the previous origin are
        /// dropped, and a null origin leaves the grid empty.
        /// </summary>
        private void doLoadTareasAccionesEx(TareasAcciones tareaOrigen)
        {
            _listAccionesEx = new List<TareaAccionEx>();
            if (tareaOrigen != null && tareaOrigen.IdTarea.HasValue)
            {
                // The follow-ups are the rows that share the origin's task, action type and
                // sub-regime. A "Tarea Global" origin, whose IdTarea has no value, gets no
                // follow-ups here.
                List<TareasAcciones> _lista = SqlFactoryDA.getTareasAccionesDA().selectAccion(tareaOrigen.IdTarea.Value, tareaOrigen.IdTipoAccion, tareaOrigen.IdSubRegimen);
                foreach (TareasAcciones tareaAccion in _lista)
                {
                    // The follow-up task comes from IdAccion; rows whose lookup returns null are
                    // left out of the list.
                    Tareas tarea = SqlFactoryDA.getTareasDA().selectById(tareaAccion.IdAccion);
                    if (tarea != null)
                    {
                        TareaAccionEx tae = new TareaAccionEx();
                        // The state is looked up by IdEstado and stored with the entry so the grid
                        // can show its tab label.
                        Estados _estado = SqlFactoryDA.getEstadosDA().selectById(tareaAccion.IdEstado);
                        tae._tareaAccion = tareaAccion;
                        tae._estados = _estado;
                        tae._tarea = tarea;
                        _listAccionesEx.Add(tae);
                    }
                }
            }

            llenarGrillaTareasAccionesEx(dgvTareasAccionesEx, _listAccionesEx);
        }

        /// <summary>
        /// Builds entries the same way as doLoadTareasAccionesEx but appends to the existing
        /// _listAccionesEx instead of starting a new list; it reads tareaAccion.IdTarea.Value, so
        /// the origin must have a task id.
        /// </summary>
        private void doClickTareasOrigen(TareasAcciones tareaAccion)
        {
            if (tareaAccion != null)
            {
                List<TareasAcciones> _lista = SqlFactoryDA.getTareasAccionesDA().selectAccion(tareaAccion.IdTarea.Value, tareaAccion.IdTipoAccion, tareaAccion.IdSubRegimen);
                foreach (TareasAcciones item in _lista)
                {
                    Tareas tarea = SqlFactoryDA.getTareasDA().selectById(item.IdAccion);
                    if (tarea != null)
                    {
                        TareaAccionEx tae = new TareaAccionEx();
                        Estados _estado = SqlFactoryDA.getEstadosDA().selectById(item.IdEstado);
                        tae._tareaAccion = item;
                        tae._estados = _estado;
                        tae._tarea = tarea;
                        _listAccionesEx.Add(tae);
                    }
                }
            }
            
            // In the handlers below, doLoadTareasAccionesEx is called right after this method, so
            // the grid ends up showing only the freshly built list.
            llenarGrillaTareasAccionesEx(dgvTareasAccionesEx, _listAccionesEx);
        }

        #region Eventos

        /// <summary>
        /// After the follow-ups are rebuilt, _selectedTareaAccionEx is read from the refreshed
        /// grid's current row, or null when there are none.
        /// </summary>
        private void dgvTareasOrigen_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            _selectedTareasOrigen = (TareasAcciones)getTagFromSelectedRow(dgvTareasOrigen);
            doLoadTareasAccionesEx(_selectedTareasOrigen);
            _selectedTareaAccionEx = (TareaAccionEx)getTagFromSelectedRow(dgvTareasAccionesEx);

        }

        /// <summary>
        /// Right-click handling for this grid is done in dgvTareasAcciones_CellMouseDown.
        /// </summary>
        private void dgvTareasAcciones_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void dgvTareasAcciones_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            int x = 0;
            int y = 0;

            // A header row gives RowIndex -1, so only right-clicks on data rows open the menu.
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                // e.X and e.Y are relative to the clicked cell, so the widths of displayed columns
                // to its left and the heights of displayed rows above it are added; with columns
                // 400 and 200 wide, a click in column 1 at e.X 15 places the menu at X 415.
                for (int i = 0; i < e.ColumnIndex; i++)
                {
                    if (dgvTareasAccionesEx.Columns[i].Displayed) x += dgvTareasAccionesEx.Columns[i].Width;
                }

                for (int i = 0; i < e.RowIndex; i++)
                {
                    if (dgvTareasAccionesEx.Rows[i].Displayed) y += dgvTareasAccionesEx.Rows[i].Height;
                }

                // The menu acts on the row that was right-clicked, taken from its Tag.
                _selectedTareaAccionEx = (TareaAccionEx)dgvTareasAccionesEx.Rows[e.RowIndex].Tag;

                mnuContext.Show(dgvTareasAccionesEx, new System.Drawing.Point(e.X + x, e.Y + y));
            }

        }

        /// <summary>
        /// Lets the user pick a tab; the state tied to that tab becomes the state of the
        /// right-clicked follow-up, and the row is written to the database.
        /// </summary>
        private void mnuSeleccionarEstado_Click(object sender, EventArgs e)
        {
            frmListSolapasNombres frm = new frmListSolapasNombres();
            frm.setParent(this, CRUD.SELECT);
            frm.ShowDialog();

            if (!this.isCancel())
            {
                SolapasNombres solapa = (SolapasNombres)getSelectedObject();
                Estados estado = SqlFactoryDA.getEstadosDA().selectById(solapa.Estado);
                // The state is set on the in-memory entry first, so the grid shows the new tab
                // label even before the write below.
                _selectedTareaAccionEx._estados = estado;

                // A new entry at first shares the origin's row as _tareaAccion. Once the origin
                // fires tasks (existeTareaDisparo finds no row of it with IdAccion 0), a separate
                // row is inserted and linked to the entry, and the follow-ups stay as they are.
                // While the origin's row fires nothing yet, it takes the chosen task and state.
                if (_selectedTareaAccionEx._nuevo)
                {
                    if(!SqlFactoryDA.getTareasAccionesDA().existeTareaDisparo(_selectedTareaAccionEx._tareaAccion.IdTarea.Value, _selectedTareaAccionEx._tareaAccion.IdTipoAccion, _selectedTareaAccionEx._tareaAccion.IdSubRegimen))
                    {
                        TareasAcciones _nuevo = new TareasAcciones();
                        _nuevo.IdTarea = _selectedTareasOrigen.IdTarea;
                        _nuevo.IdTipoAccion = idTipoAccion;
                        _nuevo.IdAccion = _selectedTareaAccionEx._tarea.Id;
                        // The sub-regime comes from the selected sub-regime row, not from the
                        // origin row.
                        if (_selectedSubRegimen.id == "TODOS") { _nuevo.IdSubRegimen = null; } else { _nuevo.IdSubRegimen = _selectedSubRegimen.id; }
                        _nuevo.IdEstado = _selectedTareaAccionEx._estados.Id;
                        SqlFactoryDA.getTareasAccionesDA().insert(_nuevo);
                        // The entry now points at its own row and leaves the new state, so a later
                        // pick goes through the update at 802.
                        _selectedTareaAccionEx._tareaAccion = _nuevo;
                        _selectedTareaAccionEx._nuevo = false;
                    }
                    else
                    {
                        // The shared origin row is updated in place and becomes this follow-up's
                        // row.
                        _selectedTareaAccionEx._tareaAccion.IdAccion = _selectedTareaAccionEx._tarea.Id;
                        _selectedTareaAccionEx._tareaAccion.IdEstado = _selectedTareaAccionEx._estados.Id;
                        if (_selectedSubRegimen.id == "TODOS") { _selectedTareaAccionEx._tareaAccion.IdSubRegimen = null; } else { _selectedTareaAccionEx._tareaAccion.IdSubRegimen = _selectedSubRegimen.id; }
                        SqlFactoryDA.getTareasAccionesDA().update(_selectedTareaAccionEx._tareaAccion);
                        _selectedTareaAccionEx._nuevo = false;
                    }

                }
                else
                {
                    // A saved entry only changes its task and state; its sub-regime is kept.
                    _selectedTareaAccionEx._tareaAccion.IdAccion = _selectedTareaAccionEx._tarea.Id;
                    _selectedTareaAccionEx._tareaAccion.IdEstado = _selectedTareaAccionEx._estados.Id;
                    SqlFactoryDA.getTareasAccionesDA().update(_selectedTareaAccionEx._tareaAccion);
                }

            }

            // Redrawn even on cancel, when the entry is unchanged.
            llenarGrillaTareasAccionesEx(dgvTareasAccionesEx, _listAccionesEx);


        }

        private void btnTareaDelete_Click(object sender, EventArgs e)
        {
            // Button2 is the default, so pressing Enter answers No and nothing is deleted.
            if (MessageBox.Show("Se eliminara la tarea seleccionada", "Acciones Tareas", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                // Acts on the grid's current row, not on the row last right-clicked.
                _selectedTareaAccionEx = (TareaAccionEx)getTagFromSelectedRow(dgvTareasAccionesEx);
                if (_selectedTareaAccionEx != null)
                {
                    // New entries were never written, so they only leave the list.
                    if (_selectedTareaAccionEx._tareaAccion != null && !_selectedTareaAccionEx._nuevo)
                    {
                        // Count includes unsaved entries: with one saved and one new entry the
                        // saved row is deleted outright.
                        if(_listAccionesEx.Count > 1)
                        {
                            SqlFactoryDA.getTareasAccionesDA().delete(_selectedTareaAccionEx._tareaAccion);
                        }
                        else
                        {
                            // The last saved row is kept with IdAccion and IdEstado set to 0
                            // rather than deleted, so the origin keeps a row that fires no task.
                            _selectedTareaAccionEx._tareaAccion.IdAccion = 0;
                            _selectedTareaAccionEx._tareaAccion.IdEstado = 0;
                            SqlFactoryDA.getTareasAccionesDA().update(_selectedTareaAccionEx._tareaAccion);
                        }

                    }

                    _listAccionesEx.Remove(_selectedTareaAccionEx);
                    llenarGrillaTareasAccionesEx(dgvTareasAccionesEx, _listAccionesEx);

                }
            }
        }

        /// <summary>
        /// Adds a follow-up task in memory only; it is written once a state is picked for it
        /// through mnuSeleccionarEstado_Click.
        /// </summary>
        private void btnTareaAdd_Click(object sender, EventArgs e)
        {
            frmListTareas frm = new frmListTareas();
            frm.setParent(this, CRUD.SELECT);
            frm.ShowDialog();

            // Unlike the context-menu picker, the cancel flag and the choice are read from frm
            // itself.
            if (!frm.isCancel())
            {
                Tareas tarea = (Tareas)frm.getSelectedObject();
                if (tarea != null)
                {
                    TareaAccionEx tae = new TareaAccionEx();
                    // The new entry shares the origin's row until a state is picked; with no
                    // origin selected it has no row at all.
                    tae._tareaAccion = _selectedTareasOrigen;
                    tae._tarea = tarea;
                    tae._nuevo = true;

                    _listAccionesEx.Add(tae);

                }

                llenarGrillaTareasAccionesEx(dgvTareasAccionesEx, _listAccionesEx);
            }
        }

        /// <summary>
        /// Saves every entry in the list: entries with no row are inserted and the rest have their
        /// state updated. Entries with no state yet are skipped, since _estados.Id is read.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Actualizo estados de las tareas acciones
            foreach(TareaAccionEx tae in _listAccionesEx)
            {
                if (tae._estados == null) continue;
                // Only entries with no row take this branch; entries added by btnTareaAdd_Click
                // while an origin was selected carry the origin's row and go to the update below.
                if(tae._tareaAccion == null)
                {
                    TareasAcciones _nuevo = new TareasAcciones();
                    _nuevo.IdTarea = _selectedTareasOrigen.IdTarea;
                    _nuevo.IdTipoAccion = idTipoAccion;
                    _nuevo.IdAccion = tae._tarea.Id;
                    if (_selectedSubRegimen.id == "TODOS") { _nuevo.IdSubRegimen = null; } else { _nuevo.IdSubRegimen = _selectedSubRegimen.id; }
                    _nuevo.IdEstado = tae._estados.Id;

                    SqlFactoryDA.getTareasAccionesDA().insert(_nuevo);
                    tae._tareaAccion = _nuevo;
                }
                else
                {
                    tae._tareaAccion.IdEstado = tae._estados.Id;
                    SqlFactoryDA.getTareasAccionesDA().update(tae._tareaAccion);
                }
            }

        }

        /// <summary>
        /// Checks the Tags of the grid rows, not _listAccionesEx; returns false at the first entry
        /// with no state and true for an empty grid.
        /// </summary>
        private bool completaSolapa()
        {
            for(int i = 0; i < dgvTareasAccionesEx.Rows.Count; i++)
            {
                TareaAccionEx tae = (TareaAccionEx)dgvTareasAccionesEx.Rows[i].Tag;
                if(tae._estados == null)
                {
                    return false;
                }               
            }
            return true;
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            if (completaSolapa())
            {
                this.Close();
            }
            else
            {
                // Yes is the default; closing then drops entries with no state, which were only
                // held in memory.
                if (MessageBox.Show("Falta ingresar la solapa donde se disparará la nueva tarea. Pesion Si para salir o No para completar la acción. ", "Salir De Tareas De Tareas", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Adds a new origin task under the selected sub-regime and makes it the selected origin.
        /// </summary>
        private void btnAddTareaAccion_Click(object sender, EventArgs e)
        {
            frmListTareas frm = new frmListTareas();
            int idServicio = 0;

            Parameters param = new Parameters();
            // The task picker gets an IdServicio parameter of 0.
            param.addParam("IdServicio", idServicio);
            frm.setParameters(param);

            frm.setParent(this, CRUD.SELECT);
            frm.ShowDialog();

            // The cancel flag is read from this form while the choice is read from frm.
            if (!this.isCancel())
            {
                Tareas tarea = (Tareas)frm.getSelectedObject();
                if (tarea != null)
                {
                    // Only task, action type and sub-regime are set; IdAccion and IdEstado keep
                    // whatever TareasAcciones starts with.
                    TareasAcciones _nuevo = new TareasAcciones();
                    if (_selectedSubRegimen.id == "TODOS") _nuevo.IdSubRegimen = null; else _nuevo.IdSubRegimen = _selectedSubRegimen.id;
                    _nuevo.IdTarea = tarea.Id;
                    _nuevo.IdTipoAccion = idTipoAccion;
                    SqlFactoryDA.getTareasAccionesDA().insert(_nuevo);

                    doLoadTareasOrigenes(_selectedSubRegimen);
                    // The selection is set to the inserted object rather than read from the grid,
                    // so the grid's current row may point at a different origin.
                    _selectedTareasOrigen = _nuevo;

                    doClickTareasOrigen(_selectedTareasOrigen);
                    doLoadTareasAccionesEx(_selectedTareasOrigen);
                    _selectedTareaAccionEx = (TareaAccionEx)getTagFromSelectedRow(dgvTareasAccionesEx);

                }

            }
        }

        /// <summary>
        /// Adds a sub-regime that is chosen in a picker. It is only added to the on-screen list and
        /// is saved once actions are created under it. On cancel the last existing row gets
        /// selected and becomes _selectedSubRegimen.
        /// </summary>
        private void btnTemplateAdd_Click(object sender, EventArgs e)
        {
            // _selectedSubRegimen holds the picker's result, possibly null, until 977 reads it
            // back from the grid.
            CRUDsubregimenes s = new CRUDsubregimenes();
            _selectedSubRegimen = (subregimen)s.seleccionarSubRegimern();
            if (_selectedSubRegimen != null)
            {
                _listSubregimen.Add(_selectedSubRegimen);
            }

            llenarGrillaSubRegimen(dgvSubregimen, _listSubregimen);
            // Selecting the last row picks the sub-regime just added, or the last existing one
            // after a cancel.
            dgvSubregimen.CurrentCell = dgvSubregimen.Rows[dgvSubregimen.Rows.Count-1].Cells[0];
            _selectedSubRegimen = (subregimen)getTagFromSelectedRow(dgvSubregimen);

            doLoadTareasOrigenes(_selectedSubRegimen);
            _selectedTareasOrigen = (TareasAcciones)getTagFromSelectedRow(dgvTareasOrigen);
            doClickTareasOrigen(_selectedTareasOrigen);
            doLoadTareasAccionesEx(_selectedTareasOrigen);
            _selectedTareaAccionEx = (TareaAccionEx)getTagFromSelectedRow(dgvTareasAccionesEx);


        }

        /// <summary>
        /// Bulk-deletes the actions of idTipoAccion for the selected sub-regime, then rebuilds all
        /// three grids with doLoad.
        /// </summary>
        private void btnNingunoTag_Click(object sender, EventArgs e)
        {
            _selectedSubRegimen= (subregimen)getTagFromSelectedRow(dgvSubregimen);
            if (_selectedSubRegimen.id == "TODOS")
            {
                SqlFactoryDA.getTareasAccionesDA().deleteAcciones(idTipoAccion, null);
            }
            else
            {
                SqlFactoryDA.getTareasAccionesDA().deleteAcciones(idTipoAccion, _selectedSubRegimen.id);
            }
            doLoad();
        }

        /// <summary>
        /// Removes the selected origin and reloads everything from the sub-regime grid down.
        /// </summary>
        private void btnDeleteTareaAccion_Click(object sender, EventArgs e)
        {
            _selectedTareasOrigen = (TareasAcciones)getTagFromSelectedRow(dgvTareasOrigen);
            if(_selectedTareasOrigen != null)
            {
                // Uses the same three keys that selectAccion uses to list the origin's follow-ups.
                SqlFactoryDA.getTareasAccionesDA().deleteAcciones(_selectedTareasOrigen.IdTarea, _selectedTareasOrigen.IdTipoAccion, _selectedTareasOrigen.IdSubRegimen);
                doLoad();

            }
        }

        /// <summary>
        /// Same chain as in btnTemplateAdd_Click: each lower grid is reloaded and its selection
        /// read back from the refreshed grid.
        /// </summary>
        private void dgvSubregimen_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            _selectedSubRegimen = (subregimen)getTagFromSelectedRow(dgvSubregimen);

            doLoadTareasOrigenes(_selectedSubRegimen);
            _selectedTareasOrigen = (TareasAcciones)getTagFromSelectedRow(dgvTareasOrigen);
            doClickTareasOrigen(_selectedTareasOrigen);
            doLoadTareasAccionesEx(_selectedTareasOrigen);
            _selectedTareaAccionEx = (TareaAccionEx)getTagFromSelectedRow(dgvTareasAccionesEx);

        }

        private void dgvSubregimen_CellBorderStyleChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// e.Cancel is not set, so the menu opens unchanged; its position and target row are set in
        /// dgvTareasAcciones_CellMouseDown.
        /// </summary>
        private void mnuContext_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        #endregion
    }
}
