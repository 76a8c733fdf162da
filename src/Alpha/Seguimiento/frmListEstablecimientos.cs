/*
 * Lists every Establecimientos in a grid but keeps only each row's Codigo in its Tag, so every
 * action works with an integer code. frmUpdate, frmDelete and frmSelect copy the current row's
 * code into _index. frmEstablecimientos, opened through abrir with this form as parent, reads that
 * code via getID, and the grid is refilled when it closes. A pick returns to the parent through
 * setRet and setCancel; Escape and Salir only set the cancel flag.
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
    /// List of the branches (establecimientos). Opened with setFormParent: in ABM mode it is a
    /// maintenance list (no Select button; Enter and double-click edit); in any other mode it picks
    /// one branch, handing its code to the parent through setRet and clearing the parent's cancel
    /// flag. Add, change and delete go through frmEstablecimientos, which reads the chosen code
    /// through getID, and the grid is reloaded after each.
    /// </summary>
    public partial class frmListEstablecimientos : Form, ICRUD
    {
        private List<Establecimientos> _listEstablecimientos = null;
        private ICRUD _formParent = null;
        private CRUD _modo;
        private bool _cancel = false;
        /// <summary>
        /// -1 means no branch has been chosen. setIndex lets a caller set it as well.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        /// <summary>
        /// Result slot for a form that calls setRet on this one; getRet reads it back.
        /// </summary>
        private int _value = -1;

        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }
        public void setIndex(int value) { _index = value; }
        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
        }
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }
        /// <summary>
        /// The code of the branch chosen last; frmEstablecimientos reads it to know which to load.
        /// </summary>
        public int getID() { return _index; }
        public int getID2() { return _index2; }

        public frmListEstablecimientos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns -1 when there is no current row. Callers act only on codes of 0 or more, so a
        /// branch with a negative code cannot be opened, deleted or picked.
        /// </summary>
        private int getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0 && dgv.CurrentCell != null)
                return Convert.ToInt32(dgv.Rows[dgv.CurrentCell.RowIndex].Tag);
            return -1;
        }

        /// <summary>
        /// Values are added by position, so their order must match the four columns created here on
        /// every call.
        /// </summary>
        private void llenarGrilla()
        {
            _listEstablecimientos = SqlFactoryDA.getEstablecimientosDA().selectAll();
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AutoGenerateColumns = false;

            DataGridViewTextBoxColumn colCodigo = new DataGridViewTextBoxColumn();
            colCodigo.HeaderText = "Codigo";
            colCodigo.Width = 80;
            dgv.Columns.Add(colCodigo);
            DataGridViewTextBoxColumn colRazonSocial = new DataGridViewTextBoxColumn();
            colRazonSocial.HeaderText = "Razón Social";
            colRazonSocial.Width = 300;
            dgv.Columns.Add(colRazonSocial);
            DataGridViewTextBoxColumn colPrefijo = new DataGridViewTextBoxColumn();
            colPrefijo.HeaderText = "Prefijo";
            colPrefijo.Width = 80;
            dgv.Columns.Add(colPrefijo);
            DataGridViewTextBoxColumn colCuit = new DataGridViewTextBoxColumn();
            colCuit.HeaderText = "Cuit";
            colCuit.Width = 120;
            dgv.Columns.Add(colCuit);

            if (_listEstablecimientos != null)
            {
                foreach (Establecimientos item in _listEstablecimientos)
                {
                    int row = dgv.Rows.Add(item.Codigo, item.Razon_Social, item.Prefijo, item.Cuit);
                    // For example, a branch with Codigo 12 gets Tag 12, and choosing that row sets
                    // _index to 12.
                    dgv.Rows[row].Tag = item.Codigo;
                }
            }
        }

        private void frmListEstablecimientos_Load(object sender, EventArgs e)
        {
            llenarGrilla();
            if (_modo == CRUD.ABM)
                toolStripMenu.Items.Remove(strBtnSelect);
        }

        /// <summary>
        /// ShowDialog(this) makes this form the owner and blocks until the editor closes. The
        /// reload then runs however the editor was closed.
        /// </summary>
        private void abrir(CRUD modo)
        {
            frmEstablecimientos f = new frmEstablecimientos();
            f.setFormParent(this, modo);
            f.ShowDialog(this);
            llenarGrilla();
        }

        public int frmInsert()
        {
            abrir(CRUD.INSERT);
            return 0;
        }

        public int frmUpdate()
        {
            // _index must be set before abrir so that getID gives the editor this row's code.
            _index = getTagFromSelectedRow();
            if (_index >= 0)
                abrir(CRUD.UPDATE);
            return 0;
        }

        public void frmDelete()
        {
            _index = getTagFromSelectedRow();
            if (_index >= 0)
                abrir(CRUD.DELETE);
        }

        /// <summary>
        /// With no current row, nothing happens and the form stays open. Otherwise the parent gets
        /// the code and a cleared cancel flag, and the form closes even when there is no parent.
        /// </summary>
        public void frmSelect()
        {
            _index = getTagFromSelectedRow();
            if (_index >= 0)
            {
                if (_formParent != null)
                {
                    _formParent.setRet(_index);
                    _formParent.setCancel(false);
                }
                Close();
            }
        }

        public void frmClose()
        {
            if (_formParent != null)
                _formParent.setCancel(true);
            Close();
        }

        /// <summary>
        /// Enter and double-click edit in ABM mode and pick in the others.
        /// </summary>
        private void frmEnter()
        {
            if (_modo == CRUD.ABM)
                frmUpdate();
            else
                frmSelect();
        }

        /// <summary>
        /// Keys.Enter has the same value as Keys.Return. F6, Delete and Insert work in every mode.
        /// </summary>
        private void frmListEstablecimientos_KeyDown(object sender, KeyEventArgs e)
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

        /// <summary>
        /// Column-header double-clicks give RowIndex -1 and are ignored.
        /// </summary>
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
