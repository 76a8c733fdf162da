/*
 * Lists every SeguimientoEstampillas record from the data access object in a read-only grid,
 * storing each record in its row's Tag so that actions can recover it from the current row.
 * setParent stores the caller and a CRUD mode, and Load and openOrSelect branch on that mode, so
 * setParent has to be called before the form loads. Picking a row passes the record to the parent
 * and sets the parent's cancel flag to false. Leaving with Escape or Salir sets that flag to true.
 * Editing opens frmSeguimientoEstampillasDatos modally, with this form as its parent, and rebuilds
 * the grid when the dialog closes.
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
    /// and delete go through frmSeguimientoEstampillasDatos, and the grid is reloaded after each.
    /// </summary>
    public partial class frmListSeguimientoEstampillas : Form, IParameters
    {
        private List<SeguimientoEstampillas> _listSeguimientoEstampillas = null;
        /// <summary>
        /// Created through the factory when the form is constructed, then reused for every reload.
        /// </summary>
        private SeguimientoEstampillasDA _SeguimientoEstampillasDA = SqlFactoryDA.getSeguimientoEstampillasDA();
        private IParameters _parent = null;
        private Parameters _param = null;
        /// <summary>
        /// frmUpdate and frmSelect set this to the current row's record, so getSelectedObject
        /// returns it while the edit dialog is open.
        /// </summary>
        private object _selectedObject = null;
        /// <summary>
        /// Changed only through cancel(). The form's own actions set the parent's flag, not this
        /// one.
        /// </summary>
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

        /// <summary>
        /// The last instance made by newForm. Forms built by calling the constructor directly are
        /// not tracked here.
        /// </summary>
        private static Form _me;

        public frmListSeguimientoEstampillas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes an earlier instance that is still open before creating a new one, so at most one
        /// form made through newForm is open at a time.
        /// </summary>
        public static Form newForm()
        {
            if (_me != null && !_me.IsDisposed)
                _me.Close();
            _me = new frmListSeguimientoEstampillas();
            return _me;
        }

        /// <summary>
        /// Returns null when the grid has no rows or no current cell. Otherwise the cast relies on
        /// llenarGrilla having tagged every row with its record.
        /// </summary>
        private SeguimientoEstampillas getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0 && dgv.CurrentCell != null)
                return (SeguimientoEstampillas)dgv.Rows[dgv.CurrentCell.RowIndex].Tag;
            return null;
        }

        /// <summary>
        /// Clears both rows and columns before adding them again, so reloading after an edit does
        /// not stack duplicate columns. A null list leaves only the headers.
        /// </summary>
        private void llenarGrilla()
        {
            _listSeguimientoEstampillas = _SeguimientoEstampillasDA.selectAll();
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
            col2.Width = 200;
            dgv.Columns.Add(col2);
            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.HeaderText = "Solicitud";
            col3.Width = 100;
            dgv.Columns.Add(col3);
            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            col4.HeaderText = "Liberacion Plaza";
            col4.Width = 100;
            dgv.Columns.Add(col4);
            DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
            col5.HeaderText = "Finalizacion";
            col5.Width = 100;
            dgv.Columns.Add(col5);
            DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();
            col6.HeaderText = "Urgente";
            col6.Width = 60;
            dgv.Columns.Add(col6);

            if (_listSeguimientoEstampillas != null)
            {
                foreach (SeguimientoEstampillas item in _listSeguimientoEstampillas)
                {
                    // The values must follow the column order built above. Urgente shows "Si" for
                    // any non-zero value, such as 1 or 2, and "No" for 0. The index that Rows.Add
                    // returns is used to attach the record.
                    int i = dgv.Rows.Add(item.CARPETA, item.DESPACHO, item.CLIENTE, fecha(item.FechaSolicitud),
                        fecha(item.FechaLiberacionPlaza), fecha(item.FechaDeFinalizacion), item.Urgente != 0 ? "Si" : "No");
                    dgv.Rows[i].Tag = item;
                }
            }
        }

        /// <summary>
        /// A null date gives an empty cell. Otherwise the day and month are padded to two digits,
        /// so day 5 of month 3 starts "05/03/", followed by the four-digit year. The slash is
        /// replaced by the current culture's date separator.
        /// </summary>
        private static string fecha(DateTime? value)
        {
            return value.HasValue ? value.Value.ToString("dd/MM/yyyy") : "";
        }

        /// <summary>
        /// The grid is filled before the mode check. In LIST mode the Select button is then removed
        /// from the tool strip.
        /// </summary>
        private void frmListSeguimientoEstampillas_Load(object sender, EventArgs e)
        {
            llenarGrilla();
            if (_paramMode == CRUD.LIST)
                toolStripMenu.Items.Remove(strBtnSelect);
        }

        /// <summary>
        /// Does nothing when no row is current. The grid is rebuilt only after the modal dialog
        /// returns, and the previously current row is not restored. Always returns 0.
        /// </summary>
        public int frmUpdate()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                frmSeguimientoEstampillasDatos frm = new frmSeguimientoEstampillasDatos();
                frm.setParent(this, CRUD.UPDATE);
                frm.ShowDialog();
                llenarGrilla();
            }
            return 0;
        }

        /// <summary>
        /// With no current row, nothing happens and the form stays open. With no parent, the form
        /// still closes.
        /// </summary>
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

        private void strBtnOpen_Click(object sender, EventArgs e) { frmUpdate(); }
        private void strBtnSelect_Click(object sender, EventArgs e) { frmSelect(); }
        private void strBtnSalir_Click(object sender, EventArgs e) { frmClose(); }

        /// <summary>
        /// RowIndex is -1 when the column header is double-clicked, so that case is ignored.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
                openOrSelect();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while the grid has focus. F6 edits
        /// in any mode, while Enter goes through openOrSelect.
        /// </summary>
        private void frmListSeguimientoEstampillas_KeyDown(object sender, KeyEventArgs e)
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
            }
        }
    }
}
