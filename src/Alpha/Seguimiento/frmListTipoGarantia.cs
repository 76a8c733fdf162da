/*
 * Lists every TipoGarantia record in a grid and lets the user open, add, delete or pick one,
 * either for browsing or for returning a choice to a calling form. On load it reads all rows
 * through the data-access object, rebuilds the grid with each entity stored in its row's Tag, and
 * drops the select button in LIST mode. Insert, update and delete each open a modal
 * frmTipoGarantia with this form as its IParameters parent, then reread and redraw the whole grid.
 * Picking a row copies the entity to the parent and clears its cancel flag, while closing sets it,
 * so the caller learns the outcome through setSelectedObject and cancel after this form closes.
 * Toolbar buttons, the Enter, Esc, F6, Del and Ins keys and double clicks all route into the same
 * five methods.
 */
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util.Crud;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    public partial class frmListTipoGarantia : Form, IParameters
    {
        /// <summary>
        /// Cached result of the last selectAll; it is replaced after each edit dialog rather than
        /// updated in place.
        /// </summary>
        private List<TipoGarantia> _listTipoGarantia = null;
        private TipoGarantiaDA _TipoGarantiaDA = SqlFactoryDA.getTipoGarantiaDA();
        private IParameters _parent = null;
        private Parameters _param = null;
        /// <summary>
        /// Shared hand-off slot: set from the current row before a child dialog opens, and read by
        /// callers through getSelectedObject.
        /// </summary>
        private object _selectedObject = null;
        /// <summary>
        /// Starts false and only changes when a child dialog or caller calls cancel; frmInsert
        /// reads it to decide whether to reload.
        /// </summary>
        private bool _isCancel;
        /// <summary>
        /// Chooses what Enter and double click do and whether the select button stays; if setParent
        /// is never called it keeps the enum's default value.
        /// </summary>
        private CRUD _paramMode;

        public void setSelectedObject(object value)
        {
            _selectedObject = value;
        }

        public object getSelectedObject()
        {
            return _selectedObject;
        }

        public void setParameters(Parameters value)
        {
            _param = value;
        }

        public Parameters getParameters()
        {
            return _param;
        }

        /// <summary>
        /// Must be called before Show or ShowDialog, since the Load handler and the key and
        /// double-click handlers read the mode stored here.
        /// </summary>
        public void setParent(IParameters parent, CRUD paramMode)
        {
            this._parent = parent;
            this._paramMode = paramMode;
        }

        public IParameters getParent()
        {
            return _parent;
        }

        public bool isCancel()
        {
            return _isCancel;
        }

        public void cancel(bool value)
        {
            _isCancel = value;
        }

        public frmListTipoGarantia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On a right click on a data row, makes that row the only selected one and the current
        /// one, and stores its entity in _selectedObject.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int x = 0, y = 0;
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                // A click on the row header reports column index -1, so Math.Max falls back to the
                // first column to keep the cell index valid.
                dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[Math.Max(e.ColumnIndex, 0)];
                foreach (DataGridViewRow dgvr in dgv.SelectedRows)
                {
                    dgvr.Selected = false;
                }

                dgv.Rows[e.RowIndex].Selected = true;

                for (int i = 0; i < e.ColumnIndex; i++)
                {
                    if (dgv.Columns[i].Displayed)
                    {
                        x += dgv.Columns[i].Width;
                    }
                }

                for (int i = 0; i < e.RowIndex; i++)
                {
                    if (dgv.Rows[i].Displayed)
                    {
                        y += dgv.Rows[i].Height;
                    }
                }

                _selectedObject = dgv.Rows[e.RowIndex].Tag;
            }
        }

        private TipoGarantia getTagFromSelectedRow()
        {
            // This assumes CurrentCell is set whenever rows exist. It reads the row holding the
            // current cell, which a right click also moves to the clicked row.
            if (dgv.RowCount > 0)
            {
                DataGridViewCell dgvc = dgv.CurrentCell;
                TipoGarantia retorno;
                retorno = (TipoGarantia)dgv.Rows[dgvc.RowIndex].Tag;
                return retorno;
            }
            return null;
        }

        /// <summary>
        /// Rebuilds columns and rows from scratch on every call; a null list leaves the grid with
        /// headers and no rows.
        /// </summary>
        private void llenarGrilla(List<TipoGarantia> _listTipoGarantia)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn dgvtID = new DataGridViewTextBoxColumn();
            dgvtID.DataPropertyName = "ID";
            dgvtID.HeaderText = "ID";
            dgv.Columns.Add(dgvtID);
            dgvtID.Width = 100;

            DataGridViewTextBoxColumn dgvtNombre = new DataGridViewTextBoxColumn();
            dgvtNombre.DataPropertyName = "Nombre";
            dgvtNombre.HeaderText = "Nombre";
            dgv.Columns.Add(dgvtNombre);
            dgvtNombre.Width = 100;

            DataGridViewTextBoxColumn dgvtDescripcion = new DataGridViewTextBoxColumn();
            dgvtDescripcion.DataPropertyName = "Descripcion";
            dgvtDescripcion.HeaderText = "Descripcion";
            dgv.Columns.Add(dgvtDescripcion);
            dgvtDescripcion.Width = 100;

            // Rows are added one by one and filled by index, so row i always matches list item i
            // and its Tag holds that same entity for later lookups.
            int i = 0;
            if (_listTipoGarantia != null)
            {
                foreach (TipoGarantia TipoGarantia in _listTipoGarantia)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = TipoGarantia;
                    int j = 0;
                    dgv[j++, i].Value = TipoGarantia.ID;
                    dgv[j++, i].Value = TipoGarantia.Nombre;
                    dgv[j++, i].Value = TipoGarantia.Descripcion;

                    i++;
                }
            }
        }

        private void frmListTipoGarantia_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        /// <summary>
        /// Keeps the grid and labels fitted to the form size; for a form 600 wide and 500 tall the
        /// grid becomes 565 by 380 and the 466-pixel shortcut label sits at top 455, left 300 - 233
        /// = 67.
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

        private void frmListTipoGarantia_Load(object sender, EventArgs e)
        {
            _listTipoGarantia = _TipoGarantiaDA.selectAll();
            llenarGrilla(_listTipoGarantia);
            doResize();
            // In LIST mode the form is only for browsing, so the select button is removed by its
            // name.
            if (_paramMode == CRUD.LIST)
            {
                toolStripMenu.Items.Remove(toolStripMenu.Items["strBtnSelect"]);
            }
        }

        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.CellMouseClick(e, (DataGridView)sender);
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        /// <summary>
        /// Reloads only when the dialog left _isCancel false; always returns 0.
        /// </summary>
        public int frmInsert()
        {
            frmTipoGarantia frm = new frmTipoGarantia();
            frm.setParent(this, CRUD.INSERT);
            frm.ShowDialog();
            if (!isCancel())
            {
                _listTipoGarantia = _TipoGarantiaDA.selectAll();
                llenarGrilla(_listTipoGarantia);
            }
            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        /// <summary>
        /// Does nothing on an empty grid; otherwise the chosen entity is placed in _selectedObject
        /// before the dialog opens, and the grid is reloaded whatever the dialog's outcome.
        /// </summary>
        public int frmUpdate()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                frmTipoGarantia frm = new frmTipoGarantia();
                frm.setParent(this, CRUD.UPDATE);
                frm.ShowDialog();
                _listTipoGarantia = _TipoGarantiaDA.selectAll();
                llenarGrilla(_listTipoGarantia);
            }
            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        /// <summary>
        /// Same flow as frmUpdate but with DELETE mode; the list is reread so a removed row
        /// disappears.
        /// </summary>
        public void frmDelete()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                frmTipoGarantia frm = new frmTipoGarantia();
                frm.setParent(this, CRUD.DELETE);
                frm.ShowDialog();
                _listTipoGarantia = _TipoGarantiaDA.selectAll();
                llenarGrilla(_listTipoGarantia);
            }
        }

        /// <summary>
        /// Hands the chosen entity to the parent and marks the choice as not cancelled before
        /// closing; on an empty grid the form stays open.
        /// </summary>
        public void frmSelect()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                if (_parent != null)
                {
                    _parent.setSelectedObject(_selectedObject);
                }
                if (_parent != null)
                    _parent.cancel(false);
                this.Close();
            }
        }

        /// <summary>
        /// Tells the parent that nothing was chosen by setting its cancel flag, then closes.
        /// </summary>
        public void frmClose()
        {
            if (_parent != null)
                _parent.cancel(true);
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

        /// <summary>
        /// Double clicks on the column header (row index -1) are ignored; in LIST mode a double
        /// click opens the row for editing, and in every other mode it picks the row.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                switch (_paramMode)
                {
                    case CRUD.LIST:
                        this.frmUpdate();
                        break;

                    case CRUD.SELECT:
                        frmSelect();
                        break;

                    default:
                        frmSelect();
                        break;
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused grid; each handled key
        /// is marked so it is not processed further.
        /// </summary>
        private void frmListTipoGarantia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;

                // Enter follows the same mode rule as a double click: edit in LIST mode, pick
                // otherwise.
                case Keys.Return:
                    switch (_paramMode)
                    {
                        case CRUD.LIST:
                            this.frmUpdate();
                            break;

                        case CRUD.SELECT:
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
