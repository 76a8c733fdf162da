/*
 * Dialog that adds, edits or deletes one Servicios record and, for an existing record, ticks which
 * tracking tabs it uses. The caller sets the parent and the CRUD mode through setParent before
 * showing it; on Load the mode decides which toolbar buttons are removed, the caption and shortcut
 * hint, and whether frmLoad fills the fields. Enter and F11 go through frmEnter to the mode's
 * operation, while Escape and the exit button mark the parent cancelled through frmClose. Ticking
 * the grid's check column inserts or deletes SolapasServicios rows at once, apart from any save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Util.Log;
using Alpha.Util.Crud;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento
{
    public partial class frmServiciosV2 : Form, IParameters
    {
        /// <summary>
        /// Cancel flag for this form when it acts as a parent; the operations set the parent's
        /// flag, not this one.
        /// </summary>
        private bool _isCancel = false;

        /// <summary>
        /// The record being edited; taken from the parent's selection on Load and again in frmLoad
        /// and frmUpdate. The grid code reads its ID, so it must be non-null before the grid is
        /// filled or clicked.
        /// </summary>
        private Servicios _Servicios = null;
        private ServiciosDA _ServiciosDA = null;

        /// <summary>
        /// Mode given by setParent; frmLoad switches it to INSERT when the parent has no selection.
        /// </summary>
        private CRUD _paramMode;


        /// <summary>
        /// The form that opened this one: its selection supplies the record and its cancel flag
        /// carries the outcome.
        /// </summary>
        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;

        public void setSelectedObject(object value)
        {
            _selectedObject = value;
        }

        public object getSelectedObject()
        {
            return (_selectedObject);
        }

        public void setParameters(Parameters value)
        {
            _param = value;
        }

        public Parameters getParameters()
        {
            return (_param);
        }

        /// <summary>
        /// Must be called before the form is shown, because the Load handler reads both the parent
        /// and the mode.
        /// </summary>
        public void setParent(IParameters parent, CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;
        }

        public IParameters getParent()
        {
            return (_parent);
        }

        public bool isCancel()
        {
            return (_isCancel);
        }

        public void cancel(bool value)
        {
            _isCancel = value;
        }

        public frmServiciosV2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True only when every bit of value is set in _toolbar; e.g. with _toolbar = btnInsert |
        /// btnDelete, testing btnDelete gives (btnInsert | btnDelete) &amp; btnDelete == btnDelete,
        /// so true.
        /// </summary>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            return ((_toolbar & value) == value);
        }

        /// <summary>
        /// Items[nameItem] looks the item up by its Name; this form's toolbar holds only
        /// strBtnInsert, strBtnDelete, strBtnUpdate, strBtnSelect and strBtnSalir.
        /// </summary>
        private void RemoveItemToolBar(String nameItem)
        {
            toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
        }

        /// <summary>
        /// Tests each flag on its own, so one call can remove several buttons at once.
        /// </summary>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {
            if (isToolBar(_toolbar, eToolBar.btnOpen))
            {
                RemoveItemToolBar("strBtnOpen");
            }
            if (isToolBar(_toolbar, eToolBar.btnInsert))
            {
                RemoveItemToolBar("strBtnInsert");
            }
            if (isToolBar(_toolbar, eToolBar.btnDelete))
            {
                RemoveItemToolBar("strBtnDelete");
            }
            if (isToolBar(_toolbar, eToolBar.btnUpdate))
            {
                RemoveItemToolBar("strBtnUpdate");
            }
            if (isToolBar(_toolbar, eToolBar.btnSave))
            {
                RemoveItemToolBar("strBtnSave");
            }
            if (isToolBar(_toolbar, eToolBar.btnFind))
            {
                RemoveItemToolBar("");
            }
            if (isToolBar(_toolbar, eToolBar.btnSearch))
            {
                RemoveItemToolBar("strBtnSearch");
            }
            if (isToolBar(_toolbar, eToolBar.btnPrint))
            {
                RemoveItemToolBar("strBtnPrint");
            }
            if (isToolBar(_toolbar, eToolBar.btnSalir))
            {
                RemoveItemToolBar("strBtnSalir");
            }
            if (isToolBar(_toolbar, eToolBar.btnSelect))
            {
                RemoveItemToolBar("strBtnSelect");
            }
            if (isToolBar(_toolbar, eToolBar.btnEmail))
            {
                RemoveItemToolBar("strBtnEmailGo");
            }
            if (isToolBar(_toolbar, eToolBar.btnEditarEvento))
            {
                RemoveItemToolBar("strBtnEditSchedule");
            }
            if (isToolBar(_toolbar, eToolBar.btnBorrarEvento))
            {
                RemoveItemToolBar("strBtnDeleteSchedule");
            }
            if (isToolBar(_toolbar, eToolBar.btnAgregarEvento))
            {
                RemoveItemToolBar("strBtnAddSchedule");
            }
        }

        /// <summary>
        /// Removes every button that does not fit the mode: FIND keeps Select and Salir, INSERT
        /// keeps Insert and Salir, UPDATE keeps Update and Salir, DELETE keeps Delete and Salir.
        /// </summary>
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            switch (this._paramMode)
            {
                case CRUD.FIND:
                    RemoveItemToolBar(eToolBar.btnOpen
                                  | eToolBar.btnInsert
                                  | eToolBar.btnDelete
                                  | eToolBar.btnUpdate
                                  | eToolBar.btnSave
                                  | eToolBar.btnFind
                                  | eToolBar.btnSearch
                                  | eToolBar.btnPrint
                                  | eToolBar.btnEmail
                                  | eToolBar.btnEditarEvento
                                  | eToolBar.btnBorrarEvento
                                  | eToolBar.btnAgregarEvento);
                    break;
                case CRUD.INSERT:
                    RemoveItemToolBar(eToolBar.btnOpen
                                  | eToolBar.btnDelete
                                  | eToolBar.btnUpdate
                                  | eToolBar.btnSave
                                  | eToolBar.btnFind
                                  | eToolBar.btnSearch
                                  | eToolBar.btnPrint
                                  | eToolBar.btnSelect
                                  | eToolBar.btnEmail
                                  | eToolBar.btnEditarEvento
                                  | eToolBar.btnBorrarEvento
                                  | eToolBar.btnAgregarEvento);
                    break;
                case CRUD.UPDATE:
                    RemoveItemToolBar(eToolBar.btnOpen
                                  | eToolBar.btnInsert
                                  | eToolBar.btnDelete
                                  | eToolBar.btnSave
                                  | eToolBar.btnFind
                                  | eToolBar.btnSearch
                                  | eToolBar.btnPrint
                                  | eToolBar.btnSelect
                                  | eToolBar.btnEmail
                                  | eToolBar.btnEditarEvento
                                  | eToolBar.btnBorrarEvento
                                  | eToolBar.btnAgregarEvento);

                    break;
                case CRUD.DELETE:
                    RemoveItemToolBar(eToolBar.btnOpen
                                  | eToolBar.btnInsert
                                  | eToolBar.btnUpdate
                                  | eToolBar.btnSave
                                  | eToolBar.btnFind
                                  | eToolBar.btnSearch
                                  | eToolBar.btnPrint
                                  | eToolBar.btnSelect
                                  | eToolBar.btnEmail
                                  | eToolBar.btnEditarEvento
                                  | eToolBar.btnBorrarEvento
                                  | eToolBar.btnAgregarEvento);
                    break;
            }
        }

        private void setTitulo()
        {
            // Resets the hint to its base text first, so repeated calls don't stack suffixes; FIND
            // and UPDATE share the same texts.
            lblShort.Text = "[ESC] Salir ";
            switch (this._paramMode)
            {
                case CRUD.FIND:
                    lblShort.Text +=  "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.INSERT:
                    lblShort.Text += "- [F11] Agregar y Salir";
                    lblTitulo.Text = "Agregando Nueva Tarea.";
                    break;
                case CRUD.UPDATE:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.DELETE:
                    lblShort.Text += "- [DEL] Borrar y Salir";
                    lblTitulo.Text = "Borrando la Tarea Seleccionada.";
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch with five columns and fills the rows by hand rather than
        /// through a data source; each row's Tag holds its SolapasNombresV2, which
        /// getTagFromSelectedRow reads back.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SolapasNombresV2> list)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = "Id";
            col.HeaderText = "Id";
            dgv.Columns.Add(col);
            col.Width = 40;
            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.DataPropertyName = "SolapaSeguimiento";
            col2.HeaderText = "Solapa Seguimiento";
            dgv.Columns.Add(col2);
            col2.Width = 120;

            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.DataPropertyName = "SolapaTemplate";
            col3.HeaderText = "Solapa Template";
            dgv.Columns.Add(col3);
            col3.Width = 150;

            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            col4.DataPropertyName = "Label";
            col4.HeaderText = "Label";
            dgv.Columns.Add(col4);
            col4.Width = 150;

            // This check column is index 4, and dgvSolapas_CellClick finds it by that index, so
            // adding or reordering columns must update that test.
            DataGridViewCheckBoxColumn col5 = new DataGridViewCheckBoxColumn();
            col5.DataPropertyName = "Modificacion";
            col5.HeaderText = "Modificacion";
            dgv.Columns.Add(col5);
            col5.Width = 70;

           
            // Rows were cleared and users cannot add rows, so the row just added is always at
            // index i.
            int i = 0;            
            if (list != null)
            {
                foreach (SolapasNombresV2 obj in list)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = obj;                    
                    int j = 0;
                    dgv[j++, i].Value = obj.Id;
                    dgv[j++, i].Value = obj.SolapaSeguimiento;
                    dgv[j++, i].Value = obj.SolapaTemplate;
                    dgv[j++, i].Value = obj.Label;
                    // One lookup per tab: the box is ticked when a SolapasServicios row exists for
                    // this tab's SolapaSeguimiento and the current record's ID, so 10 tabs means
                    // 10 queries per fill.
                    SolapasServicios serv = SqlFactoryDA.getSolapasServiciosDA().selectById(obj.SolapaSeguimiento, this._Servicios.ID);
                    if (serv != null)
                        dgv[j++, i].Value = true;
                                       else
                        dgv[j++, i].Value = false;
                    i++;
                }
            }

        }

        /// <summary>
        /// Order matters: the data access object is created first, then the toolbar and captions
        /// follow _paramMode, and only then does frmLoad fill the fields for UPDATE and DELETE.
        /// INSERT leaves the fields empty.
        /// </summary>
        private void frmServicios_Load(object sender, EventArgs e)
        {
            // CONTROL DE GUI
            _ServiciosDA = SqlFactoryDA.getServiciosDA();
            LoadCombos();
            enableToolbar(toolStripMenu);
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);
            setTitulo();
            if (_paramMode != CRUD.INSERT)
            {
                // Caches the selection for every mode except INSERT; frmLoad reads it again
                // anyway.
                _Servicios = (Servicios)_parent.getSelectedObject();
                if (_Servicios != null)
                {
                }
            }

            // The plain buttons stay hidden in every mode; the toolbar and the keys drive the
            // form.
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;

            switch (_paramMode)
            {
                case CRUD.FIND:
                    frmLoadFrom();
                    break;
                case CRUD.INSERT:
                case CRUD.UPDATE:
                    if (_paramMode == CRUD.INSERT)
                    {
                    }
                    else
                    {
                        frmLoad();
                    }
                    break;
                case CRUD.DELETE:
                    frmLoad();
                    break;
            }
        }

        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            // Closes only on a non-negative result, so an invalid type number keeps the dialog
            // open for correction.
            if (frmInsert() >= 0)
                Close();
        }

        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            // Closes whether or not the delete succeeded; frmDelete has already shown any error.
            frmDelete();
            Close();
        }

        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
            Close();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Unlike the toolbar button, this closes regardless of the result.
            frmInsert();
            Close();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();            
            Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            Close();
        }

        /// <summary>
        /// Sets the parent's cancel flag to true so the parent can tell the dialog was abandoned;
        /// with no parent the form stays open.
        /// </summary>
        public void frmClose()
        {
            if (_parent != null)
            {
                _parent.cancel(true);
                Close();
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while a text box has focus.
        /// </summary>
        private void frmServicios_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    frmClose();
                    break;
                case Keys.Insert:
                    // The Insert key acts only in INSERT mode and, unlike frmEnter, leaves the
                    // form open after adding.
                    if (this._paramMode == CRUD.INSERT)
                    {
                        frmInsert();
                        e.Handled = true;
                    }
                    break;
                case Keys.Delete:
                    if (this._paramMode == CRUD.DELETE)
                    {
                        frmDelete();
                        Close();
                        e.Handled = true;
                    }
                    break;
                case Keys.F11:
                    frmEnter();
                    e.Handled = true;
                    break;
                // Enter commits the same way as F11, so pressing Enter in any field saves or
                // deletes according to the mode.
                case Keys.Enter:
                    frmEnter();
                    e.Handled = true;
                    break;
            }
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            if (frmUpdate() >= 0)
                Close();
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the mode's operation: INSERT and UPDATE close only on success, while DELETE closes
        /// unconditionally.
        /// </summary>
        public void frmEnter()
        {
            switch (this._paramMode)
            {
                case CRUD.INSERT:
                    if (frmInsert() >= 0)
                    {
                        Close();
                    }
                    break;
                case CRUD.UPDATE:
                    if (frmUpdate() >= 0)
                    {
                        Close();
                    }
                    break;
                case CRUD.DELETE:
                    frmDelete();
                    Close();
                    break;
                // FIND is titled as modifying the selected record, so it commits as an update. The
                // cancel flag is cleared after Close, so the parent sees the dialog as accepted.
                case CRUD.FIND:
                    if (frmUpdate() >= 0)
                    {
                        this.Close();
                        _parent.cancel(false);
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns the object llenarGrilla stored in the current row's Tag, or null when the grid
        /// has no rows.
        /// </summary>
        private SolapasNombresV2 getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                SolapasNombresV2 obj;
                DataGridViewCell cell = dgv.CurrentCell;                
                obj = (SolapasNombresV2)dgv.Rows[cell.RowIndex].Tag;
                return (obj);
            }
            return (null);
        }

        /// <summary>
        /// Each tick is written to the database at once: setting it inserts a SolapasServicios link
        /// with order 0, default flag 0 and visibility 0, and clearing it deletes the link. Both
        /// branches read _Servicios.ID, so this depends on frmLoad having set the record.
        /// </summary>
        private void dgvSolapas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SolapasNombresV2 obj = getTagFromSelectedRow(this.dgvSolapas);
            if (obj != null)
            {
                // A header click gives row -1, which is no tab.
                if (e.ColumnIndex == 4 && e.RowIndex >= 0)
                {
                    // The grid allows only programmatic edits, so the click toggles the value by
                    // hand before acting on the new state.
                    dgvSolapas.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !(bool)dgvSolapas.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    if ((bool)dgvSolapas.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)
                    {                                                                                                                      
                      SolapasServicios serv = SqlFactoryDA.getSolapasServiciosDA().selectById(obj.SolapaSeguimiento, this._Servicios.ID);
                      // An existing link is left unchanged, so ticking a box that already has a
                      // row adds no duplicate.
                      if (serv == null)
                      {
                        serv = new SolapasServicios();
                        serv.IdServicio = this._Servicios.ID;                        
                        serv.Orden = 0;
                        serv.SolapaDefault = 0;
                        serv.SolapaSeguimiento = obj.SolapaSeguimiento;
                        serv.Visible = 0;
                        SqlFactoryDA.getSolapasServiciosDA().insert(serv);
                        // Reloads the fields and rebuilds the whole grid after an insert, while
                        // the delete branch keeps the grid as toggled.
                        this.frmLoad();
                      }                       
                    }
                    else
                    {
                       SolapasServicios serv = SqlFactoryDA.getSolapasServiciosDA().selectById(obj.SolapaSeguimiento, this._Servicios.ID);
                       if (serv != null)
                       {
                           SqlFactoryDA.getSolapasServiciosDA().delete(serv);
                       }
                    }
                }
            }
            
        }

    }
}
