/*
 * Shows every Operativos record returned by OperativosDA.SelectBy(null) in a grid and lets the
 * user add, edit, delete or pick one, either from the toolbar, from the keyboard or by
 * double-clicking a row. Add, edit and delete open a frmOperativos dialog with this form as its
 * ICRUD parent; the grid is then reloaded from the data layer. Edit and delete first copy the
 * selected row's id into _index, which getID hands to the dialog. When this form is opened from
 * another ICRUD form, picking a row passes its id back through that form's setRet and clears its
 * cancel flag, while closing sets that flag.
 */
using Alpha.Generica.Dao;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Alpha.AgentesRoles.Frm
{
    public partial class frmListOperativos : Form, Util.Crud.ICRUD
    {
        #region Miembros ICRUD
        /// <summary>
        /// Stores a value passed back to this form through ICRUD; getRet returns it and nothing
        /// else here reads it.
        /// </summary>
        public void setRet(int ret)
        {
            this._value = ret;
        }

        public int getRet()
        {
            return this._value;
        }

        /// <summary>
        /// Overwrites the same _index that getID returns, so a caller can choose the id the next
        /// dialog will see.
        /// </summary>
        public void setIndex(int value)
        {
            this._index = value;
        }

        private int _id;
        private Util.Crud.ICRUD _formParent;
        private Util.Crud.CRUD _modo;

        /// <summary>
        /// Must run before the form loads, because frmListOperativos_Load and the Enter and
        /// double-click handlers branch on _modo. Select and close report back only to the parent
        /// stored here.
        /// </summary>
        public void setFormParent(Util.Crud.ICRUD f, Util.Crud.CRUD modo)
        {
            this._formParent = f;
            this._modo = modo;
            this._id = f.getID();
        }

        public bool getCancel()
        {
            return this._cancel;
        }

        public void setCancel(bool cancel)
        {
            this._cancel = cancel;
        }

        /// <summary>
        /// Returns the id of the chosen row rather than _id; frmUpdate and frmDelete set _index
        /// just before opening their dialog, so the dialog reads that row's id from here.
        /// </summary>
        public int getID()
        {
            return _index;
        }

        public int getID2()
        {
            // Nothing in this class assigns _index2, so this stays at -1.
            return _index2;
        }
        #endregion

        private List<Operativos> _listOperativos = null;
        private bool _cancel = false;
        /// <summary>
        /// -1 means no row has been chosen; ids of 0 or below are treated the same by the edit,
        /// delete and select actions.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;

        public frmListOperativos()
        {
            InitializeComponent();
        }

        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int ancho = 0;
            int alto = 0;

            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex > -1)
                {
                    foreach (DataGridViewRow r in dgv.SelectedRows)
                    {
                        r.Selected = false;
                    }

                    dgv.Rows[e.RowIndex].Selected = true;
                    for (int col = 0; col < e.ColumnIndex; col++)
                    {
                        if (dgv.Columns[col].Displayed)
                        {
                            ancho += dgv.Columns[col].Width;
                        }
                    }

                    for (int row = 0; row < e.RowIndex; row++)
                    {
                        if (dgv.Rows[row].Displayed)
                        {
                            alto += dgv.Rows[row].Height;
                        }
                    }
                    _index = System.Convert.ToInt32(((Operativos)dgv.Rows[e.RowIndex].Tag).Id);
                }
            }
            // Runs for every mouse click, left or right, and overwrites the value set above; a
            // click with RowIndex -1, such as a header click, is skipped.
            if (e.RowIndex > -1) _index = System.Convert.ToInt32(((Operativos)dgv.Rows[e.RowIndex].Tag).Id);

        }

        /// <summary>
        /// Reads the id from the row holding the current cell. For an empty grid it returns -1,
        /// which the callers' _index &gt; 0 checks reject.
        /// </summary>
        private int getTagFromSelectedRow()
        {
            int tag;
            if (dgv.RowCount > 0)
            {
                DataGridViewCell cell = (DataGridViewCell)dgv.CurrentCell;
                // Tags hold whole Operativos objects set by llenarGrilla, so the id is read from
                // the object's Id, as CellMouseClick does.
                tag = System.Convert.ToInt32(((Operativos)dgv.Rows[cell.RowIndex].Tag).Id);
                {
                    return tag;
                }

            }
            else
            {
                return -1;
            }
        }

        #region Eventos Grilla

        /// <summary>
        /// Rebuilds the two columns on every call, so calling it again after a change never
        /// duplicates them. Cells are filled by hand rather than through data binding, and each
        /// row's Tag keeps its Operativos object for getTagFromSelectedRow. A null list leaves only
        /// the headers.
        /// </summary>
        private void llenarGrilla(List<Operativos> _listOperativos)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            // With the new-row placeholder turned off, row p is always the row just added. For a
            // list of three items, rows 0, 1 and 2 get items 0, 1 and 2.
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn idH = new DataGridViewTextBoxColumn();
            idH.DataPropertyName = "Id";
            idH.HeaderText = "Id";
            dgv.Columns.Add(idH);
            idH.Width = 100;

            DataGridViewTextBoxColumn nombreH = new DataGridViewTextBoxColumn();
            nombreH.DataPropertyName = "Nombre";
            nombreH.HeaderText = "Nombre";
            dgv.Columns.Add(nombreH);
            nombreH.Width = 100;

            int p = 0;
            if (_listOperativos != null)
            {
                foreach (Operativos o in _listOperativos)
                {
                    dgv.Rows.Add();
                    dgv.Rows[p].Tag = o;

                    int i = 0;
                    dgv[i++, p].Value = o.Id;
                    dgv[i++, p].Value = o.Nombre;

                    p++;
                }
            }
        }

        private void frmListOperativos_Resize(object sender, System.EventArgs e)
        {
            doResize();
        }

        /// <summary>
        /// Sizes the grid and centres the shortcut label from the form's outer size. For an 800×600
        /// form, the grid becomes 765×480 and the label sits at top 555. A 466-pixel label gets
        /// left 400 − 233 = 167.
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
            lblShort.Left = (this.Width / 2) - (lblShort.Width / 2);
        }

        private void frmListOperativos_Load(object sender, System.EventArgs e)
        {
            // The list is loaded before the grid is sized, so the first layout already has its
            // rows.
            _listOperativos = OperativosDA.SelectBy(null);
            llenarGrilla(_listOperativos);
            doResize();
            // Lookup mode has no select action, so its toolbar button is removed. Enter and
            // double-click open the row for editing instead.
            if (_modo == Util.Crud.CRUD.CONSULTAR)
            {
                toolStripMenu.Items.Remove(toolStripMenu.Items["strBtnSelect"]);
            }
        }

        private void dgv_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            CellMouseClick(e, (DataGridView)sender);
        }
        #endregion Eventos Grilla

        #region Eventos Botonera
        private void btnAgregar_Click(object sender, System.EventArgs e)
        {
            frmInsert();
        }
        public int frmInsert()
        {
            frmOperativos frm = new frmOperativos();
            frm.setFormParent(this, Util.Crud.CRUD.AGREGAR);
            frm.ShowDialog();

            // Reads this form's own _cancel, which changes only through setCancel, and reloads the
            // grid only when it is false.
            if (!getCancel())
            { // Se actualiza la lista
                _listOperativos = OperativosDA.SelectBy(null);
                llenarGrilla(_listOperativos);
            }
            return 0;
        }

        private void btnModificar_Click(object sender, System.EventArgs e)
        {
            frmUpdate();
        }
        public int frmUpdate()
        {
            _index = this.getTagFromSelectedRow();
            // Ids of 0 or less, including the -1 for an empty grid, open nothing.
            if (_index > 0)
            {
                frmOperativos frm = new frmOperativos();
                frm.setFormParent(this, Util.Crud.CRUD.EDITAR);
                frm.ShowDialog();

                // Se actualiza la lista
                _listOperativos = OperativosDA.SelectBy(null);
                llenarGrilla(_listOperativos);
            }
            return 0;
        }

        private void btnEliminar_Click(object sender, System.EventArgs e)
        {
            frmDelete();
        }
        public void frmDelete()
        {
            _index = this.getTagFromSelectedRow();
            if (_index > 0)
            {
                frmOperativos frm = new frmOperativos();
                frm.setFormParent(this, Util.Crud.CRUD.ELIMINAR);
                frm.ShowDialog();

                // Se actualiza la lista
                _listOperativos = OperativosDA.SelectBy(null);
                llenarGrilla(_listOperativos);
            }
        }

        /// <summary>
        /// With no valid row the form stays open. Otherwise the id goes to the parent through
        /// setRet before the cancel flag is cleared and the form closes; with no parent the form
        /// just closes.
        /// </summary>
        public void frmSelect()
        {
            _index = this.getTagFromSelectedRow();
            if (_index > 0)
            {
                if (_formParent != null)
                {
                    _formParent.setRet(_index);
                }
                if (_formParent != null) this._formParent.setCancel(false);
                Close();
            }
        }

        public void frmClose()
        {
            // Tells the parent that nothing was picked, so it can tell this close apart from a
            // selection.
            if (_formParent != null) this._formParent.setCancel(true);
            Close();
        }

        private void strBtnInsert_Click(object sender, System.EventArgs e)
        {
            this.frmInsert();
        }

        private void strBtnDelete_Click(object sender, System.EventArgs e)
        {
            this.frmDelete();
        }

        private void strBtnOpen_Click(object sender, System.EventArgs e)
        {
            this.frmUpdate();
        }

        private void strBtnSalir_Click(object sender, System.EventArgs e)
        {
            this.frmClose();
        }

        private void strBtnSelect_Click(object sender, System.EventArgs e)
        {
            this.frmSelect();
        }
        #endregion

        #region Eventos Principales

        /// <summary>
        /// Header clicks have RowIndex -1 and are ignored. The mode mapping matches the Enter key
        /// in frmListOperativos_KeyDown.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            switch (this._modo)
            {
                case Util.Crud.CRUD.CONSULTAR:
                    this.frmUpdate();
                    break;
                case Util.Crud.CRUD.CARGAR:
                    this.frmSelect();
                    break;
                default:
                    this.frmSelect();
                    break;
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form even while the grid has
        /// focus. Marking each one handled stops the grid from acting on it too, for example moving
        /// down a row on Enter.
        /// </summary>
        private void frmListOperativos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.frmClose();
                    e.Handled = true;
                    break;
                case Keys.Enter:
                    switch (this._modo)
                    {
                        case Util.Crud.CRUD.CONSULTAR:
                            this.frmUpdate();
                            break;
                        case Util.Crud.CRUD.CARGAR:
                            this.frmSelect();
                            break;
                        default:
                            this.frmSelect();
                            break;
                    }
                    e.Handled = true;
                    break;
                case Keys.F6:
                    this.frmUpdate();
                    e.Handled = true;
                    break;
                case Keys.Delete:
                    this.frmDelete();
                    e.Handled = true;
                    break;
                case Keys.Insert:
                    this.frmInsert();
                    e.Handled = true;
                    break;
            }
        }
        #endregion
    }
}
