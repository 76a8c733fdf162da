/*
 * Loads users through UsuariosDA.SelectByEx for the parent form, shows them in the grid with each
 * row's Tag holding the user's Generadorid, and lets the user add, edit, delete or pick one from
 * toolbar buttons, grid double-clicks and keys. Add, edit and delete each check a HelperUsers
 * permission, open a modal frmUsuarios with this form as its ICRUD parent, and then reload and
 * refill the grid. Picking a user passes the row's Tag to the parent through setRet and
 * setCancel(false), while closing sets the parent's cancel flag. setFormParent must run before the
 * form loads, because loading queries with _formParent and _modo decides what Enter and
 * double-click do.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Users.Helper;
using Alpha.Util.Crud;
using Alpha.Generica.Dao;
using Alpha.Users.DTO;

namespace Alpha.Users.Frm
{
    public partial class frmListUsuarios : Form, ICRUD
    {
        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }
        /// <summary>
        /// Calls f.getID() right away, so the parent passed in must not be null.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo) { _formParent = f; _modo = modo; _id = f.getID(); }
        public Boolean getCancel() { return _cancel; }
        public void setCancel(Boolean cancel) { _cancel = cancel; }
        /// <summary>
        /// Returns _index, which is the Generadorid Tag of the row last clicked, edited, deleted or
        /// picked. It does not return the parent's id stored in _id.
        /// </summary>
        public int getID() { return _index; }
        public void setIndex(int value) { _index = value; }
        public int getID2() { return _index2; }

        private ICRUD _formParent;
        private CRUD _modo;

        private List<UsuariosEx> _listUsuarios = null;

        private Boolean _cancel = false;

        /// <summary>
        /// Stays -1 until a row is chosen. getTagFromSelectedRow also returns -1 when the grid is
        /// empty.
        /// </summary>
        private int _index = -1;
        private int _id = -1;
        private int _index2 = -1;
        /// <summary>
        /// Filled only by a caller through setRet.
        /// </summary>
        private int _value = -1;

        public frmListUsuarios()
        {
            InitializeComponent();
        }

        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int moffSetX = 0;
            int moffSetY = 0;
            
            // Acts only on right-clicks on data rows, because header clicks have RowIndex -1. It
            // clears the current selection first so that only the clicked row stays highlighted.
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                // Quitar selección actual
                foreach (DataGridViewRow r in dgv.SelectedRows)
                {
                    r.Selected = false;
                }
                // Seleccionar linea sobre la qu se hizo click
                dgv.Rows[e.RowIndex].Selected = true;

                // Adds up the widths of the visible columns to the left of the clicked one. For
                // example, a click in column 2 with two 100-wide columns before it gives 200.
                for (int i = 0; i < e.ColumnIndex; ++i)
                {
                    if (dgv.Columns[i].Displayed)
                        moffSetX += dgv.Columns[i].Width;
                }
                for (int j = 0; j < e.RowIndex; ++j)
                {
                    if (dgv.Rows[j].Displayed)
                        moffSetY += dgv.Rows[j].Height;
                }

                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
            }
            _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag); // Tag guarda el generador id                
        }
        /// <summary>
        /// Reads the row of CurrentCell, not of SelectedRows, and returns that row's Tag. It
        /// returns -1 when the grid has no rows, and callers treat any value of 0 or less as no
        /// selection.
        /// </summary>
        private int getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0)
            {
                int retVal;
                DataGridViewCell selCell = dgv.CurrentCell;
                retVal = Convert.ToInt32(dgv.Rows[selCell.RowIndex].Tag);   //El Tag guarda el generadorID
                return retVal;
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// Rebuilds columns and rows from scratch on every call, so it can be called again after
        /// each change. Cells are filled by position below, so the order in which columns are added
        /// must match the order of the j++ writes.
        /// </summary>
        private void llenarGrilla(List<UsuariosEx> _listUsuarios)
        {
            // Rows
            dgv.Rows.Clear();

            // Header.
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            // Columns.
            DataGridViewTextBoxColumn dgvId = new DataGridViewTextBoxColumn();
            dgvId.DataPropertyName = "UsuarioNombre";
            dgvId.HeaderText = "Nombre";
            dgv.Columns.Add(dgvId);
            dgvId.Width = 100;

            DataGridViewTextBoxColumn dgvNivel = new DataGridViewTextBoxColumn();
            dgvNivel.DataPropertyName = "UsuarioSmartID";
            dgvNivel.HeaderText = "Usuario";
            dgv.Columns.Add(dgvNivel);
            dgvNivel.Width = 100;

            DataGridViewTextBoxColumn dgvPade = new DataGridViewTextBoxColumn();
            dgvPade.DataPropertyName = "Email";
            dgvPade.HeaderText = "Email";
            dgv.Columns.Add(dgvPade);
            dgvPade.Width = 100;

            DataGridViewTextBoxColumn dgvDesc = new DataGridViewTextBoxColumn();
            dgvDesc.DataPropertyName = "Grupoid";
            dgvDesc.HeaderText = "Grupo";
            dgv.Columns.Add(dgvDesc);
            dgvDesc.Width = 100;

            DataGridViewTextBoxColumn dgvBicl = new DataGridViewTextBoxColumn();
            dgvBicl.DataPropertyName = "NivelId";
            dgvBicl.HeaderText = "Nivel";
            dgv.Columns.Add(dgvBicl);
            dgvBicl.Width = 100;

            int i = 0;

            // A null list leaves the headers with no rows.
            if (_listUsuarios != null)
            {
                foreach (UsuariosEx item in _listUsuarios)
                {
                    dgv.Rows.Add();     // Agrega una fila
                    // This Tag is the id that getTagFromSelectedRow later turns into _index.
                    dgv.Rows[i].Tag = item.Generadorid;

                    int j = 0;
                    dgv[j++, i].Value = item.UsuarioNombre;
                    dgv[j++, i].Value = item.UsuarioSmartID;
                    dgv[j++, i].Value = item.Email;
                    dgv[j++, i].Value = item.GrupoNombre;
                    dgv[j++, i].Value = item.NivelDescripcion;
                    i++;
                }
            }
        }

        private void frmListUsuarios_Resize(object sender, EventArgs e)
        {
            doResize();
        }
        /// <summary>
        /// Replaces the designer layout on load and on each resize. On an 800x600 window the grid
        /// becomes 765 wide and 480 tall, and lblShort sits 45 px above the bottom, centred by
        /// subtracting half its own width.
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
        private void frmListUsuarios_Load(object sender, EventArgs e)
        {
            // Queries with the parent form as the argument. The grid therefore shows whatever
            // SelectByEx returns for that parent.
            _listUsuarios = UsuariosDA.SelectByEx(_formParent);
            llenarGrilla(_listUsuarios);

            doResize();

            // In List mode the Select tool button is taken out, and Enter or a double-click opens
            // the editor instead. Permissions are applied after this removal, to the items that
            // remain.
            if (_modo == CRUD.List)
            {
                toolStripMenu.Items.Remove(toolStripMenu.Items["strBtnSelect"]);
            }
            HelperUsers.setPermisos(this, toolStripMenu);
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
            // Alta gates adding. Nothing happens and 0 is still returned if it is false.
            if(HelperUsers.Alta())
            {
                frmUsuarios f = new frmUsuarios();
                f.setFormParent(this, CRUD.Insert);
                f.ShowDialog();

                // Reloads only if the cancel flag is false. The flag starts false, so if the
                // dialog never calls setCancel the grid is still refreshed.
                if (getCancel() == false)
                {
                    _listUsuarios = UsuariosDA.SelectByEx(_formParent);
                    llenarGrilla(_listUsuarios);
                }
            }
            return 0;
        }
        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }
        public int frmUpdate()
        {
            // Unlike insert, this reloads after the dialog whatever its cancel state is. The
            // _index > 0 check skips the dialog when no row is available.
            if(HelperUsers.Modificacion())
            { 
                _index = getTagFromSelectedRow();
                if (_index > 0)
                {
                    frmUsuarios f = new frmUsuarios();
                    f.setFormParent(this, CRUD.Update);
                    f.ShowDialog();

                    _listUsuarios = UsuariosDA.SelectByEx(_formParent);
                    llenarGrilla(_listUsuarios);
                }
            }
            return 0;
        }
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }
        public void frmDelete()
        {
            // Works like frmUpdate but gated by Baja and opened in Delete mode. The grid is
            // reloaded so that removed rows disappear.
            if(HelperUsers.Baja())
            { 
                _index = getTagFromSelectedRow();
                if (_index > 0)
                {
                    frmUsuarios f = new frmUsuarios();
                    f.setFormParent(this, CRUD.Delete);
                    f.ShowDialog();

                    _listUsuarios = UsuariosDA.SelectByEx(_formParent);
                    llenarGrilla(_listUsuarios);
                }
            }
        }
        public void frmSelect()
        {
            // Hands the selected id back before closing so the parent can read it with getRet.
            // Without a parent the form just closes.
            if(HelperUsers.Consulta())
            { 
                _index = getTagFromSelectedRow();
                if (_index > 0)
                {
                    if(_formParent != null) { _formParent.setRet(_index); }
                    if (_formParent != null) _formParent.setCancel(false);
                    this.Close();
                }
            }
        }
        public void frmClose()
        {
            // Marks the parent as cancelled so it can tell an exit apart from a selection.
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
            // Skips header double-clicks. List mode edits the row, and every other mode, including
            // Insert, Update and Delete, selects it.
            if (e.RowIndex >= 0)
            {
                switch (_modo)
                {
                    case CRUD.List: frmUpdate(); break;
                    case CRUD.Select: frmSelect(); break;
                    default: frmSelect(); break;
                }
            }
        }

        private void frmListUsuarios_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so these keys reach the form even when the grid
            // has focus. Every key still goes through the same permission checks as the buttons.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.Return:
                    // Enter follows the same mode rules as a double-click.
                    switch (_modo)
                    {
                        case CRUD.List: frmUpdate(); break;
                        case CRUD.Select: frmSelect(); break;
                        default: frmSelect(); break;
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
