/*
 * Lists the concept catalogue with its VAT column and returns the chosen row's Id to an ICRUD
 * parent through setRet and setCancel(false). Every other way out ends in FormClosed, which
 * reports setCancel(true) unless devolver has already returned a value, as the _devuelto flag
 * records.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento;

namespace Alpha.Seguimiento.Presupuesto
{
    /// <summary>
    /// Concept catalogue picker for a new budget cost line.
    /// Opened by frmPresupuesto with setFormParent(this, CRUD.Nuevo): the chosen row's Id goes back
    /// through the parent's setRet and setCancel(false); Esc, Cancelar or closing the window report
    /// setCancel(true).
    /// </summary>
    public partial class frmListConceptos : Form
    {
        private ICRUD _formParent = null;
        private CRUD _modo;
        /// <summary>
        /// Set in devolver so that FormClosed can tell a returned value from a plain close.
        /// </summary>
        private bool _devuelto = false;

        public frmListConceptos()
        {
            InitializeComponent();
        }

        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
        }

        private void frmListConceptos_Load(object sender, EventArgs e)
        {
            dgv.Rows.Clear();
            // A null list leaves the grid empty; each row keeps the concept's Id in its Tag for
            // frmSelect.
            List<Conceptos> lista = ConceptosDA.SelectAll();
            if (lista == null) return;
            foreach (Conceptos item in lista)
            {
                int i = dgv.Rows.Add(item.Concepto, item.Iva);
                dgv.Rows[i].Tag = item.Id;
            }
        }

        private void devolver(int id)
        {
            // Set before Close so the flag is already true whenever FormClosed runs.
            _devuelto = true;
            if (_formParent != null)
            {
                _formParent.setRet(id);
                _formParent.setCancel(false);
            }
            this.Close();
        }

        public void frmSelect()
        {
            // The unboxing cast needs the Tag to hold a boxed int; with no current row, or a row
            // without a Tag, nothing is selected.
            if (dgv.CurrentRow == null || dgv.CurrentRow.Tag == null) return;
            devolver((int)dgv.CurrentRow.Tag);
        }

        private void btnSeleccionar_Click(object sender, EventArgs e) { frmSelect(); }
        private void btnCancelar_Click(object sender, EventArgs e) { this.Close(); }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) frmSelect();
        }

        private void frmListConceptos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: this.Close(); e.Handled = true; break;
                case Keys.Return: frmSelect(); e.Handled = true; break;
            }
        }

        private void frmListConceptos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cancelar, Escape and the window's close box all arrive here with _devuelto still
            // false, so each of them reports a cancel.
            if (!_devuelto && _formParent != null) _formParent.setCancel(true);
        }
    }
}
