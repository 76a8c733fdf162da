/*
 * Lists OrigenDestino records in a grid and lets the user add, edit, delete or pick one, acting
 * both as a standalone list and as a picker for a parent form through IParameters. On load it
 * fetches all records through OrigenDestinoDA, sorts them and fills the grid, and the search box
 * or button refills it from SearchBy. Add, edit and delete open a modal frmOrigenDestino with this
 * form as parent and a CRUD mode, then reload the grid. The mode given in setParent decides what
 * Enter and double-click do, and whether the Select toolbar button stays.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento;

namespace Alpha.Seguimiento
{
    public partial class frmListOrigenDestino : Form, IParameters
    {
        /// <summary>
        /// Cancel flag read after a child dialog closes; child forms reach it through cancel()
        /// because they receive this form as their parent.
        /// </summary>
        private bool _isCancel;
        /// <summary>
        /// Set only through setParent; if never set it stays at the enum's default value, which
        /// then governs Load, Enter and double-click.
        /// </summary>
        private CRUD _paramMode;
        private List<OrigenDestino> _listOrigenDestino = null;
        IParameters _parent = null;
        Parameters _param = null;
        /// <summary>
        /// Record handed to child dialogs and to the parent; refreshed from the current grid row
        /// before each edit, delete or select.
        /// </summary>
        private object _selectedObject = null;

        public void setSelectedObject(object value) { _selectedObject = value; }
        public object getSelectedObject() { return _selectedObject; }

        public void setParameters(Parameters value) { _param = value; }
        public Parameters getParameters() { return _param; }

        /// <summary>
        /// Must be called before the form loads, since Load reads the mode to decide whether the
        /// Select button is removed.
        /// </summary>
        public void setParent(IParameters parent, CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;
        }
        public IParameters getParent() { return _parent; }
        public bool isCancel() { return _isCancel; }
        public void cancel(bool value) { _isCancel = value; }

        public frmListOrigenDestino()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles a right-click on a data row, so that a context action targets the row under the
        /// mouse.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int columnwidth = 0;
            int rowheight = 0;

            // RowIndex of -1 is the column header row, which carries no record.
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                foreach (DataGridViewRow row in dgv.SelectedRows) { row.Selected = false; }
                dgv.Rows[e.RowIndex].Selected = true;

                // Sums the widths of the displayed columns left of the clicked one and the heights
                // of the displayed rows above it.
                int i = 0;
                for (; i < e.ColumnIndex; i++)
                {
                    if (dgv.Columns[i].Displayed)
                    {
                        columnwidth += dgv.Columns[i].Width;
                    }
                }

                i = 0;
                for (; i < e.RowIndex; i++)
                {
                    if (dgv.Rows[i].Displayed)
                    {
                        rowheight += dgv.Rows[i].Height;
                    }
                }
                _selectedObject = dgv.Rows[e.RowIndex].Tag;
            }
        }

        /// <summary>
        /// Uses the grid's current cell rather than SelectedRows, so the row with keyboard focus is
        /// the one acted on; returns null for an empty grid.
        /// </summary>
        private OrigenDestino getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0)
            {
                OrigenDestino selectedItem;
                DataGridViewCell dataGridViewCell = dgv.CurrentCell;
                selectedItem = (OrigenDestino)dgv.Rows[dataGridViewCell.RowIndex].Tag;
                return selectedItem;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Rebuilds columns and rows from scratch on every call; row i gets the record as Tag so
        /// later lookups return the object rather than the cell text.
        /// </summary>
        private void llenarGrilla(List<OrigenDestino> _listOrigenDestino)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            this.dgv.AllowUserToAddRows = false;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
            column1.DataPropertyName = "ID";
            column1.HeaderText = "ID";
            this.dgv.Columns.Add(column1); column1.Width = 100;

            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            column2.DataPropertyName = "Descripcion";
            column2.HeaderText = "Descripcion";
            this.dgv.Columns.Add(column2); column2.Width = 200;

            // Rows are added one by one and cells filled by column index, 0 for ID and 1 for
            // Descripcion, matching the order the columns were added; a null list leaves only the
            // headers.
            int i = 0;
            if (_listOrigenDestino != null)
            {
                foreach (OrigenDestino tagtofill in _listOrigenDestino)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = tagtofill;
                    int j = 0;
                    this.dgv[j++, i].Value = tagtofill.ID;
                    this.dgv[j++, i].Value = tagtofill.Descripcion;
                    i++;
                }
            }
        }

        private void frmListOrigenDestino_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        private void doResize()
        {
            // The grid sits 5 pixels below the search box; with the box height of 20 from the
            // designer, Top becomes 95.
            this.dgv.Top = 70 + txtBuscar.Height + 5;
            dgv.Left = 15;
            dgv.Height = this.Height - 150;
            dgv.Width = this.Width - 35;

            // Example: a window 505 wide gives a grid width of 470, a search box 470 - 93 - 50 =
            // 327 wide, and Buscar at 15 + 327 + 30 = 372.
            this.txtBuscar.Width = dgv.Width - btnBuscar.Width - 50;
            this.txtBuscar.Top = 70;
            this.txtBuscar.Left = 15;

            btnBuscar.Top = 70;
            btnBuscar.Left = txtBuscar.Left + txtBuscar.Width + 30;

            lblDescripcion.Top = 55;
            lblDescripcion.Left = 15;

            lblShort.Top = this.Height - 45;
            lblShort.Left = this.Width / 2 - lblShort.Width / 2;
        }

        private void frmListOrigenDestino_Load(object sender, EventArgs e)
        {
            _listOrigenDestino = OrigenDestinoDA.SelectAll();
            // List.Sort uses the items' default comparer, so ordering depends on how OrigenDestino
            // compares.
            _listOrigenDestino.Sort();
            llenarGrilla(_listOrigenDestino);
            doResize();

            // In READ mode the list only browses and edits, so the Select button, looked up by its
            // Name key, is removed.
            if (_paramMode == CRUD.READ)
            {
                toolStripMenu.Items.Remove(toolStripMenu.Items["strBtnSelect"]);
            }
        }

        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CellMouseClick(e, (DataGridView)sender);

        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        /// <summary>
        /// The grid reloads only when the cancel flag is false after the dialog closes; the method
        /// always returns 0.
        /// </summary>
        public int frmInsert()
        {
            frmOrigenDestino frm = new frmOrigenDestino();
            frm.setParent(this, CRUD.INSERT);
            frm.ShowDialog();

            if (!isCancel())
            {
                _listOrigenDestino = OrigenDestinoDA.SelectAll();
                llenarGrilla(_listOrigenDestino);
            }

            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        /// <summary>
        /// Does nothing with no current row; otherwise reloads the grid after the dialog whatever
        /// the cancel flag holds, without the sort used on load.
        /// </summary>
        public int frmUpdate()
        {
            _selectedObject = getTagFromSelectedRow();

            if (_selectedObject != null)
            {

                frmOrigenDestino frm = new frmOrigenDestino();
                frm.setParent(this, CRUD.UPDATE);
                frm.ShowDialog();

                _listOrigenDestino = OrigenDestinoDA.SelectAll();
                llenarGrilla(_listOrigenDestino);
            }

            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        /// <summary>
        /// Same flow as frmUpdate but opens the dialog in DELETE mode.
        /// </summary>
        public void frmDelete()
        {
            _selectedObject = getTagFromSelectedRow();

            if (_selectedObject != null)
            {
                frmOrigenDestino frm = new frmOrigenDestino();
                frm.setParent(this, CRUD.DELETE);
                frm.ShowDialog();

                _listOrigenDestino = OrigenDestinoDA.SelectAll();
                llenarGrilla(_listOrigenDestino);
            }
        }

        /// <summary>
        /// Passes the chosen record to the parent and clears the parent's cancel flag before
        /// closing, so the parent can tell a pick from an exit.
        /// </summary>
        public void frmSelect()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                if (_parent != null) _parent.setSelectedObject(_selectedObject);
                if (_parent != null) _parent.cancel(false);
                this.Close();
            }
        }

        /// <summary>
        /// Sets the parent's cancel flag so the parent treats the close as no selection.
        /// </summary>
        public void frmClose()
        {
            if (_parent != null) _parent.cancel(true);
            this.Close();
        }

        private void strBtnInsert_Click(object sender, EventArgs e) { frmInsert(); }
        private void strBtnDelete_Click(object sender, EventArgs e) { frmDelete(); }
        private void strBtnOpen_Click(object sender, EventArgs e) { frmUpdate(); }
        private void strBtnSalir_Click(object sender, EventArgs e) { frmClose(); }
        private void strBtnSelect_Click(object sender, EventArgs e) { frmSelect(); }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-click follows the same mode rule as Enter: edit in READ mode, select in every
            // other mode.
            if (e.RowIndex < 0) return; // To avoid double click on the header
            switch (_paramMode)
            {
                case CRUD.READ: frmUpdate(); break;
                case CRUD.SELECT: frmSelect(); break;
                default: frmSelect(); break;
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form even while the grid or
        /// search box has focus; Handled stops them from going on to the focused control.
        /// </summary>
        private void frmListOrigenDestino_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: frmClose(); e.Handled = true; break;
                case Keys.Return:
                    {
                        switch (_paramMode)
                        {
                            case CRUD.READ: frmUpdate(); break;
                            case CRUD.SELECT: frmSelect(); break;
                            default: frmSelect(); break;
                        }

                        e.Handled = true;
                    }
                    break;
                case Keys.Delete: frmDelete(); e.Handled = true; break;
                case Keys.Insert: frmInsert(); e.Handled = true; break;
                case Keys.F6: frmUpdate(); e.Handled = true; break;
                default: break;
            }
        }

        private void toolStripMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // The search text is passed as both arguments of SearchBy; the result replaces the
            // loaded list and is sorted like the initial load.
            _listOrigenDestino = OrigenDestinoDA.SearchBy(txtBuscar.Text, txtBuscar.Text);
            _listOrigenDestino.Sort();
            llenarGrilla(_listOrigenDestino);
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so the grid is queried and rebuilt as the user types.
            _listOrigenDestino = OrigenDestinoDA.SearchBy(txtBuscar.Text, txtBuscar.Text);
            _listOrigenDestino.Sort();
            llenarGrilla(_listOrigenDestino);
            _listOrigenDestino.Sort();
            llenarGrilla(_listOrigenDestino);

        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
