/*
 * Lists the records returned by ListaNuevasCarpetasDA.SelectDisponible in a grid, with each row
 * carrying its record in Tag, and acts as a picker for a parent form that implements ICRUD. The
 * parent calls setFormParent before showing the form, storing itself and the mode. On load the
 * grid is filled and, in Update mode, the select, insert and delete toolbar buttons are removed.
 * Picking a row by double-click, Enter or the select button sends the record's Id to the parent
 * through setRet and clears the parent's cancel flag. Escape or the exit button sets that flag
 * instead, and both paths close the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Seguimiento.Helper;
using DevExpress.XtraGrid.Columns;
using Alpha.Util.Crud;

namespace Alpha.Seguimiento
{
    public partial class frmListListaNuevasCarpetas : Form, ICRUD
    {
        /// <summary>
        /// Holds the list from the last load; llenarGrilla's parameter has the same name and
        /// shadows this field inside that method.
        /// </summary>
        private List<ListaNuevasCarpetas> _listListaNuevasCarpetas = null;

        private bool _cancel = false;
        /// <summary>
        /// Id of the chosen record, returned by getID; stays -1 until a row is clicked or selected.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;
        private int _id;
        private ICRUD _formParent;
        private CRUD _modo;

        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }
        public void setIndex(int value) { _index = value; }

        /// <summary>
        /// Call this before the form loads, because _modo decides which toolbar buttons are removed
        /// and what Enter and double-click do. f must not be null, since f.getID() is called on it
        /// directly.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            _id = f.getID();
        }
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }
        public int getID() { return _index; }
        public int getID2() { return _index2; }

        public frmListListaNuevasCarpetas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A right click on a data row clears the current selection and selects only that row. Any
        /// click on a data row stores its record's Id in _index; header clicks have RowIndex -1 and
        /// are skipped. The cast relies on every row's Tag holding a ListaNuevasCarpetas, as
        /// llenarGrilla sets it.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex > -1)
            {
                foreach (DataGridViewRow row in dgv.SelectedRows)
                {
                    row.Selected = false;
                }
                dgv.Rows[e.RowIndex].Selected = true;
            }
            if (e.RowIndex > -1) _index = ((ListaNuevasCarpetas)dgv.Rows[e.RowIndex].Tag).Id;
        }
        /// <summary>
        /// Returns the record of the row holding the current cell, or null when the grid has no
        /// rows.
        /// </summary>
        private ListaNuevasCarpetas getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0)
            {
                ListaNuevasCarpetas retorno;
                DataGridViewCell celda = dgv.CurrentCell;
                retorno = (ListaNuevasCarpetas)dgv.Rows[celda.RowIndex].Tag;
                return retorno;
            }
            else return null;
        }
        /// <summary>
        /// Clears both rows and columns first, so repeated calls never duplicate columns. Columns
        /// are added in the order Id, NroCarpeta, Cuit, FechaCreacion, Estado, and the j++ cell
        /// writes below depend on that order, so adding a column means changing both places. A null
        /// list leaves a grid with headers and no rows.
        /// </summary>
        private void llenarGrilla(List<ListaNuevasCarpetas> _listListaNuevasCarpetas)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = "Id";
            col.HeaderText = "Id";
            dgv.Columns.Add(col);
            col.Width = 100;
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.DataPropertyName = "NroCarpeta";
            col1.HeaderText = "NroCarpeta";
            dgv.Columns.Add(col1);
            col1.Width = 100;
            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.DataPropertyName = "Cuit";
            col2.HeaderText = "Cuit";
            dgv.Columns.Add(col2);
            col2.Width = 100;
            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.DataPropertyName = "FechaCreacion";
            col3.HeaderText = "FechaCreacion";
            dgv.Columns.Add(col3);
            col3.Width = 100;
            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            col4.DataPropertyName = "Estado";
            col4.HeaderText = "Estado";
            dgv.Columns.Add(col4);
            col4.Width = 100;

            // Rows were cleared and users cannot add rows, so the row just added has index i. For
            // example, for the third item i is 2: Rows.Add creates row 2, its Tag and five cells
            // are filled, and i becomes 3.
            int i = 0;
            if (_listListaNuevasCarpetas != null)
                foreach (ListaNuevasCarpetas item in _listListaNuevasCarpetas)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = item;
                    int j = 0;
                    dgv[j++, i].Value = item.Id;
                    dgv[j++, i].Value = item.NroCarpeta;
                    dgv[j++, i].Value = item.Cuit;
                    dgv[j++, i].Value = item.FechaCreacion;
                    dgv[j++, i].Value = item.Estado;
                    i++;
                }
        }

        private void frmListListaNuevasCarpetas_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        /// <summary>
        /// Sizes and positions come from the form's outer size. For a form 685 wide and 600 tall,
        /// the grid is 650 by 480 at (15,70), and the shortcut label sits at top 555, centred
        /// horizontally.
        /// </summary>
        private void doResize()
        {
            dgv.Top = 70;
            dgv.Left = 15;
            dgv.Height = this.Height - 120;
            dgv.Width = this.Width - 35;
            lblDescripcion.Top = 55;
            lblDescripcion.Left = 15;
            lblShort.Top = this.Height - 45;
            lblShort.Left = this.Width / 2 - lblShort.Width / 2;
        }

        /// <summary>
        /// Items are removed by their Name, so renaming a toolbar button in the designer would stop
        /// it from being removed here.
        /// </summary>
        private void frmListListaNuevasCarpetas_Load(object sender, EventArgs e)
        {
            _listListaNuevasCarpetas = ListaNuevasCarpetasDA.SelectDisponible();
            llenarGrilla(_listListaNuevasCarpetas);
            doResize();
            if (_modo == CRUD.Update)
            {
                toolStripMenu.Items.Remove(toolStripMenu.Items["strBtnSelect"]);
                toolStripMenu.Items.Remove(toolStripMenu.Items["strBtnInsert"]);
                toolStripMenu.Items.Remove(toolStripMenu.Items["strBtnDelete"]);
            }
        }

        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CellMouseClick(e, (DataGridView)sender);
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        public int frmUpdate()
        {
            return 0;
        }
        private void btnEliminar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing on an empty grid. Only an Id greater than 0 is passed to the parent and
        /// closes the form; any other Id still updates _index but leaves the form open.
        /// </summary>
        public void frmSelect()
        {
            ListaNuevasCarpetas seleccionado = getTagFromSelectedRow();
            if (seleccionado == null) return;
            _index = seleccionado.Id;
            if (_index > 0)
            {
                if (_formParent != null) _formParent.setRet(_index);
                if (_formParent != null) _formParent.setCancel(false);
                Close();
            }
        }
        /// <summary>
        /// Sets the parent's cancel flag before closing, so the parent can tell a plain close from
        /// a selection.
        /// </summary>
        public void frmClose()
        {
            if (_formParent != null) _formParent.setCancel(true);
            Close();
        }

        private void strBtnInsert_Click(object sender, EventArgs e)
        {
        }

        private void strBtnDelete_Click(object sender, EventArgs e)
        {
        }

        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {
            frmSelect();
        }

        protected int getIdModulo()
        {
            return 101;
        }

        /// <summary>
        /// Double-clicks on the header row are ignored. Update mode calls frmUpdate, and every
        /// other mode selects the row.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;

            switch (_modo)
            {
                case CRUD.Update: frmUpdate(); break;
                case CRUD.Select: frmSelect(); break;
                default: frmSelect(); break;
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the grid. Enter selects the row in
        /// every mode except Update, where it is only consumed. F6, Delete and Insert are marked
        /// handled and do nothing else here.
        /// </summary>
        private void frmListListaNuevasCarpetas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: { frmClose(); e.Handled = true; break; }
                case Keys.Return:
                    {
                        switch (_modo)
                        {
                            case CRUD.Update: break;
                            case CRUD.Select: frmSelect(); break;
                            default: frmSelect(); break;
                        }
                        e.Handled = true; break;
                    }
                case Keys.F6: { e.Handled = true; break; }
                case Keys.Delete: { e.Handled = true; break; }
                case Keys.Insert: { e.Handled = true; break; }
            }
        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void toolStripMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }
    }
}
