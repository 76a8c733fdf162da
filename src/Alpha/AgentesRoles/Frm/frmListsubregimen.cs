using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Generica.Dao;
using Alpha.Util.Crud;

namespace Alpha.AgentesRoles.Frm
{
    /// <summary>
    /// List of the customs sub-regimes. Opened with setParent: in ABM mode it is a maintenance list
    /// (no Select button; Enter and double-click edit); in any other mode it picks one sub-regime,
    /// handing it to the parent through setSelectedObject and cancel(false). Add, change and delete
    /// go through frmsubregimen, which reads the sub-regime to load from this list's
    /// getSelectedObject(); the grid is reloaded after each.
    /// </summary>
    public partial class frmListsubregimen : Form, IParameters
    {
        private IParameters _parent = null;
        private CRUD _paramMode;
        private Parameters _param = null;
        private object _selectedObject = null;
        private bool _isCancel = false;

        public void cancel(bool value) { _isCancel = value; }
        public void setParameters(Parameters value) { _param = value; }
        public Parameters getParameters() { return _param; }
        public void setSelectedObject(object value) { _selectedObject = value; }
        /// <summary>
        /// The sub-regime frmsubregimen is to change or delete; null while adding one.
        /// </summary>
        public object getSelectedObject() { return _selectedObject; }
        public void setParent(IParameters parent, CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;
        }

        public frmListsubregimen()
        {
            InitializeComponent();
        }

        private subregimen getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0 && dgv.CurrentCell != null)
                return (subregimen)dgv.Rows[dgv.CurrentCell.RowIndex].Tag;
            return null;
        }

        private void llenarGrilla()
        {
            List<subregimen> list = subregimenDA.SelectAll();
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AutoGenerateColumns = false;

            DataGridViewTextBoxColumn colid = new DataGridViewTextBoxColumn();
            colid.HeaderText = "id";
            colid.Width = 100;
            dgv.Columns.Add(colid);
            DataGridViewTextBoxColumn coldescripcion = new DataGridViewTextBoxColumn();
            coldescripcion.HeaderText = "descripcion";
            coldescripcion.Width = 400;
            dgv.Columns.Add(coldescripcion);
            DataGridViewTextBoxColumn coltipo = new DataGridViewTextBoxColumn();
            coltipo.HeaderText = "tipo";
            coltipo.Width = 60;
            dgv.Columns.Add(coltipo);
            DataGridViewTextBoxColumn colextipo = new DataGridViewTextBoxColumn();
            colextipo.HeaderText = "extipo";
            colextipo.Width = 60;
            dgv.Columns.Add(colextipo);

            if (list != null)
            {
                foreach (subregimen item in list)
                {
                    int row = dgv.Rows.Add();
                    dgv.Rows[row].Tag = item;
                    dgv[0, row].Value = item.id;
                    dgv[1, row].Value = item.descripcion;
                    dgv[2, row].Value = item.tipo;
                    dgv[3, row].Value = item.extipo;
                }
            }
        }

        private void frmListsubregimen_Load(object sender, EventArgs e)
        {
            llenarGrilla();
            if (_paramMode == CRUD.ABM)
                toolStripMenu.Items.Remove(strBtnSelect);
        }

        /// <summary>
        /// Opens frmsubregimen in the given mode on the sub-regime in _selectedObject, then reloads
        /// the grid (the dialog does not report whether it saved).
        /// </summary>
        private void abrir(CRUD modo)
        {
            frmsubregimen f = new frmsubregimen();
            f.setFormParent(this, modo);
            f.ShowDialog(this);
            llenarGrilla();
        }

        public void frmInsert()
        {
            _selectedObject = null;
            abrir(CRUD.INSERT);
        }

        public void frmUpdate()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
                abrir(CRUD.UPDATE);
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
                    _parent.setSelectedObject(_selectedObject);
                    _parent.cancel(false);
                }
                Close();
            }
        }

        public void frmClose()
        {
            if (_parent != null)
                _parent.cancel(true);
            Close();
        }

        /// <summary>
        /// Enter and double-click edit in ABM mode and pick in the others.
        /// </summary>
        private void frmEnter()
        {
            if (_paramMode == CRUD.ABM)
                frmUpdate();
            else
                frmSelect();
        }

        private void frmListsubregimen_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: frmClose(); e.Handled = true; break;
                case Keys.Enter: frmEnter(); e.Handled = true; break;
                case Keys.F6: frmUpdate(); e.Handled = true; break;
                case Keys.Delete: frmDelete(); e.Handled = true; break;
                case Keys.Insert: frmInsert(); e.Handled = true; break;
            }
        }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
                frmEnter();
        }

        private void strBtnInsert_Click(object sender, EventArgs e) { frmInsert(); }
        private void strBtnOpen_Click(object sender, EventArgs e) { frmUpdate(); }
        private void strBtnDelete_Click(object sender, EventArgs e) { frmDelete(); }
        private void strBtnSelect_Click(object sender, EventArgs e) { frmSelect(); }
        private void strBtnSalir_Click(object sender, EventArgs e) { frmClose(); }
    }
}
