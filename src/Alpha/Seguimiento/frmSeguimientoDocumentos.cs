/*
 * Dialog for adding, editing or deleting one document attached to a parent tracking record, driven
 * by the mode and id it receives through setFormParent before it is shown. Load fills the type
 * combo, trims the toolbar and labels to the mode, and in Update or Delete copies the stored
 * record into the controls. Inserting opens the chosen source file to check it, copies it to a
 * destination folder through frmCopiarDocumento, and saves the record with the destination path
 * and the copy dialog's Md5. Deleting copies the stored file to a trash folder first, then asks
 * for confirmation before removing the file and the row. Each save, load or delete operation ends
 * by calling setCancel(false) on the parent when one is set; frmClose sets it to true.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoDocumentos : Form, ICRUD
    {
        #region Metodos de Interface

        /// <summary>
        /// Stores a return value for the caller; nothing else in this class reads or changes
        /// _value.
        /// </summary>
        public void setRet(int ret)
        {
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

        /// <summary>
        /// Must run before the form loads: Load reads _modo to pick toolbar items, titles and what
        /// to fetch, and every database call here uses _id.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            _id = f.getID(); //el id del padre lo reciben los clientes, en este caso el Id de SeguimientoDetalle	
        }

        /// <summary>
        /// Reports the flag set through setCancel; this form reports its own outcome by calling
        /// setCancel on the parent, not by changing this flag.
        /// </summary>
        public bool getCancel()
        {
            return _cancel;
        }

        public void setCancel(bool cancel)
        {
            _cancel = cancel;
        }

        /// <summary>
        /// Returns the grid index given to setIndex, not _id, so a child form opened from this one
        /// would receive that index as its parent id.
        /// </summary>
        public int getID()
        {
            return _index;
        }

        /// <summary>
        /// Nothing in this class assigns _index2, so this returns its initial -1.
        /// </summary>
        public int getID2()
        {
            return _index2;
        }
        #endregion

        #region Atributos
        //atributos
        private SeguimientoDocumentos _SeguimientoDocumentos = new SeguimientoDocumentos();
        /// <summary>
        /// Full path of the source file picked by the user, or the stored path after frmLoad; the
        /// text box shows only the file name, so frmInsert copies from this field and tienePermisos
        /// checks it.
        /// </summary>
        private string _FilePath = null;

        //posee la ruta de la carpeta contenedora del archivo en destino
        private string _NroCarpeta = null;

        //Lo utilizan en algunos clientes para crear la ruta de acceso 
        public string Operacion = "";
        /// <summary>
        /// Cliente, NroCarpeta and Operacion are passed to UtilCarpetaArchivos to build both the
        /// copy destination and the trash destination, so they must be set before an insert or
        /// delete runs.
        /// </summary>
        public string Cliente = "";
        #endregion

        #region Campos
        //campos de instancia
        private ICRUD _formParent;
        /// <summary>
        /// Chosen by the parent; frmLoad switches it to Insert when no record is found for _id.
        /// </summary>
        private CRUD _modo;

        private bool _cancel = false;

        //Id del seguimiento padre (SeguimientoDetalle)
        private int _id;

        //Index de la grilla
        private int _index = -1;
        /// <summary>
        /// _index and _index2 start at -1, meaning no grid row.
        /// </summary>
        private int _index2 = -1;

        //valor de retorno
        private int _value = -1;
        #endregion

        /// <summary>
        /// Assigned by the creator of the form and read only when building destination paths.
        /// </summary>
        public string NroCarpeta
        {
            get { return _NroCarpeta; }
            set { _NroCarpeta = value; }
        }
                
        #region Constructores
        /// <summary>
        /// Constructor
        /// </summary>
        public frmSeguimientoDocumentos()
        {
            // Only builds controls; no data is read until the Load event.
            InitializeComponent();

        }

        #endregion
        #region Eventos del Form
        /// <summary>
        /// True only when every bit of value is also set in _toolbar; for example (0x6 &amp; 0x4)
        /// == 0x4 gives true, while (0x6 &amp; 0x5) == 0x5 gives false.
        /// </summary>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            return ((_toolbar & value) == value);
        }

        /// <summary>
        /// Looks the item up by its Name property in the toolbar collection and removes it.
        /// </summary>
        private void RemoveItemToolBar(string nameItem)
        {
            toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
        }

        /// <summary>
        /// Each flag set in the mask removes the toolbar item with the matching name, so one mask
        /// can remove several items at once.
        /// </summary>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {

            if (isToolBar(_toolbar, eToolBar.Open)) RemoveItemToolBar("strBtnOpen");
            if (isToolBar(_toolbar, eToolBar.Insert)) RemoveItemToolBar("strBtnInsert");
            if (isToolBar(_toolbar, eToolBar.Delete)) RemoveItemToolBar("strBtnDelete");
            if (isToolBar(_toolbar, eToolBar.Update)) RemoveItemToolBar("strBtnUpdate");
            if (isToolBar(_toolbar, eToolBar.Save)) RemoveItemToolBar("strBtnSave");
            if (isToolBar(_toolbar, eToolBar.New)) RemoveItemToolBar("");
            if (isToolBar(_toolbar, eToolBar.Search)) RemoveItemToolBar("strBtnSearch");
            if (isToolBar(_toolbar, eToolBar.Print)) RemoveItemToolBar("strBtnPrint");
            if (isToolBar(_toolbar, eToolBar.Exit)) RemoveItemToolBar("strBtnSalir");
            if (isToolBar(_toolbar, eToolBar.Select)) RemoveItemToolBar("strBtnSelect");
            if (isToolBar(_toolbar, eToolBar.EmailGo)) RemoveItemToolBar("strBtnEmailGo");
            if (isToolBar(_toolbar, eToolBar.EditSchedule)) RemoveItemToolBar("strBtnEditSchedule");
            if (isToolBar(_toolbar, eToolBar.DeleteSchedule)) RemoveItemToolBar("strBtnDeleteSchedule");
            if (isToolBar(_toolbar, eToolBar.AddSchedule)) RemoveItemToolBar("strBtnAddSchedule");
        }

        /// <summary>
        /// The mask for the current mode goes through RemoveItemToolBar; a mode not listed leaves
        /// every button in place.
        /// </summary>
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            switch (_modo)
            {
                case CRUD.Update:
                    RemoveItemToolBar((eToolBar)0xFDF7);//borra todo menos Update y Salir
                    break;
                case CRUD.Insert:
                    RemoveItemToolBar((eToolBar)0xFDFD);//borra todo menos Insert y Salir
                    break;
                case CRUD.Select:
                    RemoveItemToolBar((eToolBar)0xFDDF);//borra todo menos Select y Salir
                    break;
                case CRUD.Delete:
                    RemoveItemToolBar((eToolBar)0xFDFB);//borra todo menos Delete y Salir
                    break;
            }
        }

        /// <summary>
        /// The shortcut hint always starts with the Escape text and each mode adds its own key;
        /// Update and Select share the same wording.
        /// </summary>
        private void setTitulo()
        {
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
                case CRUD.Select:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.Delete:
                    lblShort.Text += "- [DEL] Borrar y Salir";
                    lblTitulo.Text = "Borrando la Tarea Seleccionada.";
                    break;
            }

        }


        //eventos de form
        private void frmSeguimientoDocumentos_Load(object sender, EventArgs e)
        {
            // Combo items must exist before frmLoad, which selects the document type by searching
            // the combo's text.
            LoadCombos();

            //setea los botones habilitados
            enableToolbar(toolStripMenu);
            // Toolbar and titles depend on _modo, so they reflect the mode set by setFormParent
            // even if frmLoad later switches to Insert.
            Alpha.BO.Seguimiento.HelperVistas.SetFocus(Controls);
            //Cambio del Enter por tabulador
            Alpha.BO.Seguimiento.HelperVistas.SetEnterEventAllControl(Controls);
            setTitulo();

            // In Update, Delete and Select the record is fetched here; Update and Delete fetch it
            // again inside frmLoad.
            if (_modo != CRUD.Insert)
            {
                _SeguimientoDocumentos = (SeguimientoDocumentos)SeguimientoDocumentosDA.SeguimientoDocumentosSelectById(_id);
            }

            //Quitar los botones Agregar, borrar y Actualizar
            btnInsert.Visible = false;
            // The plain buttons stay hidden in every mode; the toolbar and keyboard shortcuts
            // drive the actions.
            btnDelete.Visible = false;
            btnUpdate.Visible = false;

            switch (_modo)
            {
                case CRUD.Select:
                    frmLoadFrom();
                    break;
                case CRUD.Insert:
                case CRUD.Update:
                    // Update hides the file path controls so the attached file cannot be replaced,
                    // while frmUpdate still writes the hidden file name to Nombre; Insert keeps
                    // them visible and starts with empty fields.
                    if (_modo != CRUD.Insert)
                    {
                        lblFullPath.Visible = false;
                        txtFullPath.Visible = false;
                        btnSelect.Visible = false;
                        frmLoad();
                    }
                    break;
                case CRUD.Delete:
                    frmLoad();
                    break;
            }


        }

        /// <summary>
        /// Closes only when the insert did not return -1, so the user can fix the input after a
        /// failed copy or a locked file.
        /// </summary>
        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            if (frmInsert() != -1) Close();
        }

        /// <summary>
        /// Closes whatever frmDelete did, including after a cancelled copy or a declined
        /// confirmation.
        /// </summary>
        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            Close();
        }

        /// <summary>
        /// Saves the edits and closes whatever frmUpdate returned.
        /// </summary>
        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
            Close();
        }
        /// <summary>
        /// Unlike strBtnInsert_Click, closes even when the insert failed.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            Close();
        }

        /// <summary>
        /// Reloads the controls from the database, discarding unsaved edits.
        /// </summary>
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
        /// With no parent set the form stays open; otherwise the parent is told the dialog was
        /// cancelled before closing.
        /// </summary>
        public void frmClose()
        {
            if (_formParent != null)
            {
                _formParent.setCancel(true);
                Close();
            }
        }


        //evento de teclado
        private void frmSeguimientoDocumentos_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled, so these keys reach the form before the focused control.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    frmClose();
                    break;
                // Runs an insert in any mode, then clears the parent's cancel flag and keeps the
                // dialog open.
                case Keys.Insert:
                    e.Handled = true;
                    frmInsert();
                    _formParent.setCancel(false);
                    break;
                // Outside Delete mode the key is not marked handled, so it still deletes text in
                // the focused box.
                case Keys.Delete:
                    if (_modo != CRUD.Delete) break;
                    frmDelete();
                    e.Handled = true;
                    break;
                // Not marked handled, so the focused control also receives F6.
                case Keys.F6:
                    frmSelectArchivo();
                    break;
                case Keys.F11:
                    e.Handled = true;
                    frmEnter();
                    break;
                // Saves the current record as an update in any mode and leaves the dialog open.
                case Keys.Return:
                    e.Handled = true;
                    frmUpdate();
                    break;
            }
        }

        /// <summary>
        /// A new dialog is built on every call; openFileDialog1 is not used here.
        /// </summary>
        private void frmSelectArchivo()
        {
            OpenFileDialog fileDlg = new System.Windows.Forms.OpenFileDialog();
            fileDlg.Title = "Selecciones el archivo a adjuntar.";
            fileDlg.Filter = "PDF Archivos|*.pdf|Words Archivos|*.docx|Excel Archivos|*.xlsx|JPEG Archivos|*.jpeg|GIF Archivos|*.gif|Todos los Archivos|*.*";

            fileDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            if (fileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string fileName = fileDlg.FileName;

                FileInfo infoArchivo = new FileInfo(fileName);
                long tamanioArchivo = infoArchivo.Length;

                // Equal size is allowed: with a maximum of 1000 bytes a 1000-byte file passes and
                // a 1001-byte file is rejected.
                if (ParametrosDA.Parametro.MaxSizeAdjuntos < tamanioArchivo)
                {
                    System.Windows.Forms.MessageBox.Show("No se permite adjuntar archivos mayores a  " + HelperVistas.FormatBytes(ParametrosDA.Parametro.MaxSizeAdjuntos),
                    "Documentos", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    txtFullPath.Text = "";
                }
                else
                {
                    // Picking C:\docs\acta.pdf shows acta.pdf in the text box and keeps the full
                    // path in _FilePath.
                    txtFullPath.Text = Path.GetFileName(fileName);
                    _FilePath = fileName;
                }

            }
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        /// <summary>
        /// Closes only when frmUpdate did not return -1.
        /// </summary>
        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            if (frmUpdate() != -1) Close();
        }



        private void strBtnSelect_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F11 path: Insert and Update close through frmClose only when the save returned 0 or
        /// more, and frmClose then sends setCancel(true) after the save already sent false.
        /// </summary>
        public void frmEnter()
        {
            switch (_modo)
            {
                case CRUD.Insert:
                    if (frmInsert() >= 0)
                    {
                        frmClose();
                    }
                    break;
                case CRUD.Update:
                    if (frmUpdate() >= 0)
                    {
                        frmClose();
                    }
                    break;

                case CRUD.Delete:

                    frmDelete();
                    frmClose();
                    break;
                // Select also inserts a new record, but closes directly and leaves the parent's
                // flag at false.
                case CRUD.Select:

                    if (frmInsert() >= 0)
                    {
                        Close();
                        _formParent.setCancel(false);
                    }

                    break;
            }
        }
        #endregion

        private void txtFullPath_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void txtDescripcion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shows or clears an error icon only; e.Cancel is never set, so focus can leave the
            // box and saving goes ahead with an empty description.
            if (String.IsNullOrEmpty(txtDescripcion.Text))
            {
                errorProvider1.SetError(txtDescripcion, "Error");
            }
            else
            {
                errorProvider1.SetError(txtDescripcion, "");
            }

        }

        private void txtFullPath_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            frmSelectArchivo();

        }

        private void txtReferencia_TextChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
        }
 

    

        public int frmUpdate()
        {
            try
            {
                // Reuses the record fetched in Load so fields not shown in the form keep their
                // stored values; a new object is made only when none was found.
                if (_SeguimientoDocumentos == null)
                {
                    _SeguimientoDocumentos = new SeguimientoDocumentos();
                }

                _SeguimientoDocumentos.Nombre = txtFullPath.Text;
                _SeguimientoDocumentos.Referencia = txtReferencia.Text;
                // Parses the picker's displayed text, so only what the picker shows is carried
                // into the record.
                _SeguimientoDocumentos.FechaOriginal = Convert.ToDateTime(dtpFechaOriginal.Text);
                _SeguimientoDocumentos.FechaCopia = Convert.ToDateTime(dtpFechaCopia.Text);
                // Without a selected type the stored IdTipoDocumento is kept unchanged.
                if (cboIdTipoDocumento.SelectedItem != null)
                    _SeguimientoDocumentos.IdTipoDocumento = ((TiposDocumentos)cboIdTipoDocumento.SelectedItem).Id;
                _SeguimientoDocumentos.Descripcion = txtDescripcion.Text;

                
                SeguimientoDocumentosDA.SeguimientoDocumentosUpDate(_SeguimientoDocumentos);
                // Success returns 1. The catch returns -1, so callers that test >= 0 keep the
                // dialog open when the update failed.
                _formParent.setCancel(false);
                return 1;
            }
            catch (System.Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoDocumentos->frmUpdate() error:" + ex.Message);
                System.Windows.Forms.MessageBox.Show(ex.Message, "frmSeguimientoDocumentos->frmUpdate()");
                return -1;
            }
            finally
            {
                // Runs after both success and failure, so the parent always ends with cancel false
                // after an update.
                if ((_formParent != null))
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Opening with FileMode.Open fails for a missing file, a null or empty path, or a file
        /// another program holds with incompatible sharing; every failure shows the same message,
        /// is logged and returns false.
        /// </summary>
        public bool tienePermisos(string fullPath)
        {
            try
            {
                using (Stream stream = new FileStream(fullPath, FileMode.Open))
                {
                    //si llega aqui significa que salio todo bien, lo cierro y retorno true
                    stream.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("El documentos seleccionado no se puede adjuntar. Verifique si se encuentra abierto. ", "Seleccionar Documentos",
                                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                MyLog.getLog().Error("frmSeguimientoDocumentos->tienePermisos()" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns -1 when the source cannot be opened, the copy dialog is cancelled, or an
        /// exception is caught; otherwise returns what SeguimientoDocumentosInsert returns.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                int retorno = -1;

                // With no file picked _FilePath is null, so this check fails with its message and
                // the method returns -1.
                if (tienePermisos(_FilePath))
                {
                    // A local record shadows the field, so the record loaded in Load is left
                    // untouched.
                    SeguimientoDocumentos _SeguimientoDocumentos = new SeguimientoDocumentos();
                    _SeguimientoDocumentos.IdSeguimiento = _id;
                    _SeguimientoDocumentos.Nombre = txtFullPath.Text;
                    _SeguimientoDocumentos.Referencia = txtReferencia.Text;
                    _SeguimientoDocumentos.FechaOriginal = Convert.ToDateTime(dtpFechaOriginal.Text);
                    _SeguimientoDocumentos.FechaCopia = Convert.ToDateTime(dtpFechaCopia.Text);
                    // -1 is stored when no type is selected.
                    if (cboIdTipoDocumento.SelectedItem != null)
                        _SeguimientoDocumentos.IdTipoDocumento = ((TiposDocumentos)cboIdTipoDocumento.SelectedItem).Id;
                    else
                        _SeguimientoDocumentos.IdTipoDocumento = -1;
                    _SeguimientoDocumentos.Descripcion = txtDescripcion.Text;

                    //adjuntar
                    string origen = _FilePath;
                    if (origen.Trim().Length > 0)
                    {
                        //obtengo el path destino del directorio especificado en el parametro
                        string destino = UtilCarpetaArchivos.getFullPathDestino(origen, Cliente, NroCarpeta, Operacion);

                        // The copy dialog does the copying and hashing; the record keeps the
                        // destination path, not the user's original path.
                        frmCopiarDocumento dlgCopiar = new frmCopiarDocumento();
                        dlgCopiar.FullPathOrigen = origen;
                        dlgCopiar.FullPathDestino = destino;
                        dlgCopiar.ShowDialog(this);

                        // A cancelled copy inserts nothing and leaves retorno at -1.
                        if (!dlgCopiar.Cancel)
                        {
                            _SeguimientoDocumentos.FullPath = destino;
                            _SeguimientoDocumentos.md5 = dlgCopiar.Md5;
                            retorno = SeguimientoDocumentosDA.SeguimientoDocumentosInsert(_SeguimientoDocumentos);
                        }
                    }
                    else
                    {
                        retorno = SeguimientoDocumentosDA.SeguimientoDocumentosInsert(_SeguimientoDocumentos);
                    }
                }

                return retorno;

            }
            catch (System.Exception ex)
            {

                MyLog.getLog().Error("frmSeguimientoDocumentos->frmInsert() error:" + ex.Message);
                System.Windows.Forms.MessageBox.Show(ex.Message, "frmSeguimientoDocumentos->frmInsert");
                return -1;
            }
            finally
            {
                if ((_formParent != null))
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// A missing file only shows a message and throws nothing, so borrarArchivo still deletes
        /// the database row.
        /// </summary>
        private void DeleteFile(String fullPath)
        {
            if (System.IO.File.Exists(fullPath))
            {
                System.IO.File.Delete(fullPath);
            }
            else
            {
                MessageBox.Show("No se puedo acceder al pdf almacenado. ",
                                       "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Answering No leaves both file and row, though frmDelete has already copied the file to
        /// the trash folder.
        /// </summary>
        public void borrarArchivo(String FullPathBorrar)
        {


            String titulo = "¿Está seguro de que desea borrar este documento?, Se eliminará en forma definitiva. ";
            String caption = "Confirmar eliminación";

            // The file is deleted before the row, and the row is removed by _id, the parent id
            // from setFormParent.
            DialogResult result = MessageBox.Show(titulo, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                //Borrar archivo
                DeleteFile(FullPathBorrar);


                //Borrar en Base de datos
                SeguimientoDocumentosDA.SeguimientoDocumentosDeleteById(_id);

            }
        }

        /// <summary>
        /// Errors are logged and shown but not returned, so callers close the form regardless of
        /// the outcome.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                // A missing record makes doc null, and the next line throws into the catch block.
                SeguimientoDocumentos doc = SeguimientoDocumentosDA.SeguimientoDocumentosSelectById(_id);

                // The stored file must open for read/write before it is touched; a locked file
                // stops the delete with its own message.
                if (tienePermisos(doc.FullPath))
                {
                    //Copia a la papelera antes de eliminar
                    String destino = UtilCarpetaArchivos.getFullPathDestinoPapelera(doc.FullPath,Cliente, NroCarpeta, Operacion);

                    // The trash copy must finish without cancel before deletion is offered, so a
                    // file is only removed after a copy exists.
                    frmCopiarDocumento dlgCopiar = new frmCopiarDocumento();
                    dlgCopiar.FullPathOrigen = doc.FullPath;
                    dlgCopiar.FullPathDestino = destino;
                    dlgCopiar.ShowDialog(this);
                    if (!dlgCopiar.Cancel)
                    {
                        //Elimino el documento
                        borrarArchivo(doc.FullPath);
                    }
                }
                else
                {
                    MessageBox.Show("NO tiene permisos para borrar el archivo " + doc.Nombre,
                                  "Eliminar", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (System.Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoDocumentos->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoDocumentos->frmDelete()");
            }
            finally
            {
                if ((_formParent != null))
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Clearing the field first means a failed fetch leaves it null, and frmUpdate then builds
        /// a new record.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                _SeguimientoDocumentos = null;
                _SeguimientoDocumentos = SeguimientoDocumentosDA.SeguimientoDocumentosSelectById(_id);
                // When no record is found only _modo changes to Insert; the toolbar and titles set
                // earlier in Load are not rebuilt.
                if (_SeguimientoDocumentos != null)
                {
                    txtReferencia.Text = _SeguimientoDocumentos.Referencia;
                    dtpFechaOriginal.Value = _SeguimientoDocumentos.FechaOriginal;
                    dtpFechaCopia.Value = _SeguimientoDocumentos.FechaCopia;
                    TiposDocumentos tipo = TiposDocumentosDA.TiposDocumentosSelectById(_SeguimientoDocumentos.IdTipoDocumento);
                    // Matches the type's ToString text against the combo entries, which are
                    // TiposDocumentos objects shown by their ToString; no match or no type selects
                    // -1, leaving the combo empty.
                    cboIdTipoDocumento.SelectedIndex = tipo != null ? cboIdTipoDocumento.FindStringExact(tipo.ToString()) : -1;

                    // The full stored path goes to _FilePath while the text box gets only the file
                    // name, mirroring frmSelectArchivo.
                    _FilePath = _SeguimientoDocumentos.FullPath;
                    txtFullPath.Text = Path.GetFileName(_SeguimientoDocumentos.FullPath);

                    txtDescripcion.Text = _SeguimientoDocumentos.Descripcion;
                }
                else
                {
                    //si no enconro no hay nada que modificar, entonces Insert 
                    _modo = CRUD.Insert;
                }
            }
            catch (System.Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoDocumentos->frmLoad() error:" + ex.Message);
                System.Windows.Forms.MessageBox.Show(ex.Message, "frmSeguimientoDocumentos->frmLoad()");
            }
            finally
            {
                if ((_formParent != null))
                {
                    _formParent.setCancel(false);
                }
            }
        }

        public void frmLoadFrom()
        {
            System.Windows.Forms.MessageBox.Show("Implementar el load segun la clave foranea", "frmSeguimientoDocumentos->frmLoadFrom()");
        }

        /// <summary>
        /// A null list leaves the combo empty, so frmLoad cannot select a type.
        /// </summary>
        private void LoadCombos()
        {
            List<TiposDocumentos> tipos = TiposDocumentosDA.SelectAll();
            if (tipos != null)
            {
                // Items are appended without clearing the combo, so each Load call adds the whole
                // list again.
                foreach (TiposDocumentos tipo in tipos)
                {
                    cboIdTipoDocumento.Items.Add(tipo);
                }
            }
        }
        /// <summary>
        /// getTagFromSelectedRow
        /// 
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns>-1 error sino id</returns>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int tag;
                DataGridViewCell celda = dgv.CurrentCell;
                tag = Convert.ToInt32(dgv.Rows[celda.RowIndex].Tag);
                return tag;
            }
            return -1;
        }
    }
}
