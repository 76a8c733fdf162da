/*
 * A WinForms list window that loads the Roles_Autorizados records for the parent form, shows them
 * in a grid, and stores each row's Generadorid in the row Tag. Both sides use ICRUD: a caller
 * passes in the parent and mode through setFormParent before showing it, and this form passes
 * itself as parent to a frmRoles_Autorizados dialog for insert, update or delete. After each
 * dialog closes, the list is fetched again and the grid rebuilt. In select mode, frmSelect returns
 * the chosen id through the parent's setRet and closes; in LIST mode the select button is removed
 * on load.
 */
using System;
using System.Collections.Generic;
using Alpha.Generica.Dao;
using Alpha.Util.Crud;

namespace Alpha.AgentesRoles.Frm
{
    public partial class frmListRoles_Autorizados : System.Windows.Forms.Form,ICRUD
    {
        /// <summary>
        /// Last list fetched from Roles_AutorizadosDA; replaced after every dialog.
        /// </summary>
        private List<Roles_Autorizados> _listRoles_Autorizados = null;
        /// <summary>
        /// Parent's id, captured from the parent's getID in setFormParent.
        /// </summary>
        private int _id = -1;
        /// <summary>
        /// Cancel flag that a child dialog can set through setCancel; frmInsert reloads only when
        /// it is false.
        /// </summary>
        private bool _cancel = false;
        /// <summary>
        /// _index is the Generadorid taken from the chosen row's Tag, or -1 when none is chosen;
        /// getID returns it. _value keeps whatever was passed to setRet.
        /// </summary>
        private int _index = -1, _index2 = -1,_value=-1;
        private ICRUD _formParent;
        /// <summary>
        /// Mode set by the parent; it decides what Enter and double-click do and whether the select
        /// button stays.
        /// </summary>
        private CRUD _modo;

        //Constructor
        public frmListRoles_Autorizados()
        {
            InitializeComponent();            
        }//Fin de constructor

        //Metodos
        public void setRet (int ret){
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

        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            // Must run before the form loads, because Load passes _formParent to SelectBy and
            // reads _modo.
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

        public int getID() {
            // Returns the chosen row's record id, not _id, so a child dialog given this form as
            // parent sees the selected record.
            return _index;
        }

        public int getID2(){
            return _index2;
        }

        /// <summary>
        /// On a right-click over a data row, clears every other selection and selects only that
        /// row. Any click on a data row stores its Tag in _index; header clicks (RowIndex -1) leave
        /// _index unchanged.
        /// </summary>
        private void CellMouseClick(System.Windows.Forms.DataGridViewCellMouseEventArgs e, System.Windows.Forms.DataGridView dgv)
        {
            int x = 0, y = 0;
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex > -1)
            {

                foreach (System.Windows.Forms.DataGridViewRow row in dgv.SelectedRows)
                {
                    row.Selected = false;
                }
                dgv.Rows[e.RowIndex].Selected = true;
                // x and y add up the sizes of the displayed columns and rows before the clicked
                // cell; clicking column 2 when columns 0 and 1 are displayed at width 100 gives x
                // = 200.
                for (int i = 0; i < e.ColumnIndex; i++)
                {
                    if (dgv.Columns[i].Displayed)
                    {
                        x = x + dgv.Columns[i].Width;
                    }
                }
                for (int i = 0; i < e.RowIndex; i++)
                {
                    if (dgv.Rows[i].Displayed)
                    {
                        y = y + dgv.Rows[i].Height;
                    }
                }

                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
                return;
            }

            if (e.RowIndex > -1)
                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);

        }

