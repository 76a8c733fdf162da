/*
 * Shows task rows in a grid that is rebuilt from the data layer on load, on each change of the
 * search box, and after each dialog. The filters are read once at load into _idServicio and
 * _idTipoTarea. They feed every reload and also go to frmTareas as the service for new tasks. Two
 * flows share _isCancel: abrir sets it true before showing frmTareas and takes what the dialog
 * leaves in it as the save result, while frmSelect and frmClose set it for this list's own opener.
 * Each row's Tag holds its Tareas object, which the actions read back through
 * getTagFromSelectedRow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util.Crud;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// List of the task definitions (Tareas) not given de baja, by name. Opened with setParent:
    /// in LIST (ABM) mode Enter and double-click edit; in any other mode they pick the task,
    /// which goes to the parent through setSelectedObject with its cancel flag cleared (the
    /// list's own isCancel/getSelectedObject tell the same). The parameters "IdServicio" (the
    /// service's tasks and the common ones) and "TipoTarea" (a TIPOS_TAREAS kind) filter the
    /// list; they are read from the list's parameters, else from the parent's. Add, change and
    /// delete go through frmTareas, and the grid is reloaded after each.
    /// </summary>
    public partial class frmListTareas : Form, IParameters
    {
        /// <summary>
        /// Holds the last result of selectBy and is replaced on every reload; when it is null the
        /// grid is left with no rows.
        /// </summary>
        private List<Tareas> _listTareas = null;
        private IParameters _parent = null;
        private CRUD _paramMode;
        private Parameters _param = null;
        /// <summary>
        /// Holds the row being acted on: it is set before frmTareas opens for update or delete,
        /// cleared for insert and on close, and handed to the opener on select.
        /// </summary>
        private object _selectedObject = null;
        /// <summary>
        /// While frmTareas is open this says whether the dialog finished without saving; after
        /// frmSelect or frmClose it records the outcome for this list's opener.
        /// </summary>
        private bool _isCancel = false;
        /// <summary>
        /// Filters set by readFilters; they stay 0 when no parameter carries them.
        /// </summary>
        private int _idServicio = 0;
        private int _idTipoTarea = 0;

        public void setSelectedObject(object value) { _selectedObject = value; }
        public object getSelectedObject() { return _selectedObject; }
        public void setParameters(Parameters value) { _param = value; }
        public Parameters getParameters() { return _param; }
        public void setParent(IParameters parent, CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;
        }
        public IParameters getParent() { return _parent; }
        public bool isCancel() { return _isCancel; }
        public void cancel(bool value) { _isCancel = value; }

        public frmListTareas()
        {
            InitializeComponent();
        }

        private Tareas getTagFromSelectedRow()
        {
            // Returns null when the grid has no rows or no current cell, so each action below does
            // nothing on an empty list.
            if (dgv.RowCount > 0 && dgv.CurrentCell != null)
                return (Tareas)dgv.Rows[dgv.CurrentCell.RowIndex].Tag;
            return null;
        }

        private void readFilters()
        {
            // The list's own parameters win outright: if _param is set but lacks IdServicio, the
            // parent's value is not consulted.
            Parameters param = _param;
            if (param == null && _parent != null)
                param = _parent.getParameters();
            if (param == null)
                return;
            if (param.exists("IdServicio"))
                _idServicio = param.getInt32("IdServicio");
            if (param.exists("TipoTarea"))
                _idTipoTarea = param.getInt32("TipoTarea");
        }

        private void llenarGrilla()
        {
            // The search text is trimmed, so "  abc " searches for "abc"; this runs on every
            // keystroke through txtBuscar_TextChanged.
            _listTareas = SqlFactoryDA.getTareasDA().selectBy(_idServicio, _idTipoTarea, txtBuscar.Text.Trim());
            // Maps type Id to name for the Tipo column; a later duplicate Id overwrites the
            // earlier name.
            Dictionary<int, string> tipos = new Dictionary<int, string>();
            List<TipoTarea> listTipos = TipoTareaDA.SelectAll();
            if (listTipos != null)
                foreach (TipoTarea tipo in listTipos)
                    tipos[tipo.Id] = tipo.Nombre;

            // Rows are cleared before columns, and the columns are rebuilt on every call, so the
            // headers and widths below are the only column setup.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AutoGenerateColumns = false;
            string[] headers = { "Id", "Nombre", "Descripcion", "Tipo", "Plazo (dias)", "Vencimiento" };
            int[] widths = { 50, 220, 250, 100, 80, 80 };
            for (int i = 0; i < headers.Length; i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.HeaderText = headers[i];
                column.Width = widths[i];
                dgv.Columns.Add(column);
            }

            if (_listTareas != null)
            {
                foreach (Tareas item in _listTareas)
                {
                    int row = dgv.Rows.Add();
                    dgv.Rows[row].Tag = item;
                    dgv[0, row].Value = item.Id;
                    dgv[1, row].Value = item.Nombre;
                    dgv[2, row].Value = item.Descripcion;
                    // A task whose IdTipoTarea has no TipoTarea entry shows an empty Tipo.
                    dgv[3, row].Value = tipos.ContainsKey(item.IdTipoTarea) ? tipos[item.IdTipoTarea] : "";
                    dgv[4, row].Value = item.PlazoDias;
                    // Only the value 1 shows "Si"; 0, 2 or any other value shows "No".
                    dgv[5, row].Value = item.ConVencimiento == 1 ? "Si" : "No";
                }
            }
        }

        private void frmListTareas_Load(object sender, EventArgs e)
        {
            // Filters must be read before the first fill, since llenarGrilla uses them.
            readFilters();
            llenarGrilla();
        }

        /// <summary>
        /// Opens frmTareas on the row in _selectedObject (none for ADD), with the list's service
        /// as the new task's; gives true unless the dialog was left without saving.
        /// </summary>
        private bool abrir(CRUD modo)
        {
            frmTareas f = new frmTareas();
            Parameters param = new Parameters();
            param.addParam("IdServicio", _idServicio);
            f.setParameters(param);
            f.setParent(this, modo);
            // Preset to true, so closing the dialog without a call to cancel(false) on this list
            // counts as not saved.
            _isCancel = true;
            f.ShowDialog(this);
            f.Dispose();
            bool saved = !_isCancel;
            llenarGrilla();
            return saved;
        }

        public int frmInsert()
        {
            // Cleared so the dialog sees no current task when adding.
            _selectedObject = null;
            abrir(CRUD.ADD);
            return 0;
        }

        public int frmUpdate()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
                abrir(CRUD.UPDATE);
            return 0;
        }

        public void frmDelete()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
                abrir(CRUD.DELETE);
        }

        public void frmSelect()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                if (_parent != null)
                {
                    // The opener gets the Tareas object from the row Tag, and its cancel flag is
                    // cleared.
                    _parent.setSelectedObject(_selectedObject);
                    _parent.cancel(false);
                }
                _isCancel = false;
                Close();
            }
        }

        public void frmClose()
        {
            // On Escape or Salir the opener's flag is set to true and nothing is handed over.
            _selectedObject = null;
            if (_parent != null)
                _parent.cancel(true);
            _isCancel = true;
            Close();
        }

        /// <summary>
        /// Enter and double-click edit in LIST (ABM) mode and pick in the others.
        /// </summary>
        private void frmEnter()
        {
            if (_paramMode == CRUD.LIST)
                frmUpdate();
            else
                frmSelect();
        }

        private void frmListTareas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: frmClose(); e.Handled = true; break;
                case Keys.Enter: frmEnter(); e.Handled = true; break;
                case Keys.F6: frmUpdate(); e.Handled = true; break;
                case Keys.Delete:
                    // While the search box has focus, Delete is left to it, so the key removes
                    // text there instead of a task.
                    if (!txtBuscar.Focused) { frmDelete(); e.Handled = true; }
                    break;
                case Keys.Insert: frmInsert(); e.Handled = true; break;
            }
        }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks carry RowIndex -1 and are skipped.
            if (e.RowIndex >= 0)
                frmEnter();
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            llenarGrilla();
        }

        private void strBtnInsert_Click(object sender, EventArgs e) { frmInsert(); }
        private void strBtnOpen_Click(object sender, EventArgs e) { frmUpdate(); }
        private void strBtnDelete_Click(object sender, EventArgs e) { frmDelete(); }
        private void strBtnSelect_Click(object sender, EventArgs e) { frmSelect(); }
        private void strBtnSalir_Click(object sender, EventArgs e) { frmClose(); }
    }
}
