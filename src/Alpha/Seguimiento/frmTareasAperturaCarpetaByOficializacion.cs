/*
 * Edits which action tasks, each paired with a state, are linked to one action type (idTipoAccion)
 * for each subregimen. On load, the upper grid is filled with the subregimens for that action
 * type. The lower grid shows the TareasAcciones of the selected subregimen, each wrapped in a
 * TareaAccionEx that holds the stored row, its task and its state. Selecting a subregimen reloads
 * the lower grid, and right-clicking a lower row makes it the target of the context menu, whose
 * state choice inserts or updates the stored row. Entries added from the task picker stay in
 * memory until a state is chosen, and every reload rebuilds _listAccionesEx from the data layer,
 * dropping them. The form is the IParameters parent of the dialogs it opens, so the state picker's
 * result is read back from this form's own selected-object and cancel fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.AgentesRoles.Frm;
using Alpha.Generica.Dao;
using Alpha.DAO.Seguimiento.Entities;
using Entities = Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento;

using Alpha.Util.Crud;

namespace Alpha.Seguimiento
{
    public partial class frmTareasAperturaCarpetaByOficializacion : Form , IParameters
    {
        /// <summary>
        /// Cancel flag for the IParameters contract, read through isCancel() after a picker dialog
        /// closes; only cancel() changes it, and this class never calls cancel() itself.
        /// </summary>
        private Boolean _isCancel = false;
        #region Declaracion de la Interfase IParameter
	    private   Alpha.Util.Crud.IParameters _parent = null;
	    private Alpha.Util.Crud.Parameters _param = null;
	    /// <summary>
	    /// Holds the object a child dialog hands back; mnuSeleccionarEstado_Click reads it as a
	    /// SolapasNombres.
	    /// </summary>
	    private  Object _selectedObject = null;
 
	    public void setSelectedObject(Object value)	{ _selectedObject = value;	}
	    public Object getSelectedObject() { return _selectedObject; }

	    public void setParameters(Alpha.Util.Crud.Parameters value) { _param = value; }
	    public Alpha.Util.Crud.Parameters getParameters() { return _param; }

	    /// <summary>
	    /// Stores the opener and the CRUD mode this form was opened with.
	    /// </summary>
	    public  void setParent( Alpha.Util.Crud.IParameters parent, Alpha.Util.Crud.CRUD paramMode )
	    {
            this._parent = parent;
            this._paramMode = paramMode;
        }
        public Alpha.Util.Crud.IParameters getParent() { return _parent; }
        public Boolean isCancel() { return _isCancel; }
        public void cancel(Boolean value) { _isCancel = value; }
        #endregion Declaracion de la Interfase IParameter

        #region Declaracion de Variables
        private Alpha.Util.Crud.CRUD _paramMode;
        /// <summary>
        /// Origin row created by btnAddTareaAccion_Click; button3_Click copies its IdTarea into the
        /// rows it inserts.
        /// </summary>
        private Entities.TareasAcciones _selectedTareasOrigen = null;
        /// <summary>
        /// Wrappers shown in the lower grid, in the same order as its rows; it also holds unsaved
        /// entries added by btnTareaAdd_Click, which are marked _nuevo.
        /// </summary>
        List<TareaAccionEx> _listAccionesEx = null;
        /// <summary>
        /// Entry that the context menu acts on; it is set on right-click, on subregimen change and
        /// on delete.
        /// </summary>
        private TareaAccionEx _selectedTareaAccionEx = null;

        List<subregimen> _listSubregimen = null;
        subregimen _selectedSubRegimen = null;
        /// <summary>
        /// Action type whose links are edited; it must be set before the form loads, because doLoad
        /// queries by it.
        /// </summary>
        public int idTipoAccion = 0;
        /// <summary>
        /// Copied into lblTitulo on load, replacing the designer text.
        /// </summary>
        public String Titulo = "";
        #endregion
        #region Constructores
        public frmTareasAperturaCarpetaByOficializacion()
        {
            InitializeComponent();
        }
        #endregion

        private void doClickSubRegimen(subregimen subregimen)
        {
        }
        /// <summary>
        /// Loads the subregimens for idTipoAccion, fills the upper grid and takes the row under the
        /// current cell as the selection; with no rows the selection is null and the lower grid
        /// stays empty.
        /// </summary>
        private void doLoadSubRegimen()
        {
            _listSubregimen = SqlFactoryDA.getTareasAccionesDA().selectSubregimentesAcciones(idTipoAccion);
            llenarGrillaSubRegimen(dgvSubregimen, _listSubregimen);
            _selectedSubRegimen = (subregimen) getTagFromSelectedRow(dgvSubregimen);

        }
        /// <summary>
        /// Carga de Datos
        /// </summary>
        private void doLoad()
        {
            // Order matters: the lower grid is loaded from the _selectedSubRegimen that
            // doLoadSubRegimen has just set.
            doLoadSubRegimen();
            doLoadTareasAccionesEx(_selectedSubRegimen);

        }

        #region Eventos del FORM

        private void frmTareasAperturaCarpeta_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = Titulo;
            doLoad();
        }
        #endregion

        #region Utilitatios
        /// <summary>
        /// Returns the Tag of the current cell's row, or null when the grid has no rows; callers
        /// cast it to the type that the matching fill method stored there.
        /// </summary>
        private Object getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                Object obj = dgv.Rows[dgv.CurrentCell.RowIndex].Tag;
                return obj;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the stored task for tareaAccion.IdTarea. For rows without an IdTarea it returns
        /// a new in-memory task named "Tarea Global" with Id 0, which is not saved here.
        /// </summary>
        private Entities.Tareas getTareaByTareaAccion(Entities.TareasAcciones tareaAccion)
        {
            Entities.Tareas obj = null;
            Entities.Tareas tareaGlobal = new Entities.Tareas();

            tareaGlobal.Nombre = "Tarea Global";
            tareaGlobal.Id = 0;
            tareaGlobal.Descripcion = "Tarea Global";

            if (tareaAccion.IdTarea.HasValue)
            {
                obj = SqlFactoryDA.getTareasDA().selectById(tareaAccion.IdTarea.Value);
            }
            else {
                obj = tareaGlobal;
            }
            return obj;
        }
        /// <summary>
        /// Rebuilds the grid from scratch: it clears rows and columns, adds id and descripcion
        /// columns and one row per subregimen, keeping the subregimen object in the row Tag so
        /// selection handlers can read it back.
        /// </summary>
        private void llenarGrillaSubRegimen(DataGridView dgv, List<subregimen> _listsubregimen)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;


            DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();

            c1.DataPropertyName = "id";
            c1.HeaderText = "id";
            dgv.Columns.Add(c1);
            c1.Width = 100;


            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();

            c2.DataPropertyName = "descripcion";
            c2.HeaderText = "descripcion";
            dgv.Columns.Add(c2);
            c2.Width = 500;


            // icursor tracks the index of the row just appended; with AllowUserToAddRows off there
            // is no placeholder row, so for three subregimens the tags go to rows 0, 1 and 2.
            int icursor = 0;
            if (_listsubregimen != null)
                foreach (subregimen  reg in _listsubregimen)
                {
                    dgv.Rows.Add();
                    dgv.Rows[icursor].Tag = reg;

                    int icolumn = 0;
                    dgv[icolumn++, icursor].Value = reg.id;
                    dgv[icolumn++, icursor].Value = reg.descripcion;

                    icursor++;
                }
        }

        /// <summary>
        /// Fills three columns per TareasAcciones from its task, found through
        /// getTareaByTareaAccion. Entries whose task lookup returns null are skipped without
        /// advancing icursor, so the row indexes stay contiguous.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<Entities.TareasAcciones>  _listTareasAcciones)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;


            DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();

            c1.DataPropertyName = "Nombre";
            c1.HeaderText = "Nombre";
            dgv.Columns.Add(c1);
            c1.Width = 200;

            
            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();

            c2.DataPropertyName = "Descripcion";
            c2.HeaderText = "Descripción";
            dgv.Columns.Add(c2);
            c2.Width = 200;

            DataGridViewTextBoxColumn c3 = new DataGridViewTextBoxColumn();

            c3.DataPropertyName = "PlazoDias";
            c3.HeaderText = "Plazos en Dias";
            dgv.Columns.Add(c3);
            c3.Width = 150;

            int icursor = 0;
            if (_listTareasAcciones != null)
                foreach (Entities.TareasAcciones tareaAccion in _listTareasAcciones)
                {
                    Entities.Tareas tarea = getTareaByTareaAccion(tareaAccion);

                    if (tarea != null)
                    {
                        dgv.Rows.Add();
                        dgv.Rows[icursor].Tag = tareaAccion;

                        int icolumn = 0;
                        dgv[icolumn++, icursor].Value = tarea.Nombre;
                        dgv[icolumn++, icursor].Value = tarea.Descripcion;
                        dgv[icolumn++, icursor].Value = tarea.PlazoDias;
                        icursor++;
                    }
                }
        }
        /// <summary>
        /// Shows one row per TareaAccionEx with the task name and, when a state is set, the label
        /// of the first SolapasNombres for that state. Entries without a state leave the Solapa
        /// cell empty, and each entry with a state costs one data-layer lookup.
        /// </summary>
        private void llenarGrillaTareasAccionesEx(DataGridView dgv, List<TareaAccionEx> _listTareas)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;


            DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();

            c1.DataPropertyName = "Nombre";
            c1.HeaderText = "Nombre";
            dgv.Columns.Add(c1);
            c1.Width = 400;


            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();

            c2.DataPropertyName = "Solapa";
            c2.HeaderText = "Solapa";
            dgv.Columns.Add(c2);
            c2.Width = 200;


            int icursor = 0;
            if (_listTareas != null)
                foreach (TareaAccionEx tareasEx in _listTareas)
                {
                    dgv.Rows.Add();
                    dgv.Rows[icursor].Tag = tareasEx;

                    int icolumn = 0;
                    dgv[icolumn++, icursor].Value = tareasEx._tarea.Nombre;
                    if (tareasEx._estados != null)
                    {
                        SolapasNombres sn = SqlFactoryDA.getSolapasNombresDA().selectFirstByEstado(tareasEx._estados.Id);
                        dgv[icolumn++, icursor].Value = sn.Label;
                    }

                    icursor++;
                }
        }
        #endregion
        /// <summary>
        /// Rebuilds _listAccionesEx from the data layer for the given subregimen and redraws the
        /// lower grid, so unsaved entries are lost. A null subregimen gives an empty list and grid.
        /// </summary>
        private void doLoadTareasAccionesEx(subregimen  selectedSubRegimen)
        {
            _listAccionesEx = new List<TareaAccionEx>();

            List<Entities.TareasAcciones>  _list = null;
            if (selectedSubRegimen == null)
            {
                llenarGrillaTareasAccionesEx(this.dgvTareasAccionesEx, _listAccionesEx);
                return;
            }
            if (selectedSubRegimen.id == "TODOS")
            {
                _list = SqlFactoryDA.getTareasAccionesDA().selectAccion(this.idTipoAccion, null);
            }
            else {
                _list = SqlFactoryDA.getTareasAccionesDA().selectAccion(this.idTipoAccion,selectedSubRegimen.id  );
            }

            foreach (Entities.TareasAcciones tareaAccion in _list)
            {
                // The task is looked up by IdAccion, not IdTarea; links whose action task is not
                // found are left out of both the list and the grid.
                Entities.Tareas tarea = SqlFactoryDA.getTareasDA().selectById(tareaAccion.IdAccion);
                if (tarea != null)
                {
                    TareaAccionEx tarEx = new TareaAccionEx();
                    Entities.Estados estado = SqlFactoryDA.getEstadosDA().selectById(tareaAccion.IdEstado);

                    tarEx._tareaAccion = tareaAccion;
                    tarEx._estados = estado;
                    tarEx._tarea = tarea;

                    _listAccionesEx.Add(tarEx);
                }
            }
            llenarGrillaTareasAccionesEx(this.dgvTareasAccionesEx, _listAccionesEx);
        }
        private void dgvTareasOrigen_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            _selectedTareaAccionEx = (TareaAccionEx)getTagFromSelectedRow(dgvTareasAccionesEx);
        }

        private void dgvTareasAcciones_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Opens the context menu at the right-clicked cell of the lower grid, first making that
        /// row's entry the target of mnuSeleccionarEstado_Click. Header clicks (RowIndex -1) and
        /// other mouse buttons do nothing.
        /// </summary>
        private void dgvTareasAcciones_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            int cx, cy;
            cx = cy = 0;

            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                // e.X and e.Y are relative to the clicked cell, so its offset is built by summing
                // the widths of displayed columns to its left and the heights of displayed rows
                // above it. Example: clicking column 2 at e.X = 10, with columns 0 and 1 at 400
                // and 200 wide, gives x = 610.
                for (int i = 0; i < e.ColumnIndex; i++)
                    if (dgvTareasAccionesEx.Columns[i].Displayed)
                        cx = cx + dgvTareasAccionesEx.Columns[i].Width;

                for (int i = 0; i < e.RowIndex; i++)
                    if (dgvTareasAccionesEx.Rows[i].Displayed)
                        cy = cy + dgvTareasAccionesEx.Rows[i].Height;

                _selectedTareaAccionEx = (TareaAccionEx)dgvTareasAccionesEx.Rows[e.RowIndex].Tag;

                 mnuContext.Show(dgvTareasAccionesEx, new Point(e.X + cx, e.Y + cy));

            }

        }

        /// <summary>
        /// Lets the user pick a SolapasNombres for the targeted entry and stores the matching
        /// state. The picker gets this form as its parent, and the choice and cancel flag are read
        /// from this form's own fields, not from frm.
        /// </summary>
        private void mnuSeleccionarEstado_Click(object sender, EventArgs e)
        {
            frmListSolapasNombres frm = new frmListSolapasNombres();

            frm.setParent(this, CRUD.SELECT);
            frm.ShowDialog();

            if (!isCancel())
            {
                SolapasNombres sl = (SolapasNombres)getSelectedObject();

                MessageBox.Show(sl.Label);

                // The state is set on the entry before any save, so the redraw at the end shows it
                // even when the save branch below does not run.
                Entities.Estados estado = SqlFactoryDA.getEstadosDA().selectById(sl.Estado);
                _selectedTareaAccionEx._estados = estado;
                // An unsaved entry is inserted once its state is known; an entry that is already
                // stored is updated in place.
                if (_selectedTareaAccionEx._nuevo)
                {
                    bool bnoexiste = !Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getTareasAccionesDA().existeTareaDisparoOficializacion(_selectedTareaAccionEx._tarea.Id, _selectedTareaAccionEx._estados.Id, this._selectedSubRegimen.id);
                    if (bnoexiste)
                    {
                        TareasAcciones ta = new TareasAcciones();
                        ta.IdTarea = null;
                        ta.IdTipoAccion = idTipoAccion;
                        ta.IdAccion = _selectedTareaAccionEx._tarea.Id;
                        if (_selectedSubRegimen.id == "TODOS")
                        {
                           ta.IdSubRegimen =null ;
                        }
                        else {
                            ta.IdSubRegimen = _selectedSubRegimen.id ;
                        }
                        
                        ta.IdEstado = _selectedTareaAccionEx._estados.Id;

                        Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getTareasAccionesDA().insert(ta);

                        // Binding the inserted entity and clearing _nuevo sends later state
                        // changes on this row through the update branch.
                        _selectedTareaAccionEx._tareaAccion = ta;
                        _selectedTareaAccionEx._nuevo = false;
                    }
                    else {
                        MessageBox.Show("La combinacion que intenta insertar ya existe");

                        // Reloading from the data layer drops the unsaved entry whose combination
                        // already exists.
                        doLoadTareasAccionesEx(_selectedSubRegimen); 
                    }
               
                }
                else {
                    _selectedTareaAccionEx._tareaAccion.IdAccion = _selectedTareaAccionEx._tarea.Id;
                    _selectedTareaAccionEx._tareaAccion.IdEstado = _selectedTareaAccionEx._estados.Id;

                    SqlFactoryDA.getTareasAccionesDA().update(_selectedTareaAccionEx._tareaAccion);

                }
            }

            // Redraws from _listAccionesEx, which after the reload above is the freshly loaded
            // list.
            llenarGrillaTareasAccionesEx(this.dgvTareasAccionesEx, _listAccionesEx);
        }

        /// <summary>
        /// Deletes the current row of the lower grid after a Yes/No confirmation whose default is
        /// No.
        /// </summary>
        private void btnTareaDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Se eliminara la tarea seleccionada", "Acciones Tareas", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                _selectedTareaAccionEx = (TareaAccionEx)getTagFromSelectedRow(dgvTareasAccionesEx);
                if (_selectedTareaAccionEx != null)
                {
                    if (_selectedTareaAccionEx._tareaAccion != null)
                    {
                        // The count also covers unsaved entries, so a stored row listed beside one
                        // unsaved entry is deleted rather than zeroed.
                        if (_listAccionesEx.Count > 1)
                        {
                            Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getTareasAccionesDA().delete(_selectedTareaAccionEx._tareaAccion);
                        }
                        else
                        {
                            // esta es la ultima de la pila entonces no la eliminamos .. seteamos Irrelevante
                            _selectedTareaAccionEx._tareaAccion.IdAccion = 0;
                            _selectedTareaAccionEx._tareaAccion.IdEstado = 0;
                            Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getTareasAccionesDA().update(_selectedTareaAccionEx._tareaAccion);
                        }
                    }

                    // Entries with no stored row are only removed from the in-memory list.
                    _listAccionesEx.Remove(_selectedTareaAccionEx);
                    llenarGrillaTareasAccionesEx(this.dgvTareasAccionesEx, _listAccionesEx);
                }
            }
        }

        /// <summary>
        /// Adds an unsaved entry for a task picked in frmListTareas; here the result and cancel
        /// flag are read from frm itself. The entry has no state, so it shows an empty Solapa and
        /// is saved only when a state is picked through the context menu.
        /// </summary>
        private void btnTareaAdd_Click(object sender, EventArgs e)
        {
            frmListTareas frm = new frmListTareas();

            frm.setParent(this, CRUD.SELECT);
            frm.ShowDialog();

            if (!frm.isCancel())
            {
                Entities.Tareas tarea = (Entities.Tareas)frm.getSelectedObject();
                if (tarea != null)
                {
                    MessageBox.Show(tarea.ToString());

                    TareaAccionEx tareaEx = new TareaAccionEx();

                    // _selectedTareasOrigen stays null until btnAddTareaAccion_Click stores an
                    // origin row. New rows carry no stored entity until they are saved.
                    tareaEx._tareaAccion = null;
                    tareaEx._tarea = tarea;
                    tareaEx._nuevo = true;

                    _listAccionesEx.Add(tareaEx);

                }
                // The grid is redrawn even when the picker returned no task.
                llenarGrillaTareasAccionesEx(this.dgvTareasAccionesEx, _listAccionesEx);
            }
        }

        /// <summary>
        /// Saves every entry that has a state: entries with no stored row are inserted and bound to
        /// the new entity, while the others get only their IdEstado updated. Entries without a
        /// state are skipped.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            foreach (TareaAccionEx tareaEx in _listAccionesEx)
            {
                if (tareaEx._estados == null) continue;
                if (tareaEx._tareaAccion == null)
                {
                    Entities.TareasAcciones ta = new Entities.TareasAcciones();
                    // IdTarea is null when no origin row has been recorded.
                    ta.IdTarea = _selectedTareasOrigen != null ? _selectedTareasOrigen.IdTarea : null;
                    ta.IdTipoAccion = idTipoAccion;
                    ta.IdAccion = tareaEx._tarea.Id;
                    if (_selectedSubRegimen.id == "TODOS")
                    {
                        ta.IdSubRegimen = null;
                    }
                    else {
                        ta.IdSubRegimen = _selectedSubRegimen.id;
                    }
                    ta.IdEstado = tareaEx._estados.Id;
                    Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getTareasAccionesDA().insert(ta);
                    tareaEx._tareaAccion = ta;
                }
                else
                {
                    tareaEx._tareaAccion.IdEstado = tareaEx._estados.Id;
                    Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getTareasAccionesDA().update(tareaEx._tareaAccion);
                }
            }
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Picks a task as origin, inserts a TareasAcciones with only IdTarea, IdTipoAccion and the
        /// subregimen set, keeps it in _selectedTareasOrigen and reloads the lower grid. The picker
        /// receives an IdServicio parameter of 0.
        /// </summary>
        private void btnAddTareaAccion_Click(object sender, EventArgs e)
        {
            frmListTareas frm = new frmListTareas();
            var ida = 0;

            Parameters inputParams = new Parameters();
            inputParams.addParam("IdServicio", ida);

            frm.setParameters(inputParams);
            frm.setParent(this, CRUD.SELECT);
            frm.ShowDialog();

            // The cancel flag is read from this form while the selection is read from frm.
            if (!isCancel())
            {
                Entities.Tareas tarea = (Entities.Tareas)frm.getSelectedObject();
                if (tarea != null)
                {
                    Entities.TareasAcciones ta = new Entities.TareasAcciones();
                    if (this._selectedSubRegimen.id == "TODOS")
                        ta.IdSubRegimen = null;
                    else
                        ta.IdSubRegimen = this._selectedSubRegimen.id;
                    ta.IdTarea = tarea.Id;
                    ta.IdTipoAccion = idTipoAccion;
                    Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getTareasAccionesDA().insert(ta);

                    _selectedTareasOrigen = ta;

                    doLoadTareasAccionesEx(_selectedSubRegimen);
                    _selectedTareaAccionEx = (TareaAccionEx)getTagFromSelectedRow(dgvTareasAccionesEx);
                }
            }
        }

        /// <summary>
        /// Adds a subregimen chosen in CRUDsubregimenes to the in-memory list (nothing is saved
        /// here), rebuilds the upper grid, moves the current cell to its last row and loads that
        /// subregimen's links. If none is chosen, the selection becomes null and the lower grid
        /// empty.
        /// </summary>
        private void btnTemplateAdd_Click(object sender, EventArgs e)
        {
            Alpha.AgentesRoles.CRUDsubregimenes c = new Alpha.AgentesRoles.CRUDsubregimenes();
            _selectedSubRegimen = c.seleccionarSubRegimern();
            if (_selectedSubRegimen != null) {
                _listSubregimen.Add(_selectedSubRegimen);
            } 
            llenarGrillaSubRegimen(dgvSubregimen, _listSubregimen);
            dgvSubregimen.CurrentCell = dgvSubregimen.Rows[dgvSubregimen.Rows.Count - 1].Cells[0];

            doLoadTareasAccionesEx(_selectedSubRegimen);
            _selectedTareaAccionEx = (TareaAccionEx)getTagFromSelectedRow(dgvTareasAccionesEx);
        }

        private void btnNingunoTag_Click(object sender, EventArgs e)
        {

            _selectedSubRegimen = (subregimen)getTagFromSelectedRow(this.dgvSubregimen);

            if (_selectedSubRegimen.id == "TODOS")
            {
                SqlFactoryDA.getTareasAccionesDA().deleteAcciones(this.idTipoAccion, null);
            }
            else
            {
                SqlFactoryDA.getTareasAccionesDA().deleteAcciones(this.idTipoAccion, _selectedSubRegimen.id );
            }
           
            doLoad();
        }

        private void btnDeleteTareaAccion_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selecting a subregimen reloads the lower grid and targets its current row, or null when
        /// it is empty.
        /// </summary>
        private void dgvSubregimen_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            _selectedSubRegimen = (subregimen)getTagFromSelectedRow(dgvSubregimen);
            doLoadTareasAccionesEx(_selectedSubRegimen);
            this._selectedTareaAccionEx = (TareaAccionEx)getTagFromSelectedRow(this.dgvTareasAccionesEx);
        }

        private void dgvSubregimen_CellBorderStyleChanged(object sender, EventArgs e)
        {

        }

        private void mnuContext_Opening(object sender, CancelEventArgs e)
        {

        }
    }
}
