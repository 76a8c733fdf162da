/*
 * Lists EstadoOperacion records loaded through the data-access object from SqlFactoryDA. Each
 * record fills one grid row and is kept in that row's Tag. Insert, update and delete open
 * frmEstadoOperacion as a modal dialog, passing this form as its IParameters parent and a CRUD
 * mode, then reload the list and rebuild the grid. The form can also be a child of a caller.
 * setParent must run before the form is shown, because Load, double-click and Enter all branch on
 * the stored mode. Toolbar buttons, hidden buttons, double-click and keys all route to the same
 * frmInsert, frmUpdate, frmDelete, frmSelect and frmClose methods.
 */
namespace Alpha.Seguimiento
{
    using Alpha.DAO.Seguimiento.DA;
    using Alpha.DAO.Seguimiento.Entities;
    using Alpha.DAO.Seguimiento.Factory;
    using Alpha.Util.Crud;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    

    public class frmListEstadoOperacion : Form, IParameters
    {
        /// <summary>
        /// Instance handed out by newForm; it is replaced on each call.
        /// </summary>
        private static Form _me;
        /// <summary>
        /// Starts false and is changed only through cancel(). frmInsert reads it after its dialog
        /// closes to decide whether to reload.
        /// </summary>
        private bool _isCancel;
        private List<EstadoOperacion> _listEstadoOperacion = null;
        private EstadoOperacionDA _EstadoOperacionDA = null;
        private IParameters _parent;
        private Parameters _param;
        /// <summary>
        /// Holds the enum's default value until setParent runs.
        /// </summary>
        private Alpha.Util.Crud.CRUD _paramMode;
        private Button btnEliminar;
        private Button btnModificar;
        private Button btnAgregar;
        /// <summary>
        /// Filled from a row's Tag by right-click, frmUpdate, frmDelete and frmSelect, and returned
        /// by getSelectedObject.
        /// </summary>
        private object _selectedObject;
        private IContainer components = null;
        private Label label25;
        private Label lblShort;
        private Label lblDescripcion;
        private ToolStrip toolStripMenu;
        private ToolStripButton strBtnInsert;
        private ToolStripButton strBtnDelete;
        private ToolStripButton strBtnOpen;
        private ToolStripButton strBtnSalir;
        private ToolStripButton strBtnSelect;
        private MyDataGridView dgv;

        public frmListEstadoOperacion()
        {
            this._parent = null;
            this._param = null;
            this._EstadoOperacionDA = SqlFactoryDA.getEstadoOperacionDA();
            this._selectedObject = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// Acts only on a right-click over a data row; RowIndex -1 is the header. It clears every
        /// other selection first, so the clicked row ends up as the only selected row.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            if ((e.Button == MouseButtons.Right) && (e.RowIndex > -1))
            {
                foreach (DataGridViewRow row in dgv.SelectedRows)
                {
                    row.Selected = false;
                }
                dgv.Rows[e.RowIndex].Selected = true;
                this._selectedObject = dgv.Rows[e.RowIndex].Tag;
            }
        }

