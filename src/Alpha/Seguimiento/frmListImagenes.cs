/*
 * Shows the image records tied to a parent form in a grid and lets the user add, open, delete or
 * pick one. The parent must be passed to setFormParent before the form loads, because Load fetches
 * rows with ImagenesDA.SelectBy(_formParent) and reads _modo. Each action reads the Id stored in
 * the current row's Tag, opens frmImagenes as a modal dialog with this form as its ICRUD parent,
 * then reloads the grid. Picking a row or closing reports the outcome back through the parent's
 * setRet and setCancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alpha.Generica.Dao;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento;
using System.Collections.Generic;

namespace Alpha.Seguimiento
{
    public class frmListImagenes : Form, ICRUD
    {
        /// <summary>
        /// Last list loaded from ImagenesDA; replaced on every reload after a dialog closes.
        /// </summary>
        private List<Imagenes> _listImagenes = null;
        /// <summary>
        /// Cancel flag that an ICRUD caller can set through setCancel; frmInsert reads it to decide
        /// whether to reload.
        /// </summary>
        private bool _cancel = false;
        private int _id;
        /// <summary>
        /// Id of the row the last action worked on, taken from a row Tag; -1 means none chosen yet.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        private ICRUD _formParent = null;
        private CRUD _modo;
        /// <summary>
        /// Return value that other forms may store here through setRet.
        /// </summary>
        private int _value = -1;

        private IContainer components = null;
        private Button btnEliminar;
        private Button btnModificar;
        private Button btnAgregar;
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
        /// Needs a non-null f, since its getID is called at once; the mode chosen here decides what
        /// double-click and Enter do.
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
        /// Returns the selected record's Id (_index), which is what a child dialog gets when it
        /// queries this form.
        /// </summary>
        public int getID()
        {
            return _index;
        }

        public int getID2()
        {
            return _index2;
        }

        public frmListImagenes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Marks the row under the pointer as the only selected row on a right click, then records
        /// that row's Tag as _index.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int left_offset = 0;
            int top_offset = 0;
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex > -1)
            {
                foreach (DataGridViewRow r in dgv.SelectedRows)
                {
                    r.Selected = false;
                }
                dgv.Rows[e.RowIndex].Selected = true;

                for (int i = 0; i < e.ColumnIndex; i++)
                {
                    if (dgv.Columns[i].Displayed)
                        left_offset += dgv.Columns[i].Width;
                }
                for (int i = 0; i < e.RowIndex; i++)
                {
                    if (dgv.Rows[i].Displayed)
                        top_offset += dgv.Rows[i].Height;
                }

                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
            }

            _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
            return;
        }

        /// <summary>
        /// Reads the Id from the Tag of the current cell's row, e.g. a row filled from an Imagenes
        /// with Id 7 gives 7; an empty grid gives -1, which the callers' "&gt; 0" checks treat as
        /// no selection.
        /// </summary>
        private int getTagFromSelectedRow()
        {
            int value;
            if (dgv.RowCount > 0)
            {
                DataGridViewCell cell = dgv.CurrentCell;

                value = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);

                return value;
            }
            return -1;
        }

        /// <summary>
        /// Drops and rebuilds the columns on every call, so their order must match the col++
        /// sequence below. The rows are added by hand rather than bound, and each row's Tag holds
        /// the Id that the actions read back. A null list leaves only the headers.
        /// </summary>
        private void llenarGrilla(List<Imagenes> _listImagenes)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn dgCol;

            dgCol = new DataGridViewTextBoxColumn();
            dgCol.DataPropertyName = "Id";
            dgCol.HeaderText = "Id";
            dgv.Columns.Add(dgCol);
            dgCol.Width = 100;


            dgCol = new DataGridViewTextBoxColumn();
            dgCol.DataPropertyName = "Tag";
            dgCol.HeaderText = "Tag";
            dgv.Columns.Add(dgCol);
            dgCol.Width = 100;

            dgCol = new DataGridViewTextBoxColumn();
            dgCol.DataPropertyName = "Nombre";
            dgCol.HeaderText = "Nombre";
            dgv.Columns.Add(dgCol);
            dgCol.Width = 100;


            dgCol = new DataGridViewTextBoxColumn();
            dgCol.DataPropertyName = "Descripcion";
            dgCol.HeaderText = "Descripcion";
            dgv.Columns.Add(dgCol);
            dgCol.Width = 100;

            int row = 0;
            if (_listImagenes != null)
            {
                foreach (Imagenes Imagenes in _listImagenes)
                {

                    dgv.Rows.Add();
                    dgv.Rows[row].Tag = Imagenes.Id;
                    int col = 0;
                    dgv[col++, row].Value = Imagenes.Id;
                    dgv[col++, row].Value = Imagenes.Tag;
                    dgv[col++, row].Value = Imagenes.Nombre;
                    dgv[col++, row].Value = Imagenes.Descripcion;
                    row++;
                }
            }
        }

        private void frmListImagenes_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        /// <summary>
        /// Sizes are taken from the outer form size. For example, a 800x600 form gives a 765x480
        /// grid and a footer label at top 555; a 466-wide footer is centred at left 400 - 233 =
        /// 167.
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

        private void frmListImagenes_Load(object sender, EventArgs e)
        {
            // Loads by parent, so setFormParent must already have run.
            _listImagenes = ImagenesDA.SelectBy(_formParent);
            llenarGrilla(_listImagenes);
            doResize();
            // In SELECT_VIEW mode double-click and Enter open the record for editing instead, so
            // the select button is taken off the toolbar.
            if (_modo == CRUD.SELECT_VIEW)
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
        /// Reloads only when this form's cancel flag is false; the dialog holds this form as its
        /// ICRUD parent, so it can reach that flag. Always returns 0.
        /// </summary>
        public int frmInsert()
        {
            frmImagenes f = new frmImagenes();
            f.setFormParent(this, CRUD.INSERT);
            f.ShowDialog();

            if (!getCancel())
            {
                _listImagenes = ImagenesDA.SelectBy(_formParent);
                llenarGrilla(_listImagenes);

            }
            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }
        /// <summary>
        /// Opens the dialog only for a row whose Id is above zero, and reloads afterwards whatever
        /// the dialog's outcome.
        /// </summary>
        public int frmUpdate()
        {
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                frmImagenes f = new frmImagenes();
                f.setFormParent(this, CRUD.UPDATE);
                f.ShowDialog();

                _listImagenes = ImagenesDA.SelectBy(_formParent);
                llenarGrilla(_listImagenes);

            }
            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }
        /// <summary>
        /// Works like frmUpdate but opens the dialog in DELETE mode; the grid is refetched so a
        /// removed row disappears.
        /// </summary>
        public void frmDelete()
        {
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                frmImagenes f = new frmImagenes();
                f.setFormParent(this, CRUD.DELETE);
                f.ShowDialog();

                _listImagenes = ImagenesDA.SelectBy(_formParent);
                llenarGrilla(_listImagenes);
            }
        }
        /// <summary>
        /// Hands the chosen Id to the parent and clears its cancel flag before closing, so the
        /// parent can tell a pick from an exit; with no valid row nothing happens and the form
        /// stays open.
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
                if (_formParent != null)
                    _formParent.setCancel(false);
                this.Close();
            }
        }
        /// <summary>
        /// Flags the parent as cancelled so it ignores any value left in getRet.
        /// </summary>
        public void frmClose()
        {
            if (_formParent != null)
                _formParent.setCancel(true);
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
        /// Clicks on the header row (index -1) are ignored. Any mode other than SELECT_VIEW,
        /// including INSERT, UPDATE and DELETE, falls through to selection.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            switch (_modo)
            {
                case CRUD.SELECT_VIEW: frmUpdate(); break;
                case CRUD.SELECT: frmSelect(); break;
                default: frmSelect(); break;
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the grid handles them. Handled
        /// stops the grid from acting on the same key, for example Enter moving to the next row.
        /// </summary>
        private void frmListImagenes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case System.Windows.Forms.Keys.Enter:
                    // Enter follows the same mode choice as a double-click on a row.
                    switch (_modo)
                    {
                        case CRUD.SELECT_VIEW: frmUpdate(); break;
                        case CRUD.SELECT: frmSelect(); break;
                        default: frmSelect(); break;
                    }
                    e.Handled = true;
                    break;
                case System.Windows.Forms.Keys.F6:
                    frmUpdate();
                    e.Handled = true;
                    break;
                case System.Windows.Forms.Keys.Delete:
                    frmDelete();
                    e.Handled = true;
                    break;
                case System.Windows.Forms.Keys.Insert:
                    frmInsert();
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Frees the components container (if one was created) before the base form disposes its
        /// controls.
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
        /// Builds the controls. The Eliminar, Modificar and Agregar buttons are hidden, so actions
        /// come from the toolbar, the keys and double-clicks. Each toolbar item's Name must match
        /// the key used in Load to remove strBtnSelect.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmListImagenes));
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
            ((ISupportInitialize)(this.dgv)).BeginInit();
            this.toolStripMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEliminar
            // 
            this.btnEliminar.Location = new Point(566, 327);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new Size(79, 24);
            this.btnEliminar.TabIndex = 113;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Visible = false;
            this.btnEliminar.Click += new EventHandler(this.btnEliminar_Click);
            // 
            // btnModificar
            // 
            this.btnModificar.Location = new Point(566, 395);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new Size(79, 24);
            this.btnModificar.TabIndex = 112;
            this.btnModificar.Text = "Modificar";
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Visible = false;
            this.btnModificar.Click += new EventHandler(this.btnModificar_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Location = new Point(591, 446);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new Size(79, 24);
            this.btnAgregar.TabIndex = 111;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Visible = false;
            this.btnAgregar.Click += new EventHandler(this.btnAgregar_Click);
            // 
            // dgv
            // 
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new Point(15, 63);
            this.dgv.Name = "dgv";
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(755, 441);
            this.dgv.TabIndex = 110;
            this.dgv.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgv_CellMouseDoubleClick);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(24, 19);
            this.label25.Name = "label25";
            this.label25.Size = new Size(53, 13);
            this.label25.TabIndex = 109;
            this.label25.Text = "Imagenes";
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblShort.Location = new Point(179, 510);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new Size(466, 13);
            this.lblShort.TabIndex = 118;
            this.lblShort.Text = "[ESC] Salir - [ENTER] Seleccionar - [DEL] Borrar - [INS] Agregar - [F6] Modificar ";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcion.Location = new Point(9, 47);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new Size(110, 13);
            this.lblDescripcion.TabIndex = 109;
            this.lblDescripcion.Text = "Lista de Imagenes";
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.ImageScalingSize = new Size(32, 32);
            this.toolStripMenu.Items.AddRange(new ToolStripItem[] {
            this.strBtnInsert,
            this.strBtnDelete,
            this.strBtnOpen,
            this.strBtnSelect,
            this.strBtnSalir});
            this.toolStripMenu.Location = new Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new Size(800, 39);
            this.toolStripMenu.TabIndex = 114;
            this.toolStripMenu.Text = "toolStripMenu";
            // 
            // strBtnInsert
            // 
            this.strBtnInsert.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.strBtnInsert.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_32;
            this.strBtnInsert.ImageTransparentColor = Color.Magenta;
            this.strBtnInsert.Name = "strBtnInsert";
            this.strBtnInsert.Size = new Size(36, 36);
            this.strBtnInsert.Text = "toolStripButton1";
            this.strBtnInsert.ToolTipText = "Agregar";
            this.strBtnInsert.Click += new EventHandler(this.strBtnInsert_Click);
            // 
            // strBtnDelete
            // 
            this.strBtnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.strBtnDelete.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_32;
            this.strBtnDelete.ImageTransparentColor = Color.Magenta;
            this.strBtnDelete.Name = "strBtnDelete";
            this.strBtnDelete.Size = new Size(36, 36);
            this.strBtnDelete.Text = "toolStripButton2";
            this.strBtnDelete.ToolTipText = "Borrar";
            this.strBtnDelete.Click += new EventHandler(this.strBtnDelete_Click);
            // 
            // strBtnOpen
            // 
            this.strBtnOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.strBtnOpen.Image = global::Alpha.Seguimiento.Properties.Resources.Open_32;
            this.strBtnOpen.ImageTransparentColor = Color.Magenta;
            this.strBtnOpen.Name = "strBtnOpen";
            this.strBtnOpen.Size = new Size(36, 36);
            this.strBtnOpen.Text = "toolStripButton3";
            this.strBtnOpen.ToolTipText = "Abrir";
            this.strBtnOpen.Click += new EventHandler(this.strBtnOpen_Click);
            // 
            // strBtnSelect
            // 
            this.strBtnSelect.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.strBtnSelect.Image = global::Alpha.Seguimiento.Properties.Resources.Select_32;
            this.strBtnSelect.ImageTransparentColor = Color.Magenta;
            this.strBtnSelect.Name = "strBtnSelect";
            this.strBtnSelect.Size = new Size(36, 36);
            this.strBtnSelect.Text = "toolStripButton1";
            this.strBtnSelect.ToolTipText = "Seleccionar";
            this.strBtnSelect.Click += new EventHandler(this.strBtnSelect_Click);
            // 
            // strBtnSalir
            // 
            this.strBtnSalir.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.strBtnSalir.Image = global::Alpha.Seguimiento.Properties.Resources.Salir_32;
            this.strBtnSalir.ImageTransparentColor = Color.Magenta;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Size = new Size(36, 36);
            this.strBtnSalir.Text = "toolStripButton4";
            this.strBtnSalir.ToolTipText = "Salir";
            this.strBtnSalir.Click += new EventHandler(this.strBtnSalir_Click);
            // 
            // frmListImagenes
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 528);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblDescripcion);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmListImagenes";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Lista de Imagenes";
            this.Load += new EventHandler(this.frmListImagenes_Load);
            this.Resize += new EventHandler(this.frmListImagenes_Resize);
            this.KeyDown += new KeyEventHandler(this.frmListImagenes_KeyDown);
            ((ISupportInitialize)(this.dgv)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
