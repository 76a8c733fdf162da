/*
 * A Windows Forms dialog that adds, edits or deletes one Servicios record (name, report type, code
 * prefix and suffix) through a ServiciosDA obtained from SqlFactoryDA. The opener must call
 * setParent with itself and a CRUD mode before the form loads. On load, that mode decides which
 * toolbar items stay, the caption texts, and whether the text boxes are filled from the parent's
 * selected object. Actions come from toolbar buttons, hidden buttons or keys (Esc, Insert, Delete,
 * F11, Enter). The parent's cancel flag carries the outcome: the CRUD methods clear it in their
 * finally blocks, and frmClose sets it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using Alpha.BO.Seguimiento;

using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.DAO.Seguimiento.DA;




namespace Alpha.Seguimiento
{
    public partial class frmServicios : Form, IParameters
    {
        /// <summary>
        /// The record being edited. It is taken from the parent's selected object in every mode
        /// except INSERT; frmInsert uses a local variable of the same name, so inserting never
        /// touches this field.
        /// </summary>
        private Servicios _Servicios = null;
        /// <summary>
        /// Assigned only in frmServicios_Load, so the CRUD methods must run after Load.
        /// </summary>
        private ServiciosDA _ServiciosDA = null;

        /// <summary>
        /// The opener, which supplies the selected record and receives the cancel flag. Most paths
        /// dereference it without a null check.
        /// </summary>
        private IParameters _parent = null;
        private Parameters _param = null;

        /// <summary>
        /// Stored only for IParameters callers; this form never reads it itself.
        /// </summary>
        private object _selectedObject = null;
        private bool _isCancel = false;
        /// <summary>
        /// Set by setParent and read by the toolbar, caption, load and key logic; frmLoad can
        /// switch it to INSERT.
        /// </summary>
        private CRUD _paramMode;


        public void setSelectedObject(object value)
        {
            _selectedObject = value;
        }


        public object getSelectedObject()
        {
            return _selectedObject;
        }


        public void setParameters(Parameters value)
        {
            _param = value;
        }

        public Parameters getParameters()
        {
            return _param;
        }


        /// <summary>
        /// Must be called before the form is shown, because Load reads both values.
        /// </summary>
        public void setParent(IParameters parent, CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;

        }

        public IParameters getParent()
        {
            return _parent;
        }


        public bool isCancel()
        {
            return _isCancel;
        }


        public void cancel(bool value)
        {
            _isCancel = value;
        }



        public frmServicios()
        {
            InitializeComponent();
        }


        #region ToolBar

       
        
        /// <summary>
        /// True only when every bit of value is also set in _toolbar. For example, with _toolbar =
        /// INSERT | EXIT, testing INSERT gives true, and testing DELETE gives false if DELETE uses
        /// a bit of its own.
        /// </summary>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            return (_toolbar & value) == value;
        }


        /// <summary>
        /// Looks the item up by its Name property, not by its text or tooltip.
        /// </summary>
        private void RemoveItemToolBar(string nameItem)
        {
            toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
        }


        /// <summary>
        /// Each flag maps to one item name. On this form the strip holds items named strBtnInsert,
        /// strBtnDelete, strBtnUpdate, strBtnSelect and strBtnSalir.
        /// </summary>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {
            if (isToolBar(_toolbar, eToolBar.OPEN))
            {
                RemoveItemToolBar("strBtnOpen");
            }

            if (isToolBar(_toolbar, eToolBar.INSERT))
            {
                RemoveItemToolBar("strBtnInsert"); 
            }

            if (isToolBar(_toolbar, eToolBar.DELETE))
            {
                RemoveItemToolBar("strBtnDelete");
            }

            if (isToolBar(_toolbar, eToolBar.UPDATE))
            {
                RemoveItemToolBar("strBtnUpdate");
            }
            
            if (isToolBar(_toolbar, eToolBar.UPDDATE))
            {
                RemoveItemToolBar("strBtnSave"); 
            }

            if (isToolBar(_toolbar, eToolBar.NEW))
            {
                RemoveItemToolBar("");
            }
            
            if (isToolBar(_toolbar, eToolBar.SEARCH))
            {
                RemoveItemToolBar("strBtnSearch");
            }

            if (isToolBar(_toolbar, eToolBar.PRINT))
            {
                RemoveItemToolBar("strBtnPrint");
            }

            if (isToolBar(_toolbar, eToolBar.EXIT))
            {
                RemoveItemToolBar("strBtnSalir");
            }

            if (isToolBar(_toolbar, eToolBar.SELECT))
            {
                RemoveItemToolBar("strBtnSelect");
            }

            if (isToolBar(_toolbar, eToolBar.EMAIL_GO))
            {
                RemoveItemToolBar("strBtnEmailGo");
            }
            if (isToolBar(_toolbar, eToolBar.APPOINTMENT_EDIT))
            {
                RemoveItemToolBar("strBtnEditSchedule");
            }
            if (isToolBar(_toolbar, eToolBar.APPOINTMENT_DELETE))
            {
                RemoveItemToolBar("strBtnDeleteSchedule"); 
            }

            if (isToolBar(_toolbar, eToolBar.APPOINTMENT_NEW))
            {
                RemoveItemToolBar("strBtnAddSchedule"); 
            }



        }

        /// <summary>
        /// The complement ~(EXIT | action) sets every flag except those two, so only the exit item
        /// and the mode's own action item stay. For example, UPDATE keeps strBtnUpdate and
        /// strBtnSalir. A mode outside these four cases removes nothing.
        /// </summary>
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            switch (_paramMode)
            {
                case CRUD.SELECT:
                    RemoveItemToolBar(~(eToolBar.EXIT | eToolBar.SELECT));
                    break;

                case CRUD.INSERT:
                    RemoveItemToolBar(~(eToolBar.EXIT | eToolBar.INSERT));
                    break;

                case CRUD.UPDATE:
                    RemoveItemToolBar(~(eToolBar.EXIT | eToolBar.UPDATE));
                    break;
                
                case CRUD.DELETE:
                    RemoveItemToolBar(~(eToolBar.EXIT | eToolBar.DELETE));
                    break;
                    
            }
        }
        #endregion


        /// <summary>
        /// Rebuilds the hint from "[ESC] Salir " and appends the mode's commit key, replacing the
        /// designer's placeholder texts. Any other mode gets only the Esc hint and keeps the
        /// placeholder title.
        /// </summary>
        private void setTitulo()
        {
            lblShort.Text = "[ESC] Salir ";
            switch (_paramMode)
            {
                case CRUD.SELECT:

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


        #region EVENTs

        /// <summary>
        /// The order matters: the DA is fetched before anything can save, the toolbar is trimmed
        /// and the captions are set, and only then is the selected record read.
        /// </summary>
        private void frmServicios_Load(object sender, EventArgs e)
        {
            _ServiciosDA = SqlFactoryDA.getServiciosDA();
            LoadCombos();

            enableToolbar(toolStripMenu);


            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);

           setTitulo();

           // Every mode other than INSERT reads the parent here, so _parent must already be set.
           if (_paramMode != CRUD.INSERT)
            {
                _Servicios = (Servicios)_parent.getSelectedObject();
            }

            // The designer already hides these buttons; they stay hidden in every mode.
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;

            // UPDATE and DELETE copy the selected record into the text boxes, and INSERT leaves
            // them blank.
            switch (_paramMode)
            {
                case CRUD.SELECT:
                    frmLoadFrom();
                    break;

                case CRUD.UPDATE:
                    frmLoad();
                    break;

                case CRUD.DELETE:
                    frmLoad();
                    break;
            }

        }

        /// <summary>
        /// Closes the form whether or not frmInsert returned -1.
        /// </summary>
        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            Close();
        }


        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            Close();
        }


        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
            Close();
        }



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
        /// With no parent, nothing happens and the form stays open.
        /// </summary>
        public void frmClose()
        {
            if (_parent != null)
            {
                _parent.cancel(true);
                Close();
            }
        }


        /// <summary>
        /// The designer sets KeyPreview, so this handler sees keys before the focused control does.
        /// Escape works in every mode. Insert acts only in INSERT mode and does not close the form.
        /// Delete acts only in DELETE mode. F11 and Return go to frmEnter in any mode.
        /// </summary>
        private void frmServicios_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        e.Handled = true;
                        frmClose();
                    }
                    break;


                case Keys.Insert:
                    {
                        if (_paramMode == CRUD.INSERT)
                        {
                            frmInsert();
                            e.Handled = true;
                        }

                    }
                    break;

                case Keys.Delete:
                    {
                        if (_paramMode == CRUD.DELETE)
                        {
                            frmDelete();
                            Close();
                            e.Handled = true;
                        }

                    }
                    break;

                case Keys.F11:
                    {
                        frmEnter();
                        e.Handled = true;
                    }
                    break;

                case Keys.Return:
                    {
                        frmEnter();
                        e.Handled = true;
                    }
                    break;

            }
        }


        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
            Close();
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// INSERT and UPDATE close through frmClose only when the result is zero or more, so a
        /// failed save leaves the form open after the error box. frmClose then sets the parent's
        /// cancel flag to true, after the save method's finally block had cleared it. DELETE closes
        /// regardless of the outcome. SELECT inserts a new record, then closes and clears the
        /// cancel flag.
        /// </summary>
        public void frmEnter()
        {

            switch (_paramMode)
            {
                case CRUD.INSERT:
                    if (frmInsert() >= 0)
                    {
                        frmClose();
                    }
                    break;

                case CRUD.UPDATE:
                    if (frmUpdate() >= 0)
                    {
                        frmClose();
                    }
                    break;

                case CRUD.DELETE:
                    frmDelete();
                    frmClose();
                    break;


                case CRUD.SELECT:
                    if (frmInsert() >= 0)
                    {
                        Close();
                        _parent.cancel(false);
                    }
                    break;

            }
        }


        #endregion



        #region CRUD Interface

        /// <summary>
        /// Re-reads the parent's selected object, overwrites its four fields from the text boxes
        /// and passes it to update. If the parent has no selection, a new Servicios is sent
        /// instead. Convert.ToInt32 throws FormatException for text such as "" or "a". That
        /// exception, like any error from update, is logged and shown, and -1 is returned. There is
        /// no check that the type lies in the 1 to 4 range shown in label2.
        /// </summary>
        public int frmUpdate()
        {

            try
            {
                _Servicios = (Servicios)_parent.getSelectedObject();

                if (_Servicios == null)
                {
                    _Servicios = new Servicios();
                }

                _Servicios.Nombre = txtNombre.Text;
                _Servicios.TipoReporte = Convert.ToInt32(txtTipo.Text);
                _Servicios.SufijoCodigo = txtSufijoCodigo.Text;
                _Servicios.PrefijoCodigo = txtPrefijoCodigo.Text;
                
                _ServiciosDA.update(_Servicios);

                _parent.cancel(false);
                // 1 signals success to frmEnter's non-negative test.
                return 1;
            }
            catch (System.Exception ex)
            {
                MyLog.getLog().Error("frmServicios->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmServicios->frmUpdate()");

                return -1;
            }
            finally
            {
                // Runs on success and on failure alike, so the parent's cancel flag ends up false
                // after every attempt.
                if (_parent != null)
                {
                    _parent.cancel(false);
                }

            }


        }

        /// <summary>
        /// Builds a fresh record from the text boxes and returns whatever the DA's insert returns.
        /// An exception, including a non-numeric type, gives -1 after logging and a message box.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                Servicios _Servicios = new Servicios(); 
                _Servicios.Nombre = txtNombre.Text;
                _Servicios.TipoReporte = Convert.ToInt32(txtTipo.Text);
                _Servicios.SufijoCodigo = txtSufijoCodigo.Text;
                _Servicios.PrefijoCodigo = txtPrefijoCodigo.Text;
                return _ServiciosDA.insert(_Servicios);
            }
            catch (System.Exception ex)
            {
                MyLog.getLog().Error("frmServicios->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmServicios->frmInsert");

                return -1;
            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(false);
                }

            }

        }

        /// <summary>
        /// Deletes by the ID of the parent's selected object. If that object is null or not a
        /// Servicios, the as cast yields null and reading ID throws NullReferenceException, which
        /// is logged and shown. Errors are not passed back, so callers close the form anyway.
        /// </summary>
        public void frmDelete()
        {

            try
            {
                _ServiciosDA.deleteById((_parent.getSelectedObject() as Servicios).ID); 
            }
            catch (System.Exception ex)
            {
                MyLog.getLog().Error("frmServicios->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmServicios->frmDelete()");
            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(false);
                }

            }

        }

        /// <summary>
        /// Copies the selected record into the four text boxes. With no selection, the mode
        /// switches to INSERT so that a later Enter or F11 inserts instead of updating. The toolbar
        /// and captions set earlier in Load are not refreshed.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                _Servicios = null;
                
                _Servicios = (Servicios)_parent.getSelectedObject();

                if (_Servicios != null)
                {
                    txtNombre.Text = _Servicios.Nombre;
                    // TipoReporte is shown as its decimal text so that frmUpdate can parse it back
                    // with Convert.ToInt32.
                    txtTipo.Text = _Servicios.TipoReporte.ToString();
                    txtPrefijoCodigo.Text = _Servicios.PrefijoCodigo;
                    txtSufijoCodigo.Text = _Servicios.SufijoCodigo;
                    
                }
                else
                {
                    _paramMode = CRUD.INSERT;
                }
            }
            catch (System.Exception ex)
            {
                MyLog.getLog().Error("frmServicios->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmServicios->frmLoad()");
            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(false);
                }

            }
        }

        public void frmLoadFrom()
        {
            MessageBox.Show("Implementar el load segun la clave foranea", "frmServicios->frmLoadFrom()");
        }

        #endregion


        #region ayudas

        /// <summary>
        /// Holds no statements, so the call in Load loads nothing.
        /// </summary>
        private void LoadCombos()
        {
        }



        /// <summary>
        /// Returns the current row's Tag converted to int, or -1 when the grid has no rows. A null
        /// Tag converts to 0.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int i = 0;
                DataGridViewCell dgvc = dgv.CurrentCell;
                i = Convert.ToInt32(dgv.Rows[dgvc.RowIndex].Tag);
                return i;
            }
            else
            {
                return -1;
            }
        }

        #endregion

    }
}
