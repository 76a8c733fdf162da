/*
 * Edits one origin/destination record, an ID and a description, in one of four modes that the
 * caller sets through setParent before the form loads. The caller passes itself as IParameters:
 * the form reads the record to edit from the parent's getSelectedObject and reports back by
 * calling the parent's cancel. On load, the mode decides which toolbar items are removed, what the
 * labels say and whether the text boxes are filled. Toolbar clicks, keys and frmEnter all lead to
 * frmInsert, frmUpdate or frmDelete, which write through the DA data access class and then set the
 * parent's cancel flag to false.
 */
using Alpha.Util.Crud;
using Alpha.Util.Log;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DA = Alpha.DAO.Seguimiento;

namespace Alpha.Seguimiento
{
	public partial class frmOrigenDestino : Form, IParameters
    {
        /// <summary>
        /// The record being worked on. Load replaces it with a lookup result, and frmLoad and
        /// frmUpdate replace it with the parent's selection.
        /// </summary>
        private DA.OrigenDestino _OrigenDestino = new DA.OrigenDestino();
        /// <summary>
        /// Stays null until setParent runs. frmClose does nothing while it is null, and the finally
        /// blocks check it before calling cancel.
        /// </summary>
        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;
        public void setSelectedObject(object value) { _selectedObject = value;}
        public object getSelectedObject() { return _selectedObject; }
        public void setParameters(Parameters value) { _param = value; }
        public Parameters getParameters() { return _param; }
        /// <summary>
        /// Besides the parent, this fixes the mode that drives toolbar trimming, label text, key
        /// handling and frmEnter.
        /// </summary>
        public void setParent(IParameters parent, CRUD paramMode) 
        { 
            _parent = parent;
            _paramMode = paramMode;
        }
        public IParameters getParent() { return _parent; }
        /// <summary>
        /// This form's own flag, read through isCancel and changed only by cancel; nothing in this
        /// class calls its own cancel.
        /// </summary>
        private bool _isCancel = false;
        /// <summary>
        /// Stays at 0, cast to CRUD, unless setParent runs; frmLoad can also switch it to DATA_ADD
        /// later.
        /// </summary>
        private CRUD _paramMode = 0;

        public bool isCancel() { return _isCancel; }
        public void cancel(bool value) { _isCancel = value; }

        public frmOrigenDestino()
        {
            InitializeComponent();
        }

        #region toolbar

        /// <summary>
        /// Bit-flag test that is true only when every bit of value is set in _toolbar. For example,
        /// BT_INSERT | BT_DELETE tested against BT_DELETE masks to BT_DELETE, so the result is
        /// true.
        /// </summary>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            return ((_toolbar & value) == value);
        }
        /// <summary>
        /// Looks the item up by its Name key, so the strings passed in must match the Name set in
        /// InitializeComponent, such as "strBtnInsert".
        /// </summary>
        private void RemoveItemToolBar(String nameItem)
        {
            toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
        }

