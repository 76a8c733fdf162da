/*
 * Shows MedioTransporte records in a grid and lets the user add, modify, delete or pick one,
 * acting as an ICRUD partner both to the form that opened it and to the frmMedioTransporte editor
 * it opens. On load it fetches the records through MedioTransporteDA.SelectBy with the parent
 * form, fills the grid and stores each record's Id in its row Tag. Insert, update and delete open
 * the editor modally with this form as parent, then query again and refill the grid. Picking a row
 * hands its Id back to the parent through setRet and setCancel before closing. Load uses the
 * parent and mode that setFormParent stores, so that call must come before the form is shown for
 * them to take effect.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.Util;
using Alpha.DAO.Seguimiento;

namespace Alpha.Seguimiento
{
    public partial class frmListMedioTransporte: Form, ICRUD
    {
        /// <summary>
        /// Last list fetched from MedioTransporteDA; it is replaced on every refill, and null gives
        /// an empty grid that still has its columns.
        /// </summary>
        private List<Alpha.DAO.Seguimiento.MedioTransporte> _listMedioTransporte = null;
        /// <summary>
        /// Mode given by the parent: READ removes the select button and makes Enter and
        /// double-click open the editor, while every other mode makes them pick the row.
        /// </summary>
        private CRUD _modo;
        /// <summary>
        /// Set by other forms through setCancel; frmInsert refills the grid only when it is false
        /// after the editor dialog closes.
        /// </summary>
        private bool _cancel = false;
        private ICRUD _formParent;

        /// <summary>
        /// Id of the chosen row, read from its Tag, or -1 when no row is chosen. getID returns it,
        /// so a form given this one as parent can read the Id being edited or deleted.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        /// <summary>
        /// Holds what another form passes in through setRet; it starts at -1.
        /// </summary>
        private int _value = -1;
        
        private int _id;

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
        /// f.getID() is called right away, so f must not be null.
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

        public  int getID()
        {
            return _index;
        }

        public int getID2()
        {
            return _index2;
        }

        public frmListMedioTransporte()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Right-clicking a row clears every other selection and selects only that row. The loops
        /// add up the widths of the displayed columns to its left and the heights of the displayed
        /// rows above it.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int TopCursor = 0;
            int LeftCursor = 0;
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                //Posicion de cursor
                foreach (DataGridViewRow Item in dgv.SelectedRows)
                {
                    Item.Selected = false;
                }
                dgv.Rows[e.RowIndex].Selected = true;
                for (int i = 0; i < e.ColumnIndex; i++)
                {
                    if (dgv.Columns[i].Displayed)
                    {
                        LeftCursor = LeftCursor + dgv.Columns[i].Width;
                    }
                }
                for (int j = 0; j < e.RowIndex; j++)
                {
                    if (dgv.Rows[j].Displayed)
                    {
                        TopCursor = TopCursor + dgv.Rows[j].Height;
                    }
                }
                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
            }
            // This assignment sits outside the right-button check, so a click with any button
            // stores the row's Tag Id.
            _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
        }
        
        /// <summary>
        /// Reads the record Id from the Tag of the current cell's row, or returns -1 for an empty
        /// grid. Callers treat any value that is not above zero as no selection, so an Id of 0
        /// can't be edited, deleted or picked.
        /// </summary>
        int getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0)
            {
                int Tag;
                DataGridViewCell Item = dgv.CurrentCell;
                Tag = Convert.ToInt32(dgv.Rows[Item.RowIndex].Tag);
                return Tag;
            }
            else
            {
                return -1;
            }
        }
        
        /// <summary>
        /// Rebuilds the columns before the rows. The order in which columns are added must match
        /// the j++ indexes below: Id 0, Descripcion 1, CodigoMaria 2, IdVia 3.
        /// </summary>
        void llenarGrilla(List<Alpha.DAO.Seguimiento.MedioTransporte> _listMedioTransporte)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            
            DataGridViewTextBoxColumn Id = new DataGridViewTextBoxColumn 
            {
                DataPropertyName = "Id",
                HeaderText = "Id",
            };
            dgv.Columns.Add(Id);
            Id.Width = 100;
            
            DataGridViewTextBoxColumn Descripcion = new DataGridViewTextBoxColumn 
            {
                DataPropertyName = "Descripcion",
                HeaderText = "Descripcion",
            };
            dgv.Columns.Add(Descripcion);
            Descripcion.Width = 100;
            
            DataGridViewTextBoxColumn CodigoMaria = new DataGridViewTextBoxColumn 
            {
                DataPropertyName = "CodigoMaria",
                HeaderText = "CodigoMaria",
            };
            dgv.Columns.Add(CodigoMaria);
            CodigoMaria.Width = 100;
            
            DataGridViewTextBoxColumn IdVia = new DataGridViewTextBoxColumn 
            {
                DataPropertyName = "IdVia",
                HeaderText = "IdVia",
            };
            dgv.Columns.Add(IdVia);
            IdVia.Width = 100;
            
            int i = 0;

            if (_listMedioTransporte != null)
            {
                foreach (Alpha.DAO.Seguimiento.MedioTransporte item in _listMedioTransporte)
                {
                    dgv.Rows.Add();
                    // The Tag keeps the record Id, which getTagFromSelectedRow and CellMouseClick
                    // read back.
                    dgv.Rows[i].Tag = item.Id;
                    int j = 0;
                    dgv[j++, i].Value = item.Id;
                    dgv[j++, i].Value = item.Descripcion;
                    dgv[j++, i].Value = item.CodigoMaria;
                    dgv[j++, i].Value = item.IdVia;
                    
                    i++;
                }
            }
        }
        
        private void frmListMedioTransporte_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        /// <summary>
        /// Example: an 800 by 600 form puts the grid at (15, 70) with a size of 765 by 480, and
        /// puts the shortcut label at top 555, centred across the width.
        /// </summary>
        private void doResize()
        {
            dgv.Top = 70;
            dgv.Left = 15;
            dgv.Height = this.Height - 120;
            dgv.Width = this.Width - 35;
            lblDescripcion.Top = 55;
            lblDescripcion.Left = 15;
            lblShort.Top = Height - 45;
            lblShort.Left = Width / 2 - lblShort.Width / 2;
        }

        private void frmListMedioTransporte_Load(object sender, EventArgs e)
        {
            _listMedioTransporte = MedioTransporteDA.SelectBy(_formParent);            
            llenarGrilla(_listMedioTransporte);
            doResize();
            // The select button is removed by its Name, because in READ mode this form only
            // browses and edits.
            if (_modo == CRUD.READ)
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
        /// The refill depends on the cancel flag, and the method returns 0 on every path.
        /// </summary>
        public int frmInsert()
        {
            frmMedioTransporte f = new frmMedioTransporte();
            f.setFormParent(this, CRUD.INSERT);
            f.ShowDialog();
            if (!getCancel()) // edito un registro
            {
                _listMedioTransporte = MedioTransporteDA.SelectBy(_formParent);
                llenarGrilla(_listMedioTransporte);
            }
            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        public int frmUpdate()
        {
            // _index is set before the editor opens, so the editor can get the row's Id from this
            // form through getID.
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                frmMedioTransporte f = new frmMedioTransporte();
                f.setFormParent(this, CRUD.UPDATE);
                f.ShowDialog();
                // The grid is refilled however the dialog was closed, unlike in frmInsert.
                _listMedioTransporte = MedioTransporteDA.SelectBy(_formParent);
                llenarGrilla(_listMedioTransporte);
            }                
            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        public void frmDelete()
        {
            // Uses the same steps as frmUpdate, but opens the editor in DELETE mode.
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                frmMedioTransporte f = new frmMedioTransporte();
                f.setFormParent(this, CRUD.DELETE);
                f.ShowDialog();
                _listMedioTransporte = MedioTransporteDA.SelectBy(_formParent);
                llenarGrilla(_listMedioTransporte);
            }
        }

        /// <summary>
        /// Only a row with a positive Id is returned: setRet passes the Id to the parent and
        /// setCancel(false) tells it a choice was made. With no parent, the form just closes.
        /// </summary>
        public void frmSelect()
        {
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                if (_formParent != null) _formParent.setRet(_index);
                if (_formParent != null) _formParent.setCancel(false);
                Close();
            }
        }

        public void frmClose()
        {
            // Marks the parent as cancelled, so it can tell a plain close from a pick.
            if (_formParent != null) _formParent.setCancel(true);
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
            // A click on a column header gives RowIndex -1, so it is ignored here.
            if (e.RowIndex >= 0)
            {
                switch (_modo)
                {
                    case CRUD.READ:
                        frmUpdate();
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
        /// The designer turns on KeyPreview, so these keys reach the form before the grid. Handled
        /// is set so the grid does not also act on the key.
        /// </summary>
        private void frmListMedioTransporte_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.Return:
                    // Enter follows the same rule as a double-click: it edits the row in READ mode
                    // and picks it in every other mode.
                    switch (_modo)
                    {
                        case CRUD.READ:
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