        /// <summary>
        /// Uses the current cell's row, not the selected rows. It returns null when the grid is
        /// empty, and callers treat that null as "nothing to act on".
        /// </summary>
        private EstadoOperacion getTagFromSelectedRow()
        {
            if (this.dgv.RowCount > 0)
            {
                DataGridViewCell currentCell = this.dgv.CurrentCell;
                return (EstadoOperacion)this.dgv.Rows[currentCell.RowIndex].Tag;
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the columns and rows on every call. The cell writes below index columns 0 to 3,
        /// so they depend on the four columns being added in this order. A null list leaves headers
        /// with no rows.
        /// </summary>
        private void llenarGrilla(List<EstadoOperacion> _listEstadoOperacion)
        {
            this.dgv.Rows.Clear();
            this.dgv.Columns.Clear();
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.AllowUserToDeleteRows = false;
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = "Id";
            column.HeaderText = "Id";
            this.dgv.Columns.Add(column);
            column.Width = 100;
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            column2.DataPropertyName = "Estado";
            column2.HeaderText = "Estado";
            this.dgv.Columns.Add(column2);
            column2.Width = 100;
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.DataPropertyName = "Nombre";
            column3.HeaderText = "Nombre";
            this.dgv.Columns.Add(column3);
            column3.Width = 100; DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            column4.DataPropertyName = "Bloquea Operación";
            column4.HeaderText = "Bloquea Operación";
            dgv.Columns.Add(column4);
            column4.Width = 100;
            // AllowUserToAddRows is false, so each Rows.Add() appends at the end and the new row's
            // index equals this counter.
            int rowIndex = 0;
            if (_listEstadoOperacion != null)
            {
                foreach (EstadoOperacion operacion in _listEstadoOperacion)
                {
                    this.dgv.Rows.Add();
                    this.dgv.Rows[rowIndex].Tag = operacion;
                    int columnIndex = 0;
                    this.dgv[columnIndex++, rowIndex].Value = operacion.Id;
                    this.dgv[columnIndex++, rowIndex].Value = operacion.Estado;
                    this.dgv[columnIndex++, rowIndex].Value = operacion.Nombre;
                    // An Enable of 0 shows "Si"; any other value shows "No".
                    this.dgv[columnIndex++, rowIndex].Value = (operacion.Enable == 0) ? "Si" : "No";
                    rowIndex++;
                }
            }
        }

        private void frmListEstadoOperacion_Resize(object sender, EventArgs e)
        {
            this.doResize();
        }

        /// <summary>
        /// Lays out controls from the form's size. For example, a form of 639 by 520 gives a grid
        /// of 604 by 400 at (15,70) and puts lblShort at top 475, centred horizontally.
        /// </summary>
        private void doResize()
        {
            this.dgv.Top = 70;
            this.dgv.Left = 15;
            this.dgv.Height = base.Height - 120;
            this.dgv.Width = base.Width - 0x23;
            this.lblDescripcion.Top = 0x37;
            this.lblDescripcion.Left = 15;
            this.lblShort.Top = base.Height - 0x2d;
            this.lblShort.Left = (base.Width / 2) - (this.lblShort.Width / 2);
        }

        /// <summary>
        /// The grid must be filled before doResize runs. In __DELETE__INSERT_ONLY mode the select
        /// button is looked up by its Name, "strBtnSelect", and removed.
        /// </summary>
        private void frmListEstadoOperacion_Load(object sender, EventArgs e)
        {
            this._listEstadoOperacion = this._EstadoOperacionDA.selectAll();
            this.llenarGrilla(this._listEstadoOperacion);
            this.doResize();
            if (this._paramMode == Alpha.Util.Crud.CRUD.__DELETE__INSERT_ONLY)
            {
                this.toolStripMenu.Items.Remove(this.toolStripMenu.Items["strBtnSelect"]);
            }
        }

        /// <summary>
        /// Closes any earlier instance before replacing it. The returned form is not shown yet, so
        /// the caller still has to call setParent and show it.
        /// </summary>
        public static Form newForm()
        {
            if (_me == null)
            {
                _me = new frmListEstadoOperacion();
                return _me;
            }
            _me.Close();
            _me = new frmListEstadoOperacion();
            return _me;
        }

        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.CellMouseClick(e, (DataGridView)sender);
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            this.frmInsert();
        }

        /// <summary>
        /// Reloads only if isCancel() is false once the dialog returns. It always returns 0.
        /// </summary>
        public int frmInsert()
        {
            frmEstadoOperacion _frmEnvioCuenta = new frmEstadoOperacion();
            _frmEnvioCuenta.setParent(this, Alpha.Util.Crud.CRUD.__INSERT_ONLY);
            _frmEnvioCuenta.ShowDialog();
            if (!isCancel())
            {
                this._listEstadoOperacion = this._EstadoOperacionDA.selectAll();
                this.llenarGrilla(this._listEstadoOperacion);
            }
            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            this.frmUpdate();
        }

        /// <summary>
        /// Stores the selected record before opening the dialog, then reloads whatever the dialog's
        /// outcome. Without a selected row it does nothing. It always returns 0.
        /// </summary>
        public int frmUpdate()
        {
            this._selectedObject = this.getTagFromSelectedRow();
            if (this._selectedObject != null)
            {
                frmEstadoOperacion _frmEnvioCuenta = new frmEstadoOperacion();
                _frmEnvioCuenta.setParent(this, Alpha.Util.Crud.CRUD.__UPDATE_ONLY);
                _frmEnvioCuenta.ShowDialog();
                this._listEstadoOperacion = this._EstadoOperacionDA.selectAll();
                this.llenarGrilla(this._listEstadoOperacion);
            }
            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            this.frmDelete();
        }

        /// <summary>
        /// Same flow as frmUpdate, but opens the dialog in __DELETE_ONLY mode.
        /// </summary>
        public void frmDelete()
        {
            this._selectedObject = this.getTagFromSelectedRow();
            if (this._selectedObject != null)
            {
                frmEstadoOperacion _frmEnvioCuenta = new frmEstadoOperacion();
                _frmEnvioCuenta.setParent(this, Alpha.Util.Crud.CRUD.__DELETE_ONLY);
                _frmEnvioCuenta.ShowDialog();
                this._listEstadoOperacion = this._EstadoOperacionDA.selectAll();
                this.llenarGrilla(this._listEstadoOperacion);
            }
        }

        /// <summary>
        /// Passes the record to the parent, clears the parent's cancel flag, then closes, so the
        /// caller sees a selection marked as not cancelled. It does nothing without a selected row.
        /// </summary>
        public void frmSelect()
        {
            this._selectedObject = this.getTagFromSelectedRow();
            if (this._selectedObject != null)
            {
                if (this._parent != null)
                {
                    this._parent.setSelectedObject(this._selectedObject);
                }
                if (this._parent != null)
                {
                    this._parent.cancel(false);
                }
                base.Close();
            }
        }

        /// <summary>
        /// Sets the parent's cancel flag to true before closing, which signals that nothing was
        /// chosen.
        /// </summary>
        public void frmClose()
        {
            if (this._parent != null)
            {
                this._parent.cancel(true);
            }
            base.Close();
        }

        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            this.frmInsert();
        }

        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            this.frmDelete();
        }

        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            this.frmUpdate();
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            this.frmClose();
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {
            this.frmSelect();
        }

