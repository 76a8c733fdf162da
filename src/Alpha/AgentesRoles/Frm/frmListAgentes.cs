/*
 * Shows a searchable grid of agents and works either as a browse screen or as a picker for a
 * parent form that implements ICRUD. Load fetches the list through AgentesDA.SelectBy and keeps it
 * in _listAgentes. llenarGrilla rebuilds the grid from that cached list, filtering by the search
 * box, so typing re-filters without a new query. Insert, update and delete first check
 * permissions, store the chosen row's Tag in _index, and open frmAgentesV2 modally with this form
 * as parent. After the dialog they may re-query and redraw, while select and close report back to
 * the parent through setRet and setCancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Generica.Dao;
using Alpha.Generica.Dao.Helper;
using Alpha.Util;
using Alpha.Util.Crud;
namespace Alpha.AgentesRoles.Frm
{
    /// <summary>
    /// Implements ICRUD so that dialogs and parent forms can exchange the selected id, a return
    /// value and a cancel flag through the getter/setter pairs below.
    /// </summary>
    public class frmListAgentes : Form, ICRUD
    {
        /// <summary>
        /// Holds the result of the last SelectBy and is null until Load runs; with null,
        /// llenarGrilla still builds the columns but adds no rows.
        /// </summary>
        private List<Alpha.Generica.Dao.Agentes> _listAgentes = null;
        /// <summary>
        /// Starts false and changes only through setCancel; frmInsert refreshes the grid only while
        /// this is false.
        /// </summary>
        private bool _cancel = false;
        /// <summary>
        /// Holds the Generadorid taken from a row Tag, and getID exposes it; -1 means nothing has
        /// been picked yet.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        /// <summary>
        /// Holds a copy of the parent's getID, taken once in setFormParent.
        /// </summary>
        private int _id = -1;
        /// <summary>
        /// Holds a value that a form given this one as parent can store through setRet and read
        /// back through getRet.
        /// </summary>
        private int _value = -1;

        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }
        public void setIndex(int value) { _index = value; }
        /// <summary>
        /// Load uses the stored parent for the SelectBy query and the stored mode to hide the
        /// select button, so this must run before the form is shown. Passing null throws on
        /// f.getID(). Never calling it leaves _formParent null, which frmSelect and frmClose check
        /// for.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo) { _formParent = f; _modo = modo; _id = f.getID(); }
        public bool getCancel() {return _cancel;}
        public void setCancel(bool cancel) { _cancel = cancel; }
        /// <summary>
        /// Returns the selected row's Tag rather than _id, so a dialog opened with this form as
        /// parent can learn which record to act on.
        /// </summary>
        public int getID() { return _index; }
        public int getID2() { return _index2; }

        private ICRUD _formParent = null;
        private Alpha.Util.Crud.CRUD _modo;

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
        private TextBox txtBuscar;
        private Button btnBuscar;

        public frmListAgentes()
        {
            InitializeComponent();
        }

        #region Grilla
        /// <summary>
        /// Ends by putting the clicked row's Tag into _index, so later actions work on that row.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int x = 0;
            int y = 0;

            // A right click on a data row moves the selection to that row alone, so the
            // highlighted row matches the stored _index.
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                foreach (DataGridViewRow row in dgv.SelectedRows)
                {
                    row.Selected = false;
                }
                // x and y add up the sizes of the displayed columns and rows that come before the
                // clicked cell.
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
                // seleccionar fila 
                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
            }
            // seleccionar fila 
            _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
        }

        /// <summary>
        /// Reads the row of the current cell, not SelectedRows, so the row with keyboard focus
        /// wins. It returns -1 for an empty grid, and callers reject that, along with a Tag of 0,
        /// through their _index &gt; 0 check.
        /// </summary>
        private int getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0)
            {
                int index;
                DataGridViewCell c = dgv.CurrentCell;
                index = Convert.ToInt32(dgv.Rows[c.RowIndex].Tag);
                return index;
            }
            else
            {
                return -1;
            }
        }
        #endregion
        #region Funciones
        
        
        /// <summary>
        /// Acts as the filter used by llenarGrilla. A blank or all-space search text matches every
        /// agent. Otherwise the trimmed text is searched for in Nombre with HelperString.InStr from
        /// position 1, and a result above 0 counts as a match; for example, "  ana " is searched as
        /// "ana".
        /// </summary>
        private bool like(Alpha.Generica.Dao.Agentes agente, string value)
        {
        

            if (value.Trim().Length > 0)
            {
            if (HelperString.InStr(1, agente.Nombre, value.Trim(),false) > 0)
                    return true;
                else
                    return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// Rebuilds the grid from scratch on every call: it clears rows and columns, adds fifteen
        /// text columns, then adds one row per agent that passes like. Cells are filled by
        /// position, so the order of the column blocks must match the order of the assignments in
        /// the row loop.
        /// </summary>
        private void llenarGrilla(List<Alpha.Generica.Dao.Agentes> _listAgentes)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            
            #region Columnas

            DataGridViewTextBoxColumn columna;

                        
            columna = new DataGridViewTextBoxColumn();
            columna.DataPropertyName = "Nombre";
            columna.HeaderText = "Nombre";
            dgv.Columns.Add(columna);
            // Sets the width after Add; every column is 100 pixels wide.
            columna.Width = 100;

            columna = new DataGridViewTextBoxColumn();
            columna.DataPropertyName = "Direccion";
            columna.HeaderText = "Direccion";
            dgv.Columns.Add(columna);
            columna.Width = 100;

            columna = new DataGridViewTextBoxColumn();
            columna.DataPropertyName = "Ciudad";
            columna.HeaderText = "Ciudad";
            dgv.Columns.Add(columna);
            columna.Width = 100;


            columna = new DataGridViewTextBoxColumn();
            columna.DataPropertyName = "Id_Provincia";
            columna.HeaderText = "Id_Provincia";
            dgv.Columns.Add(columna);
            columna.Width = 100;



            columna = new DataGridViewTextBoxColumn();
            columna.DataPropertyName = "Codigo_Postal";
            columna.HeaderText = "Codigo_Postal";
            dgv.Columns.Add(columna);
            columna.Width = 100;




            columna = new DataGridViewTextBoxColumn();
            columna.DataPropertyName = "Id_Pais";
            columna.HeaderText = "Id_Pais";
            dgv.Columns.Add(columna);
            columna.Width = 100;


            columna = new DataGridViewTextBoxColumn();
            columna.DataPropertyName = "Telefonos";
            columna.HeaderText = "Telefonos";
            dgv.Columns.Add(columna);
            columna.Width = 100;    
          

            columna = new DataGridViewTextBoxColumn();
            columna.DataPropertyName = "Faxes";
            columna.HeaderText = "Faxes";
            dgv.Columns.Add(columna);
            columna.Width = 100;  
       

            columna = new DataGridViewTextBoxColumn();
            columna.DataPropertyName = "Celulares";
            columna.HeaderText = "Celulares";
            dgv.Columns.Add(columna);
            columna.Width = 100;
      

            columna = new DataGridViewTextBoxColumn();
            columna.DataPropertyName = "Mails";
            columna.HeaderText = "Mails";
            dgv.Columns.Add(columna);
            columna.Width = 100;


            columna = new DataGridViewTextBoxColumn();
            columna.DataPropertyName = "WebPage";
            columna.HeaderText = "WebPage";
            dgv.Columns.Add(columna);
            columna.Width = 100;
          

            columna = new DataGridViewTextBoxColumn();
            columna.DataPropertyName = "Otros_Datos";
            columna.HeaderText = "Otros_Datos";
            dgv.Columns.Add(columna);
            columna.Width = 100;

            columna = new DataGridViewTextBoxColumn();
            columna.DataPropertyName = "Id_Documento";
            columna.HeaderText = "Id_Documento";
            dgv.Columns.Add(columna);
            columna.Width = 100;
          

            columna = new DataGridViewTextBoxColumn();
            columna.DataPropertyName = "Documento_Numero";
            columna.HeaderText = "Documento_Numero";
            dgv.Columns.Add(columna);
            columna.Width = 100;
         

            columna = new DataGridViewTextBoxColumn();
            columna.DataPropertyName = "Id_CondIVA";
            columna.HeaderText = "Id_CondIVA";
            dgv.Columns.Add(columna);
            columna.Width = 100;
             
            #endregion

            #region Filas
            // index counts only the rows actually added, so it drifts from the list position when
            // the filter skips agents. For example, if the second of three agents is filtered out,
            // the third lands in grid row 1.
            int index = 0;
            if (_listAgentes != null)
            {
                foreach (var item in _listAgentes)
                {
                    if (like(item, txtBuscar.Text))
                    {
                        dgv.Rows.Add();

                        // The Tag carries Generadorid, which getTagFromSelectedRow and
                        // CellMouseClick convert back to int for _index.
                        dgv.Rows[index].Tag = item.Generadorid;

                        // i walks the cells in the same order in which the columns were added
                        // above.
                        int i = 0;
                        dgv[i++, index].Value = item.Nombre;
                        dgv[i++, index].Value = item.Direccion;
                        dgv[i++, index].Value = item.Ciudad;
                        dgv[i++, index].Value = item.Id_Provincia;
                        dgv[i++, index].Value = item.Codigo_Postal;
                        dgv[i++, index].Value = item.Id_Pais;
                        dgv[i++, index].Value = item.Telefonos;
                        dgv[i++, index].Value = item.Faxes;
                        dgv[i++, index].Value = item.Celulares;
                        dgv[i++, index].Value = item.Mails;
                        dgv[i++, index].Value = item.WebPage;
                        dgv[i++, index].Value = item.Otros_Datos;
                        dgv[i++, index].Value = item.Id_Documento;
                        dgv[i++, index].Value = item.Documento_Numero;
                        dgv[i++, index].Value = item.Id_CondIVA;

                        index++;
                    }
                }
            }
            #endregion
        }
        #endregion


        #region Funciones CRUD
        private void frmListAgentes_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        /// <summary>
        /// Lays out the controls from the form's outer size. For example, Width 816 and Height 640
        /// give a grid 781 wide and 490 high, a search box 781 - 93 - 50 = 638 wide, and the Buscar
        /// button at Left 15 + 638 + 30 = 683, which ends inside the grid's right edge at 796.
        /// </summary>
        private void doResize()
        {
            // Puts the grid 5 pixels below the search box, which sits at Top 70; with the box's
            // height of 20, the grid starts at 95.
            dgv.Top = 70 + this.txtBuscar.Height +5;
            dgv.Left = 15;
            dgv.Height = this.Height - 150;
            dgv.Width = this.Width - 35;

            txtBuscar.Width = dgv.Width - btnBuscar.Width - 50;
            txtBuscar.Top = 70;
            txtBuscar.Left = 15;

            btnBuscar.Top = 70;
            btnBuscar.Left = txtBuscar.Left + txtBuscar.Width + 30;

            lblDescripcion.Top = 55;
            lblDescripcion.Left = 15;

            // Keeps the shortcut hint 45 pixels above the bottom edge and centers it horizontally.
            lblShort.Top = this.Height - 45;
            lblShort.Left = this.Width / 2 - lblShort.Width / 2;
        }
        /// <summary>
        /// Runs its steps in order: it queries with the parent set by setFormParent, fills the
        /// grid, and only then applies the layout.
        /// </summary>
        private void frmListAgentes_Load(object sender, EventArgs e)
        {
            _listAgentes = Alpha.Generica.Dao.AgentesDA.SelectBy(_formParent);
            llenarGrilla(_listAgentes);
            doResize();
            // In browse mode the select button is removed by name before permissions are applied
            // to the toolbar.
            if (_modo == CRUD.Browse)
            {
                toolStripMenu.Items.Remove(toolStripMenu.Items["strBtnSelect"]);
            }

            ((HelperPermisos)PermisosFactory.getPermisosClientes()).setPermisos(this, toolStripMenu);
        }
        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) { CellMouseClick(e, (DataGridView)sender); }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            frmInsert();            
        }

        /// <summary>
        /// Does nothing without the insert permission. ShowDialog blocks until the dialog closes,
        /// and the list is re-queried only if this form's cancel flag is still false. The method
        /// returns 0 in every case.
        /// </summary>
        public int frmInsert()
        {
            if (((HelperPermisos)PermisosFactory.getPermisosClientes()).Alta())
            {
                Frm.frmAgentesV2 f = new frmAgentesV2();
                f.setFormParent(this, CRUD.Insert);
                f.ShowDialog();
                if (!getCancel())
                {

                    _listAgentes = Alpha.Generica.Dao.AgentesDA.SelectBy(_formParent);

                    llenarGrilla(_listAgentes);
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
            if (((HelperPermisos)PermisosFactory.getPermisosClientes()).Modificacion())
            {
                // Sets _index before the dialog opens so that getID gives the dialog the chosen
                // record. A Tag of 0 or less, including -1 from an empty grid, opens nothing.
                _index = getTagFromSelectedRow();
                if (_index > 0)
                {
                    Frm.frmAgentesV2 f = new frmAgentesV2();
                    f.setFormParent(this, CRUD.Update);
                    f.ShowDialog();

                    // Re-queries whenever the dialog closes, whatever the cancel flag says, unlike
                    // frmInsert.
                    _listAgentes = Alpha.Generica.Dao.AgentesDA.SelectBy(_formParent);

                    llenarGrilla(_listAgentes);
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
            if (((HelperPermisos)PermisosFactory.getPermisosClientes()).Baja())
            {
                // Follows the same rule as frmUpdate: the selected Tag must be above 0 before the
                // dialog opens, and the grid is re-queried afterwards.
                _index = getTagFromSelectedRow();
                if (_index > 0)
                {
                    Frm.frmAgentesV2 f = new frmAgentesV2();
                    f.setFormParent(this, CRUD.Delete);
                    f.ShowDialog();

                    _listAgentes = Alpha.Generica.Dao.AgentesDA.SelectBy(_formParent);

                    llenarGrilla(_listAgentes);
                }
            }
        }

        /// <summary>
        /// Requires the query permission. For a valid row it sends the id to the parent with
        /// setRet, clears the parent's cancel flag and closes; with no parent, it just closes.
        /// </summary>
        public void frmSelect()
        {
            if (((HelperPermisos)PermisosFactory.getPermisosClientes()).Consulta())
            {
                _index = getTagFromSelectedRow();
                if (_index > 0)
                {
                    if (_formParent != null) _formParent.setRet(_index);
                    if (_formParent != null) _formParent.setCancel(false);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Marks the parent's cancel flag before closing, so a caller waiting on this form can tell
        /// that no row was picked.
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

        #endregion

        /// <summary>
        /// Double-clicks on the header row, where RowIndex is -1, are ignored. Browse mode opens
        /// the record for update, while Select and every other mode return it to the parent.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            switch (_modo)
            {
                case CRUD.Browse: frmUpdate(); break;
                case CRUD.Select: frmSelect(); break;
                default: frmSelect(); break;
            }
        }

        /// <summary>
        /// KeyPreview is set, so these shortcuts reach the form even while the search box or the
        /// grid has focus; Enter follows the same mode rules as a double-click.
        /// </summary>
        private void frmListAgentes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F6: frmUpdate(); e.Handled = true; break;
                case Keys.Delete: frmDelete(); e.Handled = true; break;                
                case Keys.Insert: frmInsert(); e.Handled = true; break;
                case Keys.Escape: frmClose(); e.Handled = true; break;
                case Keys.Enter:
                    switch (_modo)
                    {
                        case CRUD.Browse: frmUpdate(); break;
                        case CRUD.Select: frmSelect(); break;
                        default: frmSelect(); break;
                    }
                   e.Handled = true; break;
                // Other keys return without setting Handled, so ordinary typing in the search box
                // still reaches the text box.
                default: return;
            }
        }

        /// <summary>
        /// Re-filters the cached list on each keystroke without querying the data source again.
        /// </summary>
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            llenarGrilla(_listAgentes);
        }

        /// <summary>
        /// Re-applies the same filter as typing and runs no new query.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            llenarGrilla(_listAgentes);
        }        

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true, then
        /// lets the base form release itself.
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
        /// Builds the designer layout, and creates the Agregar, Modificar and Eliminar buttons
        /// hidden. The toolbar, double-clicks and shortcut keys are therefore the visible ways to
        /// act. doResize overwrites these positions at Load and on each resize.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListAgentes));
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnModificar = new System.Windows.Forms.Button();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.lblShort = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.strBtnInsert = new System.Windows.Forms.ToolStripButton();
            this.strBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.strBtnOpen = new System.Windows.Forms.ToolStripButton();
            this.strBtnSelect = new System.Windows.Forms.ToolStripButton();
            this.strBtnSalir = new System.Windows.Forms.ToolStripButton();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.dgv = new MyDataGridView();
            this.toolStripMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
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
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(24, 19);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(46, 13);
            this.label25.TabIndex = 109;
            this.label25.Text = "Agentes";
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShort.Location = new System.Drawing.Point(74, 497);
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
            this.lblDescripcion.Size = new System.Drawing.Size(102, 13);
            this.lblDescripcion.TabIndex = 109;
            this.lblDescripcion.Text = "Lista de Agentes";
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
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(12, 83);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(549, 20);
            this.txtBuscar.TabIndex = 1;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(585, 82);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(93, 20);
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // dgv
            // 
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new System.Drawing.Point(12, 133);
            this.dgv.Name = "dgv";
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(655, 248);
            this.dgv.TabIndex = 110;
            this.dgv.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDoubleClick);
            // 
            // frmListAgentes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.btnBuscar);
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
            this.Name = "frmListAgentes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Listado de Agentes";
            this.Load += new System.EventHandler(this.frmListAgentes_Load);
            this.Resize += new System.EventHandler(this.frmListAgentes_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListAgentes_KeyDown);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
