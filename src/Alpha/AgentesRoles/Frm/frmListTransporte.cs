/*
 * Shows the Transporte list returned by TransporteDA.SelectBy(null) in a grid, and lets the user
 * add, edit, delete or pick one. Each grid row carries its Transporte object in Tag. Before a
 * frmTransporte dialog opens, with this form as its ICRUD parent and a CRUD mode, the current
 * row's Id is copied into _index, which getID() exposes. After the dialog closes, the list is
 * reloaded and the grid rebuilt. When another ICRUD form opens this one through setFormParent,
 * picking a row hands its Id back through the parent's setRet and setCancel(false), while closing
 * sets the parent's cancel flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alpha.Generica.Dao;
using Alpha.Util.Crud;
using log4net;
// INCLUDES

namespace Alpha.AgentesRoles.Frm
{
    /// <summary>
    /// Implements ICRUD so it can be both the child of another form and the parent of frmTransporte
    /// dialogs; the get/set pairs below are that shared channel.
    /// </summary>
    public class frmListTransporte : System.Windows.Forms.Form, ICRUD
    {
        /// <summary>
        /// VARIABLES PRIVADAS
        /// </summary>
        /// 

        private List<Transporte> _listTransporte = null;
        /// <summary>
        /// Copy of the parent's getID() taken in setFormParent.
        /// </summary>
        private int _id = -1;
        private ICRUD _formParent = null;
        /// <summary>
        /// Mode given by the parent. With CRUD.INACTIVE, Enter and double-click edit and the select
        /// button is removed; any other mode makes them select.
        /// </summary>
        private CRUD _modo;
        /// <summary>
        /// Cancel flag that other forms write through setCancel; frmInsert reads it to decide
        /// whether to reload.
        /// </summary>
        private bool _cancel = false;
        /// <summary>
        /// Id of the Transporte in the current row, set just before a dialog opens or a selection
        /// is returned; getID() returns it, and it is -1 until set.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        /// <summary>
        /// Value a child stores through setRet and reads back with getRet.
        /// </summary>
        private int _value = -1;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Button btnAgregar;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblShort;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton strBtnInsert;
        private System.Windows.Forms.ToolStripButton strBtnDelete;
        private System.Windows.Forms.ToolStripButton strBtnOpen;
        private System.Windows.Forms.ToolStripButton strBtnSalir;
        private System.Windows.Forms.ToolStripButton strBtnSelect;
        private MyDataGridView dgv;

        
        /// <summary>
        /// METODOS PARA LA INTERFASE
        /// </summary>
        /// 
        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }
        public void setIndex(int value) { _index = value; }
        /// <summary>
        /// Stores the parent and mode and calls the parent's getID() at once, so f must not be
        /// null.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo) { _formParent = f; _modo = modo; _id = f.getID(); }
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }
        public int getID() { return _index; }
        public int getID2() { return _index2;}

        //INTERFASES

        public frmListTransporte()
        {
            InitializeComponent();
        }


        /// <summary>
        /// On a right-click on a data row, clears every other selected row, selects the clicked one
        /// and stores that row's Tag in _index.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int w = 0;
            int h = 0;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (e.RowIndex > -1)
                {
                    foreach (DataGridViewRow r in dgv.SelectedRows)
                        r.Selected = false;
                    dgv.Rows[e.RowIndex].Selected = true;
                    for (int i = 0; i < e.ColumnIndex; i++)
                        if (dgv.Columns[i].Displayed) w += dgv.Columns[i].Width;
                    for (int i = 0; i < e.RowIndex; i++)
                        if (dgv.Rows[i].Displayed) h += dgv.Rows[i].Height;

                    this._index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
                }
            }
            this._index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
        }

        /// <summary>
        /// Reads the Id of the Transporte kept in the Tag of the current cell's row. Returns -1 for
        /// an empty grid, which the callers' _index &gt; 0 checks treat as no selection.
        /// </summary>
        private int getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0) // Si hay elementos en la matris leo el Id del seleccionado
            {
                DataGridViewCell cell = dgv.CurrentCell;
                int tag = Convert.ToInt32(((Transporte)dgv.Rows[cell.RowIndex].Tag).Id);
                return tag;
            }
            else
                return -1;
        }

        /// <summary>
        /// Rebuilds the grid from scratch. Clearing the columns too means repeated calls after each
        /// dialog don't stack duplicate columns. A null list leaves only the three headers.
        /// </summary>
        private void llenarGrilla(List<Transporte> _listTransporte)
        {
            //limpio
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            // Rows are added only by code, so the user can't add or remove rows directly in the
            // grid.
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;

            dgv.AllowUserToDeleteRows = false;
            //Cabeceras
            /// 
            DataGridViewTextBoxColumn clm0 = new DataGridViewTextBoxColumn();
            clm0.DataPropertyName = "Id";
            clm0.HeaderText = "Id";
            dgv.Columns.Add(clm0);
            clm0.Width = 100;
            /// 
            DataGridViewTextBoxColumn clm1 = new DataGridViewTextBoxColumn();
            clm1.DataPropertyName = "Cuit";
            clm1.HeaderText = "Cuit";
            dgv.Columns.Add(clm1);
            clm1.Width = 100;
            /// 
            DataGridViewTextBoxColumn clm2 = new DataGridViewTextBoxColumn();
            clm2.DataPropertyName = "Nombre";
            clm2.HeaderText = "Nombre";
            dgv.Columns.Add(clm2);
            clm2.Width = 100;

            // Datos
            int dgvIdx = 0;
            if (_listTransporte != null)
            {
                foreach (Transporte _l in _listTransporte)
                {
                    dgv.Rows.Add();
                    // Tag keeps the whole Transporte, so getTagFromSelectedRow can read its Id
                    // whatever the column order.
                    dgv.Rows[dgvIdx].Tag = _l;
                    // Cells are written by position, so this order must match the column order Id,
                    // Cuit, Nombre above.
                    int index = 0;
                    dgv[index++, dgvIdx].Value = _l.Id;
                    dgv[index++, dgvIdx].Value = _l.Cuit;
                    dgv[index++, dgvIdx].Value = _l.Nombre;

                    dgvIdx = dgvIdx + 1;
                }
            }
        }

        private void frmListTransporte_Resize(object sender, EventArgs e)
        {
            doResize();
        }
        /// <summary>
        /// Sizes use the outer form size. For an 816x639 window the grid becomes 781 wide and 519
        /// high, and a 466-wide lblShort starts at 816/2 - 466/2 = 175.
        /// </summary>
        private void doResize()
        {
            dgv.Top = 70;
            dgv.Left = 15;
            dgv.Height = this.Height - 120;	// deja lugar para las zonas de texto inferiores
            dgv.Width = this.Width - 35;	// deja lugar para las zonas de texto laterales

            lblDescripcion.Top = 55;
            lblDescripcion.Left = 15;

            lblShort.Top = this.Height - 45;
            lblShort.Left = this.Width / 2 - lblShort.Width / 2;
        }

        private void frmListTransporte_Load(object sender, EventArgs e)
        {
            // Loads and fills before doResize, so the first layout uses the actual form size.
            _listTransporte = (List<Transporte>)TransporteDA.SelectBy(null);
            llenarGrilla(_listTransporte);
            doResize();
            // In INACTIVE mode no selection is returned, so the select button is removed from the
            // toolbar, looked up by its name.
            if (_modo == CRUD.INACTIVE)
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
        /// Opens frmTransporte in INSERT mode as a modal dialog. The list is reloaded only if this
        /// form's _cancel is false once the dialog returns. Always returns 0.
        /// </summary>
        public int frmInsert()
        {
            frmTransporte f = new frmTransporte();
            f.setFormParent(this, CRUD.INSERT);
            f.ShowDialog();
            if (!this.getCancel()){
                _listTransporte = (List<Transporte>)TransporteDA.SelectBy(null);
                llenarGrilla(_listTransporte);
            }
            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        public int frmUpdate()
        {
            // _index is set first, so getID() already returns the chosen Id while the dialog is
            // open.
            _index = getTagFromSelectedRow();
            // Ids of 0 or less, including the -1 for an empty grid, skip the dialog.
            if (_index > 0)
            {
                frmTransporte f = new frmTransporte();
                f.setFormParent(this, CRUD.UPDATE);
                f.ShowDialog();
                // Reloads whatever the dialog's outcome, unlike frmInsert.
                _listTransporte = (List<Transporte>)TransporteDA.SelectBy(null);
                llenarGrilla(_listTransporte);
            }
            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        /// <summary>
        /// Same flow as frmUpdate in DELETE mode: take the current Id, open the modal dialog, then
        /// reload.
        /// </summary>
        public void frmDelete()
        {
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                frmTransporte f = new frmTransporte();
                f.setFormParent(this, CRUD.DELETE);
                f.ShowDialog();
                _listTransporte = (List<Transporte>)TransporteDA.SelectBy(null);
                llenarGrilla(_listTransporte);
            }
        }

        /// <summary>
        /// Returns the current Id to the parent: setRet receives it and setCancel(false) marks the
        /// choice as made before this form closes. Without a parent it only closes. With no valid
        /// row it stays open.
        /// </summary>
        public void frmSelect()
        {
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                if (_formParent != null) _formParent.setRet(_index);
                if (_formParent != null)
                    _formParent.setCancel(false);
                Close();
            }
        }

        /// <summary>
        /// Leaves without a choice; the parent's cancel flag is set to true so the parent can tell
        /// this apart from frmSelect.
        /// </summary>
        public void frmClose()
        {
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

        /// <summary>
        /// Header double-clicks (row -1) are ignored. INACTIVE edits the row; SELECTFROMLIST and
        /// every other mode select it.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                switch (_modo)
                {
                    case CRUD.INACTIVE:
                        frmUpdate();
                        break;
                    case CRUD.SELECTFROMLIST:
                        frmSelect();
                        break;
                    default:
                        frmSelect();
                        break;
                }
            }
        }

        /// <summary>
        /// KeyPreview is true, so these keys reach the form even while the grid has focus;
        /// e.Handled marks each handled key as used.
        /// </summary>
        private void frmListTransporte_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter follows the same mode rule as double-click. F6, Delete, Insert and Escape
                // run update, delete, insert and close in every mode.
                case Keys.Return:
                    switch (_modo)
                    {
                        case CRUD.INACTIVE:
                            frmUpdate();
                            break;
                        case CRUD.SELECTFROMLIST:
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
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The three bottom buttons are hidden, so insert, update and delete
        /// are reached through the toolbar and the keys. Only CellMouseDoubleClick is wired on the
        /// grid, and FullRowSelect makes the current cell's row the highlighted one.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnModificar = new System.Windows.Forms.Button();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.dgv = new MyDataGridView();
            this.label25 = new System.Windows.Forms.Label();
            this.lblShort = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.strBtnInsert = new System.Windows.Forms.ToolStripButton();
            this.strBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.strBtnOpen = new System.Windows.Forms.ToolStripButton();
            this.strBtnSelect = new System.Windows.Forms.ToolStripButton();
            this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.toolStripMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEliminar
            // 
            this.btnEliminar.Location = new System.Drawing.Point(493, 564);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(79, 24);
            this.btnEliminar.TabIndex = 113;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Visible = false;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnModificar
            // 
            this.btnModificar.Location = new System.Drawing.Point(361, 564);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(79, 24);
            this.btnModificar.TabIndex = 112;
            this.btnModificar.Text = "Modificar";
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Visible = false;
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Location = new System.Drawing.Point(229, 564);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(79, 24);
            this.btnAgregar.TabIndex = 111;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Visible = false;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // dgv
            // 
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new System.Drawing.Point(12, 77);
            this.dgv.Name = "dgv";
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(641, 248);
            this.dgv.TabIndex = 110;
            this.dgv.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDoubleClick);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(24, 19);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(58, 13);
            this.label25.TabIndex = 109;
            this.label25.Text = "Transporte";
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShort.Location = new System.Drawing.Point(776, 491);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(466, 13);
            this.lblShort.TabIndex = 118;
            this.lblShort.Text = "[ESC] Salir - [ENTER] Seleccionar - [DEL] Borrar - [INS] Agregar - [F6] Modificar ";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcion.Location = new System.Drawing.Point(9, 47);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(117, 13);
            this.lblDescripcion.TabIndex = 109;
            this.lblDescripcion.Text = "Lista de Transporte";
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strBtnInsert,
            this.strBtnDelete,
            this.strBtnOpen,
            this.strBtnSelect,
            this.strBtnSalir});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(800, 39);
            this.toolStripMenu.TabIndex = 114;
            this.toolStripMenu.Text = "toolStripMenu";
            // 
            // strBtnInsert
            // 
            this.strBtnInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnInsert.Image = global::Alpha.AgentesRoles.Properties.Resources.Agregar_32;
            this.strBtnInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnInsert.Name = "strBtnInsert";
            this.strBtnInsert.Size = new System.Drawing.Size(36, 36);
            this.strBtnInsert.Text = "toolStripButton1";
            this.strBtnInsert.ToolTipText = "Agregar";
            this.strBtnInsert.Click += new System.EventHandler(this.strBtnInsert_Click);
            // 
            // strBtnDelete
            // 
            this.strBtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnDelete.Image = global::Alpha.AgentesRoles.Properties.Resources.Borrar_32;
            this.strBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnDelete.Name = "strBtnDelete";
            this.strBtnDelete.Size = new System.Drawing.Size(36, 36);
            this.strBtnDelete.Text = "toolStripButton2";
            this.strBtnDelete.ToolTipText = "Borrar";
            this.strBtnDelete.Click += new System.EventHandler(this.strBtnDelete_Click);
            // 
            // strBtnOpen
            // 
            this.strBtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnOpen.Image = global::Alpha.AgentesRoles.Properties.Resources.Open_32;
            this.strBtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnOpen.Name = "strBtnOpen";
            this.strBtnOpen.Size = new System.Drawing.Size(36, 36);
            this.strBtnOpen.Text = "toolStripButton3";
            this.strBtnOpen.ToolTipText = "Abrir";
            this.strBtnOpen.Click += new System.EventHandler(this.strBtnOpen_Click);
            // 
            // strBtnSelect
            // 
            this.strBtnSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSelect.Image = global::Alpha.AgentesRoles.Properties.Resources.Select_32;
            this.strBtnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSelect.Name = "strBtnSelect";
            this.strBtnSelect.Size = new System.Drawing.Size(36, 36);
            this.strBtnSelect.Text = "toolStripButton1";
            this.strBtnSelect.ToolTipText = "Seleccionar";
            this.strBtnSelect.Click += new System.EventHandler(this.strBtnSelect_Click);
            // 
            // strBtnSalir
            // 
            this.strBtnSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.strBtnSalir.Image = global::Alpha.AgentesRoles.Properties.Resources.Salir_32;
            this.strBtnSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Size = new System.Drawing.Size(36, 36);
            this.strBtnSalir.Text = "toolStripButton4";
            this.strBtnSalir.ToolTipText = "Salir";
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
            // 
            // frmListTransporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblDescripcion);
            this.KeyPreview = true;
            this.Name = "frmListTransporte";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de Transporte";
            this.Load += new System.EventHandler(this.frmListTransporte_Load);
            this.Resize += new System.EventHandler(this.frmListTransporte_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListTransporte_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
