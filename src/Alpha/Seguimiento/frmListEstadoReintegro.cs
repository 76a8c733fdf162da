using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util.Crud;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// List of the refund states. Opened with setParent: in ABM (LIST) mode it is a maintenance
    /// list (no Select button; Enter and double-click edit); in any other mode Enter, double-click
    /// and Select hand the row's EstadoReintegro to the parent and clear its cancel flag. Add, change
    /// and delete go through frmEstadoReintegro, and the grid is reloaded after each.
    /// </summary>
    public partial class frmListEstadoReintegro : Form, IParameters
    {
        private List<EstadoReintegro> _listEstadoReintegro = null;
        private EstadoReintegroDA _EstadoReintegroDA = SqlFactoryDA.getEstadoReintegroDA();
        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;
        private bool _isCancel;
        private CRUD _paramMode;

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

        public frmListEstadoReintegro()
        {
            InitializeComponent();
        }

        private EstadoReintegro getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0 && dgv.CurrentCell != null)
                return (EstadoReintegro)dgv.Rows[dgv.CurrentCell.RowIndex].Tag;
            return null;
        }

        private void llenarGrilla()
        {
            _listEstadoReintegro = _EstadoReintegroDA.selectAll();
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AutoGenerateColumns = false;

            DataGridViewTextBoxColumn colID = new DataGridViewTextBoxColumn();
            colID.HeaderText = "ID";
            colID.Width = 60;
            dgv.Columns.Add(colID);
            DataGridViewTextBoxColumn colNombre = new DataGridViewTextBoxColumn();
            colNombre.HeaderText = "Nombre";
            colNombre.Width = 150;
            dgv.Columns.Add(colNombre);
            DataGridViewTextBoxColumn colDescripcion = new DataGridViewTextBoxColumn();
            colDescripcion.HeaderText = "Descripcion";
            colDescripcion.Width = 250;
            dgv.Columns.Add(colDescripcion);

            if (_listEstadoReintegro != null)
            {
                foreach (EstadoReintegro item in _listEstadoReintegro)
                {
                    int i = dgv.Rows.Add(item.ID, item.Nombre, item.Descripcion);
                    dgv.Rows[i].Tag = item;
                }
            }
        }

        private void frmListEstadoReintegro_Load(object sender, EventArgs e)
        {
            llenarGrilla();
            if (_paramMode == CRUD.LIST)
                toolStripMenu.Items.Remove(strBtnSelect);
        }

        public int frmInsert()
        {
            frmEstadoReintegro frm = new frmEstadoReintegro();
            frm.setParent(this, CRUD.INSERT);
            frm.ShowDialog();
            llenarGrilla();
            return 0;
        }

        public int frmUpdate()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                frmEstadoReintegro frm = new frmEstadoReintegro();
                frm.setParent(this, CRUD.UPDATE);
                frm.ShowDialog();
                llenarGrilla();
            }
            return 0;
        }

        public void frmDelete()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                frmEstadoReintegro frm = new frmEstadoReintegro();
                frm.setParent(this, CRUD.DELETE);
                frm.ShowDialog();
                llenarGrilla();
            }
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
        /// Enter and double-click edit in ABM (LIST) mode and pick in any other.
        /// </summary>
        private void openOrSelect()
        {
            if (_paramMode == CRUD.LIST)
                frmUpdate();
            else
                frmSelect();
        }

        private void strBtnInsert_Click(object sender, EventArgs e) { frmInsert(); }
        private void strBtnDelete_Click(object sender, EventArgs e) { frmDelete(); }
        private void strBtnOpen_Click(object sender, EventArgs e) { frmUpdate(); }
        private void strBtnSelect_Click(object sender, EventArgs e) { frmSelect(); }
        private void strBtnSalir_Click(object sender, EventArgs e) { frmClose(); }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
                openOrSelect();
        }

        private void frmListEstadoReintegro_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.Return:
                    openOrSelect();
                    e.Handled = true;
                    break;
                case Keys.F6:
                    frmUpdate();
                    e.Handled = true;
                    break;
                case Keys.Delete:
                    frmDelete();
                    e.Handled = true;
                    break;
                case Keys.Insert:
                    frmInsert();
                    e.Handled = true;
                    break;
            }
        }
    }
}
