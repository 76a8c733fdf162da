/*
 * A dialog that inserts, updates or deletes one Operativos record, whose only edited field is its
 * name in txtNombre. The parent calls setFormParent before showing the form, because the form's
 * Load handler reads the mode and record id it stores. The mode then decides which toolbar buttons
 * stay, the labels, whether the record is fetched and which commit F11 runs. Commits go through
 * frmInsert, frmUpdate and frmDelete, which call OperativosDA and clear the parent's cancel flag
 * in their finally blocks. frmClose instead sets that flag to true, so the parent reads it
 * afterwards to tell a commit from an abandoned dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using Alpha.BO.Seguimiento;
using Alpha.Util;
using Alpha.Generica.Dao;
namespace Alpha.AgentesRoles.Frm
{
    public partial class frmOperativos : Form,ICRUD
    {
        /// <summary>
        /// Holds the record fetched in Load or frmLoad. frmUpdate fills its fields and sends it to
        /// OperativosUpDate.
        /// </summary>
        private Operativos _Operativos = new Operativos();
        private bool _cancel = false;
        /// <summary>
        /// Key of the record this dialog works on, copied from the parent's getID in setFormParent.
        /// It is used for select, update, delete and even as the Id of an inserted record.
        /// </summary>
        private int _id;
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;

        private ICRUD _formParent;
        private CRUD _modo;

        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }

        public void setIndex(int value) { _index = value; }
        /// <summary>
        /// Must run before the form loads, since the Load handler reads _modo and _id.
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

        public frmOperativos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bit-flag test: true only when every bit of value is set in _toolbar. For example,
        /// _toolbar = Insert|Close and value = Insert gives true.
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
        /// Removes each named toolbar item whose flag is set in _toolbar. Callers pass the
        /// complement of the flags to keep, so this removes everything else.
        /// </summary>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {
            if (isToolBar(_toolbar, eToolBar.Open))
                RemoveItemToolBar("strBtnOpen");
            if (isToolBar(_toolbar, eToolBar.Insert))
                RemoveItemToolBar("strBtnInsert");
            if (isToolBar(_toolbar, eToolBar.Delete))
                RemoveItemToolBar("strBtnDelete");
            if (isToolBar(_toolbar, eToolBar.Update))
                RemoveItemToolBar("strBtnUpdate");
            if (isToolBar(_toolbar, eToolBar.Save))
                RemoveItemToolBar("strBtnSave");
            if (isToolBar(_toolbar, eToolBar.Export))
                RemoveItemToolBar("");
            if (isToolBar(_toolbar, eToolBar.Search))
                RemoveItemToolBar("strBtnSearch");
            if (isToolBar(_toolbar, eToolBar.Print))
                RemoveItemToolBar("strBtnPrint");
            if (isToolBar(_toolbar, eToolBar.Close))
                RemoveItemToolBar("strBtnSalir");
            if (isToolBar(_toolbar, eToolBar.Actualizar))//Actualizar el datagrid
                RemoveItemToolBar("strBtnSelect");
            if (isToolBar(_toolbar, eToolBar.Email))
                RemoveItemToolBar("strBtnEmailGo");
            if (isToolBar(_toolbar, eToolBar.EditSchedule))
                RemoveItemToolBar("strBtnEditSchedule");
            if (isToolBar(_toolbar, eToolBar.DeleteSchedule))
                RemoveItemToolBar("strBtnDeleteSchedule");
            if (isToolBar(_toolbar, eToolBar.AddSchedule))
                RemoveItemToolBar("strBtnAddSchedule");
        }

        protected void enableToolbar(ToolStrip toolStripBar)
        {
            // Keeps only the action for the current mode plus Salir. For example, UPDATE passes
            // ~(Update|Close), so strBtnInsert, strBtnDelete and strBtnSelect are taken off the
            // strip.
            switch (_modo)
            {
                case CRUD.VIEW:
                    RemoveItemToolBar(~(eToolBar.Actualizar | eToolBar.Close));
                    break;
                case CRUD.INSERT:
                    RemoveItemToolBar(~(eToolBar.Insert | eToolBar.Close));
                    break;
                case CRUD.DELETE:
                    RemoveItemToolBar(~(eToolBar.Delete | eToolBar.Close));
                    break;
                case CRUD.UPDATE:
                    RemoveItemToolBar(~(eToolBar.Update | eToolBar.Close));
                    break;
                default:
                    break;
            }
        }

        private void setTitulo()
        {
            // The base hint is reset on each call, and each mode then appends its own key hint.
            lblShort.Text = "[ESC] Salir ";

            switch (_modo)
            {
                case CRUD.VIEW:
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
            }
        }

        private void frmOperativos_Load(object sender, EventArgs e)
        {
            // Runs in this order so the toolbar and labels match _modo before any record is read.
            LoadCombos();
            enableToolbar(toolStripMenu);
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);
            setTitulo();
            
            // INSERT has no existing record to read. Every other mode fetches it by _id before the
            // branch below.
            if (_modo != CRUD.INSERT)
            {
                _Operativos = OperativosDA.OperativosSelectById(_id);
            }

            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;
            // UPDATE and DELETE go through frmLoad, which fetches the record again and fills
            // txtNombre. INSERT returns early, leaving the text box empty.
            switch (_modo)
            {
                case CRUD.VIEW:
                    frmLoadFrom();
                    break;
                case CRUD.INSERT:
                case CRUD.UPDATE:
                    if (_modo == CRUD.INSERT)
                        return;
                    else
                        frmLoad();
                    break;
                case CRUD.DELETE:
                    frmLoad();
                    break;
            }
        }

        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            // Closes only when frmInsert returns 0 or more. On -1 the error has been shown and the
            // dialog stays open for another try.
            if (frmInsert() >= 0)
                this.Close();
        }

        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            // frmDelete reports its own errors and does not rethrow, so the form closes whether or
            // not the delete succeeded.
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
            // Unlike the toolbar button, this closes whatever frmInsert returned.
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
        /// Sets the parent's cancel flag to true so the parent sees the dialog as abandoned.
        /// Without a parent nothing happens and the form stays open.
        /// </summary>
        public void frmClose()
        {
            if (_formParent != null)
            {
                _formParent.setCancel(true);
                this.Close();
            }
        }

        private void frmOperativos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    frmClose();
                    break;
                case Keys.Insert:
                    // Insert commits only in INSERT mode, and the key is marked handled only when
                    // the insert returned 0 or more.
                    if (_modo == CRUD.INSERT)
                        if (frmInsert() >= 0)
                        {
                            e.Handled = true;
                            _formParent.setCancel(false);
                            this.Close();
                        }
                    break;
                case Keys.Delete:
                    if (_modo == CRUD.DELETE)
                    {
                        frmDelete();
                        e.Handled = true;
                        // Close keeps the cancel flag that frmDelete's finally cleared, so the
                        // parent sees the delete as done.
                        this.Close();
                    }
                    break;
                // F11 runs the same mode-dependent commit as frmEnter.
                case Keys.F11:
                    frmEnter();
                    e.Handled = true;
                    break;
                case Keys.Return:
                    e.Handled = true;
                    // Return runs frmUpdate in every mode except INSERT, where there is no record
                    // of this dialog to update, and DELETE, whose record is being deleted. Because
                    // of KeyPreview, this form sees the key before the focused control does.
                    if (_modo != CRUD.INSERT && _modo != CRUD.DELETE)
                        this.frmUpdate();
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

        private void strBtnSelect_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This is the mode-dependent commit. INSERT and UPDATE close only when the call returns 0
        /// or more, and DELETE always closes, keeping the cancel flag frmDelete cleared.
        /// </summary>
        public void frmEnter()
        {
            switch (this._modo)
            {
                case CRUD.INSERT:
                    if (frmInsert() >= 0)
                    {
                        _formParent.setCancel(false);
                        this.Close();                            
                    }
                    break;

                case CRUD.UPDATE:
                    if (frmUpdate() >= 0)
                    {
                        _formParent.setCancel(false);
                        this.Close();                        
                    }
                    break;

                case CRUD.DELETE:
                    frmDelete();
                    this.Close();
                    break;

                case CRUD.VIEW:
                    // VIEW is titled as modifying the record, so it commits through frmUpdate.
                    if (frmUpdate() >= 0)
                    {
                        this.Close();
                        _formParent.setCancel(false);
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes txtNombre back under _id and returns 1, or -1 after logging and showing the
        /// error. The finally block also clears the parent's cancel flag on failure.
        /// </summary>
        public int frmUpdate()
        {
            try
            {
                // _Operativos is null when the select returned nothing or frmLoad failed after
                // resetting it, so a fresh object is built before the update.
                if (_Operativos == null)
                    _Operativos = new Operativos();

                _Operativos.Id = _id;
                _Operativos.Nombre = txtNombre.Text;
                OperativosDA.OperativosUpDate(_Operativos);
                _formParent.setCancel(false);
                return 1;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmOperativos->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmOperativos->frmUpdate()");
                return -1;
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        public int frmInsert()
        {
            try
            {
                // A new object is built instead of reusing _Operativos, so nothing fetched earlier
                // leaks into the insert. Only the id and name are sent.
                Operativos operativo = new Operativos();
                operativo.Id = _id;
                operativo.Nombre = txtNombre.Text;
                // Returns whatever OperativosInsert returns, and callers treat 0 or more as
                // success. The catch block turns any exception into -1.
                return OperativosDA.OperativosInsert(operativo);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmOperativos->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmOperativos->frmInsert");
                return -1;
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Deletes the record under _id. Failures are logged and shown but not returned, so callers
        /// cannot tell a failed delete from a done one.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                OperativosDA.OperativosDeleteById(_id);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmOperativos->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmOperativos->frmDelete()");
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        public void frmLoad()
        {
            try
            {
                // Cleared first so that, if the select throws, _Operativos stays null rather than
                // holding the earlier record.
                _Operativos = null;
                _Operativos = OperativosDA.OperativosSelectById(_id);

                if (_Operativos != null)
                {
                    // Id is set from _id because the fetched object is later sent to the update
                    // under the same key.
                    _Operativos.Id = _id;
                    txtNombre.Text = _Operativos.Nombre;
                }
                else
                {
                    // With no record under _id, the dialog switches to INSERT, so later F11 or
                    // Insert presses run an insert. The toolbar and labels set in Load stay as
                    // they were.
                    _modo = CRUD.INSERT;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmOperativos->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmOperativos->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        public void frmLoadFrom()
        {
            MessageBox.Show("Implementar el load segun la clave foranea", "frmOperativos->frmLoadFrom()");
        }

        private void LoadCombos()
        {
        }

        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                DataGridViewCell cell = dgv.CurrentCell;
                return Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
            }
            else
            {
                return -1;
            }
        }
    }
}
