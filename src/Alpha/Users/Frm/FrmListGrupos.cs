/*
 * Lists groups in a grid and lets the user add, open, delete or pick one, either as a standalone
 * list or as a picker for a parent form that implements ICRUD. The caller calls setFormParent
 * before the form loads; Load then fetches groups for that parent through GruposDA.SelectBy and
 * builds the grid. Each row's Tag holds the group's GeneradorID, and every action reads that key
 * through getTagFromSelectedRow into _index. Insert, update and delete open a modal frmGrupos with
 * this form as its ICRUD parent and then reload the grid. Select and close report back through the
 * parent's setRet and setCancel.
 */
using Alpha.Util.Crud;
using Alpha.Generica.Dao;
using Alpha.Users.DTO;
using Alpha.Users.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Alpha.Users.Frm
{
    public partial class frmListGrupos : Form, ICRUD
    {
        /// <summary>
        /// Last list loaded from GruposDA; replaced on each reload.
        /// </summary>
        private List<Grupos> _listGrupos = null;
        private bool _cancel = false;
        /// <summary>
        /// Key of the row being acted on, taken from the row Tag; -1 until a row is read. It is
        /// exposed through getID.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        private int _id;
        private int _value = -1;
        /// <summary>
        /// Parent that receives the chosen key and the cancel flag; null when setFormParent was
        /// never called.
        /// </summary>
        private ICRUD _formParent = null;
        private CRUD _modo;

        public void setRet(int ret)
        {
            _value = ret;
        }
        public int getRet()
        {
            return _value;
        }

        /// <summary>
        /// Must run before Load, since Load and the key handlers depend on _formParent and _modo; f
        /// must be non-null because getID is called on it at once.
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

        public int getID()
        {
            return _index;
        }
        public void setIndex(int value) { _index = value; }
        public int getID2()
        {
            return _index2;
        }

        public frmListGrupos()
        {
            InitializeComponent();
        }

		/// <summary>
		/// A right click on a data row clears the grid's selection so that only the clicked row is
		/// selected. Any click then stores that row's Tag as the current key in _index.
		/// </summary>
		private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
		{
			int var_width = 0;
			int var_height = 0;

			if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex > -1)
			{
				foreach (DataGridViewRow r in dgv.SelectedRows)
				{
					r.Selected = false;
				}

				dgv.Rows[e.RowIndex].Selected = true;

				for (int col = 0; col < e.ColumnIndex; ++col)
				{
					if (dgv.Columns[col].Displayed)
					{
						var_width = var_width + dgv.Columns[col].Width;
					}
				}

				for (int row = 0; row < e.RowIndex; ++row)
				{
					if (dgv.Rows[row].Displayed)
					{
						var_height = var_height + dgv.Rows[row].Height;
					}
				}
				_index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
			}

			_index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
		}
           
        /// <summary>
        /// Returns -1 for an empty grid, otherwise the current cell's row Tag. A null Tag converts
        /// to 0, which the callers' checks for a key above 0 reject.
        /// </summary>
        private int getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0)
            {
                int ret = 0;
                DataGridViewCell dataGridViewCell = dgv.CurrentCell;
                ret = Convert.ToInt32(dgv.Rows[dataGridViewCell.RowIndex].Tag);
                return ret;
            }

            return -1;
        }
		/// <summary>
		/// Rebuilds the grid from nothing, so it can be called again after each change. Rows are
		/// added one by one, and the counter row stays equal to the new row's index because the
		/// grid was just cleared. A null list leaves only the headers.
		/// </summary>
		private void llenarGrilla(List<Grupos> _listGrupos)
		{
			dgv.Rows.Clear();
			dgv.Columns.Clear();
			dgv.AllowUserToAddRows = false;
			dgv.AutoGenerateColumns = false;
			dgv.AllowUserToDeleteRows = false;

			DataGridViewTextBoxColumn Grupoid = new DataGridViewTextBoxColumn();
			Grupoid.DataPropertyName = "Grupoid";
			Grupoid.HeaderText = "Grupo ID";
			dgv.Columns.Add(Grupoid);
			Grupoid.Width = 100;

			DataGridViewTextBoxColumn GrupoNombre = new DataGridViewTextBoxColumn();
			GrupoNombre.DataPropertyName = "GrupoNombre";
			GrupoNombre.HeaderText = "Nombre del Grupo";
			dgv.Columns.Add(GrupoNombre);
			GrupoNombre.Width = 150;

			DataGridViewTextBoxColumn Creadoel = new DataGridViewTextBoxColumn();
			Creadoel.DataPropertyName = "Creadoel";
			Creadoel.HeaderText = "Fecha de Creación";
			dgv.Columns.Add(Creadoel);
			Creadoel.Width = 150;

			DataGridViewTextBoxColumn Modificadoel = new DataGridViewTextBoxColumn();
			Modificadoel.DataPropertyName = "Modificadoel";
			Modificadoel.HeaderText = "Fecha de Modificación";
			dgv.Columns.Add(Modificadoel);
			Modificadoel.Width = 150;

            int row = 0;
            if (_listGrupos != null)
            {
				foreach (Grupos item in _listGrupos)
				{
					dgv.Rows.Add();
					// The key stored here is GeneradorID, not the displayed Grupoid, and update,
					// delete and select all act on it.
					dgv.Rows[row].Tag = item.GeneradorID;
					int col = 0;
					dgv[col++, row].Value = item.Grupoid;
					dgv[col++, row].Value = item.GrupoNombre;
					dgv[col++, row].Value = item.Creadoel;
					dgv[col++, row].Value = item.Modificadoel;
					row++;
				}
            }
        }

        private void frmListGrupos_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        /// <summary>
        /// Layout follows the form size. At 800x600 the grid sits at (15,70) and measures 765x480.
        /// The shortcut label's top is 555, and with a width of 466 its left is 400 - 233 = 167.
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

        private void frmListGrupos_Load(object sender, EventArgs e)
        {
			_listGrupos = GruposDA.SelectBy(_formParent);
        
            llenarGrilla(_listGrupos);

            doResize();

            // In List mode the toolbar loses its Select button; Enter and double-click then open
            // the row instead of picking it.
            if (_modo == CRUD.List)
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
        /// The dialog receives this form as its parent, so it can reach setCancel. The grid is
        /// reloaded only if this form's cancel flag is false after the dialog closes.
        /// </summary>
        public int frmInsert()
        {
            frmGrupos f = new frmGrupos();
            f.setFormParent(this, CRUD.Insert);
            f.ShowDialog();

            if (getCancel() == false)
            {
				_listGrupos = GruposDA.SelectBy(_formParent);
                llenarGrilla(_listGrupos);
            }

            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        /// <summary>
        /// Does nothing unless the current row has a key above 0. The dialog is expected to read
        /// the key through getID, and the grid is reloaded whatever the dialog's outcome.
        /// </summary>
        public int frmUpdate()
        {
            _index = getTagFromSelectedRow();

            if (_index > 0)
            {
                frmGrupos f = new frmGrupos();
                f.setFormParent(this, CRUD.Update);
                f.ShowDialog();

				_listGrupos = GruposDA.SelectBy(_formParent);
				llenarGrilla(_listGrupos);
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
                frmGrupos f = new frmGrupos();
                f.setFormParent(this, CRUD.Delete);
                f.ShowDialog();

				_listGrupos = GruposDA.SelectBy(_formParent);
				llenarGrilla(_listGrupos);
            }
        }

        /// <summary>
        /// Hands the current row's key to the parent and clears the parent's cancel flag before
        /// closing. Without a valid row the form stays open.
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

        /// <summary>
        /// Marks the parent as cancelled so it can tell a close apart from a pick.
        /// </summary>
        public void frmClose()
        {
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
            // A double-click on the column header (RowIndex -1) is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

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
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form even while the grid has focus. Each
        /// handled key is marked Handled. Enter follows the same mode rule as a double-click.
        /// </summary>
        private void frmListGrupos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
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
                case Keys.Delete:
                    frmDelete();
                    e.Handled = true;
                    break;
                case Keys.Insert:
                    frmInsert();
                    e.Handled = true;
                    break;
                case Keys.F6:
                    frmUpdate();
                    e.Handled = true;
                    break;
            }
        }
    }
}
