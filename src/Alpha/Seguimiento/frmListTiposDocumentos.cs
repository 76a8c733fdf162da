/*
 * Lists document types in a grid that is reloaded from TiposDocumentosDA.SelectAll on load and
 * after the dialogs; each row's Tag holds its Id. Changes go through frmTiposDocumentos, which
 * gets this form as its parent. The dialog can read the row Id through getID and report back
 * through setCancel. In READ mode the Select button is removed, and Enter and double-click edit
 * the row; in other modes they hand the Id to the opener through setRet and close. _index carries
 * the current row's Id from the action to the dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// The kinds of document filed in the folders: add, change and delete through
    /// frmTiposDocumentos, or pick one (its Id goes to the opener through setRet).
    /// </summary>
    public partial class frmListTiposDocumentos : Form, ICRUD
    {
        private List<TiposDocumentos> _listTiposDocumentos = null;
        private CRUD _modo;
        private bool _cancel = false;
        private ICRUD _formParent;
        /// <summary>
        /// Id of the row that an update, delete or select acts on; an empty grid gives -1, which
        /// the &gt; 0 checks below turn away.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        /// <summary>
        /// Value given by setRet; it stays -1 until something sets it.
        /// </summary>
        private int _value = -1;
        /// <summary>
        /// Opener's getID, read once in setFormParent.
        /// </summary>
        private int _id;

        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }
        public void setIndex(int value) { _index = value; }
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }

        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            // f must not be null, since its getID is read here.
            _id = f.getID();
        }

        /// <summary>
        /// The Id of the row being changed or deleted, read by the dialog this list opens.
        /// </summary>
        public int getID() { return _index; }
        public int getID2() { return _index2; }

        public frmListTiposDocumentos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Tag (Id) of the current row; -1 when the grid is empty.
        /// </summary>
        int getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0 && dgv.CurrentCell != null)
                return Convert.ToInt32(dgv.Rows[dgv.CurrentCell.RowIndex].Tag);
            return -1;
        }

        void llenarGrilla(List<TiposDocumentos> list)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn Id = new DataGridViewTextBoxColumn { DataPropertyName = "Id", HeaderText = "Id" };
            dgv.Columns.Add(Id);
            Id.Width = 100;
            DataGridViewTextBoxColumn Documento = new DataGridViewTextBoxColumn { DataPropertyName = "Documento", HeaderText = "Documento" };
            dgv.Columns.Add(Documento);
            Documento.Width = 300;

            // i tracks the row index: the rows were just cleared and no new-row line exists, so
            // the first added row is 0, the next 1, and so on.
            int i = 0;
            if (list != null)
            {
                foreach (TiposDocumentos item in list)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = item.Id;
                    dgv[0, i].Value = item.Id;
                    dgv[1, i].Value = item.Documento;
                    i++;
                }
            }
        }

        private void recargar()
        {
            _listTiposDocumentos = TiposDocumentosDA.SelectAll();
            llenarGrilla(_listTiposDocumentos);
        }

        private void frmListTiposDocumentos_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        private void doResize()
        {
            dgv.Top = 70;
            dgv.Left = 15;
            // For the 800 by 600 design size this gives a 765 by 480 grid at (15, 70), and it puts
            // lblShort at Top 555, centred horizontally.
            dgv.Height = this.Height - 120;
            dgv.Width = this.Width - 35;
            lblDescripcion.Top = 55;
            lblDescripcion.Left = 15;
            lblShort.Top = Height - 45;
            lblShort.Left = Width / 2 - lblShort.Width / 2;
        }

        private void frmListTiposDocumentos_Load(object sender, EventArgs e)
        {
            recargar();
            doResize();
            // Items["strBtnSelect"] finds the button by its Name; READ mode has no Select button,
            // and Enter or double-click edit instead.
            if (_modo == CRUD.READ)
                toolStripMenu.Items.Remove(toolStripMenu.Items["strBtnSelect"]);
        }

        private void btnAgregar_Click(object sender, EventArgs e) { frmInsert(); }
        private void btnModificar_Click(object sender, EventArgs e) { frmUpdate(); }
        private void btnEliminar_Click(object sender, EventArgs e) { frmDelete(); }
        private void strBtnInsert_Click(object sender, EventArgs e) { frmInsert(); }
        private void strBtnDelete_Click(object sender, EventArgs e) { frmDelete(); }
        private void strBtnOpen_Click(object sender, EventArgs e) { frmUpdate(); }
        private void strBtnSalir_Click(object sender, EventArgs e) { frmClose(); }
        private void strBtnSelect_Click(object sender, EventArgs e) { frmSelect(); }

        /// <summary>
        /// The grid is reloaded only when the dialog cleared the cancel flag.
        /// </summary>
        public int frmInsert()
        {
            using (frmTiposDocumentos f = new frmTiposDocumentos())
            {
                f.setFormParent(this, CRUD.INSERT);
                f.ShowDialog();
            }
            if (!getCancel())
                recargar();
            return 0;
        }

        public int frmUpdate()
        {
            _index = getTagFromSelectedRow();
            // Ids of 0 or below, including -1 from an empty grid, open no dialog.
            if (_index > 0)
            {
                using (frmTiposDocumentos f = new frmTiposDocumentos())
                {
                    f.setFormParent(this, CRUD.UPDATE);
                    f.ShowDialog();
                }
                // Reloads whether or not the dialog saved.
                recargar();
            }
            return 0;
        }

        public void frmDelete()
        {
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                using (frmTiposDocumentos f = new frmTiposDocumentos())
                {
                    f.setFormParent(this, CRUD.DELETE);
                    f.ShowDialog();
                }
                recargar();
            }
        }

        /// <summary>
        /// Hands the current row's Id to the opener and clears its cancel flag, then closes.
        /// </summary>
        public void frmSelect()
        {
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                if (_formParent != null)
                {
                    // The opener receives the Id, not a TiposDocumentos object.
                    _formParent.setRet(_index);
                    _formParent.setCancel(false);
                }
                Close();
            }
        }

        public void frmClose()
        {
            // Only the cancel flag is set; the opener's ret value keeps what it had.
            if (_formParent != null)
                _formParent.setCancel(true);
            Close();
        }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks carry RowIndex -1 and are skipped.
            if (e.RowIndex < 0)
                return;
            if (_modo == CRUD.READ)
                frmUpdate();
            else
                frmSelect();
        }

        private void frmListTiposDocumentos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                // Keys.Return is the Enter key; it takes the same branch as double-click.
                case Keys.Return:
                    if (_modo == CRUD.READ)
                        frmUpdate();
                    else
                        frmSelect();
                    e.Handled = true;
                    break;
                case Keys.F6:
                    frmUpdate();
                    e.Handled = true;
                    break;
                // Delete always acts here, since the form has no search box to leave the key to.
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
