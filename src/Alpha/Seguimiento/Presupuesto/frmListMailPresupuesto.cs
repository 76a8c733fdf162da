/*
 * Lists the budget mails in a read-only grid and opens the selected one in frmMailPresupuesto, to
 * view or to delete. Each row's Tag holds the mail Id. abrir copies it into _index, which getID
 * returns to the window opened with this list as parent. That modal window is disposed and the
 * grid reloaded after it closes. The Ver and Borrar buttons, a double-click and the Enter and
 * Delete keys all go through frmSelect or frmDelete.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento;

namespace Alpha.Seguimiento.Presupuesto
{
    /// <summary>
    /// The budgets sent by e-mail (MenuAccess.presupuestosEnviadosXeMail). Ver (Enter or
    /// double-click) opens frmMailPresupuesto read-only (CRUD.CONSULTA) and Borrar opens it in
    /// delete mode (its toolbar Borrar removes the mail), with this list as parent: getID is the
    /// selected mail. The grid is read again when that window closes.
    /// </summary>
    public partial class frmListMailPresupuesto : Form, ICRUD
    {
        /// <summary>
        /// Id of the mail last opened, returned by getID; it stays -1 until a row has been opened.
        /// </summary>
        private int _index = -1;
        private int _ret = -1;
        private bool _cancel = false;

        public frmListMailPresupuesto()
        {
            InitializeComponent();
        }

        public int getID() { return _index; }
        public int getID2() { return -1; }
        public void setRet(int ret) { _ret = ret; }
        public int getRet() { return _ret; }
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }
        public void setIndex(int value) { _index = value; }
        /// <summary>
        /// Left empty: this list keeps no parent and ignores the mode.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo) { }

        private void frmListMailPresupuesto_Load(object sender, EventArgs e)
        {
            llenarGrilla();
        }

        public void llenarGrilla()
        {
            // Rows are cleared first so each reload replaces the list instead of appending to it.
            dgv.Rows.Clear();
            List<MailPresupuesto> lista = MailPresupuestoDA.SelectAll();
            if (lista == null) return;
            foreach (MailPresupuesto m in lista)
            {
                // A DateTime.MinValue creation date shows as an empty cell rather than the minimum
                // date.
                int i = dgv.Rows.Add(m.Id, m.IdPresupuesto, m.FechaCreacion == DateTime.MinValue ? "" : m.FechaCreacion.ToShortDateString(), m.Cliente, m.eMail);
                // abrir reads this Tag, not the Nro cell, so it must stay the mail Id.
                dgv.Rows[i].Tag = m.Id;
            }
        }

        private void abrir(CRUD modo)
        {
            // With an empty grid or an untagged row nothing opens and _index keeps its old value.
            if (dgv.CurrentRow == null || dgv.CurrentRow.Tag == null) return;
            _index = (int)dgv.CurrentRow.Tag;
            frmMailPresupuesto form = new frmMailPresupuesto();
            form.setFormParent(this, modo);
            form.ShowDialog(this);
            // ShowDialog does not dispose the form on close, so it is disposed here, and the
            // reload then shows any deletion.
            form.Dispose();
            llenarGrilla();
        }

        public void frmSelect() { abrir(CRUD.CONSULTA); }
        public void frmDelete() { abrir(CRUD.BORRAR); }

        private void btnVer_Click(object sender, EventArgs e) { frmSelect(); }
        private void btnBorrar_Click(object sender, EventArgs e) { frmDelete(); }
        private void btnCerrar_Click(object sender, EventArgs e) { this.Close(); }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex >= 0) frmSelect();
        }

        private void frmListMailPresupuesto_KeyDown(object sender, KeyEventArgs e)
        {
            // These keys reach the form because KeyPreview is set in the designer.
            switch (e.KeyCode)
            {
                case Keys.Escape: this.Close(); e.Handled = true; break;
                case Keys.Return: frmSelect(); e.Handled = true; break;
                case Keys.Delete: frmDelete(); e.Handled = true; break;
            }
        }
    }
}
