/*
 * Edits one document record attached to an agent. On Load it fills the document-type combo, sets
 * the title texts and, depending on the CRUD mode passed to setParent, either takes the agent from
 * the parent's selected object (INSERT) or fills the fields from the parent's selected document
 * (UPDATE, DELETE). The ribbon Save and Delete items both go through frmEnter, which switches on
 * the same mode to call frmInsert, frmUpdate or frmDelete and closes the form when the call
 * succeeds. An insert with an attached file first builds a relative destination path under the
 * configured documents root. It then copies the file through a copy dialog that reports an Md5,
 * and only then stores the record. The parent's cancel flag is the shared result signal, so
 * setParent must run before the form is shown, because Load reads both _parent and _paramMode.
 */
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Alpha.Generica.Dao.DTO;
using Alpha.Util.Crud;
using Alpha.BO.Seguimiento;
using Alpha.Util.Log;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Alpha.AgentesRoles.Frm
{
    public partial class frmAgentesDocumentos : Form, IParameters
    {

        /// <summary>
        /// Assigned only in Load for INSERT mode, from the parent's selected object; frmInsert
        /// reads its Generadorid for the record and its Documento_Numero for the agent's folder
        /// name.
        /// </summary>
        private Alpha.Generica.Dao.Agentes _Agente = null;
        /// <summary>
        /// Full path of the file picked in frmSelectArchivo, while the text box shows only the file
        /// name; frmInsert treats null or blank as a record without an attachment.
        /// </summary>
        private string _FilePath = null;
        public string NroCarpeta { get { return _NroCarpeta; } set { _NroCarpeta = value; } }
        private string _NroCarpeta = null;


        public string Operacion = "";
        public string Cliente = "";


        #region Variables para Patron Command

        /// <summary>
        /// Referencia a la pantalla padre
        /// </summary>
        private IParameters _parent = null;

        /// <summary>
        /// Objeto con parametros
        /// </summary>
        private Parameters _param = null;

        /// <summary>
        /// Backing state for the IParameters contract, read through isCancel and written through
        /// cancel by whoever holds this form as its parent.
        /// </summary>
        private bool _isCancel;

        /// <summary>
        /// Variable que guarda el TAG del registro seleccionado 
        /// </summary>
        private object _selectedObject = null;

        /// <summary>
        /// Set by setParent; it decides the Load path, the title texts in setTitulo and which
        /// operation frmEnter runs.
        /// </summary>
        private Alpha.Util.Crud.CRUD _paramMode;

        #endregion

        #region Setter/Gerter del Patron Command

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
        /// Must be called before the form loads. The parent supplies the selected object (an
        /// Agentes for INSERT, an AgentesDocumentos for UPDATE and DELETE) and receives the cancel
        /// flag after each operation.
        /// </summary>
        public void setParent(IParameters parent, Alpha.Util.Crud.CRUD paramMode)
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
        #endregion

        public frmAgentesDocumentos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Permite verificar si existe una opcion en los botones de un formulario
        /// </summary>
        /// <param name="_toolbar"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            // True only when every bit of value is also set in _toolbar; for example, with flag
            // values 6 and 2, 6 & 2 = 2 gives true, but 6 & 3 = 2 differs from 3 and gives false.
            return ((_toolbar & value) == value);

        }

        /// <summary>
        /// Metodo que establece el titulo del formulario según el tipo de formulario
        /// </summary>
        private void setTitulo()
        {
            // The base text is reset first, so repeated calls do not keep appending shortcuts; a
            // mode outside the four cases keeps the designer's placeholder title.
            lblShort.Text = "[ESC] Salir ";

            switch (_paramMode)
            {
                case CRUD.INSERT_AND_UPDATE:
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

        /// <summary>
        /// Metodo que modifica la IU en modo eliminación
        /// </summary>
        public void PrepararPantallaEliminacion()
        {
            // Delete needs no new file, so the file label, box and picker button are hidden; only
            // Delete and the list item stay usable.
            btiEliminar.Enabled = true;
            btiGuardar.Enabled = false;
            btiGuardarSalir.Enabled = false;
            btiLista.Enabled = true;
            lblFullPath.Enabled = false;
            lblFullPath.Visible = false;
            txtFullPath.Enabled = false;
            txtFullPath.Visible = false;

            btnSelect.Enabled = false;
            btnSelect.Visible = false; ;
        }

        /// <summary>
        /// Metodo que modifica la IU en modo visualización
        /// </summary>
        public void PrepararPantallaVisualizacion()
        {
            // Only the list item is enabled; the file controls keep whatever state they already
            // had.
            btiEliminar.Enabled = false;
            btiGuardar.Enabled = false;
            btiGuardarSalir.Enabled = false;
            btiLista.Enabled = true;
        }

        /// <summary>
        /// Método que modifica la IU en modo edición
        /// </summary>
        public void PrepararPantallaEdicion()
        {
            // frmUpdate never reads _FilePath, so the file picker is hidden and an update cannot
            // replace the stored file.
            btiEliminar.Enabled = false;
            btiGuardar.Enabled = true;
            btiGuardarSalir.Enabled = true;
            btiLista.Enabled = true;
            lblFullPath.Enabled = false;
            lblFullPath.Visible = false;
            txtFullPath.Enabled = false;
            txtFullPath.Visible = false;
            btnSelect.Enabled = false;
            btnSelect.Visible = false;
        }

        /// <summary>
        /// Metodo que modifica la IU en modo Nuevo Registro
        /// </summary>
        public void PrepararPantallaNuevoRegistro()
        {
            // Leaves the file picker visible so a file can be attached; Delete stays disabled as
            // in the designer.
            btiEliminar.Enabled = false;
            btiGuardar.Enabled = true;
            btiGuardarSalir.Enabled = true;
            btiLista.Enabled = true;
        }

        #region Eventos Componentes Graficos

        /// <summary>
        /// The combos must be filled before frmLoad, because frmLoad selects the type by matching
        /// its display text among the combo items.
        /// </summary>
        private void frmSeguimientoDocumentos_Load(object sender, EventArgs e)
        {
            //Cargar los combos
            LoadCombos();

            //Cargo Focus en los controles
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);

            //Le pongo Titulo al formulario
            setTitulo();

            //-------------------------------------------------------------
            //Ocultos los Botone para que funciones los botones del strip
            btnInsert.Visible = false;
            // These hidden buttons duplicate the ribbon actions; the ribbon items are the path the
            // user actually gets.
            btnDelete.Visible = false;
            btnUpdate.Visible = false;

            // A mode other than these four skips loading, so the ribbon keeps its designer state
            // with Save and Delete disabled.
            switch (_paramMode)
            {
                case CRUD.INSERT_AND_UPDATE:
                    frmLoadFrom();
                    break;
                case CRUD.INSERT:
                    // In INSERT mode the parent's selected object must be an Agentes; any other
                    // non-null type throws InvalidCastException here, during Load.
                    _Agente = (Alpha.Generica.Dao.Agentes)_parent.getSelectedObject();
                    PrepararPantallaNuevoRegistro();
                    break;
                case CRUD.UPDATE:
                    frmLoad();
                    PrepararPantallaEdicion();
                    break;
                case CRUD.DELETE:
                    frmLoad();
                    PrepararPantallaEliminacion();
                    break;
            }
        }

        /// <summary>
        /// Agregar un nuevo detalle de documento y adjunta un archivo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            // frmInsert returns -1 when the file cannot be opened, the copy dialog is cancelled or
            // an exception is caught, so in those cases the form stays open for another attempt.
            decimal idDocs;
            if ((idDocs = frmInsert()) != decimal.MinusOne)
                Close();
        }

        /// <summary>
        /// Borra un Documento 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            // frmDelete reports its own errors and returns nothing, so the form closes whether or
            // not the row was removed.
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
            // Unlike frmEnter, this closes regardless of the value frmInsert returns.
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
        /// Tells the parent the edit was cancelled before closing; with no parent set, the form
        /// stays open.
        /// </summary>
        public void frmClose()
        {
            if (_parent != null)
            {
                _parent.cancel(true);
                Close();
            }
        }




        #endregion


        private void frmSeguimientoDocumentos_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Picks the file to attach; the chosen path is kept only when the file passes the size
        /// limit.
        /// </summary>
        private void frmSelectArchivo()
        {
            // Busco archivo a adjuntar
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Selecciones el archivo a adjuntar.";
            // Pairs of label and pattern; the last pair lets any file through.
            dlg.Filter = "PDF Archivos|*.pdf|Words Archivos|*.docx|Excel Archivos|*.xlsx|JPEG Archivos|*.jpeg|GIF Archivos|*.gif|Todos los Archivos|*.*";
            dlg.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string path = dlg.FileName;

                // FileInfo.Length is in bytes, so MaxSizeAdjuntos is compared as a byte count.
                System.IO.FileInfo info = new System.IO.FileInfo(path);
                long fileSize = info.Length;


                // For example, with a limit of 5,000,000, a 6,000,000-byte file clears the box,
                // while a file of exactly 5,000,000 bytes is accepted because the test is strictly
                // "limit < size". A rejected pick does not change _FilePath.
                if (Alpha.DAO.Seguimiento.ParametrosDA.Parametro.MaxSizeAdjuntos < fileSize)
                {
                    txtFullPath.Text = "";
                }
                else
                {
                    // Only the bare file name is shown to the user; frmInsert copies from the full
                    // path in _FilePath.
                    txtFullPath.Text = System.IO.Path.GetFileName(path);
                    _FilePath = path;
                }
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

        private void txtFullPath_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// This only shows or clears the error icon; it does not set e.Cancel, so focus can still
        /// leave, and neither frmInsert nor frmUpdate checks the icon.
        /// </summary>
        private void txtDescripcion_Validating(object sender, CancelEventArgs e)
        {
            if (String.IsNullOrEmpty(txtDescripcion.Text))
                errorProvider1.SetError(txtDescripcion, "Error");
            else
                errorProvider1.SetError(txtDescripcion, "");
        }

        private void txtFullPath_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            frmSelectArchivo();
        }

        private void btiGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmEnter();
        }

        /// <summary>
        /// Runs the action for the current mode and closes only on success: INSERT needs a
        /// non-negative id, UPDATE needs 0, and DELETE always closes.
        /// </summary>
        public void frmEnter()
        {
            switch (_paramMode)
            {
                case CRUD.INSERT:
                    // Any non-negative id counts as inserted; the failure value is -1.
                    if (frmInsert() >= 0)
                    {
                        Close();
                    }
                    break;
                case CRUD.UPDATE:
                    // frmUpdate returns 0 on success and 1 after a caught exception.
                    if (frmUpdate() == 0)
                    {
                        Close();
                    }
                    break;
                case CRUD.DELETE:
                    frmDelete();
                    Close();
                    break;
                case CRUD.INSERT_AND_UPDATE:

                    // This mode also inserts, and it reads _Agente in the same way as INSERT.
                    if (frmInsert() >= 0)
                    {
                        Close();
                        _parent.cancel(false);
                    }

                    break;
            }

        }

        /// <summary>
        /// Goes through frmEnter, so the action taken follows _paramMode; the item is enabled only
        /// by PrepararPantallaEliminacion.
        /// </summary>
        private void btiEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmEnter();
        }

        private void briCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmClose();

        }


        /// <summary>
        /// The list item and the close item both cancel and close without saving.
        /// </summary>
        private void btiLista_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmClose();
        }

        public int frmUpdate()
        {
            try
            {

                // The parent's selected object is changed in place and then passed to update; if
                // it is not an AgentesDocumentos, updateDocs is null, the next line throws, and
                // the catch returns 1.
                Alpha.Generica.Dao.DTO.AgentesDocumentos updateDocs = _parent.getSelectedObject() as Alpha.Generica.Dao.DTO.AgentesDocumentos;

                updateDocs.Referencia = txtReferencia.Text;
                // The dates are read from the pickers' displayed text rather than Value and parsed
                // with the current culture.
                updateDocs.FechaOriginal = Convert.ToDateTime(dtpFechaOriginal.Text);
                updateDocs.FechaCopia = Convert.ToDateTime(dtpFechaCopia.Text);

                // With no type selected, the record keeps the type it already had.
                if (cboIdTipoDocumento.SelectedItem != null)
                {
                    updateDocs.IdTipoDocumento = ((TiposDocumentos)cboIdTipoDocumento.SelectedItem).Id;
                }

                updateDocs.Descripcion = txtDescripcion.Text;

                Alpha.Generica.Dao.SqlGenericaFactoryDA.getAgentesDocumentosDA().update(updateDocs);

                return 0;

            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoDocumentos->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoDocumentos->frmUpdate()");
                return 1;
            }
            finally
            {
                // This runs on failure as well, so the parent always receives cancel(false) after
                // an update attempt.
                if (_parent != null)
                    _parent.cancel(false);
            }
        }


        /// <summary>
        /// Checks that the file can be opened before copying. FileStream(path, FileMode.Open) asks
        /// for read and write access, so a read-only file or one held open by another program fails
        /// here with a message and false.
        /// </summary>
        public bool tienePermisos(string fullPath)
        {
            try
            {
                using (System.IO.Stream st = new System.IO.FileStream(fullPath, System.IO.FileMode.Open)) { st.Close(); }
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("El documentos seleccionado no se puede adjuntar. Verifique si se encuentra abierto. ", "Seleccionar Documentos",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                MyLog.getLog().Error("frmSeguimientoDocumentos->tienePermisos()" + ex.ToString());
                return false;
            }

        }

        /// <summary>
        /// Removes every character that is invalid in file names or paths, and every hyphen; for
        /// example, "20-1234-5" becomes "2012345". A null argument throws at the first Replace.
        /// </summary>
        public static string cleanFolderNameInvalidChar(string nameFolder)
        {
            String _invalid = new String(System.IO.Path.GetInvalidFileNameChars()) + new String(System.IO.Path.GetInvalidPathChars());

            foreach (char _invalidChar in _invalid)
            {
                nameFolder = nameFolder.Replace(_invalidChar.ToString(), "");
            }
            nameFolder = nameFolder.Replace("-", "");
            return nameFolder;
        }

        public decimal frmInsert()
        {

            try
            {
                // Stays -1 unless a database insert runs, so a failed file check or a cancelled
                // copy both report -1.
                decimal newId = decimal.MinusOne;
                //Verificar que el archivo seleccionado se pueda leer
                if (String.IsNullOrEmpty(_FilePath) || tienePermisos(_FilePath))
                {
                   

                    //Creo el objeto para guardar
                    Alpha.Generica.Dao.DTO.AgentesDocumentos newDocs = new Generica.Dao.DTO.AgentesDocumentos();

                    newDocs.IdAgente = _Agente.Generadorid;
                    newDocs.Referencia = txtReferencia.Text;
                    newDocs.FechaOriginal = Convert.ToDateTime(dtpFechaOriginal.Text);
                    newDocs.FechaCopia = Convert.ToDateTime(dtpFechaCopia.Text);

                    if (cboIdTipoDocumento.SelectedItem != null)
                    {
                        newDocs.IdTipoDocumento = ((TiposDocumentos)cboIdTipoDocumento.SelectedItem).Id;
                    }
                    else
                    {
                        // -1 stands for "no type selected" in the stored record.
                        newDocs.IdTipoDocumento = -1;
                    }

                    newDocs.Descripcion = txtDescripcion.Text;



                    string fullPathOrigen = _FilePath ?? "";

                    // A path that is only whitespace is treated as no attachment, and the record
                    // is inserted without file data.
                    if (fullPathOrigen.Trim().Length > 0)
                    {
                        //Obtengo datos

                        var descriptionDocument = txtDescripcion.Text;
                        // The agent's folder name comes from Documento_Numero with its invalid
                        // characters and hyphens removed.
                        var cuitAgente = cleanFolderNameInvalidChar(_Agente.Documento_Numero);

                        string pathLocal = Alpha.DAO.Seguimiento.ParametrosDA.Parametro.PathDocumentos;

                        //El path Destino si o si debe ser relativo
                        string filePathDestino = getFullPathDestino(pathLocal, fullPathOrigen, cuitAgente);
                        // getFullPathDestino returns null when the source file no longer exists;
                        // Path.Combine then throws ArgumentNullException, which the catch turns
                        // into -1.
                        string fullPathDestino = System.IO.Path.Combine(pathLocal, filePathDestino);

                        //Ir a buscar al archivo y copiarlo al destino
                        Alpha.Seguimiento.frmCopiarDocumento cp = new Alpha.Seguimiento.frmCopiarDocumento();
                        cp.FullPathOrigen = fullPathOrigen;
                        cp.FullPathDestino = fullPathDestino;
                        // The copy dialog copies the file and computes the Md5; closing it with
                        // Cancel skips the insert and leaves newId at -1.
                        cp.ShowDialog(this);
                        if (!cp.Cancel)
                        {

                            // The root and the relative path are stored separately; Nombre keeps
                            // the original file name, while Path may carry a numeric suffix added
                            // to avoid a name clash.
                            newDocs.RootPath = pathLocal;
                            newDocs.Nombre = System.IO.Path.GetFileName(fullPathOrigen);
                            newDocs.Path = filePathDestino;
                            newDocs.Md5 = cp.Md5;

                            newId = Alpha.Generica.Dao.SqlGenericaFactoryDA.getAgentesDocumentosDA().insert(newDocs);
                        }
                    }
                    else
                        newId = Alpha.Generica.Dao.SqlGenericaFactoryDA.getAgentesDocumentosDA().insert(newDocs);



                }
                return newId;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoDocumentos->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoDocumentos->frmInsert");
                return decimal.MinusOne;
            }
            finally
            {
                // Runs after success, failure and cancellation alike, so the parent always
                // receives cancel(false).
                if (_parent != null)
                    _parent.cancel(false);
            }


        }


        /// <summary>
        /// Returns only a file name that is free in the target folder. For example, if a.pdf and
        /// a_2.pdf both exist, the loop checks a_2.pdf and then a_3.pdf and returns "a_3.pdf"; the
        /// counter starts at 1 and is raised before each try, so the first suffix is _2. The file
        /// is not reserved by this check.
        /// </summary>
        private string getNewFileName(string fullPathDestino)
        {

            string newPath = fullPathDestino;
            string fileName = System.IO.Path.GetFileNameWithoutExtension(newPath);
            string pathName = System.IO.Path.GetDirectoryName(newPath);
            string strFileName = System.IO.Path.GetFileName(newPath);

            int cont = 1;
            while (System.IO.File.Exists(newPath))
            {
                cont++;
                strFileName = fileName + "_" + cont.ToString() + System.IO.Path.GetExtension(newPath);
                newPath = pathName + "\\" + strFileName;
            }

            return strFileName;
        }

        /// <summary>
        /// Creates the folders documents root, then Agentes, then the agent's folder, as needed,
        /// and returns the relative path below the configured PathDocumentos. For example, source
        /// D:\in\factura.pdf with folder 20123, where factura.pdf already exists, gives
        /// "Agentes\20123\factura_2.pdf". It returns null when the source file does not exist.
        /// </summary>
        private string getFullPathDestino(string rootPaht, string fullPathOrigen, string cuitAgente)
        {

            if (System.IO.File.Exists(fullPathOrigen))
            {

                string folderDestino = Alpha.DAO.Seguimiento.ParametrosDA.Parametro.PathDocumentos;

                string folderPadres = "";

                //Creo carpeta contenedora de Todos los documentos
                if (!System.IO.Directory.Exists(folderDestino))
                    System.IO.Directory.CreateDirectory(folderDestino);

                // Creo Carpeta de contenedora de los agentes
                folderDestino = System.IO.Path.Combine(folderDestino, "Agentes");
                folderPadres = "Agentes";

                if (!System.IO.Directory.Exists(folderDestino))
                    System.IO.Directory.CreateDirectory(folderDestino);


                // Creo Carpeta del Agente
                folderDestino = System.IO.Path.Combine(folderDestino, cuitAgente);
                folderPadres = System.IO.Path.Combine(folderPadres, cuitAgente);

                if (!System.IO.Directory.Exists(folderDestino))
                    System.IO.Directory.CreateDirectory(folderDestino);


                string fullPathDestino = System.IO.Path.Combine(folderDestino, System.IO.Path.GetFileName(fullPathOrigen));
                string fileNameDestino = getNewFileName(fullPathDestino);
                folderPadres = System.IO.Path.Combine(folderPadres, fileNameDestino);

                return folderPadres;

            }
            return null;
        }

        /// <summary>
        /// Deletes by the GeneradorId of the parent's selected document; a null or mistyped
        /// selection throws inside the try and is only logged and shown.
        /// </summary>
        public void frmDelete()
        {

            try
            {
                Alpha.Generica.Dao.DTO.AgentesDocumentos deleteDocs = _parent.getSelectedObject() as Alpha.Generica.Dao.DTO.AgentesDocumentos;
                Alpha.Generica.Dao.SqlGenericaFactoryDA.getAgentesDocumentosDA().deleteById(deleteDocs.GeneradorId);

            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoDocumentos->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoDocumentos->frmDelete()");
            }
            finally
            {
                if (_parent != null)
                    _parent.cancel(false);
            }

        }

        public void frmLoad()
        {
            try
            {
                // If the selected object is not an AgentesDocumentos, the fields keep their
                // defaults.
                Alpha.Generica.Dao.DTO.AgentesDocumentos loadDocs = _parent.getSelectedObject() as Alpha.Generica.Dao.DTO.AgentesDocumentos;
                if (loadDocs != null)
                {
                    txtReferencia.Text = loadDocs.Referencia;
                    // Setting a picker's Value throws ArgumentOutOfRangeException when the date is
                    // outside its MinDate and MaxDate range; the catch then stops the remaining
                    // fields from being filled.
                    dtpFechaOriginal.Value = loadDocs.FechaOriginal;
                    dtpFechaCopia.Value = loadDocs.FechaCopia;

                    TiposDocumentos tipoDoc = TiposDocumentosDA.TiposDocumentosSelectById(loadDocs.IdTipoDocumento);
                    // The type is matched by its ToString text; with no exact match
                    // FindStringExact returns -1, which leaves the combo without a selection.
                    cboIdTipoDocumento.SelectedIndex = cboIdTipoDocumento.FindStringExact(tipoDoc.ToString());

                    txtDescripcion.Text = loadDocs.Descripcion;
                }

            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoDocumentos->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoDocumentos->frmLoad()");
            }
            finally
            {
                // The parent is left marked as cancelled after loading; a later successful save
                // sets the flag back to false.
                if (_parent != null)
                    _parent.cancel(true);
            }

        }

        public void frmLoadFrom()
        {
            MessageBox.Show("Implementar el load segun la clave foranea", "frmSeguimientoDocumentos->frmLoadFrom()");
        }

        #region Métodos auxiliares


        /// <summary>
        /// The combo holds the TiposDocumentos objects and shows their ToString text; a null list
        /// leaves the combo empty, and each call appends the items again.
        /// </summary>
        private void LoadCombos()
        {
            List<TiposDocumentos> lstTypeDoc = TiposDocumentosDA.SelectAll();
            if (lstTypeDoc != null)
            {
                foreach (TiposDocumentos docs in lstTypeDoc)
                {
                    cboIdTipoDocumento.Items.Add(docs);
                }
            }
        }

        /// <summary>
        /// OJO Levanta numeros negativos
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            // Returns -1 for an empty grid. An empty Tag converts to 0, and if rows exist but
            // there is no current cell, CurrentCell is null and the RowIndex access throws.
            if (dgv.RowCount > 0)
            {
                int nroCarpeta;
                DataGridViewCell cell = dgv.CurrentCell;
                nroCarpeta = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
                return nroCarpeta;
            }
            else
                return -1;
        }
        #endregion
    }
}
