/*
 * Shows identity document types in a grid and lets the user add, open, delete or pick one. On
 * load, and after each detail dialog, the list is fetched again with
 * TiposDocumentosdeIdentidadDA.SelectBy(_formParent) and llenarGrilla rebuilds the grid. Each
 * row's Tag holds the record's Generadorid. Before opening frmTiposDocumentosdeIdentidad with this
 * form as its parent, that Tag is copied into _index, and getID returns it. Picking a row sends
 * the id back through the parent's setRet and setCancel, so setFormParent must be called before
 * the form is shown.
 */
using Alpha.Generica.Dao;
using Alpha.Util.Crud;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Alpha.AgentesRoles.Frm
{
    public partial class frmListTiposDocumentosdeIdentidad : Form, ICRUD
    {
        #region Parametros de Entrada / Salida

        /// <summary>
        /// Id reported by the parent's getID when setFormParent runs.
        /// </summary>
        private int _id;
        /// <summary>
        /// Parent that receives the picked id and the cancel flag; it is also passed to SelectBy to
        /// load the list.
        /// </summary>
        private ICRUD _formParent;
        /// <summary>
        /// Mode given by the parent; Load and the Enter key behave differently when it is
        /// FORM_VIEW.
        /// </summary>
        private CRUD _modo;
        /// <summary>
        /// Lets a child form hand back an integer; it is stored in _value, which starts at -1.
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
        /// Must run before the form loads, because Load reads _formParent and _modo; f must not be
        /// null, since getID is called on it at once.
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
        public void setCancel(bool cancel)
        {
            _cancel = cancel;
        }
        /// <summary>
        /// Returns _index, the Tag (Generadorid) of the chosen row, or -1 before any choice. Detail
        /// forms opened with this form as parent can read it here.
        /// </summary>
        public int getID()
        {
            return _index;
        }
        /// <summary>
        /// Returns _index2, which nothing in this class assigns, so it stays -1.
        /// </summary>
        public int getID2()
        {
            return _index2;
        }
        #endregion

        #region Variables de Transporte de Datos
        /// <summary>
        /// Last list loaded; it is replaced on every reload.
        /// </summary>
        List<TiposDocumentosdeIdentidad> _listTiposDocumentosdeIdentidad = null;
        /// <summary>
        /// Set through setCancel by a child dialog; frmInsert refreshes the grid only while it is
        /// false.
        /// </summary>
        private bool _cancel = false;
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;
        #endregion

        #region Constructores

        public frmListTiposDocumentosdeIdentidad()
        {
            InitializeComponent();
        }

        #endregion

        #region Control de Grilla

        /// <summary>
        /// On a right click on a data row, clears every other selection and selects only that row.
        /// Any click on a data row stores the row's Tag in _index.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int x = 0;
            int y = 0;
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                foreach (DataGridViewRow item in dgv.SelectedRows)
                {
                    item.Selected = false;
                }
                dgv.Rows[e.RowIndex].Selected = true;
                // Obtenemos la anchura de la columna, junto con la de todas
                // las que le preceden para situar adecuadamente el control
                for (int i = 0; i < e.ColumnIndex; i++)
                {
                    if (dgv.Columns[i].Displayed)
                    {
                        x += dgv.Columns[i].Width;
                    }
                }

                // Ídem con la altura.
                for (int i = 0; i < e.RowIndex; i++)
                {
                    if (dgv.Rows[i].Displayed)
                    {
                        y += dgv.Rows[i].Height;
                    }
                }
                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
            }
            // Header cells report RowIndex -1, so they never change _index.
            if (e.RowIndex > -1) _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
        }

        /// <summary>
        /// Reads the Tag of the row holding the current cell, or returns -1 on an empty grid.
        /// Callers accept only values above 0, so a row whose Generadorid is 0 or negative cannot
        /// be opened, deleted or picked.
        /// </summary>
        private int getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0)
            {
                DataGridViewCell dataGridViewCell = dgv.CurrentCell;
                int tag = Convert.ToInt32(dgv.Rows[dataGridViewCell.RowIndex].Tag);
                return tag;
            }
            return -1;
        }

        private void llenarGrilla(List<TiposDocumentosdeIdentidad> _listTiposDocumentosdeIdentidad)
        {
            // Rows and columns are both cleared so each reload rebuilds the grid from scratch
            // instead of adding a second set of columns.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            // The nine columns are added in the same order the cell writes below follow with j++,
            // so adding or moving a column here needs the same change there.
            DataGridViewTextBoxColumn columna1 = new DataGridViewTextBoxColumn();
            columna1.DataPropertyName = "Generadorid";
            columna1.HeaderText = "Generadorid";
            dgv.Columns.Add(columna1);
            columna1.Width = 100;
            DataGridViewTextBoxColumn columna2 = new DataGridViewTextBoxColumn();
            columna2.DataPropertyName = "Creadopor";
            columna2.HeaderText = "Creadopor";
            dgv.Columns.Add(columna2);
            columna2.Width = 100;
            DataGridViewTextBoxColumn columna3 = new DataGridViewTextBoxColumn();
            columna3.DataPropertyName = "Creadoel";
            columna3.HeaderText = "Creadoel";
            dgv.Columns.Add(columna3);
            columna3.Width = 100;
            DataGridViewTextBoxColumn columna4 = new DataGridViewTextBoxColumn();
            columna4.DataPropertyName = "Modificadopor";
            columna4.HeaderText = "Modificadopor";
            dgv.Columns.Add(columna4);
            columna4.Width = 100;
            DataGridViewTextBoxColumn columna5 = new DataGridViewTextBoxColumn();
            columna5.DataPropertyName = "Modificadoel";
            columna5.HeaderText = "Modificadoel";
            dgv.Columns.Add(columna5);
            columna5.Width = 100;
            DataGridViewTextBoxColumn columna6 = new DataGridViewTextBoxColumn();
            columna6.DataPropertyName = "Documentoid";
            columna6.HeaderText = "Documentoid";
            dgv.Columns.Add(columna6);
            columna6.Width = 100;
            DataGridViewTextBoxColumn columna7 = new DataGridViewTextBoxColumn();
            columna7.DataPropertyName = "DocumentoNombre";
            columna7.HeaderText = "DocumentoNombre";
            dgv.Columns.Add(columna7);
            columna7.Width = 100;
            DataGridViewTextBoxColumn columna8 = new DataGridViewTextBoxColumn();
            columna8.DataPropertyName = "CodigoAfip";
            columna8.HeaderText = "CodigoAfip";
            dgv.Columns.Add(columna8);
            columna8.Width = 100;
            DataGridViewTextBoxColumn columna9 = new DataGridViewTextBoxColumn();
            columna9.DataPropertyName = "CodigoFE";
            columna9.HeaderText = "CodigoFE";
            dgv.Columns.Add(columna9);
            columna9.Width = 100;

            // Rows were just cleared and users cannot add rows, so the row added for each item has
            // index i. For example, the third item fills row 2.
            int i = 0;
            // A null list leaves only the column headers.
            if (_listTiposDocumentosdeIdentidad != null)
            {
                foreach (TiposDocumentosdeIdentidad oTiposDocumentosdeIdentidad in _listTiposDocumentosdeIdentidad)
                {
                    dgv.Rows.Add();
                    // The Tag carries the record id that getTagFromSelectedRow and CellMouseClick
                    // read back with Convert.ToInt32.
                    dgv.Rows[i].Tag = oTiposDocumentosdeIdentidad.Generadorid;
                    int j = 0;
                    dgv[j++, i].Value = oTiposDocumentosdeIdentidad.Generadorid;
                    dgv[j++, i].Value = oTiposDocumentosdeIdentidad.Creadopor;
                    dgv[j++, i].Value = oTiposDocumentosdeIdentidad.Creadoel;
                    dgv[j++, i].Value = oTiposDocumentosdeIdentidad.Modificadopor;
                    dgv[j++, i].Value = oTiposDocumentosdeIdentidad.Modificadoel;
                    dgv[j++, i].Value = oTiposDocumentosdeIdentidad.Documentoid;
                    dgv[j++, i].Value = oTiposDocumentosdeIdentidad.DocumentoNombre;
                    dgv[j++, i].Value = oTiposDocumentosdeIdentidad.CodigoAfip;
                    dgv[j++, i].Value = oTiposDocumentosdeIdentidad.CodigoFE;
                    i++;
                }
            }
        }

        #endregion

        #region Manejadores de Eventos de la Ventana

        /// <summary>
        /// Ninguna Responsabilidad. Solo para Diseño
        /// </summary>
        private void frmListTiposDocumentosdeIdentidad_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        /// <summary>
        /// Places the grid and labels from the form's outer size. For a form 800 wide and 600 tall,
        /// the grid is 765 by 480 at (15, 70), and a 466-wide shortcut label sits at top 555 and
        /// left 400 - 233 = 167.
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
        /// Creo objeto tipo lista, se lo pasas a la función que llena la grilla "llenarGrilla"
        /// </summary>
        private void frmListTiposDocumentosdeIdentidad_Load(object sender, EventArgs e)
        {
            // Loads the list, fills the grid and lays it out. In view mode the select toolbar
            // button is removed, and Enter then opens the record instead of picking it.
            _listTiposDocumentosdeIdentidad = TiposDocumentosdeIdentidadDA.SelectBy(_formParent);
            llenarGrilla(_listTiposDocumentosdeIdentidad);
            doResize();
            if (_modo == CRUD.FORM_VIEW)
            {
                toolStripMenu.Items.Remove(toolStripMenu.Items["strBtnSelect"]);
            }
        }

        #region Grilla

        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CellMouseClick(e, (DataGridView)sender);
        }
        #endregion

        #region Botonera

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            frmInsert();
        }
        /// <summary>
        /// ShowDialog blocks until the insert dialog closes. The grid is reloaded only if no cancel
        /// was reported through setCancel. Always returns 0.
        /// </summary>
        public int frmInsert()
        {
            frmTiposDocumentosdeIdentidad frmTiposDocumentosdeIdentidad = new frmTiposDocumentosdeIdentidad();
            frmTiposDocumentosdeIdentidad.setFormParent(this, CRUD.FORM_INSERT);
            frmTiposDocumentosdeIdentidad.ShowDialog();
            if (!getCancel())
            {
                _listTiposDocumentosdeIdentidad = TiposDocumentosdeIdentidadDA.SelectBy(_formParent);
                llenarGrilla(_listTiposDocumentosdeIdentidad);
            }
            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }
        public int frmUpdate()
        {
            // _index is set before the dialog opens so the dialog can read the id through getID.
            // The grid is reloaded whatever the dialog did.
            _index = getTagFromSelectedRow();
            if (_index>0)
            {
                frmTiposDocumentosdeIdentidad frmTiposDocumentosdeIdentidad = new frmTiposDocumentosdeIdentidad();
                frmTiposDocumentosdeIdentidad.setFormParent(this, CRUD.FORM_UPDATE);
                frmTiposDocumentosdeIdentidad.ShowDialog();
                _listTiposDocumentosdeIdentidad = TiposDocumentosdeIdentidadDA.SelectBy(_formParent);
                llenarGrilla(_listTiposDocumentosdeIdentidad);
            }
            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }
        public void frmDelete()
        {
            // Works like frmUpdate, but opens the dialog in delete mode, then reloads the grid.
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                frmTiposDocumentosdeIdentidad frmTiposDocumentosdeIdentidad = new frmTiposDocumentosdeIdentidad();
                frmTiposDocumentosdeIdentidad.setFormParent(this, CRUD.FORM_DELETE);
                frmTiposDocumentosdeIdentidad.ShowDialog();
                _listTiposDocumentosdeIdentidad = TiposDocumentosdeIdentidadDA.SelectBy(_formParent);
                llenarGrilla(_listTiposDocumentosdeIdentidad);
            }
        }
        /// <summary>
        /// Sends the chosen id to the parent and clears the parent's cancel flag, then closes. With
        /// no valid row nothing happens and the form stays open. A null parent just gets nothing.
        /// </summary>
        public void frmSelect()
        {
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                if (_formParent != null)
                {
                    _formParent.setRet(_index);
                }
                _formParent?.setCancel(false);
                this.Close();
            }
        }
        /// <summary>
        /// Flags cancel on the parent before closing, so the parent can tell a plain close from a
        /// pick.
        /// </summary>
        public void frmClose()
        {
            _formParent?.setCancel(true);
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

        #endregion


        /// <summary>
        /// A double click on any data row picks it, in every mode. Header rows (-1) are ignored.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if(e.RowIndex >= 0)
            {
                frmSelect();
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form gets these keys before the grid does. Setting Handled
        /// stops the grid from acting on them too, for example moving down a row on Enter. Enter
        /// opens the record in view mode and picks it in select mode or any other mode.
        /// </summary>
        private void frmListTiposDocumentosdeIdentidad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    frmInsert();
                    e.Handled = true;
                    break;
                case Keys.Delete:
                    frmDelete();
                    e.Handled = true;
                    break;
                case Keys.F6:
                    frmUpdate();
                    e.Handled = true;
                    break;
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.Enter:
                    switch (_modo)
                    {
                        case CRUD.FORM_VIEW:
                            frmUpdate();
                            break;
                        case CRUD.FORM_SELECT:
                            frmSelect();
                            break;
                        default:
                            frmSelect();
                            break;
                    }
                    e.Handled = true;
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
