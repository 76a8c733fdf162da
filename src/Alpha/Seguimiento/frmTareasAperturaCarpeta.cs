/*
 * Edits the actions linked to "origin" tasks for one sub-regime (sTag) and one action type
 * (idTipoAccion). Each action is a target task paired with a status. The caller sets sTag,
 * idTipoAccion and Titulo before the form loads. On load, the upper grid shows one origin entry
 * with no task id, displayed as "Tarea Global", plus any origins added later. Selecting an origin
 * loads its stored TareasAcciones rows into TareaAccionEx wrappers in the lower grid. Child
 * selection forms report back through this form's IParameters members, and a record is inserted or
 * updated once a status is chosen for a wrapper.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento
{
    public partial class frmTareasAperturaCarpeta : Form, IParameters
    {
        /// <summary>
        ///     Constructor de la clase.
        /// </summary>
        public frmTareasAperturaCarpeta()
        {
            InitializeComponent();
        }

        #region Metodos de Acceso
        /// <summary>
        /// Parent and mode given by the form that opened this one; the mode is stored but not read
        /// in this form.
        /// </summary>
        private IParameters _parent = null;
        /// <summary>
        ///     Almacena y devuelve el control padre de la ventana.
        /// </summary>
        public void setParent(IParameters parent, CRUD paramMode) { _parent = parent; _paramMode = paramMode; }
        public IParameters getParent() { return _parent; }

        private Parameters _param = null;
        /// <summary>
        ///     Almacena y devuelve la lista de parametros de la ventana.
        /// </summary>
        public void setParameters(Parameters value) { _param = value; }
        public Parameters getParameters() { return _param; }

        /// <summary>
        /// Child selection forms opened with this form as parent write their chosen object here,
        /// and mnuSeleccionarEstado_Click and button2_Click read it after ShowDialog returns.
        /// </summary>
        private object _selectedObject = null;
        /// <summary>
        ///     Almacena y devuelve el objeto seleccionado.
        /// </summary>
        public void setSelectedObject(object value) { _selectedObject = value; }
        public object getSelectedObject() { return _selectedObject; }

        /// <summary>
        /// Read after a child dialog closes to decide whether its selection is applied.
        /// </summary>
        private bool _isCancel = false;
        private CRUD _paramMode;
        /// <summary>
        ///     Determina o devuelve si la ventana ha sido cancelada.
        /// </summary>
        /// <returns></returns>
        public bool isCancel() { return _isCancel; }
        public void cancel(bool value) { _isCancel = value; }
        #endregion

        /// <summary>
        /// Origin entries shown in dgvTareas; only the one built in Load and those added by
        /// button2_Click, none of them stored by this form.
        /// </summary>
        List<TareasAcciones> listTareasAcciones = null;
        /// <summary>
        /// Origin whose actions fill the lower grid; its IdTarea becomes the IdTarea of every
        /// record inserted here.
        /// </summary>
        TareasAcciones _tareaSelected = null;

        List<Tareas> _listTareas = null;
       

        TareaAccionEx _selectedTareaAccionEx = null;
        /// <summary>
        /// Backing list of dgvTareasAcciones; each row's Tag is an element of this list, so edits
        /// to a row's wrapper also change the list.
        /// </summary>
        List<TareaAccionEx> _listAccionesEx = null;

        /// <summary>
        /// Sub-regime id used both to filter the loaded records and to stamp new ones.
        /// </summary>
        public string sTag = null;

        public int idTipoAccion = 0;
        public string Titulo = "";

        #region Eventos
        private void frmTareasAperturaCarpeta_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = Titulo;
            // For action type 3 the controls that add or remove origins are hidden, so only the
            // global origin built below is used.
            if(idTipoAccion==3)
            {
                button2.Visible = false;
                button1.Visible = false;
                label2.Visible = false;
            }
            // The IdTarea of this entry is not assigned, so it stands for the global origin and
            // matches stored records whose IdTarea is null.
            TareasAcciones ta = new TareasAcciones();
            ta.IdSubRegimen = sTag;
            ta.IdTipoAccion = idTipoAccion;   
            listTareasAcciones = new List<TareasAcciones>();
            listTareasAcciones.Add(ta);

            llenarGrilla(dgvTareas, listTareasAcciones);
            // Picks the current row of the freshly filled grid so the lower grid opens already
            // showing that origin's actions.
            _tareaSelected = (TareasAcciones)getTagFromSelectedRow(dgvTareas);
            doClick(_tareaSelected);
        }
                
        /// <summary>
        /// Returns the Tag of the row holding the current cell, or null when the grid has no rows.
        /// </summary>
        private object getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                DataGridViewCell cell = dgv.CurrentCell;                
                return dgv.Rows[cell.RowIndex].Tag;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// A null IdTarea maps to an unsaved "Tarea Global" task with Id 0. Any other id is loaded
        /// from the database, and a null result makes llenarGrilla skip the entry.
        /// </summary>
        private Tareas getTareaByTareaAccion(TareasAcciones tareaAccion)
        {
            Tareas t = null;
            Tareas t2 = new Tareas();
            t2.Nombre = "Tarea Global";
            t2.Id = 0;
            t2.Descripcion = "Tarea Global";
            if (tareaAccion.IdTarea != null)
            t = SqlFactoryDA.getTareasDA().selectById((int)tareaAccion.IdTarea);
            else
                t= t2;
            return t;
        }
        /// <summary>
        /// Rebuilds columns and rows on every call; each row's Tag is the TareasAcciones entry and
        /// the cells show the related task's Nombre, Descripcion and PlazoDias.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<TareasAcciones> _listTareasAcciones)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn nombre = new DataGridViewTextBoxColumn();
            nombre.DataPropertyName = "Nombre";
            nombre.HeaderText = "Nombre";
            dgv.Columns.Add(nombre);
            nombre.Width = 200;

            DataGridViewTextBoxColumn descripcion = new DataGridViewTextBoxColumn();
            descripcion.DataPropertyName = "Descripcion";
            descripcion.HeaderText = "Descripción";
            dgv.Columns.Add(descripcion);
            descripcion.Width = 200;
            
            DataGridViewTextBoxColumn dias = new DataGridViewTextBoxColumn();
            dias.DataPropertyName = "PlazoDias";
            dias.HeaderText = "Plazos en Dias";
            dgv.Columns.Add(dias);
            dias.Width = 150;

            // i counts only rows actually added, so it stays equal to the new row's index even
            // when entries are skipped.
            int i = 0;
            if (_listTareasAcciones != null)
            {
                foreach (TareasAcciones t in _listTareasAcciones)
                {
                    Tareas ta = getTareaByTareaAccion(t);
                    if (ta != null)
                    {
                        dgv.Rows.Add();
                        dgv.Rows[i].Tag = t;
                        int j = 0;
                        dgv[j++, i].Value = ta.Nombre;
                        dgv[j++, i].Value = ta.Descripcion;
                        dgv[j++, i].Value = ta.PlazoDias;
                        i = i + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Two columns: the target task's name and a label for its status; wrappers without a
        /// status leave the second cell empty.
        /// </summary>
        private void llenarGrillaCombo(DataGridView dgv, List<TareaAccionEx> _listTareas)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn nombre = new DataGridViewTextBoxColumn();
            nombre.DataPropertyName = "Nombre";
            nombre.HeaderText = "Nombre";
            dgv.Columns.Add(nombre);
            nombre.Width = 400;

            DataGridViewTextBoxColumn estado = new DataGridViewTextBoxColumn();
            estado.DataPropertyName = "Solapa";
            estado.HeaderText = "Solapa";
            dgv.Columns.Add(estado);
            estado.Width = 200;

            int i = 0;
            if (_listTareas != null)
            {
                foreach (TareaAccionEx t in _listTareas)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag=t;
                    int j = 0;
                    dgv[j++, i].Value = t._tarea.Nombre ;
                    if (t._estados != null)
                    {
                        // The status is shown by the label of the first SolapasNombres entry found
                        // for that status id.
                        var label = SqlFactoryDA.getSolapasNombresDA().selectFirstByEstado(t._estados.Id);
                        dgv[j++, i].Value = label.Label;
                    }
                    i = i + 1;
                }
            }
        }


        /// <summary>
        /// Both lists are replaced before loading. All records for the action type and sTag are
        /// fetched, then kept in memory only when their IdTarea equals the origin's. With nullable
        /// ids, null equals null, so the global origin gets the records without a task.
        /// </summary>
        void doClick(TareasAcciones _tareaSelected)
        {
            _listTareas = new List<Tareas>();
            _listAccionesEx = new List<TareaAccionEx>();
            if (_tareaSelected != null)
            {
                var tadao = SqlFactoryDA.getTareasAccionesDA();
                List<TareasAcciones> lista = tadao.selectBy(null, _tareaSelected.IdTipoAccion, null, sTag);                
                foreach (TareasAcciones ta in lista)
                {
                    if (ta.IdTarea == _tareaSelected.IdTarea)
                    {
                        // IdAccion holds the id of the target task; records whose task is not
                        // found are left out of the grid.
                        Tareas tarea = SqlFactoryDA.getTareasDA().selectById(ta.IdAccion);
                        if (tarea != null)
                        {
                            _listTareas.Add(tarea);
                            TareaAccionEx ta2 = new TareaAccionEx();
                            var estado = SqlFactoryDA.getEstadosDA().selectById(ta.IdEstado);
                            ta2._tareaAccion = ta;
                            ta2._estados = estado;
                            ta2._tarea = tarea;
                            _listAccionesEx.Add(ta2);
                        }
                    }
                }
                llenarGrillaCombo(this.dgvTareasAcciones, _listAccionesEx);
            }
        }

        private void dgvTareas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            _tareaSelected = (TareasAcciones)getTagFromSelectedRow(dgvTareas);
            doClick(_tareaSelected);
        }
        
        private void dgvTareasAcciones_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Only right clicks on data rows (RowIndex -1 is the header) open the menu; the row's
        /// wrapper is stored so the menu handler knows which action to change.
        /// </summary>
        private void dgvTareasAcciones_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex > -1)
                {
                    _selectedTareaAccionEx = (TareaAccionEx)dgvTareasAcciones.Rows[e.RowIndex].Tag;
                    mnuContext.Show(dgvTareasAcciones, new Point(e.X, e.Y));
                }
            }
        }

        #region Menu Contextual
        /// <summary>
        /// frmListSolapasNombres gets this form as parent and reports back through
        /// setSelectedObject and cancel on this form. The chosen entry's Estado becomes the
        /// wrapper's status, and the record is then written at once.
        /// </summary>
        private void mnuSeleccionarEstado_Click(object sender, EventArgs e)
        {
            frmListSolapasNombres fSel = new frmListSolapasNombres();
            fSel.setParent(this, CRUD.SELECT);
            fSel.ShowDialog();            
            if (!isCancel())
            {

                SolapasNombres sn = (SolapasNombres)getSelectedObject();
                MessageBox.Show(sn.Label);
                var estado = SqlFactoryDA.getEstadosDA().selectById(sn.Estado);
                _selectedTareaAccionEx._estados = estado;

                // A wrapper added with btnTareaAdd has no record yet, so one is inserted for the
                // current origin and this form's action type; keeping it on the wrapper makes
                // later changes update instead of insert.
                if (_selectedTareaAccionEx._tareaAccion == null)
                {
                    TareasAcciones ta = new TareasAcciones();
                    ta.IdTarea = _tareaSelected.IdTarea ;
                    ta.IdTipoAccion = idTipoAccion;
                    ta.IdAccion = _selectedTareaAccionEx._tarea.Id;
                    ta.IdSubRegimen = sTag;
                    ta.IdEstado = _selectedTareaAccionEx._estados.Id;                   
                    SqlFactoryDA.getTareasAccionesDA().insert(ta);
                    _selectedTareaAccionEx._tareaAccion = ta;
                }
                else
                {
                    _selectedTareaAccionEx._tareaAccion.IdEstado = _selectedTareaAccionEx._estados.Id;
                    SqlFactoryDA.getTareasAccionesDA().update(_selectedTareaAccionEx._tareaAccion);
                }
            }
            // Redrawn even on cancel so the status label column matches the wrappers.
            llenarGrillaCombo(this.dgvTareasAcciones, _listAccionesEx);
        }
        #endregion

        #endregion

        /// <summary>
        /// The confirmation defaults to No. A persisted record is deleted from the database; a
        /// wrapper never saved is only dropped from the list.
        /// </summary>
        private void btnTareaDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Se eliminara la tarea seleccionada",
                         "Acciones Tareas",
                         MessageBoxButtons.YesNo,
                         MessageBoxIcon.Question,
                         MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                _selectedTareaAccionEx = (TareaAccionEx)getTagFromSelectedRow(dgvTareasAcciones);
                if (_selectedTareaAccionEx != null)
                {
                    if (_selectedTareaAccionEx._tareaAccion != null)
                    {
                        SqlFactoryDA.getTareasAccionesDA().delete(_selectedTareaAccionEx._tareaAccion);
                    }
                    _listAccionesEx.Remove(_selectedTareaAccionEx);
                    llenarGrillaCombo(this.dgvTareasAcciones, _listAccionesEx);
                }
            }
        }

        /// <summary>
        /// Adds a wrapper with a task but no status or record. It is stored only once a status is
        /// chosen through the context menu or button3_Click. Unlike the other dialogs, the cancel
        /// flag is read from the child form itself.
        /// </summary>
        private void btnTareaAdd_Click(object sender, EventArgs e)
        {
            frmListTareas fac = new frmListTareas();
            fac.setParent(this, CRUD.SELECT);
            fac.ShowDialog();
            if (!fac.isCancel())
            {
                Tareas selTarea = (Tareas)fac.getSelectedObject();
                if (selTarea != null)
                {
                    MessageBox.Show(selTarea.ToString());
                    TareaAccionEx ta = new TareaAccionEx();
                    _listTareas.Add(selTarea);
                    ta._tarea = selTarea;
                    _listAccionesEx.Add(ta);
                }
                llenarGrillaCombo(this.dgvTareasAcciones, _listAccionesEx);
            }
        }

        /// <summary>
        /// Every row is stored with action type 3, not with idTipoAccion. Rows that have no
        /// status yet are skipped.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Assigning the inserted record to the wrapper makes a second run update it instead of
            // inserting a duplicate.
            foreach(TareaAccionEx ta in _listAccionesEx)
            {
                if (ta._estados == null)
                    continue;
                if (ta._tareaAccion == null)
                {                   
                    TareasAcciones ta2 = new TareasAcciones();
                    ta2.IdTarea = _tareaSelected.IdTarea ;
                    ta2.IdTipoAccion = 3;
                    ta2.IdAccion = ta._tarea.Id;
                    ta2.IdSubRegimen = sTag;
                    ta2.IdEstado = ta._estados.Id; 
                    SqlFactoryDA.getTareasAccionesDA().insert(ta2);
                    ta._tareaAccion = ta2;
                }
                else
                {
                    ta._tareaAccion.IdEstado = ta._estados.Id;
                    SqlFactoryDA.getTareasAccionesDA().update(ta._tareaAccion);
                }
            }
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the task list with an IdServicio parameter of 0. The chosen task becomes a new
        /// origin entry in the upper grid, not stored here. It is then made the current origin so
        /// its existing actions load below.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            frmListTareas fac = new frmListTareas();
            int selected = 0;            
            Parameters parameters = new Parameters();
            parameters.addParam("IdServicio", selected);
            fac.setParameters(parameters);

            fac.setParent(this, CRUD.SELECT);
            fac.ShowDialog();
            if (!isCancel())
            {
                Tareas selTarea = (Tareas)fac.getSelectedObject();
                if (selTarea != null)
                {
                    TareasAcciones ta = new TareasAcciones();
                    ta.IdSubRegimen = sTag;
                    ta.IdTarea = selTarea.Id;                                        
                    ta.IdTipoAccion = idTipoAccion;
                    listTareasAcciones.Add(ta);
                    llenarGrilla(this.dgvTareas, listTareasAcciones);
                    
                    _tareaSelected = ta;
                    doClick(_tareaSelected);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

    }
}