        private int getTagFromSelectedRow()
        {
            // An empty grid yields -1, which the callers' "> 0" checks treat as no selection.
            if (dgv.RowCount > 0)
            {
                int index;
                System.Windows.Forms.DataGridViewCell currentCell = dgv.CurrentCell;
                // The Tag holds Generadorid set in llenarGrilla, so this is a record id, not a row
                // position.
                index = Convert.ToInt32(dgv.Rows[currentCell.RowIndex].Tag);
                return index;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Rebuilds all columns and rows from scratch on every call; a null list leaves only the
        /// seven headers.
        /// </summary>
        private void llenarGrilla(List<Roles_Autorizados> _listRoles_Autorizados)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            // Cells are filled by index below, not through data binding.
            dgv.AutoGenerateColumns = false; // Prevents auto-generation of columns.
            dgv.AllowUserToDeleteRows = false;


            System.Windows.Forms.DataGridViewTextBoxColumn gcGeneradorid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gcGeneradorid.DataPropertyName = "Generadorid";
            gcGeneradorid.HeaderText = "Generadorid";
            dgv.Columns.Add(gcGeneradorid);
            gcGeneradorid.Width = 100;

            System.Windows.Forms.DataGridViewTextBoxColumn gcCreadopor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gcCreadopor.DataPropertyName = "Creadopor";
            gcCreadopor.HeaderText = "Creadopor";
            dgv.Columns.Add(gcCreadopor);
            gcCreadopor.Width = 100;

            System.Windows.Forms.DataGridViewTextBoxColumn gcCreadoel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gcCreadoel.DataPropertyName = "Creadoel";
            gcCreadoel.HeaderText = "Creadoel";
            dgv.Columns.Add(gcCreadoel);
            gcCreadoel.Width = 100;

            System.Windows.Forms.DataGridViewTextBoxColumn gcModificadopor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gcModificadopor.DataPropertyName = "Modificadopor";
            gcModificadopor.HeaderText = "Modificadopor";
            dgv.Columns.Add(gcModificadopor);
            gcModificadopor.Width = 100;

            System.Windows.Forms.DataGridViewTextBoxColumn gcModificadoel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gcModificadoel.DataPropertyName = "Modificadoel";
            gcModificadoel.HeaderText = "Modificadoel";
            dgv.Columns.Add(gcModificadoel);
            gcModificadoel.Width = 100;

            System.Windows.Forms.DataGridViewTextBoxColumn gcId_Agente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gcId_Agente.DataPropertyName = "Id_Agente";
            gcId_Agente.HeaderText = "Id_Agente";
            dgv.Columns.Add(gcId_Agente);
            gcId_Agente.Width = 100;

            System.Windows.Forms.DataGridViewTextBoxColumn gcId_Rol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gcId_Rol.DataPropertyName = "Id_Rol";
            gcId_Rol.HeaderText = "Id_Rol";
            dgv.Columns.Add(gcId_Rol);
            gcId_Rol.Width = 100;


            // With AllowUserToAddRows off there is no placeholder new row, so Rows.Add appends at
            // index i and Rows[i] is the row just added.
            int i = 0;
            if (_listRoles_Autorizados != null)
            {
                foreach (Roles_Autorizados roles_Autorizados in _listRoles_Autorizados)
                {
                    dgv.Rows.Add();
                    // Keeping the id in the Tag lets the selection methods recover the record
                    // without reading cell values.
                    dgv.Rows[i].Tag = roles_Autorizados.Generadorid;

                    // lugar walks columns 0 to 6 in the order they were added above; a column
                    // added or moved there must be matched here.
                    int lugar = 0;
                    dgv[lugar++, i].Value = roles_Autorizados.Generadorid;
                    dgv[lugar++, i].Value = roles_Autorizados.Creadopor;
                    dgv[lugar++, i].Value = roles_Autorizados.Creadoel;
                    dgv[lugar++, i].Value = roles_Autorizados.Modificadopor;
                    dgv[lugar++, i].Value = roles_Autorizados.Modificadoel;
                    dgv[lugar++, i].Value = roles_Autorizados.Id_Agente;
                    dgv[lugar++, i].Value = roles_Autorizados.Id_Rol;

                    
                    i++;
                }
            }
        }

        private void frmListRoles_Autorizados_Resize(object sender, EventArgs e)
        {
            doResize();
        }

        /// <summary>
        /// Positions the grid and labels by fixed offsets from the form size; a form with Width 800
        /// and Height 600 gets a 765 by 480 grid at (15,70), and lblShort sits at top 555, centered
        /// horizontally.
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


        private void frmListRoles_Autorizados_Load(object sender, EventArgs e)
        {
            // Relies on setFormParent having run, since _formParent filters the query.
            _listRoles_Autorizados = Alpha.Generica.Dao.Roles_AutorizadosDA.SelectBy(_formParent);
            llenarGrilla(_listRoles_Autorizados);
            doResize();

            if (_modo == CRUD.LIST)
            {
                // In LIST mode the select button is removed, so selection stays only in other
                // modes.
                toolStripMenu.Items.Remove(toolStripMenu.Items["strBtnSelect"]);
            }
        }

        private void dgv_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            CellMouseClick(e, (System.Windows.Forms.DataGridView)sender);
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        public int frmInsert()
        {
            // The dialog gets this form as parent in INSERT mode, and ShowDialog blocks until it
            // closes.
            frmRoles_Autorizados frmMy = new frmRoles_Autorizados();
            frmMy.setFormParent(this, CRUD.INSERT);
            frmMy.ShowDialog();

            // The grid is reloaded only when the cancel flag is false once the dialog returns; the
            // flag is not reset before the dialog opens. The method always returns 0.
            if (getCancel() == false)
            {
                _listRoles_Autorizados = Alpha.Generica.Dao.Roles_AutorizadosDA.SelectBy(_formParent);
                llenarGrilla(_listRoles_Autorizados);
            }
            return 0;
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        public int frmUpdate()
        {
            // _index is set before the dialog opens so the dialog can read the record id through
            // getID. An id of 0 or less, including -1 for an empty grid, opens nothing.
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                frmRoles_Autorizados frmMy = new frmRoles_Autorizados();
                frmMy.setFormParent(this, CRUD.UPDATE);
                frmMy.ShowDialog();
                // Reloads after an update whatever the cancel flag holds.
                _listRoles_Autorizados = Alpha.Generica.Dao.Roles_AutorizadosDA.SelectBy(_formParent);
                llenarGrilla(_listRoles_Autorizados);
            }

            return 0;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        public void frmDelete()
        {
            // Same pattern as frmUpdate, with the dialog in DELETE mode.
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                frmRoles_Autorizados frmMy = new frmRoles_Autorizados();
                frmMy.setFormParent(this, CRUD.DELETE);
                frmMy.ShowDialog();
                _listRoles_Autorizados = Alpha.Generica.Dao.Roles_AutorizadosDA.SelectBy(_formParent);
                llenarGrilla(_listRoles_Autorizados);
            }
        }

        public void frmSelect()
        {
            // Without a positive id nothing happens and the form stays open.
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                if (_formParent != null)
                {
                    // Returns the chosen id to the parent and marks the choice as not cancelled;
                    // with no parent, the form just closes.
                    _formParent.setRet(_index);
                }

                if (_formParent != null)
                    _formParent.setCancel(false);
                this.Close();
            }
        }

        public void frmClose()
        {
            // Tells the parent the window was dismissed without a choice.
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

        private void dgv_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // A double-click on the header row (RowIndex -1) is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // LIST mode opens the record for editing; every other mode selects it and closes.
            if (_modo == CRUD.LIST)
            {
                frmUpdate();
                return;
            }
            frmSelect();
        }

        private void frmListRoles_Autorizados_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the grid. Setting Handled stops
            // further processing of each key.
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case System.Windows.Forms.Keys.Return:
                    // Enter edits in LIST mode and selects in SELECT or any other mode.
                    switch (_modo)
                    {
                        case CRUD.LIST:
                            frmUpdate();
                            break;
                        case CRUD.SELECT:
                            frmSelect();
                            break;
                        default:
                            frmSelect();
                            break;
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
        //Fin de metodos
    }//Fin de clase frmListRoles_Autorizados
}
