/*
 * Shows one Transporte record (Cuit and Nombre) for insert, update, delete or load, in the mode
 * and record id passed in by a parent form. The parent must call setFormParent before the form
 * loads, because _modo and _id are read only there; without it _id stays -1. On load the toolbar
 * is cut down to the mode's buttons, the titles are set and, outside Insert mode, the record is
 * read through TransporteDA. Toolbar clicks, hidden buttons and keys all end in frmInsert,
 * frmUpdate or frmDelete. Each of these reports back to the parent through setCancel, and the
 * handlers close the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.BO.Seguimiento;
using System.Data;
using Alpha.Util.Log;
using Alpha.Generica.Dao;

namespace Alpha.AgentesRoles.Frm
{
    /*****************************************************************************************************/
    /// <summary>
    /// Implementa todo lo referido a la tabla Transporte
    /// </summary>
    /*****************************************************************************************************/
    public partial class frmTransporte : Form, ICRUD
    {
        #region DECLARACIONES

        /// <summary>
        /// Id of the record to edit or delete, copied from the parent's getID in setFormParent; -1
        /// until then.
        /// </summary>
        private int _id = -1;
        /// <summary>
        /// Cancel flag for a parent that opens this form as a child; getCancel and setCancel expose
        /// it.
        /// </summary>
        private bool _cancel = false;
        /// <summary>
        /// Form that opened this one; the CRUD methods report success or cancel to it through
        /// setCancel.
        /// </summary>
        private ICRUD _formParent;
        /// <summary>
        /// Mode chosen by the parent. It selects the toolbar buttons, the titles and what the Load
        /// handler and the keys do.
        /// </summary>
        private CRUD _modo;
        /// <summary>
        /// Record being edited; frmUpdate writes the text boxes into it and saves it.
        /// </summary>
        private Transporte _Transporte = new Transporte();
        /// <summary>
        /// Returned by getID, so a child form opened from here reads this value, set through
        /// setIndex, and not _id.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;

        #endregion

        #region MANEJO DE SALIDA

        /// <summary>
        /// Stores an int result for callers; getRet hands it back unchanged.
        /// </summary>
        public void setRet(int ret)
        {
            this._value = ret;
        }
        public int getRet()
        {
            return this._value;
        }
        public void setIndex(int value)
        {
            _index = value;
        }
        /// <summary>
        /// Must run before the form loads. It stores the parent and the mode and takes the record
        /// id from the parent's own getID.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            this._formParent = f;
            this._modo = modo;
            this._id = f.getID();
        }
        public bool getCancel()
        {
            return this._cancel;
        }

        public void setCancel(bool cancel)
        {
            this._cancel = cancel;
        }

        /// <summary>
        /// Returns _index, the value given to setIndex, not the record id from the parent.
        /// </summary>
        public int getID()
        {
            return this._index;
        }
        public int getID2()
        {
            return this._index2;
        }

        #endregion

        /*********************************************************************************************************/
        // CONSTRUCTOR
        /*********************************************************************************************************/
        #region CONSTRUCTOR Y METODOS DE USO GENERAL

        public frmTransporte()
        {
            InitializeComponent();
        }

        #endregion

        #region TOOLBAR
        //////////////////////////////////////////////////////////////
        //metodos de toolbarr
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            // Flag test on the eToolBar bit set: with _toolbar = Insert | Delete and value =
            // Delete, the AND leaves Delete, so the result is true.
            return ((_toolbar & value) == value);
        }

        private void RemoveItemToolBar(string nameItem)
        {
            // Looks the item up by its Name, so the strings passed in must match the Name values
            // set on the toolbar buttons.
            toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
        }

        /// <summary>
        /// Removes one toolbar item for each flag set in _toolbar, so a combined value removes
        /// several buttons in one call.
        /// </summary>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {
            if (isToolBar(_toolbar, eToolBar.Abrir))
                RemoveItemToolBar("strBtnOpen");
            if (isToolBar(_toolbar, eToolBar.Insert))
                RemoveItemToolBar("strBtnInsert");
            if (isToolBar(_toolbar, eToolBar.Delete))
                RemoveItemToolBar("strBtnDelete");
            if (isToolBar(_toolbar, eToolBar.Update))
                RemoveItemToolBar("strBtnUpdate");
            if (isToolBar(_toolbar, eToolBar.Save))
                RemoveItemToolBar("strBtnSave");
            if (isToolBar(_toolbar, eToolBar.Refresh))
                RemoveItemToolBar("");
            if (isToolBar(_toolbar, eToolBar.Search))
                RemoveItemToolBar("strBtnSearch");
            if (isToolBar(_toolbar, eToolBar.Print))
                RemoveItemToolBar("strBtnPrint");
            if (isToolBar(_toolbar, eToolBar.Exit))
                RemoveItemToolBar("strBtnSalir");
            if (isToolBar(_toolbar, eToolBar.Select))
                RemoveItemToolBar("strBtnSelect");
            if (isToolBar(_toolbar, eToolBar.Unselect))
                RemoveItemToolBar("strBtnEmailGo");
            if (isToolBar(_toolbar, eToolBar.Config))
                RemoveItemToolBar("strBtnEditSchedule");
            if (isToolBar(_toolbar, eToolBar.Reminder))
                RemoveItemToolBar("strBtnDeleteSchedule");
            if (isToolBar(_toolbar, eToolBar.Alarma))
                RemoveItemToolBar("strBtnAddSchedule");
        }

        protected void enableToolbar(ToolStrip toolStripBar)
        {
            // Each mode removes every button but its own action and Exit. Update keeps Update,
            // Insert keeps Insert, Load keeps Select, and Delete keeps Delete.
            switch (_modo)
            {
                case CRUD.Update:
                    RemoveItemToolBar(eToolBar.Abrir | eToolBar.Insert | eToolBar.Delete | eToolBar.Save | eToolBar.Refresh |
                                      eToolBar.Search | eToolBar.Print | eToolBar.Select | eToolBar.Unselect |
                                      eToolBar.Config | eToolBar.Reminder | eToolBar.Alarma);
                    break;
                case CRUD.Insert:
                    RemoveItemToolBar(eToolBar.Abrir | eToolBar.Delete | eToolBar.Update | eToolBar.Save | eToolBar.Refresh |
                                      eToolBar.Search | eToolBar.Print | eToolBar.Select | eToolBar.Unselect |
                                      eToolBar.Config | eToolBar.Reminder | eToolBar.Alarma);
                    break;
                case CRUD.Load:
                    RemoveItemToolBar(eToolBar.Abrir | eToolBar.Insert | eToolBar.Delete | eToolBar.Update | eToolBar.Save |
                                      eToolBar.Refresh | eToolBar.Search | eToolBar.Print | eToolBar.Unselect |
                                      eToolBar.Config | eToolBar.Reminder | eToolBar.Alarma);
                    break;
                case CRUD.Delete:
                    RemoveItemToolBar(eToolBar.Abrir | eToolBar.Insert | eToolBar.Update | eToolBar.Save | eToolBar.Refresh |
                                      eToolBar.Search | eToolBar.Print | eToolBar.Select | eToolBar.Unselect |
                                      eToolBar.Config | eToolBar.Reminder | eToolBar.Alarma);
                    break;
            }
        }

        #endregion
        private void setTitulo()
        {
            // Rebuilt from the base text on each call, so calling it again does not add the key
            // hint twice. In Delete mode it reads "[ESC] Salir - [DEL] Borrar y Salir".
            lblShort.Text = "[ESC] Salir ";

            switch (_modo)
            {
                case CRUD.Update:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.Insert:
                    lblShort.Text += "- [F11] Agregar y Salir";
                    lblTitulo.Text = "Agregando Nueva Tarea.";
                    break;
                case CRUD.Load:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.Delete:
                    lblShort.Text += "- [DEL] Borrar y Salir";
                    lblTitulo.Text = "Borrando la Tarea Seleccionada.";
                    break;
            }
        }

        #region Eventos

        private void frmTransporte_Load(Object sender, EventArgs e)
        {
            // The order matters: toolbar and titles are set from _modo first, then the record is
            // read.
            LoadCombos();

            //Habilitamos el toolbar
            enableToolbar(toolStripMenu);

            //Decoramos el formulario
            HelperVistas.SetFocus(this.Controls);
            // Form-wide focus and Enter handling is delegated to HelperVistas for every control on
            // the form.
            HelperVistas.SetEnterEventAllControl(this.Controls);
            setTitulo();

            //cargamos los controles con los datos del modo
            if (_modo != CRUD.Insert)
                _Transporte = TransporteDA.TransporteSelectById(_id);

            // ocultar botones dentro del formulario
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;

            #region TIPO DE SALIDA

            // Insert mode falls into the Update branch but skips frmLoad, so the text boxes stay
            // empty for a new record. Update and Delete both fill the fields from the database.
            switch (_modo)
            {
                case CRUD.Load:
                    frmLoadFrom();
                    break;
                case CRUD.Insert:
                case CRUD.Update:
                    if (_modo != CRUD.Insert)
                        frmLoad();
                    break;
                case CRUD.Delete:
                    frmLoad();
                    break;
            }

            #endregion
        }

        private void strBtnInsert_Click(Object sender, EventArgs e)
        {
            // Closes only when frmInsert returns zero or more; it returns -1 when an exception was
            // caught, so the form stays open for a retry.
            if (frmInsert() >= 0)
                Close();
        }

        private void strBtnDelete_Click(Object sender, EventArgs e)
        {
            frmDelete();
            // frmDelete returns nothing and shows its own errors, so the form closes whether or
            // not the delete worked.
            Close();
        }

        private void strBtnOpen_Click(Object sender, EventArgs e)
        {
            frmUpdate();
            Close();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // This hidden button closes the form even when the insert returned -1.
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

        #endregion

        public void frmClose()
        {
            // With no parent set, Escape and the Salir button do nothing. With a parent, it is
            // told the user cancelled before the form closes.
            if (_formParent != null)
            {
                _formParent.setCancel(true);
                Close();
            }
        }

        private void frmTransporte_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        // Marked handled so the Escape key is not also processed by the focused
                        // control.
                        e.Handled = true;
                        frmClose();
                        break;
                    }
                case Keys.Insert:
                    {
                        // The Insert key only acts in Insert mode. The key is marked handled only
                        // when the insert worked, and the parent is told nothing was cancelled.
                        if (_modo == CRUD.Insert)
                        {
                            if (frmInsert() >= 0)
                            {
                                e.Handled = true;
                                _formParent.setCancel(false);
                                this.Close();
                            }
                        }
                        break;
                    }
                case Keys.Delete:
                    {
                        // The Delete key deletes only in Delete mode; in other modes it reaches
                        // the focused text box as a normal key.
                        if (_modo == CRUD.Delete)
                        {
                            frmDelete();
                            e.Handled = true;
                            // Close keeps the cancel value set by frmDelete.
                            this.Close();
                        }
                        break;
                    }
                case Keys.F11:
                    {
                        // F11 runs the action of the current mode, as the hint built in setTitulo
                        // shows.
                        frmEnter();
                        e.Handled = true;
                        break;
                    }
                // Enter saves the current fields as an update in every mode except Insert, and
                // leaves the form open.
                case Keys.Enter:
                    {
                        if (_modo != CRUD.Insert)
                        {
                            e.Handled = true;
                            frmUpdate();
                        }
                        break;
                    }
            }
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            // frmUpdate returns 1 on success and -1 on a caught exception, so the form only closes
            // after a save that worked.
            if (frmUpdate() >= 0)
                Close();
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {

        }

        public void frmEnter()
        {
            // One confirm action per mode. Insert and Update close only on success, Delete always
            // closes, and Load inserts a new record from the fields.
            switch (_modo)
            {
                case CRUD.Insert:
                    {
                        if (frmInsert() >= 0)
                        {
                            _formParent.setCancel(false);
                            this.Close();
                        }
                        break;
                    }
                case CRUD.Update:
                    {
                        if (frmUpdate() >= 0)
                        {
                            _formParent.setCancel(false);
                            this.Close();
                        }
                        break;
                    }
                case CRUD.Delete:
                    {
                        frmDelete();
                        this.Close();
                        break;
                    }
                case CRUD.Load:
                    {
                        if (frmInsert() >= 0)
                        {
                            // The form closes before the parent is told, so the setCancel(false)
                            // call runs after Close returns.
                            Close();
                            _formParent.setCancel(false);
                        }
                        break;
                    }

            }
        }


        //********************************************************************************/
        // METODOS CRUD
        #region Metodos

        public int frmUpdate()
        {
            // Read in the finally block: it stays false when an exception skips the assignment, so
            // the parent then gets cancel = true.
            bool ok = false;
            try
            {
                // _Transporte is null when frmLoad found no record or its read threw; a new object
                // is used then.
                if (_Transporte == null)
                    _Transporte = new Transporte();

                // Only Cuit and Nombre are copied from the text boxes. The rest of _Transporte
                // keeps what was read in the Load handler or frmLoad.
                _Transporte.Cuit = txtCuit.Text;
                _Transporte.Nombre = txtNombre.Text;
                TransporteDA.TransporteUpDate(_Transporte);
                _formParent.setCancel(false);
                ok = true;
                // The finally block still runs after this return. It sets the parent's cancel to
                // !ok, which is false here.
                return 1;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmTransporte->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmTransporte->frmUpdate()");
                return -1;
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(!ok);
            }
        }

        public int frmInsert()
        {
            try
            {
                //Cargar los datos en la variable
                Transporte Transporte = new Transporte();
                Transporte.Cuit = txtCuit.Text;
                Transporte.Nombre = txtNombre.Text;
                // The result of TransporteInsert is passed straight to the caller, which closes
                // the form when it is zero or more.
                return TransporteDA.TransporteInsert(Transporte);
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, not rethrown, so callers only see the -1 result.
                MyLog.getLog().Error("frmTransporte->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmTransporte->frmInsert");
                return -1;
            }
            finally
            {
                //Aviso a los que me llamaron que me cierro
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        public void frmDelete()
        {
            try
            {
                // Deletes by the id taken from the parent, not by any field on the form.
                TransporteDA.TransporteDeleteById(_id);
            }
            catch (Exception ex)
            {
                // A failed delete is logged and shown but not rethrown, and the finally block
                // still tells the parent the operation was not cancelled.
                MyLog.getLog().Error("frmTransporte->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmTransporte->frmDelete()");
            }
            finally
            {
                //Aviso a los que me llamaron que me cierro
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Funcion para cargar los campos dentro de la pantalla 
        /// </summary>
        public void frmLoad()
        {
            try
            {
                // Cleared first so a read that throws leaves null, which makes frmUpdate start
                // from a new object.
                _Transporte = null;
                _Transporte = TransporteDA.TransporteSelectById(_id);
                if (_Transporte != null)
                {
                    txtCuit.Text = _Transporte.Cuit;
                    txtNombre.Text = _Transporte.Nombre;
                }
                else
                {
                    // A missing record turns the form into Insert mode, so later F11 or Insert-key
                    // actions create a new row.
                    _modo = CRUD.Insert;
                }

            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmTransporte->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmTransporte->frmLoad()");
            }
            finally
            {
                //Aviso a los que me llamaron que me cierro
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        public void frmLoadFrom()
        {
            // In Load mode the Load handler calls only this, so the text boxes are not filled.
            MessageBox.Show("Implementar el load segun la clave foranea", "frmTransporte->frmLoadFrom()");
        }

        #endregion
        private void LoadCombos()
        {

        }


        private int getTagFromSelectedRow(DataGridView dgv)
        {
            // Returns -1 for an empty grid. Otherwise it returns the Tag of the current cell's row
            // as an int: a Tag of "42" gives 42, and a null Tag gives 0 through Convert.ToInt32.
            if (dgv.RowCount > 0)
            {
                int index;
                DataGridViewCell dgCell = dgv.CurrentCell;
                index = Convert.ToInt32(dgv.Rows[dgCell.RowIndex].Tag);
                return index;
            }
            else
            {
                return -1;
            }
        }
    }
}
