using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento;

namespace Alpha.Seguimiento.Presupuesto
{
    /// <summary>
    /// Picker of the reference names used before, for a new budget reference line (Nueva: a blank one).
    /// Opened by frmPresupuesto with setFormParent(this, CRUD.Nuevo): the chosen row's Id goes back
    /// through the parent's setRet and setCancel(false); Esc, Cancelar or closing the window report
    /// setCancel(true).
    /// </summary>
    public partial class frmListReferencias : Form
    {
        private ICRUD _formParent = null;
        private CRUD _modo;
        private bool _devuelto = false;

        public frmListReferencias()
        {
            InitializeComponent();
        }

        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
        }

        private void frmListReferencias_Load(object sender, EventArgs e)
        {
            dgv.Rows.Clear();
            List<SeguimientoPresuReferencias> lista = SeguimientoPresuReferenciasDA.SelectReferencias();
            if (lista == null) return;
            foreach (SeguimientoPresuReferencias item in lista)
            {
                int i = dgv.Rows.Add(item.Referencia, "");
                dgv.Rows[i].Tag = item.Id;
            }
        }

        private void devolver(int id)
        {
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
            if (dgv.CurrentRow == null || dgv.CurrentRow.Tag == null) return;
            devolver((int)dgv.CurrentRow.Tag);
        }

        /// <summary>
        /// A new line not taken from an earlier one: the line dialog opens blank (ret 0).
        /// </summary>
        private void btnNueva_Click(object sender, EventArgs e)
        {
            devolver(0);
        }

        private void btnSeleccionar_Click(object sender, EventArgs e) { frmSelect(); }
        private void btnCancelar_Click(object sender, EventArgs e) { this.Close(); }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) frmSelect();
        }

        private void frmListReferencias_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: this.Close(); e.Handled = true; break;
                case Keys.Return: frmSelect(); e.Handled = true; break;
            }
        }

        private void frmListReferencias_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!_devuelto && _formParent != null) _formParent.setCancel(true);
        }
    }
}
