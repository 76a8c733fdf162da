/*
 * Implements the add, edit and delete dialog for one insurance-company record, which holds a
 * single text field. A parent form that implements ICRUD first passes itself and a mode through
 * setFormParent. The Load handler then trims the toolbar and sets the labels for that mode, and
 * fills the text box from the database by the parent's id. F11 (caught first because KeyPreview is
 * on) or a toolbar button runs the matching insert, update or delete call. The outcome goes back
 * to the parent through setCancel: false after an attempted operation, true when the user leaves
 * with Escape or the exit button.
 */
using Alpha.DAO.Seguimiento;
using Alpha.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    public partial class frmCompaniaAseguradora : Form, ICRUD
    {
        /// <summary>
        /// Key of the record, copied from the parent's getID in setFormParent; used by every select
        /// and delete call.
        /// </summary>
        private int _id;
        /// <summary>
        /// Record being edited. It is replaced by the database lookup in Load and frmLoad, and may
        /// become null when no row matches.
        /// </summary>
        private DAO.Seguimiento.CompaniaAseguradora _CompaniaAseguradora = new DAO.Seguimiento.CompaniaAseguradora();
        private Alpha.Util.Crud.ICRUD _formParent;
        private Alpha.Util.Crud.CRUD _modo;
        private bool _cancel=false;
        /// <summary>
        /// Returned by getID and set only through setIndex, so it stays separate from _id.
        /// </summary>
        private int _index =-1;
        /// <summary>
        /// Never changed here, so getID2 always returns -1.
        /// </summary>
        private int _index2=-1;
        private int _value = -1;
        public void setRet(int ret) {
            _value = ret;
        }

        public int getRet() {
            return _value;
        }

        public void setIndex(int value) {
            _index = value;
        }

        /// <summary>
        /// Must be called before the form is shown, because the Load handler reads the mode and id
        /// stored here.
        /// </summary>
        public void setFormParent(Alpha.Util.Crud.ICRUD f, Alpha.Util.Crud.CRUD modo)
        {
            this._formParent = f;
            this._modo = modo;
            this._id = f.getID();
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

        public int getID2() {
            return _index2;
        }

        public frmCompaniaAseguradora()
        {
            InitializeComponent();
        }
    
        /// <summary>
        /// True only when every bit of value is also set in _toolbar.
        /// </summary>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            return (_toolbar & value) == value;
        }

        private void RemoveItemToolBar(string nameItem)
        {
            toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
        }

        /// <summary>
        /// Removes each named toolbar item whose flag is fully contained in the mask. The toolbar
        /// built for this form holds only Insert, Delete, Update, Select and Salir, so the other
        /// names have no matching item here.
        /// </summary>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {
            if (isToolBar(_toolbar, eToolBar.STRIP_SAVE_OPEN))
            {
                RemoveItemToolBar("strBtnOpen");
            }
            if (isToolBar(_toolbar, eToolBar.STRIP_SAVE_INSERT))
            {
                RemoveItemToolBar("strBtnInsert");
            }
            if (isToolBar(_toolbar, eToolBar.STRIP_SAVE_DELETE))
            {
                RemoveItemToolBar("strBtnDelete");
            }
            if (isToolBar(_toolbar, eToolBar.STRIP_SAVE_UPDATE))
            {
                RemoveItemToolBar("strBtnUpdate");
            }
            if (isToolBar(_toolbar, eToolBar.STRIP_SAVE_STRBTNSAVE))
            {
                RemoveItemToolBar("strBtnSave");
            }
            if (isToolBar(_toolbar, eToolBar.STRIP_SAVE_STRBTNSAVEAS))
            {
                RemoveItemToolBar("strBtnSaveAs");
            }
            if (isToolBar(_toolbar, eToolBar.STRIP_SAVE_SEARCH))
            {
                RemoveItemToolBar("strBtnSearch");
            }
            if (isToolBar(_toolbar, eToolBar.STRIP_SAVE_PRINT))
            {
                RemoveItemToolBar("strBtnPrint");
            }
            if (isToolBar(_toolbar, eToolBar.STRIP_SAVE_EXIT))
            {
                RemoveItemToolBar("strBtnSalir");
            }
            if (isToolBar(_toolbar, eToolBar.STRIP_SAVE_SELECT))
            {
                RemoveItemToolBar("strBtnSelect");
            }
            if (isToolBar(_toolbar, eToolBar.STRIP_SAVE_GOMAIL))
            {
                RemoveItemToolBar("strBtnEmailGo");
            }
            if (isToolBar(_toolbar, eToolBar.STRIP_SAVE_BTN_EDIT_SCHEDULE))
            {
                RemoveItemToolBar("strBtnEditSchedule");
            }
            if (isToolBar(_toolbar, eToolBar.STRIP_SAVE_BTN_DELETE_SCHEDULE))
            {
                RemoveItemToolBar("strBtnDeleteSchedule");
            }
            if (isToolBar(_toolbar, eToolBar.STRIP_SAVE_BTN_ADD_SCHEDULE))
            {
                RemoveItemToolBar("strBtnAddSchedule");
            }
        }
    
        /// <summary>
        /// Each mode passes the complement of the two flags it keeps, so every flag sharing no bit
        /// with that pair is removed. For example, INSERT keeps strBtnInsert and strBtnSalir and
        /// removes Delete, Update and Select.
        /// </summary>
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            switch (_modo)
            {
                case CRUD.SELECTONLY:
                    this.RemoveItemToolBar(
                               ~(eToolBar.STRIP_SAVE_SELECT | eToolBar.STRIP_SAVE_EXIT));
                    break;
                case CRUD.INSERT:
                    this.RemoveItemToolBar(
                               ~(eToolBar.STRIP_SAVE_INSERT | eToolBar.STRIP_SAVE_EXIT));
                    break;
                case CRUD.UPDATE:
                    this.RemoveItemToolBar(
                               ~(eToolBar.STRIP_SAVE_UPDATE | eToolBar.STRIP_SAVE_EXIT));
                    break;
                case CRUD.DELETE:
                    this.RemoveItemToolBar(
                               ~(eToolBar.STRIP_SAVE_DELETE | eToolBar.STRIP_SAVE_EXIT));
                    break;
            }
        }

        /// <summary>
        /// Rewrites both labels for the current mode, replacing the placeholder text set in the
        /// designer. Any unknown mode leaves only "[ESC] Salir ".
        /// </summary>
        private void setTitulo()
        {
            lblShort.Text = "[ESC] Salir ";
            switch (_modo)
            {
                case CRUD.SELECTONLY:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.INSERT:
                    lblShort.Text += "- [F11] Agregar y Salir";
                    lblTitulo.Text = "Agregando Nueva Tarea.";
                    break;
                case CRUD.UPDATE:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.DELETE:
                    lblShort.Text += "- [DEL] Borrar y Salir";
                    lblTitulo.Text = "Borrando la Tarea Seleccionada.";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Toolbar trimming and labels depend on _modo, so setFormParent must already have run.
        /// </summary>
        private void frmCompaniaAseguradora_Load(object sender, EventArgs e)
        {     
            LoadCombos();
            enableToolbar(toolStripMenu);
            BO.Seguimiento.HelperVistas.SetFocus(this.Controls);
            BO.Seguimiento.HelperVistas.SetEnterEventAllControl(this.Controls);
            setTitulo();
            if (_modo != CRUD.INSERT)
            {
                // Overwrites the default empty record with the stored one, or with null when the
                // id is not found.
                _CompaniaAseguradora = CompaniaAseguradoraDA.CompaniaAseguradoraSelectById(_id);
                if (_CompaniaAseguradora != null)
                { 
                }
            }

            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;
            // SELECTONLY only shows a message, UPDATE and DELETE copy the stored text into the
            // box, and INSERT leaves it empty.
            switch (_modo)
            {
                case CRUD.SELECTONLY:
                    frmLoadFrom();
                    break;
                case CRUD.INSERT:
                case CRUD.UPDATE:
                    if (_modo == CRUD.INSERT)
                    {
                    }
                    else //is UPDATE
                    {
                        frmLoad();
                    }
                    break;
                case CRUD.DELETE:
                    frmLoad();
                    break;
                default:
                    break;
            }
        }

        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            // frmInsert returns a negative value on failure, so the form stays open for another
            // try.
            if (frmInsert() >= 0)
                this.Close();
        }

        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            this.Close();
        }

        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
            this.Close();
        }
    
        private void btnInsert_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Reports a cancellation to the parent. Without a parent the form does not close here.
        /// </summary>
        public void frmClose()
        {
            if (_formParent != null) { 
                _formParent.setCancel(true);
                this.Close();
            }
        }
  
        /// <summary>
        /// Escape cancels and F11 commits. Insert and Enter are swallowed so they do nothing, while
        /// Delete is left unhandled.
        /// </summary>
        private void frmCompaniaAseguradora_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode) 
            {
                case Keys.Escape:
                    e.Handled = true;
                    this.frmClose();
                    break;
                case Keys.Insert:
                    e.Handled = true;
                    break;
                case Keys.Delete:
                    break;
                case Keys.F11:
                    e.Handled = true;
                    this.frmEnter();
                    break;
                case Keys.Enter:
                    e.Handled = true;
                    break;
            }
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            if (frmUpdate() >= 0)
                this.Close();
        }

        /// <summary>
        /// Commits according to the mode. On failure, frmClose runs after the operation's finally
        /// block has already set cancel to false, so the parent ends up with cancel true.
        /// SELECTONLY goes through the insert path.
        /// </summary>
        public void frmEnter()
        {
            switch (_modo)
            {
                case CRUD.INSERT:
                    if (frmInsert() >= 0)
                    {
                        _formParent.setCancel(false);
                        this.Close();
                    }
                    else
                    {
                        frmClose();
                    }
                    break;
                case CRUD.UPDATE:
                    if (frmUpdate() >= 0)
                    {
                        _formParent.setCancel(false);
                        this.Close();
                    }
                    else
                    {
                        frmClose();
                    }
                    break;
                case CRUD.DELETE:
                    // frmDelete clears the parent's cancel flag in its finally block before the
                    // form closes.
                    frmDelete();
                    this.Close();
                    break;
                case CRUD.SELECTONLY:
                    if (frmInsert() >= 0)
                    {
                        _formParent.setCancel(false);
                        this.Close();
                    }
                    else
                    {
                        frmClose();
                    }
                    break;
                default:
                    break;
            }
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the text box into the loaded record and saves it, returning 1 on success or -1
        /// after logging and showing the error. If no record was loaded, a fresh object with no
        /// stored key is sent instead.
        /// </summary>
        public int frmUpdate()
        {
            try
            {
                if (_CompaniaAseguradora == null)
                {
                    _CompaniaAseguradora = new DAO.Seguimiento.CompaniaAseguradora();
                }

                _CompaniaAseguradora.Compania = txtCompania.Text;

                CompaniaAseguradoraDA.CompaniaAseguradoraUpDate(_CompaniaAseguradora);

                _formParent.setCancel(false);

                return 1;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmCompaniaAseguradora->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmCompaniaAseguradora->frmUpdate()");
                return -1;
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// The local variable hides the field, so the loaded record is left untouched. The
        /// data-access return value passes straight through, and callers treat any value of 0 or
        /// more as success.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                DAO.Seguimiento.CompaniaAseguradora _CompaniaAseguradora = new DAO.Seguimiento.CompaniaAseguradora();

                _CompaniaAseguradora.Compania = txtCompania.Text;

                return CompaniaAseguradoraDA.CompaniaAseguradoraInsert(_CompaniaAseguradora);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmCompaniaAseguradora->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmCompaniaAseguradora->frmInsert");
                return -1;
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Deletes by _id. Errors are logged and shown but not returned, so callers close the form
        /// either way.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                CompaniaAseguradoraDA.CompaniaAseguradoraDeleteById(_id);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmCompaniaAseguradora->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmCompaniaAseguradora->frmDelete()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Clears the field first so that a failed lookup leaves it null rather than stale. A
        /// missing row switches the mode to INSERT, so a later F11 adds the typed name instead of
        /// updating.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                _CompaniaAseguradora = null;
                _CompaniaAseguradora = CompaniaAseguradoraDA.CompaniaAseguradoraSelectById(_id);

                if (_CompaniaAseguradora != null)
                {
                    txtCompania.Text = _CompaniaAseguradora.Compania;
                }
                else
                {
                    _modo = CRUD.INSERT;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmCompaniaAseguradora->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmCompaniaAseguradora->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }
     
        /// <summary>
        /// Only shows a message box and loads nothing.
        /// </summary>
        public void frmLoadFrom()
        {
            MessageBox.Show("Implementar el load segun la clave foranea", "frmCompaniaAseguradora->frmLoadFrom()");
        }

        private void LoadCombos()
        { 
        }

        /// <summary>
        /// Reads the Tag of the current cell's row as an int, or returns -1 when the grid has no
        /// rows.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int tag;
                DataGridViewCell cell = dgv.CurrentCell;
                tag = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
                return tag;
            }
            else
            {
                return -1;
            }
        }

    }
}
