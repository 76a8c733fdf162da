using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Generica.Dao;
using Alpha.Util.Crud;

namespace Alpha.AgentesRoles.Frm
{
    /// <summary>
    /// List of the seller or buyers. Opened with setFormParent: in ABM mode it is a maintenance list (no
    /// Select button; Enter and double-click edit); in any other mode it picks one seller or buyer, handing
    /// its id to the parent through setRet and clearing the parent's cancel flag. Add, change and
    /// delete go through frmVendedor, and the grid is reloaded after each.
    /// </summary>
    public partial class frmListVendedor : Form, ICRUD
    {
        private List<Vendedor> _listVendedor = null;
        private ICRUD _formParent = null;
        private CRUD _modo;
        private bool _cancel = false;
        private int _index = -1;
        private int _index2 = -1;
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
        /// The id of the seller or buyer chosen last; frmVendedor reads it to know which one to load.
        /// </summary>
        public int getID() { return _index; }
        public int getID2() { return _index2; }

        public frmListVendedor()
        {
            InitializeComponent();
        }

        private int getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0 && dgv.CurrentCell != null)
                return Convert.ToInt32(dgv.Rows[dgv.CurrentCell.RowIndex].Tag);
            return -1;
        }

        private void llenarGrilla()
        {
            _listVendedor = VendedorDA.SelectBy(this);
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AutoGenerateColumns = false;

            DataGridViewTextBoxColumn colCodigo = new DataGridViewTextBoxColumn();
            colCodigo.HeaderText = "Codigo";
            colCodigo.Width = 100;
            dgv.Columns.Add(colCodigo);
            DataGridViewTextBoxColumn colNombre = new DataGridViewTextBoxColumn();
            colNombre.HeaderText = "Nombre";
            colNombre.Width = 300;
            dgv.Columns.Add(colNombre);
            DataGridViewTextBoxColumn colDomicilio = new DataGridViewTextBoxColumn();
            colDomicilio.HeaderText = "Domicilio";
            colDomicilio.Width = 250;
            dgv.Columns.Add(colDomicilio);
            DataGridViewTextBoxColumn colNivel = new DataGridViewTextBoxColumn();
            colNivel.HeaderText = "Nivel";
            colNivel.Width = 80;
            dgv.Columns.Add(colNivel);

            if (_listVendedor != null)
            {
                foreach (Vendedor item in _listVendedor)
                {
                    int row = dgv.Rows.Add();
                    dgv.Rows[row].Tag = item.Id;
                    dgv[0, row].Value = item.Codigo;
                    dgv[1, row].Value = item.Nombre;
                    dgv[2, row].Value = item.Domicilio;
                    dgv[3, row].Value = item.Nivel;
                }
            }
        }

        private void frmListVendedor_Load(object sender, EventArgs e)
        {
            llenarGrilla();
            if (_modo == CRUD.ABM)
                toolStripMenu.Items.Remove(strBtnSelect);
        }

        /// <summary>
        /// Opens frmVendedor in the given mode; the grid is reloaded unless the dialog was left
        /// without saving.
        /// </summary>
        private void abrir(CRUD modo)
        {
            _cancel = false;
            frmVendedor f = new frmVendedor();
            f.setFormParent(this, modo);
            f.ShowDialog(this);
            if (!getCancel())
                llenarGrilla();
        }

        public int frmInsert()
        {
            abrir(CRUD.INSERT);
            return 0;
        }

        public int frmUpdate()
        {
            _index = getTagFromSelectedRow();
            if (_index > 0)
                abrir(CRUD.UPDATE);
            return 0;
        }

        public void frmDelete()
        {
            _index = getTagFromSelectedRow();
            if (_index > 0)
                abrir(CRUD.DELETE);
        }

        public void frmSelect()
        {
            _index = getTagFromSelectedRow();
            if (_index > 0)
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

        private void frmListVendedor_KeyDown(object sender, KeyEventArgs e)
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
