/*
 * Lets the user pick one SeguimientoEstadoLna record from a read-only grid of every stored one,
 * with each state id shown as its description. The form starts out cancelled, on both its own flag
 * and the parent's. Only a pick by Enter, double-click or Select clears those flags before
 * closing. Esc, Salir or the close box leave them set. The picked record stays in _selectedObject
 * for the caller to read through getSelectedObject.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util.Crud;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Picks a licence (LNA) among every one stored, to link it to another DJAI folder. Opened
    /// with setParent; the licence picked goes to getSelectedObject and the parent's cancel flag
    /// is cleared; leaving without a pick sets it.
    /// </summary>
    public partial class frmListSeguimientoEstadoLna : Form, IParameters
    {
        private IParameters _parent = null;
        /// <summary>
        /// Stored by setParent but never read; the form behaves the same in every mode.
        /// </summary>
        private CRUD _paramMode;
        private Parameters _param = null;
        private object _selectedObject = null;
        private bool _isCancel = false;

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

        public frmListSeguimientoEstadoLna()
        {
            InitializeComponent();
        }

        private void llenarGrilla()
        {
            // Maps state ids to descriptions. The indexer lets a later duplicate id overwrite an
            // earlier one, where Add would throw.
            Dictionary<int, string> estados = new Dictionary<int, string>();
            foreach (EstadosLna estado in SqlFactoryDA.getEstadosLnaDA().selectAll())
                estados[estado.Id] = estado.Descripcion;

            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            // headers and widths are parallel arrays of six entries. The loop runs over
            // headers.Length, so widths must be at least as long.
            string[] headers = { "Id", "Carpeta", "LNA", "Nro. Tramite", "Nro. Licencia", "Estado" };
            int[] widths = { 50, 120, 120, 120, 120, 100 };
            for (int i = 0; i < headers.Length; i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.HeaderText = headers[i];
                column.Width = widths[i];
                dgv.Columns.Add(column);
            }
            foreach (SeguimientoEstadoLna lna in SqlFactoryDA.getSeguimientoEstadoLnaDA().selectAll())
            {
                // An empty row is added first and its cells are filled by column index, which must
                // match headers. For example, index 2 is LNA.
                int row = dgv.Rows.Add();
                dgv.Rows[row].Tag = lna;
                dgv[0, row].Value = lna.Id;
                dgv[1, row].Value = lna.Carpeta;
                dgv[2, row].Value = lna.LNA;
                dgv[3, row].Value = lna.NroTramite;
                dgv[4, row].Value = lna.NroLicencia;
                // A state id missing from the lookup shows as an empty cell instead of throwing.
                dgv[5, row].Value = estados.ContainsKey(lna.EstadoLna) ? estados[lna.EstadoLna] : "";
            }
        }

        private void frmListSeguimientoEstadoLna_Load(object sender, EventArgs e)
        {
            // Set as cancelled on load, so closing by the close box, which has no handler here,
            // reports a cancel to both this form and the parent.
            _isCancel = true;
            if (_parent != null)
                _parent.cancel(true);
            llenarGrilla();
        }

        public void frmSelect()
        {
            // With no current row the call returns and the form stays open.
            if (dgv.RowCount == 0 || dgv.CurrentCell == null)
                return;
            _selectedObject = dgv.Rows[dgv.CurrentCell.RowIndex].Tag;
            _isCancel = false;
            if (_parent != null)
                _parent.cancel(false);
            Close();
        }

        public void frmClose()
        {
            // Clears any earlier pick, so getSelectedObject returns null after a cancel instead of
            // a stale record.
            _selectedObject = null;
            _isCancel = true;
            if (_parent != null)
                _parent.cancel(true);
            Close();
        }

        private void frmListSeguimientoEstadoLna_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: frmClose(); e.Handled = true; break;
                case Keys.Enter: frmSelect(); e.Handled = true; break;
            }
        }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
                frmSelect();
        }

        private void strBtnSelect_Click(object sender, EventArgs e) { frmSelect(); }
        private void strBtnSalir_Click(object sender, EventArgs e) { frmClose(); }
    }
}
