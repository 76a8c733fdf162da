/*
 * Shows every Reintegros record in a read-only grid and routes add, edit, delete and pick actions
 * from the toolbar, the keyboard and double-clicks. The caller sets itself and a mode with
 * setParent. In CRUD.LIST mode Enter and double-click edit the row; in any other mode they pick
 * it. Add, edit and delete each open frmReintegros modally with this form as its parent, then
 * rebuild the grid. Each grid row carries its entity in Tag. _selectedObject holds the row being
 * edited, deleted or picked, and a pick reaches the parent through setSelectedObject.
 */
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
    /// List of the guarantee states. Opened with setParent: in ABM (LIST) mode it is a maintenance
    /// list (no Select button; Enter and double-click edit); in any other mode Enter, double-click
    /// and Select hand the row's EstadoGarantia to the parent and clear its cancel flag. Add, change
    /// and delete go through frmReintegros, and the grid is reloaded after each.
    /// </summary>
    public partial class frmListReintegros : Form, IParameters
    {
        /// <summary>
        /// Replaced on every grid rebuild. It may be null, in which case the grid gets headers but
        /// no rows.
        /// </summary>
        private List<Reintegros> _listReintegros = null;
        private ReintegrosDA _ReintegrosDA = SqlFactoryDA.getReintegrosDA();
        private IParameters _parent = null;
        /// <summary>
        /// Only stored and returned through the IParameters accessors; nothing in this form reads
        /// it.
        /// </summary>
        private Parameters _param = null;
        private object _selectedObject = null;
        /// <summary>
        /// Changed only through cancel(). The form's own actions report to the parent's flag, not
        /// to this one.
        /// </summary>
        private bool _isCancel;
        /// <summary>
        /// Chosen by the caller in setParent. CRUD.LIST switches Enter and double-click from
        /// picking to editing and removes Select on load.
        /// </summary>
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

        /// <summary>
        /// Last instance handed out by newForm, shared by every caller of it.
        /// </summary>
        private static Form _me;

        public frmListReintegros()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes the previous newForm instance if it is not yet disposed, then creates and
        /// remembers a new one, so repeated calls do not stack windows.
        /// </summary>
        public static Form newForm()
        {
            if (_me != null && !_me.IsDisposed)
                _me.Close();
            _me = new frmListReintegros();
            return _me;
        }

        /// <summary>
        /// Returns null when the grid is empty or has no current cell. The cast holds because
        /// llenarGrilla tags every row with a Reintegros.
        /// </summary>
        private Reintegros getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0 && dgv.CurrentCell != null)
                return (Reintegros)dgv.Rows[dgv.CurrentCell.RowIndex].Tag;
            return null;
        }

        /// <summary>
        /// Clears columns as well as rows, so it can run again after any dialog without duplicating
        /// columns.
        /// </summary>
        private void llenarGrilla()
        {
            _listReintegros = _ReintegrosDA.selectAll();
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AutoGenerateColumns = false;

            DataGridViewTextBoxColumn col0 = new DataGridViewTextBoxColumn();
            col0.HeaderText = "Carpeta";
            col0.Width = 90;
            dgv.Columns.Add(col0);
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.HeaderText = "Despacho";
            col1.Width = 130;
            dgv.Columns.Add(col1);
            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.HeaderText = "Cliente";
            col2.Width = 180;
            dgv.Columns.Add(col2);
            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.HeaderText = "Mercaderia";
            col3.Width = 180;
            dgv.Columns.Add(col3);
            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            col4.HeaderText = "Fecha Oficializacion";
            col4.Width = 110;
            dgv.Columns.Add(col4);
            DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
            col5.HeaderText = "Monto";
            col5.Width = 80;
            dgv.Columns.Add(col5);
            DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();
            col6.HeaderText = "Estado";
            col6.Width = 100;
            dgv.Columns.Add(col6);
            DataGridViewTextBoxColumn col7 = new DataGridViewTextBoxColumn();
            col7.HeaderText = "Observacion";
            col7.Width = 200;
            dgv.Columns.Add(col7);

            if (_listReintegros != null)
            {
                foreach (Reintegros item in _listReintegros)
                {
                    // Values follow the column order set above. The date is added as dd/MM/yyyy
                    // text, so that column holds strings rather than dates.
                    int i = dgv.Rows.Add(item.Carpeta, item.NumeroOficializacion, item.Cliente, item.Mercaderia,
                        item.FechaOficializacion.ToString("dd/MM/yyyy"), item.MONTO, item.EstadoReintegro, item.ObservacionReintegro);
                    dgv.Rows[i].Tag = item;
                }
            }
        }

        private void frmListReintegros_Load(object sender, EventArgs e)
        {
            llenarGrilla();
            // The grid is filled first. In maintenance mode there is nothing to pick, so Select
            // leaves the toolbar; Enter still works and edits instead.
            if (_paramMode == CRUD.LIST)
                toolStripMenu.Items.Remove(strBtnSelect);
        }

        /// <summary>
        /// Leaves _selectedObject as it was and reloads the grid whether or not anything was saved;
        /// always returns 0.
        /// </summary>
        public int frmInsert()
        {
            frmReintegros frm = new frmReintegros();
            frm.setParent(this, CRUD.INSERT);
            frm.ShowDialog();
            llenarGrilla();
            return 0;
        }

        public int frmUpdate()
        {
            // Set before the dialog opens, so getSelectedObject on this form returns the row being
            // edited while the dialog is up. With no current row nothing opens, and 0 is still
            // returned.
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                frmReintegros frm = new frmReintegros();
                frm.setParent(this, CRUD.Load);
                frm.ShowDialog();
                llenarGrilla();
            }
            return 0;
        }

        public void frmDelete()
        {
            // Same flow as frmUpdate but in CRUD.DELETE mode; the reload drops a removed record
            // from the grid.
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                frmReintegros frm = new frmReintegros();
                frm.setParent(this, CRUD.DELETE);
                frm.ShowDialog();
                llenarGrilla();
            }
        }

        public void frmSelect()
        {
            // The form closes only when a row is current; with an empty grid the press is ignored.
            // Without a parent it still closes, and the pick stays readable through
            // getSelectedObject.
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

        /// <summary>
        /// Closing by the window's close box bypasses this, so the parent's flag then keeps
        /// whatever value it had.
        /// </summary>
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
            // RowIndex is -1 on the column header, so double-clicking a header does nothing.
            if (e.RowIndex >= 0)
                openOrSelect();
        }

        private void frmListReintegros_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts work whichever control has focus. F6 always
            // edits, even in pick mode, while Enter follows the mode through openOrSelect.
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
