/*
 * Runs a dialog that inserts, updates or deletes one user-level record, driven by a mode and an id
 * handed over by a parent that implements ICRUD. setFormParent stores the parent, the mode and the
 * parent's id. The Load handler then trims the toolbar to the mode's button, sets the shortcut and
 * title labels, and reads the record for Update and Delete. Toolbar clicks, the hidden buttons and
 * the F11, Insert, Delete and Escape keys lead to the CRUD methods of the other partial file. The
 * parent learns the outcome from its cancel flag: exiting sets it, saving clears it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Alpha.Users.Frm
{
    public partial class frmNivelUsuario : Form, Alpha.Util.Crud.ICRUD
    {
        private DTO.NivelUsuario _NivelUsuario = new DTO.NivelUsuario();
        /// <summary>
        /// Key of the record this dialog works on. It is copied from the parent's getID in
        /// setFormParent and used by load, update, insert and delete.
        /// </summary>
        private int _id;
        private bool _cancel = false;
        /// <summary>
        /// frmEnter calls this parent without a null check, so setFormParent has to run before any
        /// key or toolbar action.
        /// </summary>
        private Alpha.Util.Crud.ICRUD _formParent;
        /// <summary>
        /// Chosen by setFormParent; frmLoad changes it to Insert when no record is found.
        /// </summary>
        private Alpha.Util.Crud.CRUD _modo;
        /// <summary>
        /// getID returns this, not _id, so a child form that takes this form as its parent reads -1
        /// until setIndex runs.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;
        public void setRet(int ret) { _value = ret; }
        public int getRet()
        {
            return _value;
        }
        /// <summary>
        /// Has to run before the form is shown, since frmNivelUsuario_Load reads _modo and the CRUD
        /// methods read _id.
        /// </summary>
        public void setFormParent(Alpha.Util.Crud.ICRUD f, Alpha.Util.Crud.CRUD modo)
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
        public void setIndex(int value) { _index = value; }
        public int getID2()
        {
            return _index2;
        }

        public frmNivelUsuario( )
        {
            InitializeComponent( );
        }

        /// <summary>
        /// True only when every bit of value is set in _toolbar. For example, with _toolbar =
        /// Insert | Delete and value = Delete, the AND gives Delete, so the result is true.
        /// </summary>
        private bool isToolBar( Alpha.Util.Crud.eToolBar _toolbar,Alpha.Util.Crud.eToolBar value )
        {
            return ( _toolbar & value ) == value;
        }
        /// <summary>
        /// Looks the item up by its Name. The designer gives this strip strBtnInsert, strBtnDelete,
        /// strBtnUpdate and strBtnSalir.
        /// </summary>
        private void RemoveItemToolBar(string nameItem)
        {
            toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
        }
        /// <summary>
        /// For each flag set in the mask, removes the item whose name matches that flag. Close maps
        /// to strBtnSalir.
        /// </summary>
        protected void RemoveItemToolBar(Alpha.Util.Crud.eToolBar _toolbar )
        {
            if ( isToolBar( _toolbar, Alpha.Util.Crud.eToolBar.Open ) )
            {
                RemoveItemToolBar( "strBtnOpen" );
            }
            if ( isToolBar( _toolbar, Alpha.Util.Crud.eToolBar.Insert ) )
            {
                RemoveItemToolBar( "strBtnInsert" );
            }
            if ( isToolBar( _toolbar, Alpha.Util.Crud.eToolBar.Delete ) )
            {
                RemoveItemToolBar( "strBtnDelete" );
            }
            if ( isToolBar( _toolbar, Alpha.Util.Crud.eToolBar.Update ) )
            {
                RemoveItemToolBar( "strBtnUpdate" );
            }
            if ( isToolBar( _toolbar, Alpha.Util.Crud.eToolBar.Save ) )
            {
                RemoveItemToolBar( "strBtnSave" );
            }
            if ( isToolBar( _toolbar, Alpha.Util.Crud.eToolBar.List ) )
            {
                RemoveItemToolBar( "" );
            }
            if ( isToolBar( _toolbar, Alpha.Util.Crud.eToolBar.Search ) )
            {
                RemoveItemToolBar( "strBtnSearch" );
            }
            if ( isToolBar( _toolbar, Alpha.Util.Crud.eToolBar.Print ) )
            {
                RemoveItemToolBar( "strBtnPrint" );
            }
            if ( isToolBar( _toolbar, Alpha.Util.Crud.eToolBar.Close ) )
            {
                RemoveItemToolBar( "strBtnSalir" );
            }
            if ( isToolBar( _toolbar, Alpha.Util.Crud.eToolBar.Select ) )
            {
                RemoveItemToolBar( "strBtnSelect" );
            }
            if ( isToolBar( _toolbar, Alpha.Util.Crud.eToolBar.EmailGo ) )
            {
                RemoveItemToolBar( "strBtnEmailGo" );
            }
            if ( isToolBar( _toolbar, Alpha.Util.Crud.eToolBar.EditSchedule ) )
            {
                RemoveItemToolBar( "strBtnEditSchedule" );
            }
            if ( isToolBar( _toolbar, Alpha.Util.Crud.eToolBar.DeleteSchedule ) )
            {
                RemoveItemToolBar( "strBtnDeleteSchedule" );
            }
            if ( isToolBar( _toolbar, Alpha.Util.Crud.eToolBar.AddSchedule ) )
            {
                RemoveItemToolBar( "strBtnAddSchedule" );
            }

        }
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            // Each mode removes every optional button except its own: Insert keeps strBtnInsert,
            // Update keeps strBtnUpdate and Delete keeps strBtnDelete. Select removes all three.
            // No mask includes Close, so strBtnSalir stays in every mode, and a mode not listed
            // removes nothing.
            switch (_modo)
            {
                case Alpha.Util.Crud.CRUD.Select:
                    RemoveItemToolBar(
                        Alpha.Util.Crud.eToolBar.Open
                        | Alpha.Util.Crud.eToolBar.Insert 
                        | Alpha.Util.Crud.eToolBar.Delete
                        | Alpha.Util.Crud.eToolBar.Update 
                        | Alpha.Util.Crud.eToolBar.Save
                        | Alpha.Util.Crud.eToolBar.List
                        | Alpha.Util.Crud.eToolBar.Search 
                        | Alpha.Util.Crud.eToolBar.Print 
                        | Alpha.Util.Crud.eToolBar.EmailGo
                        | Alpha.Util.Crud.eToolBar.EditSchedule 
                        | Alpha.Util.Crud.eToolBar.DeleteSchedule 
                        | Alpha.Util.Crud.eToolBar.AddSchedule);
                    break;
                case Alpha.Util.Crud.CRUD.Insert:
                    RemoveItemToolBar(
                        Alpha.Util.Crud.eToolBar.Open 
                        | Alpha.Util.Crud.eToolBar.Delete 
                        | Alpha.Util.Crud.eToolBar.Update 
                        | Alpha.Util.Crud.eToolBar.Save 
                        | Alpha.Util.Crud.eToolBar.Select
                        | Alpha.Util.Crud.eToolBar.List 
                        | Alpha.Util.Crud.eToolBar.Search
                        | Alpha.Util.Crud.eToolBar.Print 
                        | Alpha.Util.Crud.eToolBar.EmailGo
                        | Alpha.Util.Crud.eToolBar.EditSchedule 
                        | Alpha.Util.Crud.eToolBar.DeleteSchedule 
                        | Alpha.Util.Crud.eToolBar.AddSchedule);
                    break;
                case Alpha.Util.Crud.CRUD.Update:
                    RemoveItemToolBar(
                        Alpha.Util.Crud.eToolBar.Open 
                        | Alpha.Util.Crud.eToolBar.Insert 
                        | Alpha.Util.Crud.eToolBar.Delete 
                        | Alpha.Util.Crud.eToolBar.Save 
                        | Alpha.Util.Crud.eToolBar.Select
                        | Alpha.Util.Crud.eToolBar.List 
                        | Alpha.Util.Crud.eToolBar.Search 
                        | Alpha.Util.Crud.eToolBar.Print 
                        | Alpha.Util.Crud.eToolBar.EmailGo
                        | Alpha.Util.Crud.eToolBar.EditSchedule 
                        | Alpha.Util.Crud.eToolBar.DeleteSchedule 
                        | Alpha.Util.Crud.eToolBar.AddSchedule);
                    break;
                case Alpha.Util.Crud.CRUD.Delete:
                    RemoveItemToolBar(
                        Alpha.Util.Crud.eToolBar.Open 
                        | Alpha.Util.Crud.eToolBar.Insert 
                        | Alpha.Util.Crud.eToolBar.Update 
                        | Alpha.Util.Crud.eToolBar.Save 
                        | Alpha.Util.Crud.eToolBar.Select
                        | Alpha.Util.Crud.eToolBar.List 
                        | Alpha.Util.Crud.eToolBar.Search 
                        | Alpha.Util.Crud.eToolBar.Print 
                        | Alpha.Util.Crud.eToolBar.EmailGo
                        | Alpha.Util.Crud.eToolBar.EditSchedule 
                        | Alpha.Util.Crud.eToolBar.DeleteSchedule 
                        | Alpha.Util.Crud.eToolBar.AddSchedule);
                    break;
            }
            return;
        }
        /// <summary>
        /// lblShort always starts with the Escape hint and gets a second hint for the mode. In a
        /// mode not listed, lblTitulo keeps its designer text.
        /// </summary>
        private void setTitulo()
        {   
            lblShort.Text = "[ESC] Salir " ;
            switch (_modo)
            {
                case Alpha.Util.Crud.CRUD.Select:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case Alpha.Util.Crud.CRUD.Insert:
                    lblShort.Text += "- [F11] Agregar y Salir";
                    lblTitulo.Text = "Agregando Nueva Tarea." ;
                    break;
                case Alpha.Util.Crud.CRUD.Update:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case Alpha.Util.Crud.CRUD.Delete:
                    lblShort.Text += "- [DEL] Borrar y Salir";
                    lblTitulo.Text = "Borrando la Tarea Seleccionada.";
                    break;
                default:
                    break;
            }
        }

        private void frmNivelUsuario_Load(object sender, EventArgs e)
        {
            LoadCombos();
            enableToolbar(toolStripMenu);
            setTitulo();
            // The four designer buttons stay hidden, leaving the toolbar and the keys as the
            // visible ways to act.
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;
            // Only Update and Delete read the record. Insert starts with empty boxes, and Select
            // loads nothing.
            switch (_modo)
            {
                case Alpha.Util.Crud.CRUD.Insert:
                case Alpha.Util.Crud.CRUD.Update:
                    if (_modo != Alpha.Util.Crud.CRUD.Insert)
                    {
                        frmLoad();
                    }
                    break;
                case Alpha.Util.Crud.CRUD.Delete:
                    frmLoad(); 
                    break;

            }
        }
        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            // Closes only when the insert did not report -1, so after a caught exception the
            // dialog stays open with the text still entered.
            if (frmInsert() != -1) Close();

        }
        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            // frmDelete reports no result, so the form closes in every case.
            frmDelete();
            Close();

        }
        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
            Close();
        }
        /// <summary>
        /// The hidden buttons close in every case, unlike the toolbar's insert and update buttons.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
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
        /// Marks the parent as cancelled and closes. With no parent set, nothing happens and the
        /// form stays open.
        /// </summary>
        public void frmClose()
        {
            if (_formParent != null)
            {
                _formParent.setCancel(true);
                Close();
            }
        }

        private void frmNivelUsuario_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // KeyPreview is on in the designer, so this handler sees keys before the focused
                // text box. Escape is marked handled and exits as a cancel.
                case Keys.Escape:
                    e.Handled = true;
                    frmClose();
                    break;
                // F11 and Insert lead to the same action for the current mode; the key pressed
                // does not pick the operation. Delete does so only in Delete mode.
                case Keys.F11:
                case Keys.Insert:
                case Keys.Delete:
                    if (e.KeyCode == Keys.Delete && _modo != Alpha.Util.Crud.CRUD.Delete)
                        break;
                    e.Handled = true;
                    frmEnter();
                    break;

            }

        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();

        }
        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            if (frmUpdate() != -1) Close();
        }

        /// <summary>
        /// In Insert and Update mode, closes on a result of 0 or more and stays open on -1. The
        /// setCancel(false) calls repeat what the finally blocks of frmInsert and frmUpdate already
        /// did.
        /// </summary>
        public void frmEnter()
        {
            switch (_modo)
            {
                case Alpha.Util.Crud.CRUD.Insert:
                    if (frmInsert() >= 0)
                    {
                        _formParent.setCancel(false);
                        Close();
                    }
                    break;
                case Alpha.Util.Crud.CRUD.Update:
                    if (frmUpdate() >= 0)
                    {
                        _formParent.setCancel(false);
                        Close();
                    }
                    break;
                case Alpha.Util.Crud.CRUD.Delete:
                    // Delete closes directly, keeping the cancel flag that frmDelete cleared.
                    frmDelete();
                    Close();
                    break;
                // Select mode performs an insert here. The form is closed before the parent's
                // cancel flag is cleared.
                case Alpha.Util.Crud.CRUD.Select:
                    if (frmInsert() >= 0)
                    {
                        Close();
                        _formParent.setCancel(false);
                    }
                    break;
            }

        }

        /// <summary>
        /// Only repaints the grid; its rows and selection are left as they are.
        /// </summary>
        private void dgvUsuarios_Click(object sender, EventArgs e)
        {
            dgvUsuarios.Refresh();
        }

    }
}
