/*
 * Lists provinces in a grid and hands add, edit and delete work to a modal frmProvincias dialog,
 * then reloads the grid. A parent form passes itself and a CRUD mode through setFormParent before
 * the form is shown, and Load uses both to fetch rows through ProvinciasDA.SelectBy. Each grid
 * row's Tag holds its Generadorid, which getTagFromSelectedRow turns into _index. getID exposes
 * _index, so a dialog given this form as parent can read the chosen row. frmSelect returns the id
 * to the parent with setRet, while frmClose flags the parent as cancelled.
 */
using Alpha.Util.Crud;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Generica.Dao;

namespace Alpha.AgentesRoles.Frm
{
    /// <summary>
    /// Formulario que muestra un listado de Provincias y permite agregarlas, modificarlas, eliminarlas o seleccionarlas.
    /// </summary>
    public partial class frmListProvincias : Form, ICRUD
    {
        #region ICRUD Membros
        /// <summary>
        /// Implementa <see cref="Alpha.Util.Crud.ICRUD.setRet(int)"/>
        /// </summary>
        /// <param name="ret"></param>
        public void setRet(int ret)
        {
            _value = ret;
        }
        /// <summary>
        /// Implementa <see cref="Alpha.Util.Crud.ICRUD.getRet()"/>
        /// </summary>
        public int getRet()
        {
            return _value;
        }
        /// <summary>
        /// Implementa <see cref="Alpha.Util.Crud.ICRUD.setIndex(int)"/>
        /// </summary>
        /// <param name="value"></param>
        public void setIndex(int value)
        {
            _index = value;
        }
        /// <summary>
        /// Implementa <see cref="Alpha.Util.Crud.ICRUD.setFormParent(ICRUD, CRUD)"/>
        /// </summary>
        /// <param name="f"></param>
        /// <param name="modo"></param>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            // These three values must be set before Load runs, since Load reads _formParent and
            // _modo. f is dereferenced right away, so a null parent throws here.
            _formParent = f;
            _modo = modo;
            _id = f.getID();
        }
        /// <summary>
        /// Implementa <see cref="Alpha.Util.Crud.ICRUD.getCancel()"/>
        /// </summary>
        public bool getCancel()
        {
            return _cancel;
        }
        /// <summary>
        /// Implementa <see cref="Alpha.Util.Crud.ICRUD.setCancel(bool)"/>
        /// </summary>
        public void setCancel(Boolean cancel)
        {
            _cancel = cancel;
        }

        /// <summary>
        /// Implementa <see cref="Alpha.Util.Crud.ICRUD.getID()"/>
        /// </summary>
        public int getID()
        {
            // Returns the selected row's Generadorid, not _id. frmUpdate and frmDelete set _index
            // just before passing this form to the dialog, so a getID() call made then sees that
            // row.
            return _index;
        }
        /// <summary>
        /// Implementa <see cref="Alpha.Util.Crud.ICRUD.getID2()"/>
        /// </summary>
        public Int32 getID2() { return _index2; }
        #endregion

        #region Miembros
        /// <summary>
        /// Last loaded rows, replaced after each dialog closes.
        /// </summary>
        private List<Provincias> _listProvincias = null;
        private Boolean _cancel = false;
        /// <summary>
        /// -1 means no row chosen. The action methods only proceed when the tag is above zero.
        /// </summary>
        private Int32 _index = -1;
        private Int32 _index2 = -1;
        private Int32 _value = -1;
        private Int32 _id;
        private ICRUD _formParent;
        /// <summary>
        /// Chooses what Enter does and whether the select button stays on the toolbar.
        /// </summary>
        private CRUD _modo;
        #endregion

