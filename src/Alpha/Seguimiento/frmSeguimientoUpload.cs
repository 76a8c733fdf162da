/*
 * Lets the user pick a PDF, send it to the server and see the history of files sent so far. On
 * load, the grid is filled with every SeguimientoUploadFile record. Selecting a file, by button or
 * F6, checks its size and name and stores its path in _FilePath. Sending posts that path through
 * HttpPost.SendPdf, records the upload only when the reply is exactly "ok", and then reloads the
 * grid. The ICRUD members report back to a parent form through setCancel and use the mode and id
 * that setFormParent took from that parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;
using DevExpress.XtraEditors;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Util.Log;
using Alpha.Util.Crud;
using Alpha.Util;
using Alpha.Seguimiento.Class;

namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoUpload : Form, ICRUD
    {
        private int _id;
        private ICRUD _formParent;
        private CRUD _modo;

        private SeguimientoDocumentos _SeguimientoDocumentos = new SeguimientoDocumentos();
        private string _FilePath = null;
        private string _NroCarpeta = null;


        public string NroCarpeta
        {
            get { return _NroCarpeta; }
            set { _NroCarpeta = value; }
        }

        public string Operacion = "";
        public string Cliente = "";

        /// <summary>
        /// Stores a return value that the parent can read back through getRet.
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
        /// Must run before frmDelete, because _id comes from the parent's getID here. Without this
        /// call, _id keeps its default of 0 and _formParent stays null, so the parent notifications
        /// are skipped.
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

        /// <summary>
        /// Returns the index set through setIndex, or -1 if setIndex was never called, not the _id
        /// taken from the parent.
        /// </summary>
        public int getID()
        {
            return _index;
        }

        public int getID2()
        {
            return _index2;
        }


        private bool _cancel = false;
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;

        public frmSeguimientoUpload()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Flag test that is true only when every bit of value is set in _toolbar. For example,
        /// with INSERT|EXIT, asking for INSERT gives (INSERT|EXIT) &amp; INSERT == INSERT, which is
        /// true.
        /// </summary>
        private bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            return (_toolbar & value) == value;
        }

        private void RemoveItemToolBar(string nameItem)
        {
        }

        /// <summary>
        /// Checks each toolbar flag on its own and passes the matching item name for every flag
        /// that is set, so one combined mask can name many items.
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
            if (isToolBar(_toolbar, eToolBar.SAVE))
            {
                RemoveItemToolBar("strBtnSave");
            }
            if (isToolBar(_toolbar, eToolBar.REFRESH))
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

            if (isToolBar(_toolbar, eToolBar.EDIT_SCHEDULE))
            {
                RemoveItemToolBar("strBtnEditSchedule");
            }

            if (isToolBar(_toolbar, eToolBar.DELETE_SCHEDULE))
            {
                RemoveItemToolBar("strBtnDeleteSchedule");
            }

            if (isToolBar(_toolbar, eToolBar.ADD_SCHEDULE))
            {
                RemoveItemToolBar("strBtnAddSchedule");
            }
        }

        /// <summary>
        /// Keeps only the current mode's action and EXIT. For CRUD.INSERT the mask is ALL &amp;
        /// ~(INSERT | EXIT), so every other flag is passed for removal. A mode not listed removes
        /// nothing.
        /// </summary>
        protected void enableToolbar(ToolStrip toolStripBar)
        {

            switch (_modo)
            {
                case CRUD.INSERT:
                    RemoveItemToolBar(eToolBar.ALL & ~(eToolBar.INSERT | eToolBar.EXIT));
                    break;
                case CRUD.DELETE:
                    RemoveItemToolBar(eToolBar.ALL & ~(eToolBar.DELETE | eToolBar.EXIT));
                    break;
                case CRUD.OPEN:
                    RemoveItemToolBar(eToolBar.ALL & ~(eToolBar.SELECT | eToolBar.EXIT));
                    break;
                case CRUD.UPDATE:
                    RemoveItemToolBar(eToolBar.ALL & ~(eToolBar.UPDATE | eToolBar.EXIT));
                    break;
            }
        }

        private void frmSeguimientoDocumentos_Load(object sender, EventArgs e)
        {
            formPresentacion fp = new formPresentacion();

            // Row add and delete are allowed at the view level, but Editable is false, so cells
            // cannot be typed into. The find panel stays visible for searching the history.
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsView.ShowAutoFilterRow = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ColumnAutoWidth = true;


            // Loads the whole upload history and binds the list directly as the grid's data
            // source.
            List<SeguimientoUploadFile> SeguimietoUpload = SqlFactoryDA.getSeguimientoUploadFileDA().selectAll();
            
            gridControl1.DataSource = SeguimietoUpload;
        }

        private void strBtnInsert_Click(object sender, EventArgs e)
        {

            // Closes only when frmInsert returns something other than -1.
            if (frmInsert() != -1) this.Close();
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
        /// Marks the parent as cancelled and closes the form. When no parent is set, it does
        /// nothing at all, so Escape then leaves the form open.
        /// </summary>
        public void frmClose()
        {
            if (_formParent != null)
            {
                _formParent.setCancel(true);
                this.Close();
            }
        }

        /// <summary>
        /// These keys reach the form before its child controls.
        /// </summary>
        private void frmSeguimientoDocumentos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    frmClose();
                    break;

                case Keys.Insert:
                    e.Handled = true;
                    frmInsert();
                    // Tells the parent, when one is set, that the action was not cancelled.
                    if (_formParent != null)
                    {
                        _formParent.setCancel(false);
                    }
                    break;

                case Keys.Delete:
                    // Lets Delete edit the comment box instead of running frmDelete while that box
                    // has focus. This case sets Handled only after frmDelete.
                    if (txtComentario.ContainsFocus) break;
                    frmDelete();
                    e.Handled = true;
                    break;

                // F6 does not set Handled, so the key still goes on to the focused control after
                // the dialog.
                case Keys.F6:
                    frmSelectArchivo();
                    break;
                case Keys.F11:
                    e.Handled = true;
                    frmEnter();
                    break;

                case Keys.Return:
                    e.Handled = true;
                    frmUpdate();
                    break;
            }
        }

        /// <summary>
        /// Picks a PDF from the desktop by default. A file larger than MaxSizeAdjuntos is rejected
        /// and the path box cleared; a file of exactly that size is accepted. Then the name without
        /// its extension must pass Validation.isValidDestinacion.
        /// </summary>
        private void frmSelectArchivo()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "Selecciones el archivo a adjuntar.";
            dialog.Filter = "PDF Archivos|*.pdf";

            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string FilePath = dialog.FileName;
                FileInfo Fi = new FileInfo(FilePath);
                long Size = Fi.Length;
                
                // Compares the byte size from FileInfo with the configured limit, which the
                // message also shows formatted through HelperVistas.FormatBytes.
                if (ParametrosDA.Parametro.MaxSizeAdjuntos < Size)
                {
                    MessageBox.Show("No se permite adjuntar archivos mayores a  " +
                                  HelperVistas.FormatBytes(ParametrosDA.Parametro.MaxSizeAdjuntos),
                                  "Documentos", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    txtFullPath.Text = "";
                }
                else
                {
                    string nameFile = Path.GetFileNameWithoutExtension(FilePath);
                    if (!Validation.isValidDestinacion(nameFile))
                    {
                        MessageBox.Show("El nombre del documento deber ser una codigo de detinaicon valido"
                                 , "Documentos"
                                 , MessageBoxButtons.OK
                                 , MessageBoxIcon.Error
                                 , MessageBoxDefaultButton.Button1);
                        // Returns without clearing txtFullPath or _FilePath, so any earlier valid
                        // selection stays ready to send.
                        return;
                    }

                    txtFullPath.Text = FilePath;
                    // _FilePath, not the text box, is what cmdEnviar_Click sends.
                    _FilePath        = FilePath;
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
            this.Close();
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Dispatches the F11 action by the mode from setFormParent. INSERT, UPDATE and OPEN close
        /// only when the call returns a value of zero or more. DELETE always deletes and then calls
        /// frmClose.
        /// </summary>
        public void frmEnter()
        {
            switch (_modo)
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

                case CRUD.OPEN:
                    if (frmInsert() >= 0)
                    {
                        this.Close();
                        // Runs after Close and calls _formParent without a null check, so it
                        // relies on setFormParent having been called.
                        _formParent.setCancel(false);
                    }
                    break;

            }
        }

        private void txtFullPath_Validating(object sender, CancelEventArgs e)
        {

        }

        private void txtDescripcion_Validating(object sender, CancelEventArgs e)
        {

        }

        private void txtFullPath_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            frmSelectArchivo();
        }

        /// <summary>
        /// Sends the selected file and records it. The name without extension serves as both the
        /// multipart file name and the stored FileName.
        /// </summary>
        private void cmdEnviar_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_FilePath))
            {
                string filename = Path.GetFileNameWithoutExtension(_FilePath);
                string res=HttpPost.SendPdf(_FilePath,filename);

                // Only the exact, case-sensitive reply "ok" counts as success. Any other body or
                // exception text is shown to the user as the failure reason.
                if (res == "ok")
                {
                   SeguimientoUploadFile upload=new SeguimientoUploadFile();
                   upload.FileName = filename;
                   // Group and user come from the current user object, and Fecha is the local
                   // machine time, not the server clock.
                   upload.GrupoId = Generica.Dao.Factory.getUsuarios().Grupoid;
                   upload.UsuarioId =Generica.Dao.Factory.getUsuarios().Usuarioid;
                   upload.Fecha = DateTime.Now;
                   upload.Observacion = txtComentario.Text;
                   SqlFactoryDA.getSeguimientoUploadFileDA().insert(upload);

                   MessageBox.Show(this, "El archivo " + filename + " se envió con exito.", "Enviar Archivo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                   
                   txtComentario.Text = "";      
                   txtFullPath.Text = "";
                   // Resetting _FilePath to "" makes the IsNullOrEmpty check block a second send
                   // until a new file is chosen.
                   _FilePath = "";
                   List<SeguimientoUploadFile> UploadFiles = SqlFactoryDA.getSeguimientoUploadFileDA().selectAll();
                   gridControl1.DataSource = UploadFiles;
                }
                else
                {
                    MessageBox.Show(this, "NO se pudo enviar el archivo " +filename+". \n "+ res, "Enviar Archivo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(this, "Debe seleccionar un archivo para enviar.", "Enviar Archivo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            txtFullPath.Text = "";      
            _FilePath = "";
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
           this.Close();
        }

        /// <summary>
        /// Only tells the parent that the action was not cancelled, and always returns -1.
        /// </summary>
        public int frmUpdate()
        {
            if (_formParent != null)
            {
                _formParent.setCancel(false);
            }
            return -1;
        }

        /// <summary>
        /// Tests whether the file can be opened at all, for example when another program holds it
        /// open. This FileStream constructor asks for read/write access, so a read-only file also
        /// fails. On any exception, it shows a message, logs the full exception text and returns
        /// false.
        /// </summary>
        public bool tienePermisos(string fullPath)
        {
            try
            {
                using (Stream stream = new FileStream(fullPath, FileMode.Open))
                {
                    stream.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("El documentos seleccionado no se puede adjuntar. Verifique si se encuentra abierto. ",
                                "Seleccionar Documentos", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                MyLog.getLog().Error("frmSeguimientoDocumentos->tienePermisos()" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Like frmUpdate, it only clears the parent's cancel flag and returns -1. Callers that
        /// test for "&gt;= 0" therefore do not take their close branch.
        /// </summary>
        public int frmInsert()
        {
            if (_formParent != null)
            {
                _formParent.setCancel(false);
            }
            return -1;
        }

        /// <summary>
        /// Returns the first free path by adding "_n" before the extension. If C:\d\a.pdf exists,
        /// it tries a_2.pdf, then a_3.pdf, and so on, so "_1" is never produced. A path that does
        /// not exist comes back unchanged.
        /// </summary>
        private string getNewFileName(string fullPathDestino)
        {
            string newPath = fullPathDestino;
            string name = Path.GetFileNameWithoutExtension(newPath);
            string directory = Path.GetDirectoryName(newPath);
            string newName = "";
            int count = 1;

            while (File.Exists(newPath))
            {
                count++;
                newName = name + "_" + count.ToString() + Path.GetExtension(newPath);
                // Joins with a backslash by hand and keeps the extension of the path from the
                // previous try.
                newPath = directory + "\\" + newName;
            }

            return newPath;
        }

        /// <summary>
        /// Deletes the record for the _id taken in setFormParent. A failure is logged and shown but
        /// not rethrown. The finally block clears the parent's cancel flag whether or not the
        /// delete worked.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                SeguimientoDocumentosDA.SeguimientoDocumentosDeleteById(_id);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoDocumentos->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoDocumentos->frmDelete()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        public void frmLoad()
        {
            if (_formParent != null)
            {
                _formParent.setCancel(false);
            }
        }

        /// <summary>
        /// Only shows a message box and loads nothing.
        /// </summary>
        public void frmLoadFrom()
        {
            MessageBox.Show("Implementar el load segun la clave foranea", "frmSeguimientoDocumentos->frmLoadFrom()");
        }

        /// <summary>
        /// Reads the Tag of the row that holds the current cell as an int. Convert.ToInt32 turns a
        /// null Tag into 0. It returns -1 when the grid has no rows.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                DataGridViewCell cell = dgv.CurrentCell;
                int tag = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
                return tag;
            }
            else
            {
                return -1;
            }
        }

        
    }
}