        /// <summary>
        /// Ignores double-clicks on the header row. __DELETE__INSERT_ONLY opens the edit dialog;
        /// __GETTING and every other mode select the record.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                switch (this._paramMode)
                {
                    case Alpha.Util.Crud.CRUD.__GETTING:
                        this.frmSelect();
                        return;

                    case Alpha.Util.Crud.CRUD.__DELETE__INSERT_ONLY:
                        this.frmUpdate();
                        return;
                }
                this.frmSelect();
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees these keys before the grid
        /// does. Setting e.Handled keeps each handled key from its default processing.
        /// </summary>
        private void frmListEstadoOperacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.frmClose();
                    e.Handled = true;
                    return;

                // Branches on mode the same way as the double-click handler.
                case Keys.Return:
                    switch (this._paramMode)
                    {
                        case Alpha.Util.Crud.CRUD.__GETTING:
                            this.frmSelect();
                            break;

                        case Alpha.Util.Crud.CRUD.__DELETE__INSERT_ONLY:
                            this.frmUpdate();
                            break;

                        default:
                            this.frmSelect();
                            break;
                    }
                    e.Handled = true;
                    return;

                case Keys.Delete:
                    this.frmDelete();
                    e.Handled = true;
                    return;

                case Keys.F6:
                    this.frmUpdate();
                    e.Handled = true;
                    return;

