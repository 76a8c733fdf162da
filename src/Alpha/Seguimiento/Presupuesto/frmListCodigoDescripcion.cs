/*
 * Base list form that shows rows of code, description and a hidden payload, filters them as the
 * user types and hands the payload of the chosen row to the parent. Subclasses override getFilas;
 * Load reads it once into _lista, txtBuscar rebuilds the grid from that copy, and frmSelect reads
 * the payload back from the row's Tag. The parent learns the outcome through setSelectedObject
 * followed by cancel(false), or through cancel(true) on Cancelar or Escape.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Util.Crud;

namespace Alpha.Seguimiento.Presupuesto
{
    /// <summary>
    /// Picker of a code-and-description list for frmPresupuesto (setParent(this, CRUD.CHOICE)):
    /// Enter, double-click or Seleccionar hands the chosen row's object to the parent
    /// (setSelectedObject, cancel(false)); Esc or Cancelar reports cancel(true). Each picker gives
    /// its rows through getFilas.
    /// </summary>
    public partial class frmListCodigoDescripcion : Form, IParameters
    {
        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;
        private bool _isCancel;
        private CRUD _paramMode;
        /// <summary>
        /// Full unfiltered rows, filled once in Load; it is null before Load, and filtering then
        /// shows an empty grid.
        /// </summary>
        private List<object[]> _lista = null;

        public frmListCodigoDescripcion()
        {
            InitializeComponent();
        }

        public void setSelectedObject(object value) { _selectedObject = value; }
        public object getSelectedObject() { return _selectedObject; }
        public void setParameters(Parameters value) { _param = value; }
        public Parameters getParameters() { return _param; }
        public void cancel(bool value) { _isCancel = value; }
        public bool isCancel() { return _isCancel; }

        public void setParent(IParameters parent, CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;
        }

        /// <summary>
        /// The rows of the list: { code, description, object handed to the parent }.
        /// </summary>
        protected virtual IEnumerable<object[]> getFilas()
        {
            // Empty by default, so the base form on its own shows no rows.
            return new object[0][];
        }

        private void frmListCodigoDescripcion_Load(object sender, EventArgs e)
        {
            // Copying into a list enumerates getFilas once; the subclasses' iterators would
            // otherwise rerun their query on every filter pass.
            _lista = new List<object[]>(getFilas());
            llenarGrilla(_lista);
        }

        private void llenarGrilla(List<object[]> lista)
        {
            dgv.Rows.Clear();
            foreach (object[] item in lista)
            {
                // Each row array needs at least three elements: the first two become the visible
                // cells and the third is kept in the row's Tag.
                int i = dgv.Rows.Add(item[0], item[1]);
                dgv.Rows[i].Tag = item[2];
            }
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            List<object[]> filtrada = new List<object[]>();
            // Matching ignores case and runs on "code description". For example, the row {"AR",
            // "Argentina"} gives "AR ARGENTINA", and typing " r arg " (trimmed and raised to "R
            // ARG") keeps it. Empty text keeps all rows.
            string texto = txtBuscar.Text.Trim().ToUpper();
            if (_lista != null)
                foreach (object[] item in _lista)
                    if (texto == "" || (item[0] + " " + item[1]).ToUpper().Contains(texto))
                        filtrada.Add(item);
            llenarGrilla(filtrada);
        }

        public void frmSelect()
        {
            if (dgv.CurrentRow == null) return;
            _selectedObject = dgv.CurrentRow.Tag;
            if (_parent != null)
            {
                // The selection is set before cancel(false), so the parent already holds the
                // object when it sees that the dialog was not cancelled.
                _parent.setSelectedObject(_selectedObject);
                _parent.cancel(false);
            }
            this.Close();
        }

        public void frmClose()
        {
            if (_parent != null) _parent.cancel(true);
            this.Close();
        }

        private void btnSeleccionar_Click(object sender, EventArgs e) { frmSelect(); }
        private void btnCancelar_Click(object sender, EventArgs e) { frmClose(); }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, and a double-click there must not select.
            if (e.RowIndex >= 0) frmSelect();
        }

        private void frmListCodigoDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: frmClose(); e.Handled = true; break;
                case Keys.Return: frmSelect(); e.Handled = true; break;
            }
        }
    }
}
