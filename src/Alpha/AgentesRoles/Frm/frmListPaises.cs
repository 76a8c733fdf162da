/*
 * Shows a list of countries: it loads Paises records through PaisesDA.SelectBy, shows one grid row
 * per record tagged with its Generadorid, and implements ICRUD so it can act as the parent of a
 * frmPaises dialog and also report a choice back to its own parent. Toolbar buttons, the hidden
 * buttons, a double-click and the keyboard all lead to frmInsert, frmUpdate, frmDelete, frmSelect
 * or frmClose. The actions that need a record first copy the current row's tag into _index, which
 * getID returns while the dialog is open, and once a dialog closes they reload the list and
 * rebuild the grid. frmSelect passes _index to the parent through setRet and clears its cancel
 * flag, while frmClose sets that flag. setFormParent has to run before the form loads, because
 * Load reads the parent and the mode.
 */
using Alpha.Generica.Dao;
using Alpha.Util;
using Alpha.Util.Crud;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Alpha.AgentesRoles.Frm
{
    public partial class frmListPaises : Form, ICRUD
    {
        /// <summary>
        /// Copied from the parent's getID when setFormParent runs.
        /// </summary>
        private int _id = -1;
        private ICRUD _formParent;
        private CRUD _modo;

        private List<Paises> _listPaises = null;

        /// <summary>
        /// Read by frmInsert after its dialog closes. In this class the flag changes only through
        /// setCancel.
        /// </summary>
        private Boolean _cancel = false;
        /// <summary>
        /// Generadorid of the chosen row, or -1. getID returns this value, so it doubles as the key
        /// that a child dialog opened with this form as parent can read.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;

        /// <summary>
        /// Holds a value that another form passes back through the ICRUD interface. getRet returns
        /// it unchanged.
        /// </summary>
        public void setRet(int ret)
        {
            _value = ret;
        }

        public int getRet()
        {
            return _value;
        }

        public void setIndex(int value)
        {
            _index = value;
        }


        /// <summary>
        /// Stores the parent and the mode that Load uses. Load uses the mode to decide whether to
        /// keep the select button and frmListPaises_KeyDown uses it to choose the Enter action. f
        /// must not be null, because f.getID() is called right away.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            _id = f.getID();
        }

        public bool getCancel()
        {
            return _cancel;
        }

        public void setCancel(Boolean cancel)
        {
            _cancel = cancel;
        }

        public int getID()
        {
            return _index;
        }

        public int getID2()
        {
            return _index2;
        }

        // Constructor de la clase

        public frmListPaises()
        {
            InitializeComponent();
        }

        /// <summary>
        /// For a right-click on a data row, the selection is replaced by the clicked row. x and y
        /// add up the widths and heights of the columns and rows shown before the clicked cell; for
        /// example, two displayed columns of 100 before column 2 give x = 200.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int x = 0;
            int y = 0;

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

                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
            }

            // Runs for every click and every button; a header click (RowIndex -1) leaves _index
            // as it was. Whatever row was clicked, _index becomes that row's Tag, which holds the
            // Generadorid.
            if (e.RowIndex > -1)
            {
                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
            }
        }

        /// <summary>
        /// Reads the tag of the row holding CurrentCell, not of a row chosen by mouse position. An
        /// empty grid gives -1, which every caller rejects with its check of greater than 0.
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
        /// Rebuilds all columns each time, so repeated calls never duplicate them. The parameter
        /// hides the field of the same name, so whatever list is passed is shown. A null list
        /// leaves the grid with headers and no rows.
        /// </summary>
        private void llenarGrilla(List<Paises> _listPaises)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn Generadorid = new DataGridViewTextBoxColumn();
            Generadorid.DataPropertyName = "Generadorid";
            Generadorid.HeaderText = "Generadorid";
            dgv.Columns.Add(Generadorid);
            Generadorid.Width = 100;


            DataGridViewTextBoxColumn Creadopor = new DataGridViewTextBoxColumn();
            Creadopor.DataPropertyName = "Creadopor";
            Creadopor.HeaderText = "Creadopor";
            dgv.Columns.Add(Creadopor);
            Creadopor.Width = 100;


            DataGridViewTextBoxColumn Creadoel = new DataGridViewTextBoxColumn();
            Creadoel.DataPropertyName = "Creadoel";
            Creadoel.HeaderText = "Creadoel";
            dgv.Columns.Add(Creadoel);
            Creadoel.Width = 100;


            DataGridViewTextBoxColumn Modificadopor = new DataGridViewTextBoxColumn();
            Modificadopor.DataPropertyName = "Modificadopor";
            Modificadopor.HeaderText = "Modificadopor";
            dgv.Columns.Add(Modificadopor);
            Modificadopor.Width = 100;


            DataGridViewTextBoxColumn Modificadoel = new DataGridViewTextBoxColumn();
            Modificadoel.DataPropertyName = "Modificadoel";
            Modificadoel.HeaderText = "Modificadoel";
            dgv.Columns.Add(Modificadoel);
            Modificadoel.Width = 100;


            DataGridViewTextBoxColumn Pais = new DataGridViewTextBoxColumn();
            Pais.DataPropertyName = "Pais";
            Pais.HeaderText = "Pais";
            dgv.Columns.Add(Pais);
            Pais.Width = 100;


            // Rows are filled by position: i is the row just added, and j steps through the
            // columns in the order they were added above. If a column is reordered, its value line
            // must move with it.
            int i = 0;
            if (_listPaises != null)
            {
                foreach (Paises ii in _listPaises)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = ii.Generadorid;
                    int j = 0;
                    dgv[j++, i].Value = ii.Generadorid;
                    dgv[j++, i].Value = ii.Creadopor;
                    dgv[j++, i].Value = ii.Creadoel;
                    dgv[j++, i].Value = ii.Modificadopor;
                    dgv[j++, i].Value = ii.Modificadoel;
                    dgv[j++, i].Value = ii.Pais;
                    i++;
                }
            }
        }

        private void frmListPaises_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        /// <summary>
        /// Sizes follow the form's outer Height and Width. With the designer's 800 by 600 form, the
        /// grid becomes 765 wide and 480 high.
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
            // Centers the label with integer division. For a form 800 wide and a label 466 wide,
            // Left = 400 - 233 = 167.
            this.lblShort.Left = (this.Width / 2) - (this.lblShort.Width / 2);
        }

        private void frmListPaises_Load(object sender, EventArgs e)
        {
            // _formParent is passed as setFormParent left it. Load runs once, and later refreshes
            // happen only in the CRUD actions.
            this._listPaises = PaisesDA.SelectBy(_formParent);
            llenarGrilla(this._listPaises);
            doResize();

            // In LIST mode the toolbar's select button is removed. Items["strBtnSelect"] finds
            // it by its Name property, so renaming the button breaks this lookup.
            if (_modo == CRUD.LIST)
            {
                this.toolStripMenu.Items.Remove(this.toolStripMenu.Items["strBtnSelect"]);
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
        /// The dialog receives this form as parent with INSERT mode. The grid is reloaded only when
        /// _cancel is false after the dialog closes. The method always returns 0.
        /// </summary>
        public int frmInsert()
        {
            frmPaises f = new frmPaises();
            f.setFormParent(this, CRUD.INSERT);
            f.ShowDialog();

            if (!this.getCancel())
            {
                this._listPaises = PaisesDA.SelectBy(this._formParent);
                llenarGrilla(this._listPaises);
            }

            return 0;
        }


        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        public int frmUpdate()
        {
            // _index is set before the dialog opens so that getID reports the record to edit. Tags
            // of 0 or less, including the -1 from an empty grid, skip the dialog.
            this._index = getTagFromSelectedRow();

            if (this._index > 0)
            {
                frmPaises f = new frmPaises();
                f.setFormParent(this, CRUD.UPDATE);
                f.ShowDialog();
                
                // Reloads whether or not the dialog was cancelled, unlike frmInsert.
                _listPaises = PaisesDA.SelectBy(this._formParent);
                llenarGrilla(this._listPaises);
            }

            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        public void frmDelete()
        {
            // Same pattern as frmUpdate. The record to delete reaches the dialog through getID,
            // and the list is reloaded once the dialog closes.
            this._index = getTagFromSelectedRow();

            if (this._index > 0)
            {
                frmPaises f = new frmPaises();
                f.setFormParent(this, CRUD.DELETE);
                f.ShowDialog();

                _listPaises = Alpha.Generica.Dao.PaisesDA.SelectBy(this._formParent);
                llenarGrilla(this._listPaises);
            }
        }

        /// <summary>
        /// Does nothing and keeps the form open when there is no valid tag. Without a parent the
        /// form simply closes, and nothing is handed back.
        /// </summary>
        public void frmSelect()
        {
            this._index = getTagFromSelectedRow();

            if (this._index > 0)
            {
                if (this._formParent != null)
                {
                    this._formParent.setRet(this._index);
                }

                if (this._formParent != null) this._formParent.setCancel(false);

                Close();
            }
        }

        /// <summary>
        /// Marks the parent as cancelled so it can tell a plain exit from a selection, and then
        /// closes.
        /// </summary>
        public void frmClose()
        {
            if (this._formParent != null) this._formParent.setCancel(true);

            Close();
        }

        private void strBtnInsert_Click(Object sender, EventArgs e)
        {
            frmInsert();
        }

        private void strBtnDelete_Click(Object sender, EventArgs e)
        {
            frmDelete();
        }

        private void strBtnOpen_Click(Object sender, EventArgs e)
        {
            frmUpdate();
        }

        private void strBtnSalir_Click(Object sender, EventArgs e)
        {
            frmClose();
        }

        private void strBtnSelect_Click(Object sender, EventArgs e)
        {
            frmSelect();
        }

        /// <summary>
        /// A double-click on the header row (RowIndex -1) is ignored. Otherwise frmSelect acts on
        /// the current cell's row.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!(e.RowIndex < 0))
            {
                frmSelect();
            }
        }

        /// <summary>
        /// Works while the grid has focus because the designer sets KeyPreview. Setting Handled
        /// stops the key from also reaching the focused control.
        /// </summary>
        private void frmListPaises_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.Return:
                    // Enter picks the row in SELECT mode and opens the update form in LIST mode,
                    // which matches the select button being kept only in SELECT mode.
                    switch (_modo)
                    {
                        case CRUD.SELECT:
                            frmSelect();
                            break;
                        case CRUD.LIST:
                            frmUpdate();
                            break;
                        // Any other mode behaves like SELECT.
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