                case Keys.Insert:
                    this.frmInsert();
                    e.Handled = true;
                    return;
            }
        }

        public void setSelectedObject(object value)
        {
            this._selectedObject = value;
        }

        public object getSelectedObject()
        {
            return this._selectedObject;
        }

        public void setParameters(Parameters value)
        {
            this._param = value;
        }

        public Parameters getParameters()
        {
            return this._param;
        }

        /// <summary>
        /// Must be called before the form is shown, since the stored mode drives Load, double-click
        /// and Enter.
        /// </summary>
        public void setParent(IParameters parent, Alpha.Util.Crud.CRUD paramMode)
        {
            this._parent = parent;
            this._paramMode = paramMode;
        }

        public IParameters getParent()
        {
            return this._parent;
        }

        public bool isCancel()
        {
            return this._isCancel;
        }

        public void cancel(bool value)
        {
            this._isCancel = value;
        }

        /// <summary>
        /// Disposes the designer's component container, if one exists, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three plain buttons are created hidden, so the toolbar, keys and double-click are
        /// the visible ways to act. strBtnSelect's Name must match the key used in Load to remove
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmListEstadoOperacion));
            this.btnEliminar = new Button();
            this.btnModificar = new Button();
            this.btnAgregar = new Button();
            this.dgv = new MyDataGridView();
            this.label25 = new Label();
            this.lblShort = new Label();
            this.lblDescripcion = new Label();
            this.toolStripMenu = new ToolStrip();
            this.strBtnInsert = new ToolStripButton();
            this.strBtnDelete = new ToolStripButton();
            this.strBtnOpen = new ToolStripButton();
            this.strBtnSelect = new ToolStripButton();
            this.strBtnSalir = new ToolStripButton();
            ((ISupportInitialize)this.dgv).BeginInit();
            this.toolStripMenu.SuspendLayout();
            base.SuspendLayout();
            this.btnEliminar.Location = new Point(342, 264);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new Size(79, 24);
            this.btnEliminar.TabIndex = 113;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Visible = false;
            this.btnEliminar.Click += new EventHandler(this.btnEliminar_Click);
            this.btnModificar.Location = new Point(305, 234);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new Size(79, 24);
            this.btnModificar.TabIndex = 112;
            this.btnModificar.Text = "Modificar";
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Visible = false;
            this.btnModificar.Click += new EventHandler(this.btnModificar_Click);
            this.btnAgregar.Location = new Point(286, 151);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new Size(79, 24);
            this.btnAgregar.TabIndex = 111;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Visible = false;
            this.btnAgregar.Click += new EventHandler(this.btnAgregar_Click);
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new Point(15, 80);
            this.dgv.Name = "dgv";
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(596, 364);
            this.dgv.TabIndex = 110;
            this.dgv.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgv_CellMouseDoubleClick);
            this.label25.AutoSize = true;
            this.label25.Location = new Point(24, 19);
            this.label25.Name = "label25";
            this.label25.Size = new Size(89, 13);
            this.label25.TabIndex = 109;
            this.label25.Text = "EstadoOperacion";
            this.lblShort.AutoSize = true;
            this.lblShort.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblShort.Location = new Point(69, 458);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new Size(466, 13);
            this.lblShort.TabIndex = 118;
            this.lblShort.Text = "[ESC] Salir - [ENTER] Seleccionar - [DEL] Borrar - [INS] Agregar - [F6] Modificar ";
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDescripcion.Location = new Point(9, 47);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new Size(153, 13);
            this.lblDescripcion.TabIndex = 109;
            this.lblDescripcion.Text = "Lista de EstadoOperacion";
            this.toolStripMenu.ImageScalingSize = new Size(32, 32);
            this.toolStripMenu.Items.AddRange(new ToolStripItem[] { this.strBtnInsert, this.strBtnDelete, this.strBtnOpen, this.strBtnSelect, this.strBtnSalir });
            this.toolStripMenu.Location = new Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new Size(623, 39);
            this.toolStripMenu.TabIndex = 114;
            this.toolStripMenu.Text = "toolStripMenu";
            this.strBtnInsert.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.strBtnInsert.Image = Properties.Resources.Agregar_32;
            this.strBtnInsert.ImageTransparentColor = Color.Magenta;
            this.strBtnInsert.Name = "strBtnInsert";
            this.strBtnInsert.Size = new Size(36, 36);
            this.strBtnInsert.Text = "toolStripButton1";
            this.strBtnInsert.ToolTipText = "Agregar";
            this.strBtnInsert.Click += new EventHandler(this.strBtnInsert_Click);
            this.strBtnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.strBtnDelete.Image = Properties.Resources.Borrar_32;
            this.strBtnDelete.ImageTransparentColor = Color.Magenta;
            this.strBtnDelete.Name = "strBtnDelete";
            this.strBtnDelete.Size = new Size(36, 36);
            this.strBtnDelete.Text = "toolStripButton2";
            this.strBtnDelete.ToolTipText = "Borrar";
            this.strBtnDelete.Click += new EventHandler(this.strBtnDelete_Click);
            this.strBtnOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.strBtnOpen.Image = Properties.Resources.Open_32;
            this.strBtnOpen.ImageTransparentColor = Color.Magenta;
            this.strBtnOpen.Name = "strBtnOpen";
            this.strBtnOpen.Size = new Size(36, 36);
            this.strBtnOpen.Text = "toolStripButton3";
            this.strBtnOpen.ToolTipText = "Abrir";
            this.strBtnOpen.Click += new EventHandler(this.strBtnOpen_Click);
            this.strBtnSelect.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.strBtnSelect.Image = Properties.Resources.Select_32;
            this.strBtnSelect.ImageTransparentColor = Color.Magenta;
            this.strBtnSelect.Name = "strBtnSelect";
            this.strBtnSelect.Size = new Size(36, 36);
            this.strBtnSelect.Text = "toolStripButton1";
            this.strBtnSelect.ToolTipText = "Seleccionar";
            this.strBtnSelect.Click += new EventHandler(this.strBtnSelect_Click);
            this.strBtnSalir.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.strBtnSalir.Image = Properties.Resources.Salir_32;
            this.strBtnSalir.ImageTransparentColor = Color.Magenta;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Size = new Size(36, 36);
            this.strBtnSalir.Text = "toolStripButton4";
            this.strBtnSalir.ToolTipText = "Salir";
            this.strBtnSalir.Click += new EventHandler(this.strBtnSalir_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(623, 481);
            base.Controls.Add(this.toolStripMenu);
            base.Controls.Add(this.btnEliminar);
            base.Controls.Add(this.btnModificar);
            base.Controls.Add(this.btnAgregar);
            base.Controls.Add(this.dgv);
            base.Controls.Add(this.label25);
            base.Controls.Add(this.lblShort);
            base.Controls.Add(this.lblDescripcion);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Name = "frmListEstadoOperacion";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Lista de EstadoOperacion";
            base.Load += new EventHandler(this.frmListEstadoOperacion_Load);
            base.Resize += new EventHandler(this.frmListEstadoOperacion_Resize);
            base.KeyDown += new KeyEventHandler(this.frmListEstadoOperacion_KeyDown);
            ((ISupportInitialize)this.dgv).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