        public frmListProvincias()
        {
            InitializeComponent();
        }

        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            // On a right click, clears the selection and selects only the clicked row. Otherwise a
            // right click would leave the old selection in place.
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {              
                foreach (DataGridViewRow r in dgv.SelectedRows)
                    r.Selected = false;
                dgv.Rows[e.RowIndex].Selected = true;              
                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);                
            }            
            // Any click on a data row records that row's Generadorid. A header click has RowIndex
            // -1 and is ignored.
            if (e.RowIndex > -1)
                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);      
        }

        private Int32 getTagFromSelectedRow()
        {
            // Reads the row of the current cell, not SelectedRows. It returns -1 for an empty
            // grid, which callers treat as nothing chosen.
            if (dgv.RowCount > 0)
            {
                DataGridViewCell dataGridViewCell = dgv.CurrentCell;
                Int32 result = Convert.ToInt32(dgv.Rows[dataGridViewCell.RowIndex].Tag);
                return result;
            }
            else
                return -1;
        }

        // Muestra las provincias en la grilla
        private void llenarGrilla(List<Provincias> _listProvincias)
        {
            // Rows and columns are rebuilt from scratch on every reload, so calling this again
            // never duplicates columns.
            dgv.Rows.Clear();   // Si hay algo lo borra.
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            // Columna Generadorid
            DataGridViewTextBoxColumn Generadorid = new DataGridViewTextBoxColumn();
            Generadorid.DataPropertyName = "Generadorid";
            Generadorid.HeaderText = "Generadorid";
            dgv.Columns.Add(Generadorid);
            Generadorid.Width = 100;

            // Columna Creadopor
            DataGridViewTextBoxColumn Creadopor = new DataGridViewTextBoxColumn();
            Creadopor.DataPropertyName = "Creadopor";
            Creadopor.HeaderText = "Creadopor";
            dgv.Columns.Add(Creadopor);
            Creadopor.Width = 100;

            // Columna Creadoel
            DataGridViewTextBoxColumn Creadoel = new DataGridViewTextBoxColumn();
            Creadoel.DataPropertyName = "Creadoel";
            Creadoel.HeaderText = "Creadoel";
            dgv.Columns.Add(Creadoel);
            Creadoel.Width = 100;

            // Columna Modificadopor
            DataGridViewTextBoxColumn Modificadopor = new DataGridViewTextBoxColumn();
            Modificadopor.DataPropertyName = "Modificadopor";
            Modificadopor.HeaderText = "Modificadopor";
            dgv.Columns.Add(Modificadopor);
            Modificadopor.Width = 100;

            // Columna Modificadoel
            DataGridViewTextBoxColumn Modificadoel = new DataGridViewTextBoxColumn();
            Modificadoel.DataPropertyName = "Modificadoel";
            Modificadoel.HeaderText = "Modificadoel";
            dgv.Columns.Add(Modificadoel);
            Modificadoel.Width = 100;

            // Columna Provincia
            DataGridViewTextBoxColumn Provincia = new DataGridViewTextBoxColumn();
            Provincia.DataPropertyName = "Provincia";
            Provincia.HeaderText = "Provincia";
            dgv.Columns.Add(Provincia);
            Provincia.Width = 100;

            // i tracks the grid row just added. For a list of two provinces, rows 0 and 1 get the
            // first and second item's values and Generadorid tags.
            int i = 0;

            // A null list leaves the grid with headers and no rows.
            if (_listProvincias != null)
            {
                foreach (Provincias tabla in _listProvincias)
                {
                    dgv.Rows.Add();
                    // The Tag is what getTagFromSelectedRow and CellMouseClick read, so the id
                    // stays available however the columns are shown.
                    dgv.Rows[i].Tag = tabla.Generadorid;
                    // j walks the columns in the order they were added above. Reordering either
                    // block without the other puts values under the wrong headers.
                    int j = 0;
                    dgv[j++, i].Value = tabla.Generadorid;
                    dgv[j++, i].Value = tabla.Creadopor;
                    dgv[j++, i].Value = tabla.Creadoel;
                    dgv[j++, i].Value = tabla.Modificadopor;
                    dgv[j++, i].Value = tabla.Modificadoel;
                    dgv[j++, i].Value = tabla.Provincia;
                    i++;
                }
            }
        }

        private void frmListProvincias_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        private void doResize()
        {
            dgv.Top = 70;
            dgv.Left = 15;
            // Sizes the grid from the form's outer size. For an 800x600 form, the grid is 765 wide
            // and 480 tall.
            dgv.Height = this.Height - 120;
            dgv.Width = this.Width - 35;

            lblDescripcion.Top = 55;
            lblDescripcion.Left = 15;

            lblShort.Top = this.Height - 45;
            // Centres the shortcut label. For a width of 800 and a 466-wide label, Left = 400 -
            // 233 = 167.
            lblShort.Left = this.Width / 2 - lblShort.Width / 2;

        }

        private void frmListProvincias_Load(object sender, EventArgs e)
        {

            // The parent form is passed to the data access call, so the rows fetched can depend on
            // it.
            _listProvincias = ProvinciasDA.SelectBy(_formParent);

            llenarGrilla(_listProvincias);
            // Applies the layout once on first load as well as on each Resize.
            doResize();

            // When browsing, there is no caller waiting for a returned id, so the select button is
            // removed.
            if (_modo == CRUD.BROWSE)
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

        public int frmInsert()
        {
            frmProvincias f = new frmProvincias();
            f.setFormParent(this, CRUD.INSERT);
            f.ShowDialog();
            // _cancel belongs to this form and is changed only through setCancel. The grid reloads
            // only when it is false after the dialog closes.
            if (!getCancel())
            {
                _listProvincias = ProvinciasDA.SelectBy(_formParent);
                llenarGrilla(_listProvincias);
            }
            // Always returns 0.
            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        public int frmUpdate()
        {
            _index = getTagFromSelectedRow();
            // Only rows whose tag is above zero open the dialog. The grid reloads after the dialog
            // closes whether or not anything changed.
            if (_index > 0)
            {
                frmProvincias f = new frmProvincias();
                f.setFormParent(this, CRUD.UPDATE);
                f.ShowDialog();
                _listProvincias = ProvinciasDA.SelectBy(_formParent);
                llenarGrilla(_listProvincias);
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
            // Same guard and reload as frmUpdate, but the dialog opens in DELETE mode.
            if (_index > 0)
            {
                frmProvincias f = new frmProvincias();
                f.setFormParent(this, CRUD.DELETE);
                f.ShowDialog();
                _listProvincias = ProvinciasDA.SelectBy(_formParent);
                llenarGrilla(_listProvincias);
            }
        }

        public void frmSelect()
        {
            _index = getTagFromSelectedRow();
            // With nothing chosen, the form stays open and the parent is left untouched.
            if (_index > 0)
            {
                if (_formParent != null)
                {
                    // Returns the chosen Generadorid to the parent and clears its cancel flag
                    // before closing, so the parent can tell a selection from an Escape.
                    _formParent.setRet(_index);
                }                 
                if (_formParent != null)
                    _formParent.setCancel(false);
                Close();
            }
        }

        public void frmClose()
        {
            // Marks the parent as cancelled so it ignores any id it held before.
            if (_formParent != null)
                _formParent.setCancel(true);
            Close();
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
            // A double click on the header row does nothing; any other row selects.
            if (e.RowIndex < 0) return;
            frmSelect();
        }

        private void frmListProvincias_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees these keys before the grid because KeyPreview is on. Setting Handled
            // marks each key as consumed here.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.Return:
                    // In BROWSE mode Enter opens the edit dialog. In SELECT and every other mode
                    // it returns the chosen row.
                    switch (_modo)
                    {
                        case CRUD.BROWSE:
                            frmUpdate();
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
                default:
                    break;
            }
        }
    }
}