        /// <summary>
        /// Each flag is checked on its own, and each set flag removes the item under one fixed
        /// name, so combined flags remove several items in one call.
        /// </summary>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {
            if (isToolBar(_toolbar, eToolBar.BT_OPEN)) { RemoveItemToolBar("strBtnOpen"); }
            if (isToolBar(_toolbar, eToolBar.BT_INSERT)) { RemoveItemToolBar("strBtnInsert"); }
            if (isToolBar(_toolbar, eToolBar.BT_DELETE)) { RemoveItemToolBar("strBtnDelete"); }
            if (isToolBar(_toolbar, eToolBar.BT_UPDATE)) { RemoveItemToolBar("strBtnUpdate"); }
            if (isToolBar(_toolbar, eToolBar.BT_SAVE)) { RemoveItemToolBar("strBtnSave"); }
            if (isToolBar(_toolbar, eToolBar.BT_HELP)) { RemoveItemToolBar(""); }
            if (isToolBar(_toolbar, eToolBar.BT_SEARCH)) { RemoveItemToolBar("strBtnSearch"); }
            if (isToolBar(_toolbar, eToolBar.BT_PRINT)) { RemoveItemToolBar("strBtnPrint"); }
            if (isToolBar(_toolbar, eToolBar.BT_EXIT)) { RemoveItemToolBar("strBtnSalir"); }
            if (isToolBar(_toolbar, eToolBar.BT_SELECT)) { RemoveItemToolBar("strBtnSelect"); }
            if (isToolBar(_toolbar, eToolBar.BT_EMAIL_GO)) { RemoveItemToolBar("strBtnEmailGo"); }
            if (isToolBar(_toolbar, eToolBar.BT_EDITSCHEDULE)) { RemoveItemToolBar("strBtnEditSchedule"); }
            if (isToolBar(_toolbar, eToolBar.BT_ADDSCHEDULE)) { RemoveItemToolBar("strBtnDeleteSchedule"); }
            if (isToolBar(_toolbar, eToolBar.BT_DELETESCHEDULE)) { RemoveItemToolBar("strBtnAddSchedule"); }


        }

        /// <summary>
        /// Each mode removes every listed flag except the ones it keeps. View keeps Exit and
        /// Select, add keeps Insert and Exit, delete keeps Delete and Exit, and update keeps Update
        /// and Exit. Any other mode value removes nothing.
        /// </summary>
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            switch (_paramMode)
            {
                case CRUD.DATA_VIEW:
                    RemoveItemToolBar(
                        eToolBar.BT_OPEN |
                        eToolBar.BT_INSERT |
                        eToolBar.BT_DELETE |
                        eToolBar.BT_UPDATE |
                        eToolBar.BT_SAVE |
                        eToolBar.BT_HELP |
                        eToolBar.BT_SEARCH |
                        eToolBar.BT_PRINT |
                        eToolBar.BT_EMAIL_GO |
                        eToolBar.BT_EDITSCHEDULE |
                        eToolBar.BT_ADDSCHEDULE |
                        eToolBar.BT_DELETESCHEDULE
                        );
                    break;
                
                case CRUD.DATA_ADD:
                    RemoveItemToolBar( 
                        eToolBar.BT_OPEN |
                        eToolBar.BT_DELETE | 
                        eToolBar.BT_UPDATE |
                        eToolBar.BT_SAVE |
                        eToolBar.BT_SELECT |
                        eToolBar.BT_HELP |
                        eToolBar.BT_SEARCH |
                        eToolBar.BT_PRINT |
                        eToolBar.BT_EMAIL_GO |
                        eToolBar.BT_EDITSCHEDULE |
                        eToolBar.BT_ADDSCHEDULE |
                        eToolBar.BT_DELETESCHEDULE
                        ); 
                    break;
                case CRUD.DATA_DELETE:
                    RemoveItemToolBar( 
                        eToolBar.BT_OPEN |
                        eToolBar.BT_INSERT |
                        eToolBar.BT_UPDATE |
                        eToolBar.BT_SAVE |
                        eToolBar.BT_SELECT |
                        eToolBar.BT_HELP |
                        eToolBar.BT_SEARCH |
                        eToolBar.BT_PRINT |
                        eToolBar.BT_EMAIL_GO |
                        eToolBar.BT_EDITSCHEDULE |
                        eToolBar.BT_ADDSCHEDULE |
                        eToolBar.BT_DELETESCHEDULE
                        ); 
                    break;
                case CRUD.DATA_UPDATE:
                    RemoveItemToolBar( 
                        eToolBar.BT_OPEN |
                        eToolBar.BT_INSERT |
                        eToolBar.BT_DELETE | 
                        eToolBar.BT_SAVE |
                        eToolBar.BT_SELECT |
                        eToolBar.BT_HELP |
                        eToolBar.BT_SEARCH |
                        eToolBar.BT_PRINT |
                        eToolBar.BT_EMAIL_GO |
                        eToolBar.BT_EDITSCHEDULE |
                        eToolBar.BT_ADDSCHEDULE |
                        eToolBar.BT_DELETESCHEDULE
                        ); 
                    break;
           }

        }
        #endregion toolBar

        private void setTitulo()
        {
            // The Escape hint is always shown; each mode then appends its own shortcut. View and
            // update use the same texts.
            lblShort.Text = "[ESC] Salir ";

            switch (_paramMode)
            {
                case CRUD.DATA_VIEW:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.DATA_ADD:
                    lblShort.Text += "- [F11] Agregar y Salir";
                    lblTitulo.Text = "Agregando Nueva Tarea.";
                    break;
                case CRUD.DATA_UPDATE:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.DATA_DELETE:
                    lblShort.Text += "- [DEL] Borrar y Salir";
                    lblTitulo.Text = "Borrando la Tarea Seleccionada.";
                    break;
            }

        }
        
        /// <summary>
        /// The toolbar is trimmed and the labels are set before any field is filled. A later switch
        /// to add mode inside frmLoad therefore leaves them as they were.
        /// </summary>
        private void frmOrigenDestino_Load(object sender, EventArgs e)
        {

            LoadCombos();
            
            enableToolbar(toolStripMenu);
            Alpha.BO.Seguimiento.HelperVistas.SetFocus(this.Controls);
            Alpha.BO.Seguimiento.HelperVistas.SetEnterEventAllControl(this.Controls);

            setTitulo();


            // Every mode except add first fetches a record through the DA lookup. Update and
            // delete then overwrite it in frmLoad with the parent's selection.
            if (_paramMode != CRUD.DATA_ADD) //viene con algun parametro
            {
                _OrigenDestino = DA.OrigenDestinoDA.OrigenDestinoSelectById("");
            }

            // The plain buttons stay hidden, so the toolbar and the keys are the only ways to act.
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;

            switch (_paramMode)
            {
                case CRUD.DATA_VIEW:
                    frmLoadFrom();
                    break;

                case CRUD.DATA_UPDATE:
                case CRUD.DATA_ADD:
                    // Add mode loads nothing, so both text boxes start empty.
                    if (_paramMode == CRUD.DATA_ADD) { }
                    else frmLoad();
                    break;

                case CRUD.DATA_DELETE:
                    frmLoad();
                    break;
            }

        }

        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            // Closes only when the insert result is zero or more. On an exception frmInsert
            // returns -1, so the form stays open with the entered text.
            if (frmInsert() >= 0) this.Close();
        }

        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            // frmDelete returns nothing and shows its own errors, so the form closes whether or
            // not the delete worked.
            frmDelete();
            this.Close();
        }
        
        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            // Closes whatever frmUpdate returns.
            frmUpdate();
            this.Close();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Unlike the toolbar button, this closes even when frmInsert returns -1.
            frmInsert();
            this.Close();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
            this.Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            this.Close();
        }

        
        public void frmClose()
        {
            // Without a parent, Escape and Salir leave the form open. With one, the parent is
            // marked cancelled before the form closes.
            if (_parent!=null)
            {
                _parent.cancel(true);
                Close();
            }
        }

        private void frmOrigenDestino_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these keys reach this handler before the focused
            // control handles them.
            switch (e.KeyCode)
            {

                case Keys.Escape:
                    e.Handled = true;
                    this.frmClose();
                    break;

                case Keys.Insert:
                    // Insert acts only in add mode and leaves the form open, unlike F11, which
                    // closes on success.
                    if (_paramMode != CRUD.DATA_ADD) break;
                    this.frmInsert();
                    e.Handled = true;
                    break;

                case Keys.Delete:
                    // Delete acts only in delete mode, matching the [DEL] hint set in setTitulo.
                    if (_paramMode != CRUD.DATA_DELETE) break;
                    this.frmDelete();
                    e.Handled = true;
                    break;

                case Keys.F11:
                    e.Handled = true;
                    frmEnter();
                    break;
                        
                case Keys.Return:
                    if (_paramMode != CRUD.DATA_UPDATE) break;
                    e.Handled = true;
                    // Return runs an update only in update mode and leaves the form open.
                    frmUpdate();
                    break;
            }
            
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            this.frmClose();
        }

        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            if (this.frmUpdate() >= 0) this.Close();
        }

        public void frmEnter()
        {
            // Each mode runs its action and closes on success; delete closes regardless. In view
            // mode the parent's cancel flag is set to false again after closing.
            switch (_paramMode)
            {
                case CRUD.DATA_ADD:
                    if (frmInsert()>=0) Close();
                    break;

                case CRUD.DATA_UPDATE:
                    if (frmUpdate() >= 0) Close();
                    break;

                case CRUD.DATA_DELETE:
                    this.frmDelete();
                    this.Close();
                    break;

                case CRUD.DATA_VIEW:
                    if (frmUpdate() >= 0) { this.Close(); _parent.cancel(false);}
                    break; 
            }
        }


        /// <summary>
        /// Returns 1 on success and -1 on any exception, which is logged and shown. The record is
        /// the parent's selection, or a new one when that is null, with both fields overwritten
        /// from the text boxes. A selection of another type throws InvalidCastException, which also
        /// gives -1. The finally block sets the parent's cancel to false even after a failure.
        /// </summary>
        public int frmUpdate()
        {
            try
            {
                _OrigenDestino = (DA.OrigenDestino)_parent.getSelectedObject();

                if (_OrigenDestino == null) _OrigenDestino = new DA.OrigenDestino();

                _OrigenDestino.ID = txtID.Text;
                _OrigenDestino.Descripcion = txtDescripcion.Text;

                DA.OrigenDestinoDA.OrigenDestinoUpDate(_OrigenDestino);

                _parent.cancel(false);
                return 1;
            }
            catch (Exception e) { MyLog.getLog().Error("frmOrigenDestino->frmUpdate() error:" + e.Message); MessageBox.Show(e.Message, "frmOrigenDestino->frmUpdate()"); return -1; }
            finally { if (_parent != null) _parent.cancel(false); }

        }

        /// <summary>
        /// Passes the DA insert result through unchanged, so the callers' zero-or-more test depends
        /// on what OrigenDestinoInsert returns. Exceptions give -1 after being logged and shown.
        /// </summary>
        public int frmInsert()
        {
            try
            {

                DA.OrigenDestino _new = new DA.OrigenDestino();
                _new.ID = txtID.Text;
                _new.Descripcion = txtDescripcion.Text;

                return DA.OrigenDestinoDA.OrigenDestinoInsert(_new);

            }
            catch (Exception e) { MyLog.getLog().Error("frmOrigenDestino->frmInsert() error:" + e.Message); MessageBox.Show(e.Message, "frmOrigenDestino->frmInsert"); return -1; }
            finally { if (_parent != null) _parent.cancel(false); }

        }

        public void frmDelete()
        {
            try
            {
                try
                {
                    // The as-cast gives null for a selection of another type, and reading .ID then
                    // throws. The inner catch logs and shows that error, so it never leaves the
                    // method.
                    DA.OrigenDestino _OrigenDestino = _parent.getSelectedObject() as DA.OrigenDestino;

                    // Deletes by the ID of the parent's selection, not by what is typed in txtID.
                    DA.OrigenDestinoDA.OrigenDestinoDeleteById(_OrigenDestino.ID);
                }
                catch (Exception e) { MyLog.getLog().Error("frmOrigenDestino->frmDelete() error:" + e.Message); MessageBox.Show(e.Message, "frmOrigenDestino->frmDelete()"); }

            }
            finally { if (_parent != null) _parent.cancel(false); }
        }

        /// <summary>
        /// Copies the parent's selection into the text boxes. A null selection switches _paramMode
        /// to add, which changes later key handling and frmEnter.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                try
                {
                    _OrigenDestino = (DA.OrigenDestino)_parent.getSelectedObject();

                    if (_OrigenDestino != null)
                    {
                        txtID.Text = _OrigenDestino.ID;
                        txtDescripcion.Text = _OrigenDestino.Descripcion;

                    }
                    else
                    {
                        _paramMode = CRUD.DATA_ADD;
                    }

                }
                catch (Exception e) { MyLog.getLog().Error("frmOrigenDestino->frmLoad() error:" + e.Message); MessageBox.Show(e.Message, "frmOrigenDestino->frmLoad()"); }

            }
            finally { if (_parent != null) _parent.cancel(false); }
        }

        public void frmLoadFrom()
        {
            MessageBox.Show("Implementar el load segun la clave foranea", "frmOrigenDestino->frmLoadFrom()");
        }



        /// <summary>
        /// Called first in the load handler.
        /// </summary>
        private void LoadCombos()
        {

        }

        /// <summary>
        /// Reads the Tag of the row that holds the current cell and converts it to int. It returns
        /// -1 when the grid has no rows. A null Tag converts to 0, and a Tag holding 7 gives 7.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int tag = 0;
                DataGridViewCell cell = dgv.CurrentCell as DataGridViewCell;
                tag = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);

                return tag;
            }
            else return -1;
        }


    }
}
