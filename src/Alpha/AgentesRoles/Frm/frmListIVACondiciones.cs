/*
 * Shows IVACondiciones records in a grid and lets the user add, edit, delete or pick one, linked
 * to its caller and to the edit dialog through the ICRUD interface. On Load the records are
 * fetched with IVACondicionesDA.SelectBy using the parent form, and llenarGrilla rebuilds the
 * columns and rows, tagging each row with its Generadorid. Insert, update and delete open
 * frmIVACondiciones modally with this form as its parent, then reload the grid; update and delete
 * first copy the selected row's tag into _index, which getID returns. Picking a row writes its id
 * back to the parent with setRet and clears the parent's cancel flag before closing, while leaving
 * through Escape or the exit button sets that flag. setFormParent must be called before the form
 * loads, since the Load handler reads both the parent and the mode.
 */
using Alpha.Util.Crud;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Alpha.AgentesRoles.Frm
{
    /// <summary>
    /// Plays both roles of the ICRUD handshake: it receives a caller through setFormParent and
    /// reports back to it, and it passes itself to frmIVACondiciones as that dialog's parent.
    /// </summary>
    public class frmListIVACondiciones : Form, ICRUD
    {
        private int _id;
        private ICRUD _formParent;
        /// <summary>
        /// Mode chosen by the caller. List removes the select toolbar button on Load and makes
        /// Enter open the edit dialog; any other value makes Enter pick the current row.
        /// </summary>
        private CRUD _modo;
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
        /// Last result of SelectBy, replaced after each dialog closes; when it is null the grid
        /// keeps its columns but gets no rows.
        /// </summary>
        private List<Alpha.Generica.Dao.IVACondiciones> _listIVACondiciones = null;
        /// <summary>
        /// Cancel flag exposed through getCancel and setCancel; it starts false and nothing here
        /// resets it, so frmInsert sees whatever value was last set, possibly during the dialog it
        /// just showed.
        /// </summary>
        private bool _cancel = false;
        /// <summary>
        /// Generadorid of the row being acted on, -1 until a row is chosen; this is what getID
        /// hands to the edit dialog.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        /// <summary>
        /// Value stored through setRet by whatever uses this form as its ICRUD parent; -1 until
        /// set.
        /// </summary>
        private int _value = -1;
        private System.ComponentModel.IContainer components = null;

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
        /// Reads f's id at once, so a null parent throws here; parent and mode must be set before
        /// the form is shown because the Load handler uses both.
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

        public int getID2()
        {
            return _index2;
        }

        public frmListIVACondiciones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On a right click over a data row, clears any existing selection and selects only the
        /// clicked row so the row under the pointer becomes the target, then stores that row's tag,
        /// the record's Generadorid, in _index.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                foreach (DataGridViewRow r in dgv.SelectedRows)
                    r.Selected = false;

                dgv.Rows[e.RowIndex].Selected = true;

                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
            }
            _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
        }

        /// <summary>
        /// Takes the record id from the Tag of the row holding the grid's current cell, not from
        /// SelectedRows; returns -1 when the grid has no rows, which the callers' _index &gt; 0
        /// check turns into doing nothing.
        /// </summary>
        private int getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0)
            {
                int index;
                DataGridViewCell celda;

                celda = dgv.CurrentCell;
                index = Convert.ToInt32(dgv.Rows[celda.RowIndex].Tag);
                return index;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Clears and recreates all eleven columns on every call, then fills rows by position, so
        /// the x++ assignments must follow the same order the columns are added or values land
        /// under the wrong header. DataPropertyName plays no part in filling, since no data source
        /// is set here and each cell value is written directly.
        /// </summary>
        private void llenarGrilla(List<Alpha.Generica.Dao.IVACondiciones> _listaIVACondiciones)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            DataGridViewTextBoxColumn dgvId = new DataGridViewTextBoxColumn();
            dgvId.DataPropertyName = "Generadorid";
            dgvId.HeaderText = "Generadorid";
            dgv.Columns.Add(dgvId);
            dgvId.Width = 100;
            DataGridViewTextBoxColumn dgvCreadopor = new DataGridViewTextBoxColumn();
            dgvCreadopor.DataPropertyName = "Creadopor";
            dgvCreadopor.HeaderText = "Creadopor";
            dgv.Columns.Add(dgvCreadopor);
            dgvCreadopor.Width = 100;
            DataGridViewTextBoxColumn dgvCreadoel = new DataGridViewTextBoxColumn();
            dgvCreadoel.DataPropertyName = "Creadoel";
            dgvCreadoel.HeaderText = "Creadoel";
            dgv.Columns.Add(dgvCreadoel);
            dgvCreadoel.Width = 100;
            DataGridViewTextBoxColumn dgvModificadopor = new DataGridViewTextBoxColumn();
            dgvModificadopor.DataPropertyName = "Modificadopor";
            dgvModificadopor.HeaderText = "Modificadopor";
            dgv.Columns.Add(dgvModificadopor);
            dgvModificadopor.Width = 100;
            DataGridViewTextBoxColumn dgvModificadoel = new DataGridViewTextBoxColumn();
            dgvModificadoel.DataPropertyName = "Modificadoel";
            dgvModificadoel.HeaderText = "Modificadoel";
            dgv.Columns.Add(dgvModificadoel);
            dgvModificadoel.Width = 100;
            DataGridViewTextBoxColumn dgvCodigoId = new DataGridViewTextBoxColumn();
            dgvCodigoId.DataPropertyName = "CodigoId";
            dgvCodigoId.HeaderText = "CodigoId";
            dgv.Columns.Add(dgvCodigoId);
            dgvCodigoId.Width = 100;
            DataGridViewTextBoxColumn dgvCondicion = new DataGridViewTextBoxColumn();
            dgvCondicion.DataPropertyName = "Condicion";
            dgvCondicion.HeaderText = "Condicion";
            dgv.Columns.Add(dgvCondicion);
            dgvCondicion.Width = 100;
            DataGridViewTextBoxColumn dgvComprobante_Prov = new DataGridViewTextBoxColumn();
            dgvComprobante_Prov.DataPropertyName = "Comprobante_Prov";
            dgvComprobante_Prov.HeaderText = "Comprobante_Prov";
            dgv.Columns.Add(dgvComprobante_Prov);
            dgvComprobante_Prov.Width = 100;
            DataGridViewTextBoxColumn dgvComprobante_Cli = new DataGridViewTextBoxColumn();
            dgvComprobante_Cli.DataPropertyName = "Comprobante_Cli";
            dgvComprobante_Cli.HeaderText = "Comprobante_Cli";
            dgv.Columns.Add(dgvComprobante_Cli);
            dgvComprobante_Cli.Width = 100;
            DataGridViewTextBoxColumn dgvCodigoAfip = new DataGridViewTextBoxColumn();
            dgvCodigoAfip.DataPropertyName = "CodigoAfip";
            dgvCodigoAfip.HeaderText = "CodigoAfip";
            dgv.Columns.Add(dgvCodigoAfip);
            dgvCodigoAfip.Width = 100;
            DataGridViewTextBoxColumn dgvCondicion_Print = new DataGridViewTextBoxColumn();
            dgvCondicion_Print.DataPropertyName = "Condicion_Print";
            dgvCondicion_Print.HeaderText = "Condicion_Print";
            dgv.Columns.Add(dgvCondicion_Print);
            dgvCondicion_Print.Width = 100;

            // i tracks the row just added: the rows were cleared above and each Add appends one,
            // so the first record goes to row 0, the second to row 1, and so on.
            int i = 0;
            if (_listaIVACondiciones != null)
            {
                foreach (Alpha.Generica.Dao.IVACondiciones t in _listaIVACondiciones)
                {
                    dgv.Rows.Add();
                    // The Tag keeps the Generadorid, so id lookups do not depend on column order
                    // or on what a cell displays.
                    dgv.Rows[i].Tag = t.Generadorid;
                    int x = 0;
                    dgv[x++, i].Value = t.Generadorid;
                    dgv[x++, i].Value = t.Creadopor;
                    dgv[x++, i].Value = t.Creadoel;
                    dgv[x++, i].Value = t.Modificadopor;
                    dgv[x++, i].Value = t.Modificadoel;
                    dgv[x++, i].Value = t.CodigoId;
                    dgv[x++, i].Value = t.Condicion;
                    dgv[x++, i].Value = t.Comprobante_Prov;
                    dgv[x++, i].Value = t.Comprobante_Cli;
                    dgv[x++, i].Value = t.CodigoAfip;
                    dgv[x++, i].Value = t.Condicion_Print;
                    i++;
                }
            }
        }

        private void frmListIVACondiciones_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        /// <summary>
        /// Lays the controls out from the form's outer size. With Height 640 and Width 816, the
        /// grid sits at (15,70) and is 520 high and 781 wide, and the shortcut label goes to top
        /// 595, centered with Left = 408 - 466/2 = 175 for a 466-wide label.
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
        /// <summary>
        /// Fetches and shows the records and lays out the controls. In List mode it removes the
        /// Select toolbar button, looked up by its Name key.
        /// </summary>
        private void frmListIVACondiciones_Load(object sender, EventArgs e)
        {
            _listIVACondiciones = Alpha.Generica.Dao.IVACondicionesDA.SelectBy(_formParent);
            llenarGrilla(_listIVACondiciones);
            doResize();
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
        /// Opens the dialog in Insert mode without needing a selected row; after it closes, the
        /// grid is reloaded only if this form's cancel flag is false. Always returns 0.
        /// </summary>
        public int frmInsert()
        {
            frmIVACondiciones f = new frmIVACondiciones();
            f.setFormParent(this, CRUD.Insert);
            f.ShowDialog();
            if (!getCancel())
            {
                _listIVACondiciones = Alpha.Generica.Dao.IVACondicionesDA.SelectBy(_formParent);
                llenarGrilla(_listIVACondiciones);
            }
            return 0;
        }
        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        /// <summary>
        /// Acts only when the current row has a positive id. _index is set first so the dialog can
        /// read it through getID, and the grid is reloaded after the dialog closes whatever its
        /// outcome. Returns 0 in every case, including when nothing was opened.
        /// </summary>
        public int frmUpdate()
        {
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                frmIVACondiciones f = new frmIVACondiciones();
                f.setFormParent(this, CRUD.Update);
                f.ShowDialog();
                _listIVACondiciones = Alpha.Generica.Dao.IVACondicionesDA.SelectBy(_formParent);
                llenarGrilla(_listIVACondiciones);
            }
            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        /// <summary>
        /// Same flow as frmUpdate, but the dialog opens in Delete mode; no record is removed in
        /// this method, which only reloads the grid afterwards.
        /// </summary>
        public void frmDelete()
        {
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                frmIVACondiciones f = new frmIVACondiciones();
                f.setFormParent(this, CRUD.Delete);
                f.ShowDialog();
                _listIVACondiciones = Alpha.Generica.Dao.IVACondicionesDA.SelectBy(_formParent);
                llenarGrilla(_listIVACondiciones);
            }
        }
        /// <summary>
        /// Closes only when a row with a positive id is current. The parent receives the id before
        /// its cancel flag is cleared; without a parent the form simply closes.
        /// </summary>
        public void frmSelect()
        {
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                if (_formParent != null)
                    _formParent.setRet(_index);
                if (_formParent != null) _formParent.setCancel(false);
                this.Close();
            }
        }

        /// <summary>
        /// Marks the caller as cancelled before closing, so the caller can tell a plain exit from a
        /// selection.
        /// </summary>
        public void frmClose()
        {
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

        /// <summary>
        /// Header clicks have RowIndex -1 and are ignored; double-clicking a data row always
        /// selects and closes, even in List mode.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                frmSelect();
            }
        }

        /// <summary>
        /// Runs before the focused control sees the key because KeyPreview is on. Setting Handled
        /// keeps the grid from acting on the key as well, such as moving to the next row on Enter.
        /// </summary>
        private void frmListIVACondiciones_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        frmClose();
                        e.Handled = true;
                        break;
                    }
                case Keys.Return:
                    {
                        // List mode edits the current row; Select and every other mode hand the
                        // row back to the caller.
                        switch (_modo)
                        {
                            case CRUD.List:
                                {
                                    frmUpdate();
                                }
                                break;
                            case CRUD.Select:
                                {
                                    frmSelect();
                                }
                                break;
                            default:
                                {
                                    frmSelect();
                                }
                                break;
                        }
                        e.Handled = true;
                        break;
                    }
                case Keys.F6:
                    {
                        frmUpdate();
                        e.Handled = true;
                        break;
                    }
                case Keys.Delete:
                    {
                        frmDelete();
                        e.Handled = true;
                        break;
                    }
                case Keys.Insert:
                    {
                        frmInsert();
                        e.Handled = true;
                        break;
                    }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three buttons are created hidden, so the toolbar, the keys and double-click are the
        /// visible ways to act. KeyPreview is enabled here so the key handler sees keys first.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListIVACondiciones));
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
            this.dgv.Location = new System.Drawing.Point(15, 92);
            this.dgv.Name = "dgv";
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(466, 248);
            this.dgv.TabIndex = 110;
            this.dgv.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDoubleClick);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(24, 19);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(82, 13);
            this.label25.TabIndex = 109;
            this.label25.Text = "IVACondiciones";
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
            this.lblDescripcion.Size = new System.Drawing.Size(134, 13);
            this.lblDescripcion.TabIndex = 109;
            this.lblDescripcion.Text = "Lista de Condición Iva";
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
            // frmListIVACondiciones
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
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmListIVACondiciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Listados Condicion Iva";
            this.Load += new System.EventHandler(this.frmListIVACondiciones_Load);
            this.Resize += new System.EventHandler(this.frmListIVACondiciones_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListIVACondiciones_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
