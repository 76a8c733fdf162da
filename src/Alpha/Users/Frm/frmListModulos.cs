using System;
using System.Windows.Forms;
using System.Collections.Generic;

using Alpha.Util.Crud;
using Alpha.Users.DTO;

namespace Alpha.Users.Frm
{
    /// <summary>
    /// Formulario que muestra la lista de Modulos completa
    /// un usuario puede eliminar, modificar o agregar
    /// </summary>
    public partial class frmListModulos : Form, ICRUD
    {

        /// <summary>
        /// A form this one opens writes its chosen value back here.
        /// </summary>
        public void setRet(int ret)
        {
            _value = ret;
        }

        public int getRet()
        {
            return _value;
        }

        #region Atributos
        private List<Modulos> _listModulos = null;     // Lista de registros

        /// <summary>
        /// Taken from the parent's getID when setFormParent is called.
        /// </summary>
        private Int32 _id = 0;      // ID del registro padre
        private ICRUD _formParent = null; //variable para guardar el Formulario padre que llamo a este
        private CRUD _modo;             // Modo en que debe operar el formulario
        private bool _cancel = false;       // Variable para dejar saber al formulario padre si el usuario cancelo
        /// <summary>
        /// This is the Generadorid of the chosen row. It stays -1 until a row is picked or clicked.
        /// </summary>
        private Int32 _index = -1;     // Guardar el indice de algún registro
        private Int32 _index2 = -1;     // Guardar el indice secundario de algún registro
        private Int32 _value = -1;  //Almacena el valor especifico que se guardo en alguna parte

        #endregion

        public void setFormParent(ICRUD f, CRUD modo)
        {
            this._formParent = f;
            this._modo = modo;
            // f must not be null; the parent's current ID is read here, once, and kept in _id.
            this._id = f.getID();
        }
        public bool getCancel() { return this._cancel; }
        public void setCancel(bool cancel) { this._cancel = cancel; }
        /// <summary>
        /// The child form opened from this list reads the chosen record through this method, so
        /// _index has to be set before that child is created.
        /// </summary>
        public int getID() { return this._index; }
        public void setIndex(int value) { _index = value; }
        public int getID2() { return this._index2; }



        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        public frmListModulos()
        {
            InitializeComponent();
        }
         /// <summary>
        /// Función que al hacer clic sobre un row en una dataGridView guarda el ID del registro.
        /// Con clic derecho además deja seleccionado solo ese row.
        /// </summary>
        /// <param name="e">DataGridViewCellMouseEventArgs: Evento del cell.</param>
        /// <param name="dgv">DataGridView sobre el cual se hizo clic.</param>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (e.RowIndex > -1)
                {
                    // Clears every other selection so only the row under the right-click stays
                    // selected.
                    dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex > -1 ? e.ColumnIndex : 0];
                    foreach (DataGridViewRow selectedRow in dgv.SelectedRows) selectedRow.Selected = false;

                    dgv.Rows[e.RowIndex].Selected = true;

