/*
 * Lists NivelUsuario records in a grid filled from NivelUsuarioDA.SelectBy with the parent form,
 * and runs insert, update, delete and select from toolbar buttons, hidden buttons, double-click
 * and keys. Each row's Tag holds the record ID, and the chosen ID goes into _index, which getID
 * hands to the frmNivelUsuario dialog when that dialog is given this form as parent. After a
 * dialog closes, the grid is rebuilt from a fresh query. setFormParent must run before the form
 * loads, because loading reads _formParent and _modo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Users.DTO;
using Alpha.Util.Crud;

namespace Alpha.Users.Frm
{
    public partial class frmListNivelUsuario
    {
        public frmListNivelUsuario()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On a right-click over a data row, this row becomes the only selected row. For any click
        /// on a data row, with either button, the row's Tag is copied into _index.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int colWidth = 0;
            int rowHeight = 0;
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                foreach (DataGridViewRow r in dgv.SelectedRows) r.Selected = false;
                dgv.Rows[e.RowIndex].Selected = true;
                for (int i = 0; i < e.ColumnIndex; i++)
                    if (dgv.Columns[i].Displayed)
                        colWidth += dgv.Columns[i].Width;

                for (int i = 0; i < e.RowIndex; i++)
                    if (dgv.Rows[i].Displayed)
                        rowHeight += dgv.Rows[i].Height;
                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
            }
            // Header clicks have RowIndex -1 and no row to read.
            if (e.RowIndex > -1)
                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
        }

        /// <summary>
        /// Retorna el ID del registro que esta seleccionado
        /// </summary>
        /// <returns></returns>
        private int getTagFromSelectedRow()
        {
            // Returns -1 when the grid is empty, and otherwise the Tag of the row that holds the
            // current cell, so callers treat 0 or below as no selection.
            if (dgv.RowCount > 0)
            {
                int TAG;
                DataGridViewCell cell  = dgv.CurrentCell;
                TAG = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
                return TAG;
            }
            else return -1;
        }

        /// <summary>
        /// Rebuilds the grid from scratch: it drops all rows and columns, adds text columns for ID,
        /// Nivel and Descripcion, then adds one row per record. A null list leaves only the
        /// headers.
        /// </summary>
        private void llenarGrilla(List<NivelUsuario> _listNivelUsuario)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            DataGridViewColumn column;
            DataGridViewTextBoxColumn tb;
            tb = new DataGridViewTextBoxColumn();
            tb.DataPropertyName = "ID";
            tb.HeaderText = "ID";
            column = tb as DataGridViewColumn;
            dgv.Columns.Add(column);
            tb.Width = 100;

            tb = new DataGridViewTextBoxColumn();
            tb.DataPropertyName = "Nivel";
            tb.HeaderText = "Nivel";
            column = tb as DataGridViewColumn;
            dgv.Columns.Add(column);
            tb.Width = 100;
            tb = new DataGridViewTextBoxColumn();
            tb.DataPropertyName = "Descripcion";
            tb.HeaderText = "Descripcion";
            column = tb as DataGridViewColumn;
            dgv.Columns.Add(column);
            tb.Width = 100;
            int i = 0;
            if (_listNivelUsuario != null)
                foreach (NivelUsuario u in _listNivelUsuario)
                {
                    dgv.Rows.Add();
                    // The Tag keeps the record ID, so selection code reads it without depending on
                    // column order.
                    dgv.Rows[i].Tag = u.ID;
                    int j = 0;

                    // j walks the columns in the order they were added above, so a column added or
                    // moved there must be matched here.
                    dgv[j++, i].Value = u.ID;
                    dgv[j++, i].Value = u.Nivel;
                    dgv[j++, i].Value = u.Descripcion;

                    i++;
                }
        }

        private void frmListNivelUsuario_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        private void doResize()
        {
            // Top and left are fixed and the grid fills the rest; for an 800 by 600 form the grid
            // is 765 wide and 480 high.
            dgv.Top = 70;
            dgv.Left = 15;
            dgv.Height = this.Height - 120;
            dgv.Width = this.Width - 35;

            lblDescripcion.Top = 55;
            lblDescripcion.Left = 15;

            lblShort.Top = this.Height - 45;
            // Centers the shortcut label: with a form width of 800 and a label width of 466, Left
            // = 400 - 233 = 167.
            lblShort.Left = (this.Width / 2) - lblShort.Width / 2;
        }
        private void frmListNivelUsuario_Load(object sender, EventArgs e)
        {
            // _formParent is passed to the query, so it must already be set through setFormParent.
            _listNivelUsuario = NivelUsuarioDA.SelectBy(_formParent);
            llenarGrilla(_listNivelUsuario);
            doResize();
            if (_modo == CRUD.List)
            {
                // List mode offers no select action; Enter and double-click also skip selecting in
                // that mode.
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
        /// Opens the dialog in Insert mode with this form as parent, then reloads the grid unless
        /// the cancel flag is true afterwards. It always returns 0.
        /// </summary>
        public int frmInsert()
        {
            frmNivelUsuario f = new frmNivelUsuario();
            f.setFormParent(this, CRUD.Insert);
            f.ShowDialog();
            if (!getCancel())
            {
                _listNivelUsuario = NivelUsuarioDA.SelectBy(_formParent);
                llenarGrilla(_listNivelUsuario);
            }
            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        public int frmUpdate()
        {
            // getID returns _index, so _index must hold the chosen ID before the dialog is handed
            // this form.
            _index = getTagFromSelectedRow();
            // IDs of 0 or less, including the -1 of an empty grid, leave everything unchanged.
            if (_index > 0)
            {
                frmNivelUsuario f = new frmNivelUsuario();
                f.setFormParent(this, CRUD.Update);
                f.ShowDialog();
                // Reloads whether or not the dialog was cancelled, unlike frmInsert.
                _listNivelUsuario = NivelUsuarioDA.SelectBy(_formParent);
                llenarGrilla(_listNivelUsuario);
            }
            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();            
        }

        public void frmDelete()
        {
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                frmNivelUsuario f = new frmNivelUsuario();
                f.setFormParent(this, CRUD.Delete);
                f.ShowDialog();
                _listNivelUsuario = NivelUsuarioDA.SelectBy(_formParent);
                llenarGrilla(_listNivelUsuario);
            }
        }

        public void frmSelect()
        {
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                // Hands the chosen ID to the parent through setRet and clears the parent's cancel
                // flag, so the parent sees a completed choice.
                if (_formParent != null) ((ICRUD)_formParent).setRet(_index);
                if (_formParent != null) _formParent.setCancel(false);
                this.Close();
            }
        }

        public void frmClose()
        {
            // Marks the parent as cancelled so it can tell closing apart from selecting.
            if (_formParent != null) _formParent.setCancel(true);
            this.Close();
        }

        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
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

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicks on a header (RowIndex -1) and double-clicks in List mode do nothing.
            if (e.RowIndex >= 0 && _modo != CRUD.List)
            {
                frmSelect();
            }
        }

        private void frmListNivelUsuario_KeyDown(object sender, KeyEventArgs e)
        {
            Keys k = e.KeyCode;
            // The designer sets KeyPreview, so these keys reach the form even while the grid has
            // focus. Enter runs an update in List mode and a select in every other mode.
            switch (k)
            {
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.Return:
                    switch (_modo)
                    {
                        case CRUD.List:
                            frmUpdate();
                            break;
                        case CRUD.Select:
                            frmSelect();
                            break;
                        default:
                            frmSelect();
                            break;
                    }
                    e.Handled = true;
                    break;
                case Keys.F6:
                    frmUpdate();
                    e.Handled = true;
                    break;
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
