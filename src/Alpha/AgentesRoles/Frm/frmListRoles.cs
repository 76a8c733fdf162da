/*
 * Shows a grid of roles and is the place from which roles are added, edited, deleted or picked for
 * a calling form. On load, and after each child dialog, the list is fetched again with
 * RolesDA.SelectBy for the parent form and the grid is rebuilt. Each row's Tag holds the role's
 * Generadorid. Insert, update and delete each open a modal frmRoles with this form as its ICRUD
 * parent. _index carries the chosen Tag. Selecting passes _index back to the parent through setRet
 * and setCancel(false). Closing without a choice calls setCancel(true).
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Alpha.Util.Crud;
using Alpha.Generica.Dao;



namespace Alpha.AgentesRoles.Frm
{
    public partial class frmListRoles : Form, ICRUD
    {
        #region ICRUD Members
        /// <summary>
        /// Last list loaded from RolesDA. It is replaced as a whole on every reload, never edited
        /// in place.
        /// </summary>
        private List<Roles> _listRoles = null;

        /// <summary>
        /// Cancel flag of this form. A child dialog can set it through setCancel; frmInsert reads
        /// it to decide whether to reload.
        /// </summary>
        private bool _cancel = false;
        /// <summary>
        /// Generadorid of the chosen row, or -1 when nothing is chosen. getID exposes it, so any
        /// ICRUD holding this form as parent sees the current choice.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        /// <summary>
        /// Value that another form hands back through setRet; getRet reads it.
        /// </summary>
        private int _value = -1;
        private int _id;

        private Alpha.Util.Crud.ICRUD _formParent;
        /// <summary>
        /// Mode given by the parent. CRUD.LIST makes Enter edit and removes the Select button; any
        /// other mode makes Enter select.
        /// </summary>
        private Alpha.Util.Crud.CRUD _modo;

        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }
        public void setIndex(int value) { _index = value; }

        /// <summary>
        /// Keeps the caller and mode and reads the caller's own id at once. Call it before the form
        /// loads, because Load passes _formParent to RolesDA.SelectBy.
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
        #endregion

        public frmListRoles()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns a click on a data row into _index from that row's Tag. A right-click first clears
        /// every selected row and selects only the clicked one, so the highlighted row matches
        /// _index.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int selectedWidth = 0;
            int selectedHeight = 0;
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                foreach (DataGridViewRow row in dgv.SelectedRows)
                {
                    row.Selected = false;
                }
                dgv.Rows[e.RowIndex].Selected = true;

                for (int i = 0; i < e.ColumnIndex; i++)
                {
                    if (dgv.Columns[i].Displayed)
                        selectedWidth += dgv.Columns[i].Width;
                }
                for (int i = 0; i < e.RowIndex; i++)
                {
                    if (dgv.Rows[i].Displayed)
                        selectedHeight += dgv.Rows[i].Height;
                }
                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
            }
            // RowIndex is -1 on the column header, so header clicks leave _index unchanged.
            if (e.RowIndex > -1) _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);

        }

        /// <summary>
        /// Reads the Tag of the row holding the current cell. It returns -1 for an empty grid,
        /// which the callers' "&gt; 0" checks treat as no selection.
        /// </summary>
        private int getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0)
            {
                DataGridViewCell cell = dgv.CurrentCell;
                int tag = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
                return tag;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch with six text columns and one row per role. A null list
        /// leaves only the headers.
        /// </summary>
        private void llenarGrilla(List<Roles> _listRoles)
        {
            // Rows and columns are both cleared so that repeated reloads do not add a second set
            // of columns.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.DataPropertyName = "Generadorid";
            col1.HeaderText = "Generadorid";
            dgv.Columns.Add(col1);
            col1.Width = 100;

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.DataPropertyName = "Creadopor";
            col2.HeaderText = "Creadopor";
            dgv.Columns.Add(col2);
            col2.Width = 100;

            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.DataPropertyName = "Creadoel";
            col3.HeaderText = "Creadoel";
            dgv.Columns.Add(col3);
            col3.Width = 100;

            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            col4.DataPropertyName = "Modificadopor";
            col4.HeaderText = "Modificadopor";
            dgv.Columns.Add(col4);
            col4.Width = 100;

            DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
            col5.DataPropertyName = "Modificadoel";
            col5.HeaderText = "Modificadoel";
            dgv.Columns.Add(col5);
            col5.Width = 100;

            DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();
            col6.DataPropertyName = "Rol";
            col6.HeaderText = "Rol";
            dgv.Columns.Add(col6);
            col6.Width = 100;

            int fila = 0;
            if (_listRoles != null)
            {
                foreach (Roles roles in _listRoles)
                {
                    dgv.Rows.Add();
                    // The Tag, not the first cell's text, is what every later action reads to find
                    // the role.
                    dgv.Rows[fila].Tag = roles.Generadorid;
                    int col = 0;

                    // The col++ sequence must follow the order in which the columns were added
                    // above. For example, Rol goes to index 5 because it was the sixth column
                    // added.
                    dgv[col++, fila].Value = roles.Generadorid;
                    dgv[col++, fila].Value = roles.Creadopor;
                    dgv[col++, fila].Value = roles.Creadoel;
                    dgv[col++, fila].Value = roles.Modificadopor;
                    dgv[col++, fila].Value = roles.Modificadoel;
                    dgv[col++, fila].Value = roles.Rol;

                    fila++;
                }
            }

        }

        private void frmListRoles_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        /// <summary>
        /// Lays out the grid and labels from the form size. For example, an 800x600 form gives a
        /// 765x480 grid at (15,70). A 466-pixel-wide lblShort then sits at Top 555, Left 400 - 233
        /// = 167, centred.
        /// </summary>
        private void doResize()
        {

            //grilla
            dgv.Top = 70;
            dgv.Left = 15;
            dgv.Height = this.Height - 120;
            dgv.Width = this.Width - 35;
            //nombre del formulario
            lblDescripcion.Top = 55;
            lblDescripcion.Left = 15;
            //short de funciones
            lblShort.Top = this.Height - 45;
            lblShort.Left = this.Width / 2 - (lblShort.Width / 2);

        }

        private void frmListRoles_Load(object sender, EventArgs e)
        {
            // Layout runs after the grid is filled, so the sizes apply to the final columns.
            _listRoles = RolesDA.SelectBy(_formParent);
            llenarGrilla(_listRoles);
            doResize();
            // In LIST mode the Select toolbar button is removed by name. The name must match the
            // one set in the designer.
            if (_modo == CRUD.LIST)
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
        /// Opens frmRoles in insert mode and waits for it. The grid is reloaded only if _cancel is
        /// still false when the dialog closes.
        /// </summary>
        public int frmInsert()
        {
            frmRoles f = new frmRoles();
            f.setFormParent(this, CRUD.INSERT);
            f.ShowDialog();
            if (!getCancel())
            {
                _listRoles = RolesDA.SelectBy(_formParent);
                llenarGrilla(_listRoles);
            }
            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        public int frmUpdate()
        {
            // _index is assigned before the child gets this form as parent, so getID already
            // returns the selected Tag by then.
            _index = getTagFromSelectedRow();
            // A Tag of 0 or less, including the -1 for an empty grid, opens no dialog.
            if (_index > 0)
            {
                frmRoles f = new frmRoles();
                f.setFormParent(this, CRUD.UPDATE);
                f.ShowDialog();
                // Unlike insert, the grid is reloaded whether or not the dialog was cancelled.
                _listRoles = RolesDA.SelectBy(_formParent);
                llenarGrilla(_listRoles);
            }
            return 0;
        }
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }
        /// <summary>
        /// Same flow as frmUpdate but opens frmRoles in delete mode. The list is reloaded
        /// afterwards so a deleted role disappears from the grid.
        /// </summary>
        public void frmDelete()
        {
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                frmRoles f = new frmRoles();
                f.setFormParent(this, CRUD.DELETE);
                f.ShowDialog();
                _listRoles = RolesDA.SelectBy(_formParent);
                llenarGrilla(_listRoles);
            }
        }

        /// <summary>
        /// Returns the selected Generadorid to the parent and closes. With no valid row, the form
        /// stays open and the parent is not touched.
        /// </summary>
        public void frmSelect()
        {
           _index=  getTagFromSelectedRow();
            if (_index > 0)
            {
                if (_formParent != null)
                {
                    _formParent.setRet(_index);
                }
                if (_formParent != null) _formParent.setCancel(false);
                this.Close();
            }
        }

        /// <summary>
        /// Marks the parent as cancelled before closing, so the parent can tell "closed" from
        /// "selected".
        /// </summary>
        public void frmClose()
        {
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

        /// <summary>
        /// Double-clicks on the header row are ignored; a double-click on a data row selects.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            frmSelect();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts fire even while the grid has focus. Each handled
        /// key is marked Handled so it is not processed further.
        /// </summary>
        private void frmListRoles_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: 
                    frmClose(); 
                    e.Handled = true; break;

                case Keys.Return:
                // Enter edits in LIST mode and selects in any other mode.
                switch (_modo)
                {
                    case CRUD.LIST: 
                        frmUpdate(); 
                        break;
                    default:
                        frmSelect();
                        break;
                }
                e.Handled = true; break;

                case Keys.F6:
                    frmUpdate();
                    e.Handled = true; break;

                case Keys.Delete:
                    frmDelete();
                    e.Handled = true; break;

                case Keys.Insert:
                    frmInsert();
                    e.Handled = true; break;
            }
        }
    }
}
