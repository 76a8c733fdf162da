/*
 * Shows the Despadu records returned by DespaduDA for a parent form in a grid and sends insert,
 * update, delete and select to a frmDespadu dialog. Each row's Tag holds the record Id, which is
 * read into _index before a dialog opens or a selection is returned. setFormParent must run before
 * the form loads, because Load queries with _formParent and reads _modo. After insert, update or
 * delete the grid is rebuilt from a fresh query. Select writes the chosen Id back through the
 * parent's setRet and setCancel(false), and closing sets the parent's cancel flag to true.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;



using Alpha.Util.Crud;
using Alpha.Generica.Dao.Helper;
using Alpha.Generica.Dao;

namespace Alpha.AgentesRoles.Frm
{
    public partial class frmListDespadu : Form, ICRUD
    {
        #region **************************** Variables Locales **************************************
        /// <summary>
        /// Parent's ID, copied in setFormParent.
        /// </summary>
        private int _id;
        private List<Despadu> _listDespadu = null;
        private ICRUD _formParent;
        private CRUD _modo;
        /// <summary>
        /// Cancel flag the insert dialog can set on this form; insert reloads the grid only when it
        /// is false.
        /// </summary>
        private bool _cancel = false;
        /// <summary>
        /// Id of the row being acted on, taken from the row Tag; -1 until a row is chosen.
        /// </summary>
        private int _index = -1;
        /// <summary>
        /// Nothing in this class assigns it, so getID2 returns -1.
        /// </summary>
        private int _index2 = -1;
        /// <summary>
        /// Value a child form can store through setRet.
        /// </summary>
        private int _value = -1;
        #endregion

        #region **************************** Get - Set **************************************
        public void setRet(int ret)
        {
            this._value = ret;
        }
        public int getRet()
        {
            return this._value;
        }

        public void setIndex(int value)
        {
            this._index = value;
        }
        /// <summary>
        /// Call before showing the form. f cannot be null here because f.getID() is called on it.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            this._formParent = f;
            this._modo = modo;
            this._id = f.getID();
        }
        public bool getCancel()
        {
            return (this._cancel);
        }
        public void setCancel(bool cancel)
        {
            this._cancel = cancel;
        }
        /// <summary>
        /// Returns the chosen record id (_index), not the parent's id kept in _id.
        /// </summary>
        public int getID()
        {
            return _index;
        }
        public int getID2()
        {
            return _index2;
        }
        #endregion

        #region **************************** Funciones Locales **************************************
        public frmListDespadu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets _index to the clicked row's Tag. On a right click it first clears every other
        /// selection so only the clicked row stays selected.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int x = 0, y = 0;
            if ((e.Button == MouseButtons.Right) && (e.RowIndex > -1))
            {
                foreach (DataGridViewRow r in dgv.SelectedRows)
                    r.Selected = false;
                dgv.Rows[e.RowIndex].Selected = true;
                for (int i = 0; i < e.ColumnIndex; i++)
                    if (dgv.Columns[i].Displayed)
                        x += dgv.Columns[i].Width;
                for (int i = 0; i < e.RowIndex; i++)
                    if (dgv.Rows[i].Displayed)
                        y += dgv.Rows[i].Height;
                this._index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);


            }
            this._index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
        }
        /// <summary>
        /// Reads the row of the current cell, not the row selection. For example, a current cell in
        /// a row tagged 17 returns 17. An empty grid returns -1.
        /// </summary>
        private int getTagFromSelectedRow()
        {
            if (this.dgv.RowCount > 0)
            {
                int _id;
                DataGridViewCell _dgvC = this.dgv.CurrentCell;
                _id = Convert.ToInt32(this.dgv.Rows[_dgvC.RowIndex].Tag);
                return _id;
            }
            else
                return -1;
        }

        /// <summary>
        /// Rebuilds columns and rows on each call, so earlier rows and columns are discarded. Cells
        /// are filled by position, so the column order here (Cuit, then Nombre) must match the
        /// assignments below. A null list leaves an empty grid with headers only.
        /// </summary>
        private void llenarGrilla(List<Despadu> _listDespadu)
        {
            this.dgv.Rows.Clear();
            this.dgv.Columns.Clear();
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
            c1.DataPropertyName = "Cuit";
            c1.HeaderText = "Cuit";
            this.dgv.Columns.Add(c1);
            c1.Width = 200;

            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            c2.DataPropertyName = "Nombre";
            c2.HeaderText = "Nombre";
            this.dgv.Columns.Add(c2);
            c2.Width = 520;

            int rowIndex = 0;
            if (_listDespadu != null)
            {
                foreach (Despadu o in _listDespadu)
                {
                    dgv.Rows.Add();
                    // The Tag keeps the record Id that the CRUD actions read back.
                    dgv.Rows[rowIndex].Tag = o.Id;
                    int cellIndex = 0;
                    dgv[cellIndex++, rowIndex].Value = o.Cuit;
                    dgv[cellIndex++, rowIndex].Value = o.Nombre;
                    rowIndex++;
                }
            }

        }

        private void frmListDespadu_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        /// <summary>
        /// Sizes the grid and labels from the form's outer size. For example, an 800x600 form gives
        /// a 765x480 grid, and lblShort sits at top 555, centred horizontally.
        /// </summary>
        private void doResize()
        {
            this.dgv.Top = 70;
            this.dgv.Left = 15;
            this.dgv.Height = this.Height - 120;
            this.dgv.Width = this.Width - 35;

            this.lblDescripcion.Top = 55;
            this.lblDescripcion.Left = 15;

            this.lblShort.Top = this.Height - 45;
            this.lblShort.Left = this.Width / 2 - this.lblShort.Width / 2;
        }

        #endregion

        #region **************************** Eventos **************************************

        /// <summary>
        /// In CONSULTAR mode the select button is removed before permissions are applied to the
        /// toolstrip.
        /// </summary>
        private void frmListDespadu_Load(object sender, EventArgs e)
        {
            _listDespadu = DespaduDA.SelectBy(_formParent);
            llenarGrilla(_listDespadu);
            doResize();

            if (_modo == CRUD.CONSULTAR)
                this.toolStripMenu.Items.Remove(this.toolStripMenu.Items["strBtnSelect"]);
            PermisosFactory.getPermisosClientes().setPermisos(this, this.toolStripMenu);
        }

        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CellMouseClick(e, ((DataGridView)sender));
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            this.frmInsert();
        }
        /// <summary>
        /// Always returns 0. The insert dialog gets this form as its parent, and the grid is
        /// reloaded only if this form's cancel flag is false after the dialog closes.
        /// </summary>
        public int frmInsert()
        {
            if (PermisosFactory.getPermisosClientes().Alta())
            {
                frmDespadu f = new frmDespadu();
                f.setFormParent(this, CRUD.INSERTAR);
                f.ShowDialog();
                if (!this.getCancel())
                {
                    _listDespadu = DespaduDA.SelectBy(_formParent);
                    llenarGrilla(_listDespadu);
                }
            }
            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            this.frmUpdate();
        }
        public int frmUpdate()
        {
            if (PermisosFactory.getPermisosClientes().Modificacion())
            {
                this._index = getTagFromSelectedRow();
                // Ids of 0 or less, including the -1 from an empty grid, open no dialog.
                if (this._index > 0)
                {
                    frmDespadu f = new frmDespadu();
                    f.setFormParent(this, CRUD.MODIFICAR);
                    f.ShowDialog();
                    // Unlike insert, this reloads whether or not the dialog was cancelled.
                    _listDespadu = DespaduDA.SelectBy(_formParent);
                    llenarGrilla(_listDespadu);
                }
            }
            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            this.frmDelete();
        }
        public void frmDelete()
        {
            if (PermisosFactory.getPermisosClientes().Baja())
            {
                this._index = getTagFromSelectedRow();
                if (this._index > 0)
                {
                    frmDespadu f = new frmDespadu();
                    f.setFormParent(this, CRUD.BORRAR);
                    f.ShowDialog();
                    this._listDespadu = DespaduDA.SelectBy(_formParent);

                    this.llenarGrilla(_listDespadu);
                }
            }
        }
        /// <summary>
        /// Needs the Consulta permission and a row id above 0. It passes the id to the parent,
        /// clears the parent's cancel flag and closes the form. Both parent calls are skipped when
        /// there is no parent.
        /// </summary>
        public void frmSelect()
        {
            if (PermisosFactory.getPermisosClientes().Consulta())
            {
                this._index = getTagFromSelectedRow();
                if (this._index > 0)
                {
                    if (_formParent != null)
                        _formParent.setRet(this._index);
                    if (_formParent != null)
                        _formParent.setCancel(false);
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Marks the parent as cancelled so it can tell an exit apart from a selection.
        /// </summary>
        public void frmClose()
        {
            if (_formParent != null)
                _formParent.setCancel(true);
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
            this.frmUpdate();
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
        /// Row index -1 is the header row, so double-clicking a header selects nothing.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                frmSelect();
            }
        }

        /// <summary>
        /// KeyPreview is set, so this form receives keys before the grid does. Keys not listed here
        /// are left unhandled.
        /// </summary>
        private void frmListDespadu_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.Return:
                    // In CONSULTAR mode Enter opens the record for editing. In every other mode it
                    // selects the row.
                    switch (this._modo)
                    {
                        case CRUD.CONSULTAR:
                            this.frmUpdate();
                            break;
                        case CRUD.SELECCIONAR:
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
