/*
 * Lists the Personas records returned by PersonasDA.SelectByBaja(0) in a grid and lets the user
 * insert, update, delete or pick one. Each grid row's Tag holds the record Id, and every action
 * reads the chosen Id from the current row into _index, which getID exposes. Insert, update and
 * delete open frmPersonas as a modal dialog with this form passed through setFormParent in the
 * matching CRUD mode, then reload the grid from the data layer. Each action first checks the
 * profile flags for module 103 from Factory.getAccesosPerfilesPorModulo against "1". Toolbar
 * buttons, hidden buttons, grid clicks and keyboard shortcuts all route into the same
 * frmEnter/frmInsert/frmUpdate/frmDelete/frmSelect methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.Generica.Dao;
using Alpha.DAO.Seguimiento;




namespace Alpha.Seguimiento

{
    /// <summary>
    /// Implements ICRUD so it can act both as the parent handed to frmPersonas and as a child
    /// opened by another ICRUD form.
    /// </summary>
    public class frmListPersonas : MyForm, ICRUD

    {
        /// <summary>
        /// Replaced by a fresh SelectByBaja(0) result after every dialog closes; the grid is always
        /// rebuilt from it.
        /// </summary>
        private List<Personas> _listPersonas = null;
        /// <summary>
        /// Read by frmInsert after the dialog closes: while it is true the grid is not reloaded. It
        /// only changes through setCancel.
        /// </summary>
        private bool _cancel = false;

        /// <summary>
        /// Copy of the parent's current Id, taken once when setFormParent is called.
        /// </summary>
        private int _id;
        /// <summary>
        /// Id of the chosen record, taken from the current row's Tag; -1 means no selection. getID
        /// returns it.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        /// <summary>
        /// Value handed in by setRet.
        /// </summary>
        private int _value = -1;
		/// <summary>
		/// Module number used for every permission lookup in this form.
		/// </summary>
		protected override int getIdModulo() { return 103; }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Button btnAgregar;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.Button btmSeleccionar;
        private System.Windows.Forms.Button btnSalir;
        private MyDataGridView dgv;
        private System.Windows.Forms.Label lblShort;

        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }
        public void setIndex(int value) { _index = value; }
        /// <summary>
        /// Reads the parent's Id at the moment of the call, so later changes in the parent are not
        /// reflected in _id.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo) { _formParent = f; _modo = modo; _id = f.getID(); }
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }
        public int getID() { return _index; }
        public int getID2() { return _index2; }

        public frmListPersonas()
        {
            InitializeComponent();
        }
        #region Grilla

        /// <summary>
        /// Right-click handling: clears any existing selection, selects only the clicked row and
        /// stores its Tag in _index. Clicks on the header row (RowIndex -1) and left clicks are
        /// ignored.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int x = 0, y = 0;

            if (e.Button == MouseButtons.Right && (e.RowIndex > -1))
            {
                foreach (DataGridViewRow row in dgv.SelectedRows)
                {
                    row.Selected = false;
                }
                dgv.Rows[e.RowIndex].Selected = true;
                // Sums the widths of displayed columns left of the clicked one. For example, a
                // click in column 2 with two visible 100-pixel columns before it gives x = 200. y
                // is summed the same way from row heights.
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

                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
            }
        }

        /// <summary>
        /// Uses the row of CurrentCell, not SelectedRows. When the grid is empty it returns -1.
        /// Convert.ToInt32 on a null Tag yields 0, which callers also reject because they test for
        /// &gt; 0.
        /// </summary>
        private int getTagFromSelectedRow()
        {
            if (dgv.RowCount > 0)
            {
                int ret;
                DataGridViewCell cell = dgv.CurrentCell;
                ret = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
                return ret;
            }
            else { return -1; }
        }
        /// <summary>
        /// Rebuilds the grid from scratch. The parameter shadows the field of the same name, so
        /// whatever list is passed in is what gets shown.
        /// </summary>
        private void llenarGrilla(List<Personas> _listPersonas)
        {

            // Columns are cleared as well as rows because they are re-added below; without this,
            // each reload would append another full set of columns.
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            // Columns are added in a fixed order, and the row-filling code below writes cells by
            // position (col++), so both sequences must stay aligned when adding or reordering
            // fields.
            DataGridViewTextBoxColumn C_Nombre= new DataGridViewTextBoxColumn();
			C_Nombre.DataPropertyName = "Nombre";
			C_Nombre.HeaderText = "Nombre";
			this.dgv.Columns.Add(C_Nombre);
C_Nombre.Width = 100;
			DataGridViewTextBoxColumn C_Apellido= new DataGridViewTextBoxColumn();
			C_Apellido.DataPropertyName = "Apellido";
			C_Apellido.HeaderText = "Apellido";
			this.dgv.Columns.Add(C_Apellido);
C_Apellido.Width = 100;
			DataGridViewTextBoxColumn C_Domicilio= new DataGridViewTextBoxColumn();
			C_Domicilio.DataPropertyName = "Domicilio";
			C_Domicilio.HeaderText = "Domicilio";
			this.dgv.Columns.Add(C_Domicilio);
C_Domicilio.Width = 100;
			DataGridViewTextBoxColumn C_Localidad= new DataGridViewTextBoxColumn();
			C_Localidad.DataPropertyName = "Localidad";
			C_Localidad.HeaderText = "Localidad";
			this.dgv.Columns.Add(C_Localidad);
C_Localidad.Width = 100;
			DataGridViewTextBoxColumn C_CodigoPostal= new DataGridViewTextBoxColumn();
			C_CodigoPostal.DataPropertyName = "CodigoPostal";
			C_CodigoPostal.HeaderText = "CodigoPostal";
			this.dgv.Columns.Add(C_CodigoPostal);
C_CodigoPostal.Width = 100;
			DataGridViewTextBoxColumn C_Email= new DataGridViewTextBoxColumn();
			C_Email.DataPropertyName = "Email";
			C_Email.HeaderText = "Email";
			this.dgv.Columns.Add(C_Email);
C_Email.Width = 100;
			DataGridViewTextBoxColumn C_IdCondicionIva= new DataGridViewTextBoxColumn();
			C_IdCondicionIva.DataPropertyName = "IdCondicionIva";
			C_IdCondicionIva.HeaderText = "IdCondicionIva";
			this.dgv.Columns.Add(C_IdCondicionIva);
C_IdCondicionIva.Width = 100;
			DataGridViewTextBoxColumn C_Contacto= new DataGridViewTextBoxColumn();
			C_Contacto.DataPropertyName = "Contacto";
			C_Contacto.HeaderText = "Contacto";
			this.dgv.Columns.Add(C_Contacto);
C_Contacto.Width = 100;
			DataGridViewTextBoxColumn C_EmailContacto= new DataGridViewTextBoxColumn();
			C_EmailContacto.DataPropertyName = "EmailContacto";
			C_EmailContacto.HeaderText = "EmailContacto";
			this.dgv.Columns.Add(C_EmailContacto);
C_EmailContacto.Width = 100;
			DataGridViewTextBoxColumn C_Cuit= new DataGridViewTextBoxColumn();
			C_Cuit.DataPropertyName = "Cuit";
			C_Cuit.HeaderText = "Cuit";
			this.dgv.Columns.Add(C_Cuit);
C_Cuit.Width = 100;
			DataGridViewTextBoxColumn C_Telefonos= new DataGridViewTextBoxColumn();
			C_Telefonos.DataPropertyName = "Telefonos";
			C_Telefonos.HeaderText = "Telefonos";
			this.dgv.Columns.Add(C_Telefonos);
C_Telefonos.Width = 100;
			DataGridViewTextBoxColumn C_InicioActividades= new DataGridViewTextBoxColumn();
			C_InicioActividades.DataPropertyName = "InicioActividades";
			C_InicioActividades.HeaderText = "InicioActividades";
			this.dgv.Columns.Add(C_InicioActividades);
C_InicioActividades.Width = 100;
			DataGridViewTextBoxColumn C_IdTipoPersona= new DataGridViewTextBoxColumn();
			C_IdTipoPersona.DataPropertyName = "IdTipoPersona";
			C_IdTipoPersona.HeaderText = "IdTipoPersona";
			this.dgv.Columns.Add(C_IdTipoPersona);
C_IdTipoPersona.Width = 100;

            // Row index of the row just added. Rows.Add() appends at the end, so it matches cont
            // only because the rows were cleared first.
            int cont = 0;


            if (_listPersonas != null)
            {
                foreach (var item in _listPersonas)
                {
                    dgv.Rows.Add();
                    // Highlights the row whose Id equals the parent form's current Id, so the
                    // record already chosen in the caller stands out.
                    if (_formParent != null)
                    {
                        if (_formParent.getID() == item.Id)
                            dgv.Rows[cont].DefaultCellStyle.BackColor = Color.AliceBlue;
                    }
                    // Every selection path reads the Id back from this Tag.
                    dgv.Rows[cont].Tag = item.Id;
                    int col = 0;
        
					// Cell values are assigned directly even though DataPropertyName is set. No
					// DataSource is bound, so the property names play no part in filling.
					dgv[col++, cont].Value = item.Nombre;				
					dgv[col++, cont].Value = item.Apellido;				
					dgv[col++, cont].Value = item.Domicilio;				
					dgv[col++, cont].Value = item.Localidad;				
					dgv[col++, cont].Value = item.CodigoPostal;				
					dgv[col++, cont].Value = item.Email;				
					dgv[col++, cont].Value = item.IdCondicionIva;				
					dgv[col++, cont].Value = item.Contacto;				
					dgv[col++, cont].Value = item.EmailContacto;				
					dgv[col++, cont].Value = item.Cuit;				
					dgv[col++, cont].Value = item.Telefonos;				
					dgv[col++, cont].Value = item.InicioActividades;				
					dgv[col++, cont].Value = item.IdTipoPersona;			
                    cont++;
                }
            }
        }
        #endregion



        /// <summary>
        /// The first call passes the complement of the listed buttons, removing everything except
        /// Abrir, Salir, Eliminar, Guardar and Nuevo. Abrir (select) is then removed unless the
        /// form was opened in SELECCIONAR mode.
        /// </summary>
        protected override void enableToolbar(ToolStrip toolStripBar)
        {
            RemoveItemToolBar(~(eToolBar.tbAbrir | eToolBar.tbSalir | eToolBar.tbEliminar | eToolBar.tbGuardar | eToolBar.tbNuevo));
            RemoveItemToolBar(eToolBar.tbEdicion);
            RemoveItemToolBar(eToolBar.tbImageAddPages);
            if (_modo != CRUD.SELECCIONAR)
                RemoveItemToolBar(eToolBar.tbAbrir);
        }
        #region Permisos
        /// <summary>
        /// A missing access record or Autorizacion other than "1" shows a message and closes the
        /// form. So does Consulta other than "1". Missing Alta, Baja or Modificacion only disables
        /// the matching toolbar item. Factory is queried again for each check.
        /// </summary>
        public void setPermisos()
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()) != null)
            {
                if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information); Close();

                }
                else
                {
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Consulta != "1")
                    { MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information); Close(); }
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta != "1")
                    { DisableItemToolBar(eToolBar.tbNuevo); }
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja != "1")
                    { DisableItemToolBar(eToolBar.tbEliminar); }
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion != "1")
                    { DisableItemToolBar(eToolBar.tbModificar); }

                }
            }
            else { MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information); Close(); }
        }
        #endregion
        #region Events
        /// <summary>
        /// Runs toolbar setup, then the permission checks, then loads active records (baja 0) and
        /// fills the grid.
        /// </summary>
        private void frmListPersonas_Load(object sender, EventArgs e)
        {
            setToolbar();
            setPermisos();
            _listPersonas = PersonasDA.SelectByBaja(0);
            llenarGrilla(_listPersonas);
        }
        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            CellMouseClick(e, ((DataGridView)(sender)));
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        /// <summary>
        /// Handler for a button that InitializeComponent leaves hidden. It opens frmPersonas in
        /// DELETE mode for the current row and reloads afterwards, without consulting the Baja
        /// flag.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                _index = getTagFromSelectedRow();
                frmPersonas frmobj = new frmPersonas();
                frmobj.setFormParent(this, CRUD.DELETE);
                frmobj.ShowDialog();
                _listPersonas = PersonasDA.SelectByBaja(0);
                llenarGrilla(_listPersonas);
            }
            else
            {
                MessageBox.Show("No seleccionó ninguna registro para Borrar", "Personas", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btmSeleccionar_Click(object sender, EventArgs e)
        {
            frmSelect();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }
        #endregion
        /// <summary>
        /// Opens the update dialog only when Modificacion is "1". A double-click on the header row
        /// (RowIndex -1) does nothing.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            { if (e.RowIndex >= 0) { frmUpdate(); } }
            else
            { MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        #region ICRUD
        /// <summary>
        /// Toolbar dispatcher. Guardar maps to frmUpdate. After Nuevo, the parent's cancel flag is
        /// cleared when a parent exists; frmInsert returns 0, so that branch always runs.
        /// </summary>
        public override void frmEnter(eToolBar toolbarButton)
        {
            switch (toolbarButton)
            {
                case eToolBar.tbAbrir: { frmSelect(); break; }
                case eToolBar.tbSalir: { frmClose(); break; }
                case eToolBar.tbEliminar: { frmDelete(); break; }
                case eToolBar.tbGuardar: { int ok = frmUpdate(); if (ok >= 0) { }; break; }

                case eToolBar.tbNuevo: { int ok = frmInsert(); if (ok >= 0) { if (_formParent != null) { _formParent.setCancel(false); } } break; }


            }

        }
        /// <summary>
        /// Loading is not supported here; the call only shows a message.
        /// </summary>
        public override void frmLoad() { MessageBox.Show("Sin Implementacion"); }


        /// <summary>
        /// Needs Consulta "1". With a valid row it hands the Id to the parent through setRet, then
        /// closes. Without a parent it just closes, leaving the Id in _index for whoever reads
        /// getID.
        /// </summary>
        public override void frmSelect()
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Consulta == "1")
            {
                _index = getTagFromSelectedRow();
                if (_index > 0)
                {
                    if (_formParent != null)
                    {
                        _formParent.setRet(_index);
                    }
                    this.Close();
                }
                else
                {
                    MessageBox.Show("No seleccionó ninguna registro", "Personas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else { MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// Resets _index to -1 before closing, so a caller that reads getID after an Escape or
        /// Salir sees no selection.
        /// </summary>
        public override void frmClose()
        {
            _index = -1;
            this.Close();
        }

        /// <summary>
        /// Opens frmPersonas in INSERT mode and blocks until it closes. The grid is reloaded only
        /// when getCancel is false at that point. It returns 0 whether or not anything was inserted
        /// or permitted.
        /// </summary>
        public override int frmInsert()
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                frmPersonas frmObj = new frmPersonas();
                frmObj.setFormParent(this, CRUD.INSERT);
                frmObj.ShowDialog();

                if (!getCancel())
                {
                    _listPersonas = Alpha.DAO.Seguimiento.PersonasDA.SelectByBaja(0);
                    llenarGrilla(_listPersonas);
                }
            }
            else 
            { MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information); }
            return 0;
        }

        /// <summary>
        /// Requires Baja "1" and a row whose Tag is greater than 0. It then shows frmPersonas in
        /// DELETE mode; the child reads the Id through getID. The grid is reloaded after the dialog
        /// closes, whatever its outcome.
        /// </summary>
        public override void frmDelete()
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                _index = getTagFromSelectedRow();
                if (_index > 0)
                {
                    _index = getTagFromSelectedRow();
                    frmPersonas frmobj = new frmPersonas();
                    frmobj.setFormParent(this, CRUD.DELETE);
                    frmobj.ShowDialog();
                    _listPersonas = PersonasDA.SelectByBaja(0);
                    llenarGrilla(_listPersonas);
                }
                else
                {
                    MessageBox.Show("No seleccionó ninguna registro para Borrar", "Personas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            { MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// Same flow as frmDelete, but gated on Modificacion and opened in UPDATE mode. It always
        /// returns 0.
        /// </summary>
        public override int frmUpdate()
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                _index = getTagFromSelectedRow();
                if (_index > 0)
                {
                    _index = getTagFromSelectedRow();
                    frmPersonas frmobj = new frmPersonas();
                    frmobj.setFormParent(this, CRUD.UPDATE);
                    frmobj.ShowDialog();
                    _listPersonas = PersonasDA.SelectByBaja(0);
                    llenarGrilla(_listPersonas);
                }
                else
                {
                    MessageBox.Show("No seleccionó ninguna registro para modificar", "Personas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            { MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information); }
            return 0;
        }
        #endregion

        /// <summary>
        /// Called on every Resize event so the grid and labels follow the window size.
        /// </summary>
        private void frmListPersonas_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        //Redimensionamiento de los componentes segun el tamaño de la ventana
        private void doResize()
        {
            // Fixed offsets from the form's outer size. For example, a form 590 high and 823 wide
            // gives a grid 470 high and 788 wide, with the shortcut label 45 pixels above the
            // bottom edge and centred horizontally.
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
        /// Receives keys before the grid does because KeyPreview is set in InitializeComponent.
        /// Setting Handled stops the grid from also reacting, for example by moving to the next row
        /// on Enter.
        /// </summary>
        private void frmListPersonas_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {

                case Keys.Enter:
                    {
                        e.Handled = true;
                        // In SELECCIONAR mode Enter picks the record; in other modes it opens it
                        // for editing.
                        if (_modo == CRUD.SELECCIONAR) { frmSelect(); } else { frmUpdate(); }
                        break;
                    }
                case Keys.Escape:
                    {
                        e.Handled = true;
                        frmClose();
                        break;
                    }
                case Keys.Insert:
                    {
                        e.Handled = true;
                        frmInsert();
                        break;
                    }
                case Keys.Delete:
                    {
                        e.Handled = true;
                        frmDelete();
                        break;
                    }
                case Keys.F3:
                    {
                        e.Handled = true;
                        frmUpdate();
                        break;
                    }

                default:
                    {

                        break;
                    }
            }

        }

        /// <summary>
        /// Handler wired to the grid's CellEnter event; it has no body.
        /// </summary>
        private void dgv_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer component container before the base form.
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
        /// Designer layout. The five buttons are created hidden; the grid allows editing only
        /// programmatically and selects whole rows; KeyPreview routes keys to
        /// frmListPersonas_KeyDown; Load and Resize are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListPersonas));
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnModificar = new System.Windows.Forms.Button();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.btmSeleccionar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.dgv = new MyDataGridView();
            this.lblShort = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEliminar
            // 
            this.btnEliminar.Location = new System.Drawing.Point(748, 125);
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
            this.btnModificar.Location = new System.Drawing.Point(748, 178);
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
            this.btnAgregar.Location = new System.Drawing.Point(748, 227);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(79, 24);
            this.btnAgregar.TabIndex = 111;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Visible = false;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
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
            // btmSeleccionar
            // 
            this.btmSeleccionar.Location = new System.Drawing.Point(748, 86);
            this.btmSeleccionar.Name = "btmSeleccionar";
            this.btmSeleccionar.Size = new System.Drawing.Size(79, 24);
            this.btmSeleccionar.TabIndex = 114;
            this.btmSeleccionar.Text = "Seleccionar";
            this.btmSeleccionar.UseVisualStyleBackColor = true;
            this.btmSeleccionar.Visible = false;
            this.btmSeleccionar.Click += new System.EventHandler(this.btmSeleccionar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(748, 275);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(79, 24);
            this.btnSalir.TabIndex = 115;
            this.btnSalir.Text = "Salir";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Visible = false;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // dgv
            // 
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new System.Drawing.Point(12, 75);
            this.dgv.Name = "dgv";
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(776, 478);
            this.dgv.TabIndex = 110;
            this.dgv.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseClick);
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            this.dgv.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEnter);
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShort.Location = new System.Drawing.Point(171, 568);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(462, 13);
            this.lblShort.TabIndex = 116;
            this.lblShort.Text = "[ENTER] Seleccionar - [INS] Agregar - [F3] Modificar - [DEL] Borrar - [ESC] Salir";
            // 
            // frmListPersonas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 590);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btmSeleccionar);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.lblDescripcion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmListPersonas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de Agentes";
            this.Load += new System.EventHandler(this.frmListPersonas_Load);
            this.Resize += new System.EventHandler(this.frmListPersonas_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListPersonas_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
