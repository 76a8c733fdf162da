/*
 * Manages task templates in a window with two grids: the upper one lists every template the
 * template store returns, and the lower one lists the tasks of whichever template row is current.
 * Loading and every change of the current template rebuild the task grid from scratch, looking up
 * each task's stage and task names. Adding, changing and removing template tasks go through a
 * modal frmTemplatesTareas that gets this form as its parent and reads its target id from getID;
 * the task grid is reloaded afterwards. Picking a template reports it to an IParameters parent
 * (the object) or an ICRUD parent (its Id), and closing without a pick marks both kinds of parent
 * as cancelled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util.Crud;
using Template = Alpha.DAO.Seguimiento.Entities.Templates;

namespace Alpha.Seguimiento.Templates
{
    /// <summary>
    /// List of the task templates (Templates) and, beside it, the tasks of the chosen template
    /// (TemplatesTareas: stage and task). The template's tasks are added, changed and removed
    /// through frmTemplatesTareas, which takes from getID() the template (to add) or the
    /// template's task row (to change or remove). Opened with setParent: Select hands the chosen
    /// template to the parent through setSelectedObject with its cancel flag cleared.
    /// </summary>
    public partial class frmListTemplates : Form, IParameters, ICRUD
    {
        /// <summary>
        /// The single instance newForm hands out.
        /// </summary>
        private static Form _me;

        /// <summary>
        /// Filled by llenarGrilla from selectAll; a null result leaves the template grid empty.
        /// </summary>
        private List<Template> _listTemplates = null;
        private IParameters _parent = null;
        /// <summary>
        /// Set by setParent or setFormParent, whichever ran last; it decides what Enter does (see
        /// frmEnter) and whether a double-click on a template picks it.
        /// </summary>
        private CRUD _paramMode;
        private Parameters _param = null;
        private object _selectedObject = null;
        /// <summary>
        /// Answers isCancel for IParameters callers, while _cancel below answers getCancel for the
        /// ICRUD side; the two flags are kept apart.
        /// </summary>
        private bool _isCancel = false;
        private ICRUD _formParent = null;
        /// <summary>
        /// Set to true before each frmTemplatesTareas dialog, so getCancel reports a cancel unless
        /// the dialog clears it through setCancel.
        /// </summary>
        private bool _cancel = false;
        /// <summary>
        /// Holds two kinds of id: a template Id before an insert, and a template-task Id before an
        /// update or delete.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;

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

        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }
        public void setIndex(int value) { _index = value; }
        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _paramMode = modo;
        }
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }
        /// <summary>
        /// The template whose task is being added, or the template's task being changed or
        /// removed; frmTemplatesTareas reads it when it is opened.
        /// </summary>
        public int getID() { return _index; }
        public int getID2() { return _index2; }

        public frmListTemplates()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes the instance handed out before, if any, and gives a new one.
        /// </summary>
        public static Form newForm()
        {
            // Closing the old window first keeps a single list window open; an instance that is
            // already disposed is simply replaced.
            if (_me != null && !_me.IsDisposed)
                _me.Close();
            _me = new frmListTemplates();
            return _me;
        }

        private Template getTemplateSelected()
        {
            // The entity comes from the row's Tag, which llenarGrilla sets, not from the cell
            // values; the result is null when the grid is empty or has no current cell.
            if (dgv.RowCount > 0 && dgv.CurrentCell != null)
                return (Template)dgv.Rows[dgv.CurrentCell.RowIndex].Tag;
            return null;
        }

        private TemplatesTareas getTareaSelected()
        {
            // Same rule for the task grid, whose row Tags llenarGrillaTareas fills with
            // TemplatesTareas.
            if (dgvTareas.RowCount > 0 && dgvTareas.CurrentCell != null)
                return (TemplatesTareas)dgvTareas.Rows[dgvTareas.CurrentCell.RowIndex].Tag;
            return null;
        }

        private static DataGridViewTextBoxColumn column(string header, int width)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.HeaderText = header;
            column.Width = width;
            return column;
        }

        private void llenarGrilla()
        {
            _listTemplates = SqlFactoryDA.getTemplateDA().selectAll();
            dgv.Rows.Clear();
            // Columns are cleared and added again on every call, so calling this more than once
            // never duplicates them.
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.Columns.Add(column("Id", 50));
            dgv.Columns.Add(column("Template", 220));
            if (_listTemplates != null)
            {
                foreach (Template item in _listTemplates)
                {
                    int row = dgv.Rows.Add();
                    dgv.Rows[row].Tag = item;
                    dgv[0, row].Value = item.Id;
                    dgv[1, row].Value = item.Nombre;
                }
            }
            // Called directly so the task grid is rebuilt even when no SelectionChanged fires, for
            // example when the template list comes back empty.
            llenarGrillaTareas();
        }

        /// <summary>
        /// The tasks of the current template, by stage and order, with the stage's and task's
        /// names.
        /// </summary>
        private void llenarGrillaTareas()
        {
            dgvTareas.Rows.Clear();
            dgvTareas.Columns.Clear();
            dgvTareas.AllowUserToAddRows = false;
            dgvTareas.AllowUserToDeleteRows = false;
            dgvTareas.AutoGenerateColumns = false;
            dgvTareas.Columns.Add(column("Id", 50));
            dgvTareas.Columns.Add(column("Solapa / Estado", 130));
            dgvTareas.Columns.Add(column("Tarea", 250));
            dgvTareas.Columns.Add(column("Orden", 50));

            // The columns are rebuilt before this check, so with no current template the task grid
            // keeps only its headers.
            Template template = getTemplateSelected();
            if (template == null)
                return;
            foreach (TemplatesTareas item in TemplatesTareasDA.SelectByIdTemplate(template.Id))
            {
                // Each task makes two lookups by id, so a template with 10 tasks makes 20 lookups
                // on every rebuild.
                Estados estado = SqlFactoryDA.getEstadosDA().selectById(item.IdEstado);
                Tareas tarea = SqlFactoryDA.getTareasDA().selectById(item.IdTarea);
                int row = dgvTareas.Rows.Add();
                dgvTareas.Rows[row].Tag = item;
                dgvTareas[0, row].Value = item.Id;
                // When a stage or task is not found, its bare numeric id is shown instead of a
                // name; for example, stage 7 shows as "7".
                dgvTareas[1, row].Value = estado != null ? estado.Nombre : item.IdEstado.ToString();
                dgvTareas[2, row].Value = tarea != null ? tarea.Nombre : item.IdTarea.ToString();
                dgvTareas[3, row].Value = item.Orden;
            }
        }

        private void frmListTemplates_Load(object sender, EventArgs e)
        {
            llenarGrilla();
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps the lower grid in step with the current template row.
            llenarGrillaTareas();
        }

        /// <summary>
        /// Opens frmTemplatesTareas in the mode it spells (Select adds, Update changes, Delete
        /// removes) on the row getID() gives, then reloads the template's tasks.
        /// </summary>
        private void abrir(CRUD modo)
        {
            _cancel = true;
            frmTemplatesTareas f = new frmTemplatesTareas();
            f.setFormParent(this, modo);
            f.ShowDialog(this);
            // A form shown with ShowDialog is not disposed on close, so it is disposed here. The
            // task grid reloads afterwards whatever the dialog did, even when it was cancelled.
            f.Dispose();
            llenarGrillaTareas();
        }

        /// <summary>
        /// Adds a task to the current template.
        /// </summary>
        public int frmInsert()
        {
            Template template = getTemplateSelected();
            if (template != null)
            {
                _index = template.Id;
                abrir(CRUD.Select);
            }
            // Always returns 0, whether or not a template was current; with none, no dialog opens.
            return 0;
        }

        public int frmUpdate()
        {
            TemplatesTareas tarea = getTareaSelected();
            if (tarea != null)
            {
                // Here _index is the task row's Id, not the template's.
                _index = tarea.Id;
                abrir(CRUD.Update);
            }
            return 0;
        }

        public void frmDelete()
        {
            TemplatesTareas tarea = getTareaSelected();
            if (tarea != null)
            {
                _index = tarea.Id;
                abrir(CRUD.Delete);
            }
        }

        public void frmSelect()
        {
            // With no current template nothing happens and the window stays open.
            _selectedObject = getTemplateSelected();
            if (_selectedObject != null)
            {
                if (_parent != null)
                {
                    _parent.setSelectedObject(_selectedObject);
                    _parent.cancel(false);
                }
                if (_formParent != null)
                {
                    // The ICRUD parent gets only the template's Id, while the IParameters parent
                    // gets the whole Template.
                    _formParent.setRet(((Template)_selectedObject).Id);
                    _formParent.setCancel(false);
                }
                _isCancel = false;
                Close();
            }
        }

        public void frmClose()
        {
            // Both kinds of parent are told the user cancelled before the window closes.
            if (_parent != null)
                _parent.cancel(true);
            if (_formParent != null)
                _formParent.setCancel(true);
            _isCancel = true;
            Close();
        }

        /// <summary>
        /// Enter and double-click change the template's task in LIST (ABM) mode and pick the
        /// template in the others.
        /// </summary>
        private void frmEnter()
        {
            if (_paramMode == CRUD.LIST)
                frmUpdate();
            else
                frmSelect();
        }

        private void frmListTemplates_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Delete and F6 act on the current row of the task grid, whichever grid has focus;
                // Enter goes by mode.
                case Keys.Escape: frmClose(); e.Handled = true; break;
                case Keys.Enter: frmEnter(); e.Handled = true; break;
                case Keys.F6: frmUpdate(); e.Handled = true; break;
                case Keys.Delete: frmDelete(); e.Handled = true; break;
                case Keys.Insert: frmInsert(); e.Handled = true; break;
            }
        }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // In LIST mode a double-click on a template does nothing; only the task grid opens
            // rows for change.
            if (e.RowIndex >= 0 && _paramMode != CRUD.LIST)
                frmSelect();
        }

        private void dgvTareas_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
                frmUpdate();
        }

        /// <summary>
        /// The toolbar buttons run the same actions as the keys.
        /// </summary>
        private void strBtnInsert_Click(object sender, EventArgs e) { frmInsert(); }
        private void strBtnOpen_Click(object sender, EventArgs e) { frmUpdate(); }
        private void strBtnDelete_Click(object sender, EventArgs e) { frmDelete(); }
        private void strBtnSelect_Click(object sender, EventArgs e) { frmSelect(); }
        private void strBtnSalir_Click(object sender, EventArgs e) { frmClose(); }
    }
}