                    _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);     // Obtenemos ID del registro padre
                }
            }
            // Any click, left or right, stores the Tag of the clicked row as the current ID.
            if (e.RowIndex > -1)
                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);     // Obtenemos ID del registro padre
        }
        private Int32 getTagFromSelectedRow()
        {
            /*  
             *  Esta función retorna el objeto Tag, el cual almacena el ID de la tabla
             */
            if (dgv.RowCount > 0)
            {
                Int32 id;
                DataGridViewCell var = dgv.CurrentCell;
                // This reads the row of CurrentCell, not of SelectedRows, so it follows the grid's
                // current cell.
                id = Convert.ToInt32(dgv.Rows[var.RowIndex].Tag);
                return id;
            }
            else
                return -1;
        }
        /// <summary>
        /// Función que llena la DataGridView con la lista de Modulos.
        /// </summary>
        /// <param name="_listModulos">Modulos: Lista de Modulos a agregar en la DataGridView.</param>
        private void llenarGrilla(List<Modulos> _listModulos)
        {
            // The whole grid is rebuilt on every load and refresh. Rows are cleared before
            // columns, so nothing old is left behind.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            //Creacion de columnas
            DataGridViewTextBoxColumn colGenerador = new DataGridViewTextBoxColumn();
            colGenerador.DataPropertyName= "Generadorid";
            colGenerador.HeaderText = "Generadorid";
            dgv.Columns.Add(colGenerador);
            colGenerador.Width = 100;
            DataGridViewTextBoxColumn colCreadopor= new DataGridViewTextBoxColumn();
            colCreadopor.DataPropertyName = "Creadopor";
            colCreadopor.HeaderText = "Creadopor";
            dgv.Columns.Add(colCreadopor);
            colCreadopor.Width = 100;
            DataGridViewTextBoxColumn colCreadoel= new DataGridViewTextBoxColumn();
            colCreadoel.DataPropertyName = "Creadoel";
            colCreadoel.HeaderText = "Creadoel";
            dgv.Columns.Add(colCreadoel);
            colCreadoel.Width = 100;
            DataGridViewTextBoxColumn colModificadopor= new DataGridViewTextBoxColumn();
            colModificadopor.DataPropertyName = "Modificadopor";
            colModificadopor.HeaderText = "Modificadopor";
            dgv.Columns.Add(colModificadopor);
            colModificadopor.Width = 100;
            DataGridViewTextBoxColumn colModificadoel= new DataGridViewTextBoxColumn();
            colModificadoel.DataPropertyName = "Modificadoel";
            colModificadoel.HeaderText = "Modificadoel";
            dgv.Columns.Add(colModificadoel);
            colModificadoel.Width = 100;
            DataGridViewTextBoxColumn colId_Modulo= new DataGridViewTextBoxColumn();
            colId_Modulo.DataPropertyName = "Id_Modulo";
            colId_Modulo.HeaderText = "Id_Modulo";
            dgv.Columns.Add(colId_Modulo);
            colId_Modulo.Width = 100;
            DataGridViewTextBoxColumn colModulo= new DataGridViewTextBoxColumn();
            colModulo.DataPropertyName = "Modulo";
            colModulo.HeaderText = "Modulo";
            dgv.Columns.Add(colModulo);
            colModulo.Width = 100;
            Int32 index = 0;           
            // A null list leaves the grid with its columns but no rows.
            if (_listModulos != null)
            {
                foreach (Modulos modulo in _listModulos)
                {
                    dgv.Rows.Add();
                    // The row Tag holds Generadorid, which becomes the ID given to the child forms
                    // and handed back to the parent.
                    dgv.Rows[index].Tag = modulo.Generadorid;
                    Int32 col = 0;
// Cells are filled by position, so this order must match the order the columns were added:
// Generadorid is 0 and Modulo is 6.
dgv[col++,index].Value = modulo.Generadorid;
dgv[col++,index].Value = modulo.Creadopor;
dgv[col++,index].Value = modulo.Creadoel;
dgv[col++,index].Value = modulo.Modificadopor;
dgv[col++,index].Value = modulo.Modificadoel;
dgv[col++, index].Value = modulo.Id_Modulo;
dgv[col++,index].Value = modulo.Modulo;

                    index++;
                }
            }
        }
        /// <summary>
        /// Función que sirve para cuando se redimensiona el formulario. Reajusta y redimensiona
        /// todos los componentes del formulario.
        /// </summary>
        private void frmListModulos_Resize(object sender, EventArgs e)
        {
            doResize();
        }
        private void doResize()
        {

            dgv.Top = 70;
            dgv.Left = 15;
            // this.Height includes the title bar and borders. With a height of 640, the grid is
            // 520 tall and starts at 70.
            dgv.Height = this.Height - 120;
            dgv.Width = this.Width - 35;

            lblDescripcion.Top = 55;
            lblDescripcion.Left = 15;

            lblShort.Top = this.Height - 45;
            // The label is centred horizontally. With a width of 800 and a label 466 wide, Left is
            // 400 - 233 = 167.
            lblShort.Left = (this.Width / 2) - (lblShort.Width / 2);
        }
        /// <summary>
        /// Función que sirve para cuando se carga el formulario. Carga y recarga
        /// todos los componentes del formulario.
        /// </summary>
        private void frmListModulos_Load(object sender, EventArgs e)
        {
            // Rows are loaded with the parent form as the filter, so the list depends on who
            // opened this window.
            _listModulos = Alpha.Users.DTO.ModulosDA.SelectBy(_formParent);
            llenarGrilla(_listModulos);
            doResize();
            // Outside List mode the select button stays, so the window can return a choice to its
            // opener.
            if (_modo == CRUD.List)
                toolStripMenu.Items.Remove(toolStripMenu.Items["strBtnSelect"]);
        }
        /// <summary>
        /// Función que atiende el clic sobre una celda de la grilla.
        /// </summary>
        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CellMouseClick(e, (DataGridView)sender);
        }
        /// <summary>
        /// Función opcional menú para agregar un nuevo Modulos.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            frmInsert();
        }
        public int frmInsert()
        {
            frmModulos f = new frmModulos();
            f.setFormParent(this, CRUD.Insert);
            f.ShowDialog();

            // The child reports through setCancel on this form, so the reload happens only when it
            // did not cancel.
            if (this.getCancel() == false)
            {
                _listModulos = Alpha.Users.DTO.ModulosDA.SelectBy(_formParent);
                llenarGrilla(_listModulos);
            }
            return 0;
        }
        /// <summary>
        /// Función opcional menú para modificar un Modulos existente.
        /// </summary>
        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }
        public int frmUpdate()
        {
            // _index is written before frmModulos is built because setFormParent(this, ...) calls
            // getID() on this form right away.
            _index = getTagFromSelectedRow();
            // getTagFromSelectedRow returns -1 on an empty grid, so only a positive Generadorid
            // opens the child form.
            if (_index > 0)
            {
                frmModulos f = new frmModulos();
                f.setFormParent(this, CRUD.Update);
                // The grid is reloaded after the dialog closes whether or not the child set the
                // cancel flag.
                f.ShowDialog();
                
                _listModulos = Alpha.Users.DTO.ModulosDA.SelectBy(_formParent);
                llenarGrilla(_listModulos);
            }
            return 0;
        }
        /// <summary>
        /// Función opcional menú para eliminar un Modulos existente.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }
        public void frmDelete()
        {
            _index = getTagFromSelectedRow();

            if (_index > 0)
            {
                frmModulos f = new frmModulos();
                f.setFormParent(this, CRUD.Delete);
                f.ShowDialog();

                _listModulos = Alpha.Users.DTO.ModulosDA.SelectBy(_formParent);
                llenarGrilla(_listModulos);
            }
        }

        public void frmSelect()
        {
            _index = getTagFromSelectedRow();

            if (_index > 0)
            {
                if (_formParent != null)
                {
                    // The ID is given to the parent and cancel is cleared before Close, so the
                    // parent can read both after its ShowDialog returns.
                    _formParent.setRet(_index);
                }
                if(_formParent != null)
                    _formParent.setCancel(false);
                this.Close();
            }
        }

        /// <summary>
        /// Función para salida de formulario sin cambios.
        /// </summary>
        public void frmClose()
        {
            // Escape and the exit button mark the parent as cancelled, so it keeps its previous
            // value.
            if(_formParent != null)
                _formParent.setCancel(true);
            this.Close();
        }
        /// <summary>
        /// Función para eventos de botones opcionales al seleccionar un registro.
        /// </summary>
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
        /// Función que selecciona el registro cuando se hace doble clic sobre algún row.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1 and is ignored, and List mode
            // selects nothing.
            if (e.RowIndex >= 0 && _modo != CRUD.List)
            {
                frmSelect();
            }

        }


        // ****** ALGUNOS COMANDOS ESPECIALES ***********
        private void frmListModulos_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these keys reach it before the grid handles them.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    frmClose();
                    // Handled stops the grid from also acting on the same key, for example moving
                    // to the next row on Enter.
                    e.Handled = true;
                    break;
                // In List mode the select button is removed on load, so Enter opens the record for
                // editing instead. Every other mode selects it.
                case Keys.Return:   // Enter
                    switch (_modo)
                    {
                        case CRUD.List:
                            frmUpdate();
                            break;

                        case CRUD.Select:
                            frmSelect();
                            break;

                        default:
                            frmSelect();
                            break;
                    }
                    e.Handled = true;
                    break;
                case Keys.Delete:
                    frmDelete();
                    e.Handled = true;
                    break;
                case Keys.F6:   // Editar
                    frmUpdate();
                    e.Handled = true;
                    break;
                case Keys.Insert:
                    frmInsert();
                    e.Handled = true;
                    break;
            }
        }


    }
}
