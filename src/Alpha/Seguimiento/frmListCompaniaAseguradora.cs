 /*
  * Shows CompaniaAseguradora records from CompaniaAseguradoraDA.SelectBy in a grid and lets the
  * user add, change, delete or pick one. Adding, changing and deleting each open
  * frmCompaniaAseguradora as a modal dialog. Each row's Tag holds its record object, and the
  * selected record's Id is copied into _index before a dialog opens or a pick is reported. After
  * each dialog the list is fetched again and the grid rebuilt, unless an insert was cancelled. A
  * pick is passed back through the parent's setRet and setCancel(false), while leaving with Escape
  * or Salir calls setCancel(true).
  */
 using Alpha.Util.Crud;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Implements ICRUD so that dialogs and callers can exchange the selected id, a return value
    /// and a cancel flag with it through the get/set methods below.
    /// </summary>
    public class frmListCompaniaAseguradora : Form, ICRUD
    {
        /// <summary>
        /// Last list fetched; it is replaced as a whole on every refresh and never edited in place.
        /// </summary>
        private List<DAO.Seguimiento.CompaniaAseguradora> _listCompaniaAseguradora = null;

        /// <summary>
        /// Starts false and changes only through setCancel; frmInsert skips its refresh when it is
        /// true.
        /// </summary>
        private bool _cancel = false;
        /// <summary>
        /// Id of the selected record, or -1 when the grid is empty; getID returns it.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        /// <summary>
        /// Holds whatever setRet receives; getRet reads it back.
        /// </summary>
        private int _value = -1;
        /// <summary>
        /// Parent's getID value, captured in setFormParent when a parent is given; it stays 0
        /// otherwise.
        /// </summary>
        private int _id = 0;

        /// <summary>
        /// The parent is passed to SelectBy and receives the pick or the cancel; the mode decides
        /// double-click and Enter behavior and whether the select button shows.
        /// </summary>
        private Util.Crud.ICRUD _formParent;
        private Util.Crud.CRUD _modo;

        private System.ComponentModel.IContainer components = null;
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
        /// Call before the form loads, because Load passes _formParent to SelectBy and tests _modo.
        /// A null parent is accepted and leaves _id at 0.
        /// </summary>
        public void setFormParent(Util.Crud.ICRUD f, Util.Crud.CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            if (f != null) _id = f.getID();
        }

        public Boolean getCancel()
        {
            return _cancel;
        }

        public void setCancel(Boolean cancel)
        {
            _cancel = cancel;
        }

        /// <summary>
        /// Returns _index, which frmUpdate and frmDelete set from the current row just before
        /// opening the dialog.
        /// </summary>
        public int getID()
        {
            return _index;
        }

        public int getID2()
        {
            return _index2;
        }


        public frmListCompaniaAseguradora()
        {
            InitializeComponent();
        }

        #region Grilla
        /// <summary>
        /// On a right click, clears the grid's selection and selects only the clicked row. It also
        /// sums into x the widths of displayed columns left of the cell, and into y the heights of
        /// displayed rows above it. In every case _index is then set from the clicked row's Tag.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int x = 0;
            int y = 0;

            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                foreach (DataGridViewRow row in dgv.SelectedRows)
                {
                    row.Selected = false;
                }

                dgv.Rows[e.RowIndex].Selected = true;

                for (int i = 0; i < e.ColumnIndex; i++)
                {
                    if (dgv.Columns[i].Displayed)
                    {
                        x += dgv.Columns[i].Width;
                    }
                }

                for (int i = 0; i < e.RowIndex; i++)
                {
                    if (dgv.Rows[i].Displayed)
                    {
                        y += dgv.Rows[i].Height;
                    }
                }

                this._index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
            }
            this._index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
        }

        /// <summary>
        /// Returns the Id of the record stored in the Tag of the current cell's row, or -1 when the
        /// grid has no rows; callers require an id above 0, so -1 means no selection.
        /// </summary>
        private int getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0)
            {
                DataGridViewCell cel = dgv.CurrentCell;
                int item = ((Alpha.DAO.Seguimiento.CompaniaAseguradora)dgv.Rows[cel.RowIndex].Tag).Id;
                return item;
            }
            else return -1;
        }


        /// <summary>
        /// Rebuilds both columns and all rows on each call, so earlier rows and selection are lost.
        /// Cells are written by position, so column 0 must stay Id and column 1 Compania. A null
        /// list leaves only the headers.
        /// </summary>
        private void llenarGrilla(List<Alpha.DAO.Seguimiento.CompaniaAseguradora> _listCompaniaAseguradora)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn colId = new DataGridViewTextBoxColumn();
            colId.DataPropertyName = "Id";
            colId.HeaderText = "Id";
            dgv.Columns.Add(colId);
            colId.Width = 100;

            DataGridViewTextBoxColumn colCompania = new DataGridViewTextBoxColumn();
            colCompania.DataPropertyName = "Compania";
            colCompania.HeaderText = "Compania";
            dgv.Columns.Add(colCompania);
            colCompania.Width = 100;




            int i = 0;
            if (_listCompaniaAseguradora != null)
            {
                foreach (Alpha.DAO.Seguimiento.CompaniaAseguradora item in _listCompaniaAseguradora)
                {
                    dgv.Rows.Add();
                    // Keeping the whole record in Tag lets getTagFromSelectedRow recover its Id
                    // without parsing cell text.
                    dgv.Rows[i].Tag = item;
                    int c = 0;
                    dgv[c++, i].Value = item.Id;
                    dgv[c++, i].Value = item.Compania;

                    i++;
                }
            }
        }

        #endregion

        private void frmListCompaniaAseguradora_Resize(object sender, EventArgs e)
        {
            doResize();
        }
        /// <summary>
        /// Uses fixed offsets from the form's outer size. At 800 by 600 the grid becomes 765 wide
        /// and 480 high, and the 466-wide hint label sits at top 555 and left 400 - 233 = 167,
        /// centered.
        /// </summary>
        private void doResize()
        {
            this.dgv.Top = 70;
            this.dgv.Left = 15;
            this.dgv.Height = this.Height - 120;
            this.dgv.Width = this.Width - 35;


            this.lblDescripcion.Top = 55;
            this.lblDescripcion.Left = 15;

            this.lblShort.Top = this.Height - 45;
            this.lblShort.Left = this.Width / 2 - this.lblShort.Width / 2;
        }

        private void frmListCompaniaAseguradora_Load(object sender, EventArgs e)
        {

            // The order matters: fetch the list, build the grid, then lay it out.
            _listCompaniaAseguradora = CompaniaAseguradoraDA.SelectBy(_formParent);
            llenarGrilla(_listCompaniaAseguradora);
            doResize();

            // In SELECCIONAR mode the select toolbar button is removed by its Name, and
            // double-click and Enter open the edit dialog instead.
            if (_modo == CRUD.SELECCIONAR)
            {
                toolStripMenu.Items.Remove(toolStripMenu.Items["strBtnSelect"]);
            }
        }

        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.CellMouseClick(e, (DataGridView)sender);
        }

        #region CRUD

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        /// <summary>
        /// Opens the dialog in INSERTAR mode and waits for it to close. The grid is fetched again
        /// only if getCancel is false afterwards. Always returns 0.
        /// </summary>
        public int frmInsert()
        {
            frmCompaniaAseguradora frm = new frmCompaniaAseguradora();
            frm.setFormParent(this, CRUD.INSERTAR);
            frm.ShowDialog();
            if (!getCancel())
            {
                _listCompaniaAseguradora = CompaniaAseguradoraDA.SelectBy(_formParent);
                llenarGrilla(_listCompaniaAseguradora);
            }
            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        /// <summary>
        /// Opens the dialog in MODIFICAR mode, then fetches the list again whatever the dialog did.
        /// Nothing opens when the grid is empty or the id is not above 0. Always returns 0.
        /// </summary>
        public int frmUpdate()
        {
            this._index = getTagFromSelectedRow();
            if (_index > 0)
            {
                frmCompaniaAseguradora frm = new frmCompaniaAseguradora();
                frm.setFormParent(this, CRUD.MODIFICAR);
                frm.ShowDialog();
                _listCompaniaAseguradora = CompaniaAseguradoraDA.SelectBy(_formParent);
                llenarGrilla(_listCompaniaAseguradora);
            }
            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        /// <summary>
        /// Follows the same steps as frmUpdate but opens the dialog in ELIMINAR mode and returns
        /// nothing.
        /// </summary>
        public void frmDelete()
        {
            this._index = getTagFromSelectedRow();
            if (_index > 0)
            {
                frmCompaniaAseguradora frm = new frmCompaniaAseguradora();
                frm.setFormParent(this, CRUD.ELIMINAR);
                frm.ShowDialog();
                _listCompaniaAseguradora = CompaniaAseguradoraDA.SelectBy(_formParent);
                llenarGrilla(_listCompaniaAseguradora);
            }
        }

        /// <summary>
        /// Hands the selected id to the parent via setRet, clears the parent's cancel flag, then
        /// closes. Without a valid selection the form stays open and the parent is untouched.
        /// </summary>
        public void frmSelect()
        {
            this._index = getTagFromSelectedRow();

            if (_index > 0)
            {
                if (_formParent != null)
                {
                    _formParent.setRet(_index);
                }
                if (_formParent != null) _formParent.setCancel(false);
                Close();
            }
        }

        /// <summary>
        /// Flags the parent as cancelled before closing, so the parent can tell a dismissal from a
        /// pick.
        /// </summary>
        public void frmClose()
        {
            if (_formParent != null) _formParent.setCancel(true);
            Close();
        }
        #endregion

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
        /// Header double-clicks arrive with RowIndex -1 and are ignored. In SELECCIONAR mode the
        /// edit dialog opens; CONSULTAR and every other mode pick the row.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) //clic en el header
            { }
            else
            {
                switch (_modo)
                {
                    case CRUD.SELECCIONAR:
                        frmUpdate();
                        break;
                    case CRUD.CONSULTAR:
                        frmSelect();
                        break;
                    default:
                        frmSelect();
                        break;
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while the grid has focus. e.Handled
        /// stops further handling of each matched key. Enter follows the same mode rule as
        /// double-click.
        /// </summary>
        private void frmListCompaniaAseguradora_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.Enter:
                    switch (_modo)
                    {
                        case CRUD.SELECCIONAR:
                            frmUpdate();
                            break;
                        case CRUD.CONSULTAR:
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

        /// <summary>
        /// Disposes designer components only on an explicit Dispose, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The three text buttons are hidden, so the toolbar, the keys and double-click are the
        /// visible ways to act. The grid is edited only by code and selects full rows, and only its
        /// double-click event is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListCompaniaAseguradora));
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
            this.btnEliminar.Location = new System.Drawing.Point(490, 535);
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
            this.btnModificar.Location = new System.Drawing.Point(358, 535);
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
            this.btnAgregar.Location = new System.Drawing.Point(226, 535);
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
            this.dgv.Location = new System.Drawing.Point(12, 63);
            this.dgv.Name = "dgv";
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(776, 425);
            this.dgv.TabIndex = 110;
            this.dgv.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDoubleClick);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(24, 19);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(114, 13);
            this.label25.TabIndex = 109;
            this.label25.Text = "CompaniaAseguradora";
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShort.Location = new System.Drawing.Point(146, 504);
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
            this.lblDescripcion.Size = new System.Drawing.Size(182, 13);
            this.lblDescripcion.TabIndex = 109;
            this.lblDescripcion.Text = "Lista de CompaniaAseguradora";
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
            this.strBtnInsert.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_32;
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
            this.strBtnDelete.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_32;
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
            this.strBtnOpen.Image = global::Alpha.Seguimiento.Properties.Resources.Open_32;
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
            this.strBtnSelect.Image = global::Alpha.Seguimiento.Properties.Resources.Select_32;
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
            this.strBtnSalir.Image = global::Alpha.Seguimiento.Properties.Resources.Salir_32;
            this.strBtnSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.strBtnSalir.Name = "strBtnSalir";
            this.strBtnSalir.Size = new System.Drawing.Size(36, 36);
            this.strBtnSalir.Text = "toolStripButton4";
            this.strBtnSalir.ToolTipText = "Salir";
            this.strBtnSalir.Click += new System.EventHandler(this.strBtnSalir_Click);
            // 
            // frmListCompaniaAseguradora
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 563);
            this.Controls.Add(this.toolStripMenu);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblDescripcion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmListCompaniaAseguradora";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de CompaniaAseguradora";
            this.Load += new System.EventHandler(this.frmListCompaniaAseguradora_Load);
            this.Resize += new System.EventHandler(this.frmListCompaniaAseguradora_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListCompaniaAseguradora_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
