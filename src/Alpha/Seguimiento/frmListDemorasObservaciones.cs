/*
 * Shows the observations stored for one delay and lets the user pick one for the calling form. The
 * delay must be set through setParameters under "Demora" before Load. llenarGrilla looks up its
 * observations by Id with DemorasObservacionesDA and keeps each entity in its row's Tag. Pick and
 * close report to the parent through setSelectedObject and cancel.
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
    /// Picker of the preset observations of one kind of delay, given as the parameter "Demora"
    /// (a Demoras). Enter, double-click and Select hand the row's DemorasObservaciones to the
    /// parent and clear its cancel flag; Escape closes and sets it.
    /// </summary>
    public partial class frmListDemorasObservaciones : Form, IParameters
    {
        private List<DemorasObservaciones> _listObservaciones = null;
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

        public frmListDemorasObservaciones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns null when the grid is empty or has no current cell. Otherwise it returns the
        /// entity that llenarGrilla stored in the row's Tag.
        /// </summary>
        private DemorasObservaciones getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0 && dgv.CurrentCell != null)
                return (DemorasObservaciones)dgv.Rows[dgv.CurrentCell.RowIndex].Tag;
            return null;
        }

        private void llenarGrilla()
        {
            // If no parameters were set, "Demora" is absent, or its value is not a Demoras, the
            // result is null. In that case no query runs and the grid shows headers with no rows.
            Demoras demora = _param != null && _param.exists("Demora") ? _param.getObject("Demora") as Demoras : null;
            // For example, a Demoras with Id 7 fills the grid with whatever selectByIdDemora
            // returns for 7.
            _listObservaciones = demora == null ? null : DemorasObservacionesDA.selectByIdDemora(demora.Id);
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AutoGenerateColumns = false;

            DataGridViewTextBoxColumn colObservaciones = new DataGridViewTextBoxColumn();
            colObservaciones.HeaderText = "Observaciones";
            colObservaciones.Width = 450;
            dgv.Columns.Add(colObservaciones);

            if (_listObservaciones != null)
            {
                foreach (DemorasObservaciones item in _listObservaciones)
                {
                    int i = dgv.Rows.Add(item.Observaciones);
                    dgv.Rows[i].Tag = item;
                }
            }
        }

        private void frmListDemorasObservaciones_Load(object sender, EventArgs e)
        {
            llenarGrilla();
        }

        /// <summary>
        /// With no current row, nothing changes and the form stays open. Otherwise the parent
        /// receives the observation and a cleared cancel flag, and then this form closes.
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

        /// <summary>
        /// The set flag tells the caller that no observation was chosen, since frmSelect clears the
        /// same flag.
        /// </summary>
        public void frmClose()
        {
            if (_parent != null)
                _parent.cancel(true);
            Close();
        }

        private void openOrSelect()
        {
            frmSelect();
        }

        private void strBtnSelect_Click(object sender, EventArgs e) { frmSelect(); }
        private void strBtnSalir_Click(object sender, EventArgs e) { frmClose(); }

        /// <summary>
        /// RowIndex is -1 on the column header, so a double-click there is ignored.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
                openOrSelect();
        }

        /// <summary>
        /// Only Escape and Return are handled here; other keys go on as usual.
        /// </summary>
        private void frmListDemorasObservaciones_KeyDown(object sender, KeyEventArgs e)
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
            }
        }
    }
}
