/*
 * Lists every service returned by the data-access object in a grid and acts both as a picker and
 * as a launcher for the service editors. Each grid row keeps its entity in Tag, and every insert,
 * update, delete or clone reloads the whole list through selectAll and rebuilds the grid. Through
 * IParameters a caller hands in itself and a mode with setParent before showing the form; choosing
 * a row passes the entity back with setSelectedObject and cancel(false), while leaving calls
 * cancel(true). The editor dialogs get this form as their parent in the same way, so they can read
 * the row chosen in _selectedObject.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Seguimiento.Helper;
using Alpha.Util;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.BO.Seguimiento;

    
namespace Alpha.Seguimiento
{
    public partial class frmListServicios : Form, IParameters
    {
        #region Miembros de IParameters
        /// <summary>
        /// Starts false and is not reset before an insert, so whatever a child dialog last set
        /// through cancel decides whether frmInsert reloads.
        /// </summary>
        private bool _isCancel = false;
        /// <summary>
        /// Set only by setParent; if that is never called it keeps the enum's default value, and
        /// the double-click and Enter handlers fall to their default branch.
        /// </summary>
        Alpha.Util.Crud.CRUD _paramMode;
        List<Alpha.DAO.Seguimiento.Entities.Servicios> _listServicios = null;
        /// <summary>
        /// Created once per form instance from the factory and reused for every reload.
        /// </summary>
        Alpha.DAO.Seguimiento.DA.ServiciosDA _ServiciosDA = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getServiciosDA();
        public void setSelectedObject(object value) {
            _selectedObject = value;
        }
        public object getSelectedObject() {
            return _selectedObject;
        }
        public void setParameters(Alpha.Util.Crud.Parameters value)
        {
            _param = value;
        }
        public Alpha.Util.Crud.Parameters getParameters()
        {
            return _param;
        }

        public void setParent(Alpha.Util.Crud.IParameters parent,Alpha.Util.Crud.CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;
        }
        public Alpha.Util.Crud.IParameters getParent()
        {
            return _parent;
        }

        public bool isCancel() {
            return _isCancel;
        }
        public void cancel(bool value) {
            _isCancel = value;
        }
        #endregion
        #region Miembros Locales
        Alpha.Util.Crud.IParameters _parent = null;
        Alpha.Util.Crud.Parameters _param = null;
        object _selectedObject = null;
        #endregion
        #region Ciclo De Vida
        public frmListServicios()
        {
            InitializeComponent();
        }
        #endregion
        #region Interfaz Grafica
        /// <summary>
        /// On a right click over a data row, clears any selection and makes the clicked row the
        /// current and only selected one. Math.Max guards the row-header case, where ColumnIndex is
        /// -1. posX and posY add the widths and heights of displayed columns and rows before the
        /// clicked cell, e.g. two visible 100-pixel columns give posX 200.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int posX = 0;
            int posY = 0;
            if (e.Button == MouseButtons.Right && e.RowIndex > -1) { 
                foreach (DataGridViewRow row in dgv.SelectedRows) { 
                    row.Selected = false; 
                } 
                dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[Math.Max(e.ColumnIndex, 0)];
                dgv.Rows[e.RowIndex].Selected = true;
                for (int col = 0; col < e.ColumnIndex; col++)
                {
                    if (dgv.Columns[col].Displayed)
                        posX += dgv.Columns[col].Width;
                }
                for (int i = 0; i < e.RowIndex; i++)
                {
                    if (dgv.Rows[i].Displayed)
                        posY += dgv.Rows[i].Height;
                }
                _selectedObject = dgv.Rows[e.RowIndex].Tag;

            }
        }

        /// <summary>
        /// Reads the row of the current cell, not of SelectedRows, and casts its Tag; returns null
        /// when the grid has no rows.
        /// </summary>
        private Alpha.DAO.Seguimiento.Entities.Servicios getTagFromSelectedRow() {
            if (dgv.RowCount > 0)
            {
                Alpha.DAO.Seguimiento.Entities.Servicios _servicios;
                DataGridViewCell cell = dgv.CurrentCell; 
                _servicios = (Alpha.DAO.Seguimiento.Entities.Servicios) dgv.Rows[cell.RowIndex].Tag;
                return _servicios;
            }
            return null;
        }

        /// <summary>
        /// Rebuilds columns and rows on every call. DataPropertyName is set, but rows are added by
        /// hand rather than bound, so values are written by column position.
        /// </summary>
        private void llenarGrilla(List<Alpha.DAO.Seguimiento.Entities.Servicios> _listServicios) {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            // Codigo
            DataGridViewTextBoxColumn column01 = new DataGridViewTextBoxColumn();
            column01.DataPropertyName = "ID";
            column01.HeaderText = "ID";
            dgv.Columns.Add(column01);
            column01.Width = 100;
            // Nombre
            DataGridViewTextBoxColumn column02 = new DataGridViewTextBoxColumn();
            column02.DataPropertyName = "Nombre";
            column02.HeaderText = "Nombre";
            dgv.Columns.Add(column02);
            column02.Width = 100;
            // Tipo
            DataGridViewTextBoxColumn column03 = new DataGridViewTextBoxColumn();
            column03.DataPropertyName = "Tipo";
            column03.HeaderText = "Tipo";
            dgv.Columns.Add(column03);
            column03.Width = 100;
            // Prefijo
            DataGridViewTextBoxColumn column05 = new DataGridViewTextBoxColumn();
            column05.DataPropertyName = "Prefijo";
            column05.HeaderText = "Prefijo";
            dgv.Columns.Add(column05);
            column05.Width = 150;
            // Sufijo
            DataGridViewTextBoxColumn column06 = new DataGridViewTextBoxColumn();
            column06.DataPropertyName = "Sufijo";
            column06.HeaderText = "Sufijo";
            dgv.Columns.Add(column06);
            column06.Width = 150;
            int intI = 0;
            
            // A null list leaves the grid with headers and no rows. Rows were cleared and
            // user-added rows are off, so intI always matches the row just added.
            if (_listServicios != null)
            {
                foreach (Alpha.DAO.Seguimiento.Entities.Servicios _servicios in _listServicios)
                {
                    dgv.Rows.Add();
                    dgv.Rows[intI].Tag = _servicios;
                    int intJ = 0;
                    // The order of these assignments must match the column order above: ID,
                    // Nombre, TipoReporte, PrefijoCodigo, SufijoCodigo.
                    dgv[intJ++, intI].Value = _servicios.ID;
                    dgv[intJ++, intI].Value = _servicios.Nombre;
                    dgv[intJ++, intI].Value = _servicios.TipoReporte;
                    dgv[intJ++, intI].Value = _servicios.PrefijoCodigo;
                    dgv[intJ++, intI].Value = _servicios.SufijoCodigo;
                    intI++;
                }
            }
        }

        #endregion
        #region Manejo de Eventos
        private void frmListServicios_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        /// <summary>
        /// Lays out controls with fixed offsets from the form size, ignoring designer positions.
        /// For a 520 by 300 form the grid is 485 by 180, and the 466-wide shortcut label sits at
        /// top 255, left 260 - 233 = 27.
        /// </summary>
        private void doResize() {
            dgv.Top = 70;
            dgv.Left = 15;
            dgv.Height = this.Height - 120;
            dgv.Width = this.Width - 35;
            lblDescripcion.Top = 55;
            lblDescripcion.Left = 15;
            lblShort.Top = this.Height - 45;
            lblShort.Left = this.Width / 2 - lblShort.Width / 2;
        }
        private void frmListServicios_Load(object sender, EventArgs e)
        {
            // Loading, filling and then resizing must run in this order, since llenarGrilla
            // recreates the columns the layout sizes.
            _listServicios = _ServiciosDA.selectAll();
            llenarGrilla(_listServicios);
            doResize();
            if (_paramMode == Alpha.Util.Crud.CRUD.EDIT)
            {
                // Looks up the button by its Name key; in EDIT mode the form can only open
                // records, not return one.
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
        /// Opens the editor modally in INSERT mode with this form as parent. The grid is reloaded
        /// only when _isCancel is false after the dialog closes; the return value is always 0.
        /// </summary>
        public int frmInsert()
        {
            frmServiciosV2 win = new frmServiciosV2();
            win.setParent(this, CRUD.INSERT);
            win.ShowDialog();
            if (isCancel() == false)
            {
                _listServicios = _ServiciosDA.selectAll();
                llenarGrilla(_listServicios);
            }
            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        /// <summary>
        /// Stores the current row's entity in _selectedObject before opening the editor, so the
        /// dialog can read it from its parent. With no rows nothing opens; otherwise the list
        /// reloads whether or not the edit was cancelled.
        /// </summary>
        public int frmUpdate()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                frmServiciosV2 Win = new frmServiciosV2();
                Win.setParent(this, CRUD.UPDATE);
                Win.ShowDialog();
                _listServicios = _ServiciosDA.selectAll();
                llenarGrilla(_listServicios);
            }
            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        /// <summary>
        /// Uses the frmServicios dialog in DELETE mode rather than frmServiciosV2, then reloads
        /// unconditionally.
        /// </summary>
        public void frmDelete()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                frmServicios Win = new frmServicios();
                Win.setParent(this, CRUD.DELETE);
                Win.ShowDialog();
                _listServicios = _ServiciosDA.selectAll();
                llenarGrilla(_listServicios);
            }
        }

        /// <summary>
        /// Hands the current row back to the parent and closes. With no rows the form stays open;
        /// with no parent it still closes, and the value is kept only in _selectedObject.
        /// </summary>
        public void frmSelect()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                if (_parent != null)
                    _parent.setSelectedObject(_selectedObject);
                if (_parent != null)
                    _parent.cancel(false);
                this.Close();
            }
        }

        /// <summary>
        /// Tells the parent the pick was cancelled before closing, so the caller can tell Escape or
        /// Salir apart from a selection.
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
        /// RowIndex is -1 for a header double-click, which is ignored. Only EDIT mode opens the
        /// editor; SELECT and any other mode return the row to the caller.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            switch (_paramMode) { 
                case Alpha.Util.Crud.CRUD.EDIT:
                    frmUpdate();
                    break;
                case Alpha.Util.Crud.CRUD.SELECT:
                    frmSelect();
                    break;
                default:
                    frmSelect();
                    break;
            }
        }

        /// <summary>
        /// KeyPreview is on in the designer, so these keys reach the form while the grid has focus.
        /// Enter follows the same mode rules as a double-click, and F6 always opens the editor.
        /// </summary>
        private void frmListServicios_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.Return:
                    switch (_paramMode)
                    {
                        case Alpha.Util.Crud.CRUD.EDIT:
                            frmUpdate();
                            break;
                        case Alpha.Util.Crud.CRUD.SELECT:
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
                // Delete and Insert are marked handled, but no delete or insert action is started
                // from this handler.
                case Keys.Delete:
                    e.Handled = true;
                    break;
                case Keys.Insert:
                    e.Handled = true;
                    break;
            }
        }
        #endregion
        #region Metodos Locales

        /// <summary>
        /// Asks for a new name, prefilled with "Nuevo Servicio", and clones the current row's
        /// service by its ID. The grid is reloaded even when the dialog is cancelled; with no rows
        /// nothing happens.
        /// </summary>
        private void strBtnClone_Click(object sender, EventArgs e)
        {
            Alpha.DAO.Seguimiento.Entities.Servicios v = getTagFromSelectedRow();
            if (v == null)
                return;
            InputBoxResult result = InputBox.Show("Ingrese el nombre del nuevo servicio", "Clonando el Servicio: " + v.Nombre, "Nuevo Servicio");
            if (result.ReturnCode == DialogResult.OK)
            {
                UtilSeguimiento.ClonarServicio(v.ID, result.Text);
            }
            _listServicios = _ServiciosDA.selectAll();
            llenarGrilla(_listServicios);
        }
        #endregion

    }

}
