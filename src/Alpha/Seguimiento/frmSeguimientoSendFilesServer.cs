/*
 * Lets a user pick a PDF or RET file, check its size and name against the loaded destination
 * number, upload it with HttpPost.SendPdf, record the upload and refresh the list of uploaded
 * files. frmLoad reads the tracking records for _id, fills the read-only header fields and binds
 * the upload list to the grid, and setPermisos then closes the form or disables its controls
 * according to the user's profile. frmSelectArchivo sets _FilePath, _NroDespacho and _SubRegimen,
 * and cmdEnviar_Click reads them, so a file must be selected before it can be sent. Keyboard and
 * button handlers call the shared task methods, most of them only after checking that the matching
 * profile flag is exactly "1".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alpha.BO.Seguimiento; 
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Seguimiento.Class;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Implements the tab-form contract, so a tab host can embed it. FrmTabs must be set before
    /// Escape is pressed or showToolTips runs, because both use _frmTabs without a null check.
    /// </summary>
    public class frmSeguimientoSendFilesServer : frmAbstractTareas , Alpha.DAO.Seguimiento.IFormTab
    {
        /// <summary>
        /// Holds the hosting form. The Escape key casts it to frmTabs, so any other form type there
        /// throws InvalidCastException.
        /// </summary>
        private System.Windows.Forms.Form _frmTabs; 
        public System.Windows.Forms.Form FrmTabs
        {
            get {
                return _frmTabs;
            }
            set {
                _frmTabs = value;
            }
        } 
        /// <summary>
        /// Does nothing, so a resize request from the tab host has no effect on this form.
        /// </summary>
        public void frmResize()
        {
             
        } 
        /// <summary>
        /// Ignores the value it is given, so this form's docking does not change when the host
        /// calls it.
        /// </summary>
        public void setDockInTabs(bool value) {
           
        }
        /// <summary>
        /// Always answers true when the tab host asks.
        /// </summary>
        public bool solapaAdjuntable()
        {
            return true;
        }
        /// <summary>
        /// Stays null until frmLoad finds a record for _id. frmUpdate, getCarpeta and
        /// updateSeguimientoUsuario dereference it, so they throw NullReferenceException if frmLoad
        /// found nothing.
        /// </summary>
        private SeguimientoServicio1 _SeguimientoServicio1 = null; 
       
        /// <summary>
        /// Builds the controls only. No data is read until frmLoad runs.
        /// </summary>
        public frmSeguimientoSendFilesServer( 
            )
        {
            InitializeComponent();
        }

         

        /// <summary>
        /// Runs once when the form loads. It sets up the tooltip, focus and Enter handling, then
        /// makes the upload grid read-only with a search box. Data is not loaded here; it arrives
        /// later through frmLoad.
        /// </summary>
        private void frmSeguimientoServicio1_Load(object sender, EventArgs e)
        {
            LoadCombos(); 
            registerEvents(); 
            // Focus and Enter-key handling are applied to the controls as they exist now, so
            // controls added after Load do not get them.
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);
            this.txtCarpeta.Enabled = false;

            formPresentacion fp = new formPresentacion();

            //grilla
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(gridView1.OptionsBehavior)).AllowAddRows = ((DevExpress.Utils.DefaultBoolean)DevExpress.Utils.DefaultBoolean.True);
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(gridView1.OptionsBehavior)).AllowDeleteRows = ((DevExpress.Utils.DefaultBoolean)DevExpress.Utils.DefaultBoolean.True);
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(gridView1.OptionsBehavior)).Editable = false;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridView1)).OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ColumnAutoWidth = true;

            // Both fields display loaded data only. txtNumeroOficializacion is also the value that
            // frmSelectArchivo checks file names against, so users must not edit it.
            this.txtNumeroOficializacion.Enabled = false;
            this.dtpFechaOficializacion.Enabled = false;  
        }
        
         
       

        /// <summary>
        /// The form closes even when frmInsert hits an error and returns -1, because the return
        /// value is ignored.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            this.Close();
        }

        /// <summary>
        /// Reloads every field and the grid from the records for _id.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }

        /// <summary>
        /// Closes after the update whether or not frmUpdate caught an exception.
        /// </summary>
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
        /// This group of handlers passes a task type straight to the shared task methods without
        /// checking the profile. The Btn-prefixed handlers further down check the profile first.
        /// </summary>
        private void btnAgregarSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void btnModificarSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void btnEliminarSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
            EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void btnAgregarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void btnModificarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void btnEliminarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        /// <summary>
        /// Both grid double-click handlers call ModificarGrid without a task type, so the grid it
        /// works on depends on how that method picks one.
        /// </summary>
        private void dgvSeguimientoCertificaciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarGrid();
        }

        private void dgvSeguimientoIntervenciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarGrid();
        }

        /// <summary>
        /// Gets keys before the focused control because InitializeComponent sets KeyPreview. F8, F9
        /// and F10 add a certification, an intervention or a task. Insert, Delete and Enter map to
        /// the add, delete and modify grid actions. Each action fetches the profile again on every
        /// key press.
        /// </summary>
        private void frmSeguimientoEstado6_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    // Profile flags are strings, and only the exact value "1" grants access. A
                    // null profile from the lookup throws NullReferenceException here.
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.F9:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.F10:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
                    {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                // Closes through the host instead of calling this.Close, so the host can remove
                // the tab. This needs _frmTabs to be set.
                case Keys.Escape:
                    ((frmTabs)this._frmTabs).frmClose();
                    break;
                case Keys.Insert:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
                    {
                        AgregarGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                // Delete is the only key gated on the Baja flag. Enter is gated on Modificacion,
                // and the other keys on Alta.
                case Keys.Delete:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Baja == "1")
                    {
                        DeleteGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
                case Keys.Enter:
                    if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
                    {
                        ModificarGrid();
                    }
                    else
                    {
                        MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    break;
            }
        }
        /// <summary>
        /// The toolbar variants call the task methods directly, with no profile check.
        /// </summary>
        private void strBtnCertificacionNuevo_Click(object sender, EventArgs e)
        {
            AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void strBtnCertificacionModificar_Click(object sender, EventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void strBtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void strBtnIntervencionNuevo_Click(object sender, EventArgs e)
        {
            AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void strBtnIntervencionModificar_Click(object sender, EventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void strBtnIntervencionBorrar_Click(object sender, EventArgs e)
        {
            EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        /// <summary>
        /// These button variants show the same message on denial whichever flag was checked.
        /// </summary>
        private void BtnCertificacionNuevo_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnCertificacionModificar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnIntervencionNuevo_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnIntervencionBorrar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnIntervencionModificar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnTareaNuevo_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
            {
                AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnTareaModificar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Baja == "1")
            {
                ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnTareaBorrar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Baja == "1")
            {
                EliminarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// A double-click opens the modify dialog for the matching task type without any permission
        /// check.
        /// </summary>
        private void dgvSeguimientoCertificaciones_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
        }

        private void dgvSeguimientoIntervenciones_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
        }

        private void dgvSeguimientoTarea_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
        }

        /// <summary>
        /// Finishing a task counts as a modification, so it needs the Modificacion flag.
        /// </summary>
        private void btnCertificacionesFinalizar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Finishes items of the TAREA type and uses the same Modificacion check as the other
        /// finish buttons.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnIntervencionesFinalizar_Click(object sender, EventArgs e)
        {
            if (Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
            {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

       

        /// <summary>
        /// Wired to the "..." button in InitializeComponent.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            frmSelectArchivo();
        }

        /// <summary>
        /// Set only after the selected file passes every check. cmdEnviar_Click sends only when
        /// this is non-empty, and a successful send resets it to "".
        /// </summary>
        private string _FilePath = null;
        /// <summary>
        /// The four characters at index 5 of _NroDespacho. It is sent to UpdateDespachoSeguimiento
        /// after a successful upload.
        /// </summary>
        private string _SubRegimen = null;  
        /// <summary>
        /// The destination number taken from the selected file's name. It starts as "" and keeps
        /// its last value between selections.
        /// </summary>
        private string _NroDespacho = "";
        /// <summary>
        /// Shows a file dialog and rejects a file that is too large, a RET name with the wrong
        /// prefix, or a name that does not match the loaded number or fails destination validation.
        /// Each rejection shows a message and returns before _FilePath is set. Cancelling the
        /// dialog changes nothing.
        /// </summary>
        private void frmSelectArchivo() {
            
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Selecciones el archivo a adjuntar.";
            // Two filter entries are offered. Any extension other than .ret, PDF included, is
            // handled by the else branch below.
            dlg.Filter = "PDF Archivos|*.pdf|Rets Archivos|*.ret";
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            if (dlg.ShowDialog() == DialogResult.OK)
            { 
               
                
                string fullpath = dlg.FileName;
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(fullpath);
                long fileBytes = fileInfo.Length;
                // A file exactly MaxSizeAdjuntos bytes long is accepted, and only larger ones are
                // refused. Only txtFullPath is cleared, so _FilePath keeps any earlier accepted
                // path.
                if ((fileBytes > DAO.Seguimiento.ParametrosDA.Parametro.MaxSizeAdjuntos))
                {
                    MessageBox.Show("No se permite adjuntar archivos mayores a  " + HelperVistas.FormatBytes(DAO.Seguimiento.ParametrosDA.Parametro.MaxSizeAdjuntos), "Documentos", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    txtFullPath.Text = "";
                    return;
                }
                
                // The extension is dropped, so the checks below and the upload name never include
                // ".pdf" or ".ret".
                string fileName = System.IO.Path.GetFileNameWithoutExtension(fullpath);
                string extension = System.IO.Path.GetExtension(fullpath); 
                // The comparison is case-insensitive, so ".RET" and ".Ret" take this branch too.
                if (extension.ToLower() == ".ret")
                {
                    // A 17-character name is read as one prefix letter followed by a 16-character
                    // destination number. A .ret name of any other length leaves _NroDespacho as
                    // it was after the previous selection, or "" initially, so the later checks
                    // run on that value.
                    if (fileName.Length == 17)
                    {

                        // Only the first character is tested, in either case. For example, "c" and
                        // "I" both pass and "X" is rejected.
                        string scertif = fileName.Substring(0, 1);
                        if (scertif.ToLower() != "c" && scertif.ToLower() != "i")
                        {
                            MessageBox.Show("El nombre del documento debe comenzar con la letra C o I.", "Documentos", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // Takes characters 1 to 16. For a name of "C" followed by sixteen
                        // characters, only those sixteen characters are kept.
                        _NroDespacho= fileName.Substring(1, 16);

                        // This check covers RET names only. The check further down applies again
                        // to every file type.
                        if (Alpha.Util.Validation.isValidDestinacion(_NroDespacho) == false)
                        {
                            MessageBox.Show("El nombre del documento debe contener nro de detinación válido.", "Documentos", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        } 
                    }

                }
                else {
                    // For a PDF, the whole base name is taken as the destination number, with no
                    // prefix letter removed.
                    _NroDespacho = fileName; 
                }
                 
               

                // Applies only when frmLoad filled a despacho number. The comparison ignores case,
                // so "abc" matches "ABC". When the field is empty, any valid number passes.
                if (!string.IsNullOrEmpty(this.txtNumeroOficializacion.Text))
                {
                    if (_NroDespacho.ToLower() != this.txtNumeroOficializacion.Text.ToLower())
                    {
                        MessageBox.Show("El nombre del documento debe corresponder con el nro. de despacho asociado a la carpeta.", "Documentos", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }


                // The only destination check a PDF name receives. A RET name that already passed
                // above is checked a second time here.
                if (Alpha.Util.Validation.isValidDestinacion(_NroDespacho) == false)
                {
                    MessageBox.Show("El nombre del documento deber ser una codigo de detinaicon valido", "Documentos", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The path is stored only after all checks pass, so cmdEnviar_Click sends only an
                // accepted file.
                txtFullPath.Text = fullpath;
                _FilePath = fullpath;

                // Needs at least 9 characters, or Substring throws ArgumentOutOfRangeException.
                // For example, "ABCDEFGHIJKLMNOP" yields "FGHI".
                _SubRegimen = _NroDespacho.Substring(5, 4);

            }
        }

        /// <summary>
        /// Uploads the selected file, then inserts an upload row, clears the inputs, writes the
        /// despacho values to the tracking record and rebinds the grid. With no file selected, it
        /// only shows a message.
        /// </summary>
        private void cmdEnviar_Click(object sender, EventArgs e)
        { 
           if(!string.IsNullOrEmpty(_FilePath))
            {
                string onlyFileName = System.IO.Path.GetFileNameWithoutExtension(_FilePath);
                // The extension-free name is used as the upload name. The returned string means
                // success only when it is exactly "ok"; any other text is shown to the user as the
                // reason.
                string rs = HttpPost.SendPdf(_FilePath, onlyFileName);
                
                if (rs == "ok")
                {
                   
                    SeguimientoUploadFile upl = new SeguimientoUploadFile();
                    upl.FileName = onlyFileName;
                    // Group and user come from the current logged-in user, which is fetched
                    // separately for each field.
                    upl.GrupoId = Generica.Dao.Factory.getUsuarios().Grupoid;
                    upl.UsuarioId = Generica.Dao.Factory.getUsuarios().Usuarioid;
                    upl.Fecha = DateTime.Now;
                    upl.Observacion = this.txtComentario.Text;
                    // Needs frmLoad to have set _SeguimientoEstado1. Otherwise this throws
                    // NullReferenceException after the file has already been uploaded, because
                    // nothing here catches it.
                    upl.IdSeguimiento = this._SeguimientoEstado1.Id;

                    // The upload row is written only after the server has answered "ok".
                    DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoUploadFileDA().insert(upl);

                    MessageBox.Show(this, "El archivo " + onlyFileName + " se envió con exito.", "Enviar Archivo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtComentario.Text = "";
                    this.txtFullPath.Text = "";
                    // Clearing the path forces a new selection before the next send. _NroDespacho
                    // and _SubRegimen still hold this file's values for the update below.
                    this._FilePath = "";

                    // Writes the subregime and destination number taken from the file name onto
                    // the tracking record for this upload.
                    Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoUploadFileDA().UpdateDespachoSeguimiento(_SeguimientoEstado1.Id, _SubRegimen, _NroDespacho);

                    // The list is read again from storage, so the grid also shows uploads made
                    // from other sessions.
                    List<SeguimientoUploadFile> l = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoUploadFileDA().selectByIdSeguimiento(_SeguimientoEstado1.Id);
                    this.gridControl1.DataSource = l;
                   

                }
                else
                    MessageBox.Show(this, "NO se pudo enviar el archivo " + onlyFileName + ". \n "+ rs, "Enviar Archivo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // Reached when no file has been accepted yet, or after a successful send has
                // cleared _FilePath.
                MessageBox.Show(this, "Debe seleccionar un archivo para enviar.", "Enviar Archivo" , MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } 
        }
         
      

        private Label lblCarpeta;
        private TextBox txtCarpeta;
        private Label lblNumeroOficializacion;
        private TextBox txtNumeroOficializacion;
        private Label lblFechaOficializacion;
        private DateTimePicker dtpFechaOficializacion;
        private ErrorProvider errorProvider1;
        private Label lblOperacion;
        private TextBox txtOperacion;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtComentario;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Button cmdEnviar;
        private Button btnSelect;
        private TextBox txtFullPath;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The container that owns errorProvider1 and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;

 
        /// <summary>
        /// Disposes the components container before the base form, so errorProvider1 is released
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, arranges them in two table layouts and wires the Load, KeyDown,
        /// btnSelect and cmdEnviar handlers. Setting KeyPreview to true lets the form's KeyDown
        /// handler see keys before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.txtCarpeta = new System.Windows.Forms.TextBox();
            this.lblNumeroOficializacion = new System.Windows.Forms.Label();
            this.txtNumeroOficializacion = new System.Windows.Forms.TextBox();
            this.lblFechaOficializacion = new System.Windows.Forms.Label();
            this.dtpFechaOficializacion = new System.Windows.Forms.DateTimePicker();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblOperacion = new System.Windows.Forms.Label();
            this.txtOperacion = new System.Windows.Forms.TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtComentario = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmdEnviar = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.txtFullPath = new System.Windows.Forms.TextBox();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComentario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new System.Drawing.Point(25, 11);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(44, 13);
            this.lblCarpeta.TabIndex = 2;
            this.lblCarpeta.Text = "Carpeta";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Location = new System.Drawing.Point(175, 4);
            this.txtCarpeta.MaxLength = 50;
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.ReadOnly = true;
            this.txtCarpeta.Size = new System.Drawing.Size(150, 20);
            this.txtCarpeta.TabIndex = 3;
            // 
            // lblNumeroOficializacion
            // 
            this.lblNumeroOficializacion.AutoSize = true;
            this.lblNumeroOficializacion.Location = new System.Drawing.Point(355, 11);
            this.lblNumeroOficializacion.Name = "lblNumeroOficializacion";
            this.lblNumeroOficializacion.Size = new System.Drawing.Size(52, 13);
            this.lblNumeroOficializacion.TabIndex = 4;
            this.lblNumeroOficializacion.Text = "Nro. Ofic:";
            // 
            // txtNumeroOficializacion
            // 
            this.txtNumeroOficializacion.Location = new System.Drawing.Point(438, 4);
            this.txtNumeroOficializacion.MaxLength = 50;
            this.txtNumeroOficializacion.Name = "txtNumeroOficializacion";
            this.txtNumeroOficializacion.Size = new System.Drawing.Size(150, 20);
            this.txtNumeroOficializacion.TabIndex = 5;
            // 
            // lblFechaOficializacion
            // 
            this.lblFechaOficializacion.AutoSize = true;
            this.lblFechaOficializacion.Location = new System.Drawing.Point(25, 34);
            this.lblFechaOficializacion.Name = "lblFechaOficializacion";
            this.lblFechaOficializacion.Size = new System.Drawing.Size(105, 13);
            this.lblFechaOficializacion.TabIndex = 6;
            this.lblFechaOficializacion.Text = "Fecha Oficialización:";
            // 
            // dtpFechaOficializacion
            // 
            this.dtpFechaOficializacion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaOficializacion.Location = new System.Drawing.Point(175, 28);
            this.dtpFechaOficializacion.Name = "dtpFechaOficializacion";
            this.dtpFechaOficializacion.Size = new System.Drawing.Size(150, 20);
            this.dtpFechaOficializacion.TabIndex = 7;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblOperacion
            // 
            this.lblOperacion.AutoSize = true;
            this.lblOperacion.Location = new System.Drawing.Point(355, 37);
            this.lblOperacion.Name = "lblOperacion";
            this.lblOperacion.Size = new System.Drawing.Size(59, 13);
            this.lblOperacion.TabIndex = 170;
            this.lblOperacion.Text = "Operación:";
            // 
            // txtOperacion
            // 
            this.txtOperacion.Location = new System.Drawing.Point(438, 34);
            this.txtOperacion.Name = "txtOperacion";
            this.txtOperacion.Size = new System.Drawing.Size(150, 20);
            this.txtOperacion.TabIndex = 169;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(3, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 13);
            this.labelControl3.TabIndex = 179;
            this.labelControl3.Text = "Observación:";
            // 
            // txtComentario
            // 
            this.txtComentario.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtComentario.Location = new System.Drawing.Point(3, 83);
            this.txtComentario.Name = "txtComentario";
            this.txtComentario.Size = new System.Drawing.Size(921, 20);
            this.txtComentario.TabIndex = 178;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(417, 19);
            this.labelControl2.TabIndex = 177;
            this.labelControl2.Text = "Seleccione un archivo para ser enviado al servidor. ";
            // 
            // cmdEnviar
            // 
            this.cmdEnviar.Location = new System.Drawing.Point(930, 83);
            this.cmdEnviar.Name = "cmdEnviar";
            this.cmdEnviar.Size = new System.Drawing.Size(53, 24);
            this.cmdEnviar.TabIndex = 173;
            this.cmdEnviar.Text = "Enviar";
            this.cmdEnviar.UseVisualStyleBackColor = true;
            this.cmdEnviar.Click += new System.EventHandler(this.cmdEnviar_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(930, 33);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(23, 19);
            this.btnSelect.TabIndex = 172;
            this.btnSelect.Text = "...";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // txtFullPath
            // 
            this.txtFullPath.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFullPath.Location = new System.Drawing.Point(3, 33);
            this.txtFullPath.MaxLength = 4000;
            this.txtFullPath.Name = "txtFullPath";
            this.txtFullPath.Size = new System.Drawing.Size(921, 20);
            this.txtFullPath.TabIndex = 171;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(32, 136);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(983, 301);
            this.gridControl1.TabIndex = 175;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 94.05595F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.944056F));
            this.tableLayoutPanel2.Controls.Add(this.labelControl2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmdEnviar, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtFullPath, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtComentario, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.btnSelect, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl3, 0, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(32, 22);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(986, 108);
            this.tableLayoutPanel2.TabIndex = 181;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.885683F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 97.11432F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.gridControl1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 85);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 174F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1042, 470);
            this.tableLayoutPanel1.TabIndex = 182;
            // 
            // frmSeguimientoSendFilesServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 704);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lblOperacion);
            this.Controls.Add(this.txtOperacion);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.lblNumeroOficializacion);
            this.Controls.Add(this.txtNumeroOficializacion);
            this.Controls.Add(this.lblFechaOficializacion);
            this.Controls.Add(this.dtpFechaOficializacion);
            this.KeyPreview = true;
            this.Name = "frmSeguimientoSendFilesServer";
            this.Text = "frmSeguimientoServicio1";
            this.Load += new System.EventHandler(this.frmSeguimientoServicio1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeguimientoEstado6_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComentario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region "CRUD"
        /// <summary>
        /// Copies the header fields into the loaded record, stamps the current user and time, and
        /// saves the record. On error it logs and shows the message. Either way, the parent's
        /// cancel flag ends up false.
        /// </summary>
        public void frmUpdate()
        {
            try
            {
                 
                // Resets Id to _id so the update targets the record this form was opened for.
                _SeguimientoServicio1.Id = this._id;
                _SeguimientoServicio1.Carpeta = this.txtCarpeta.Text;
                _SeguimientoServicio1.NumeroOficializacion = this.txtNumeroOficializacion.Text;
                // The picker text is parsed back to a DateTime with the current culture, so this
                // depends on the Short format the picker displays.
                _SeguimientoServicio1.FechaOficializacion = Convert.ToDateTime(this.dtpFechaOficializacion.Text);

                // The modifying user and time are stamped on every save.
                _SeguimientoServicio1.UsuarioIdModificacion = Generica.Dao.Factory.getUsuarios().Usuarioid;
                _SeguimientoServicio1.FechaModificacion = DateTime.Now;

                DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio1DA().update(_SeguimientoServicio1);

                _formParent.setCancel(false);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado6->frmUpdate()");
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
        /// Builds a SeguimientoEstado6 from the header fields and returns the value from the insert
        /// call. It returns -1 when any step throws.
        /// </summary>
        public int frmInsert()
        {

            try
            {

                SeguimientoEstado6 SeguimientoEstado6 = new SeguimientoEstado6();
                SeguimientoEstado6.Id = this._id;
                SeguimientoEstado6.Carpeta = this.txtCarpeta.Text;
                SeguimientoEstado6.NumeroOficializacion = this.txtNumeroOficializacion.Text;
                // As in frmUpdate, a date the current culture cannot parse throws and sends
                // control to the catch, which returns -1.
                SeguimientoEstado6.FechaOficializacion = Convert.ToDateTime(this.dtpFechaOficializacion.Text);

                return SeguimientoEstado6DA.SeguimientoEstado6Insert(SeguimientoEstado6);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado6->frmInsert");
                return -1;
            }
            finally
            {
                // Runs on success and on error alike, so the parent's cancel flag is always
                // cleared when a parent exists.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }
        public void frmDelete()
        {

            try
            {
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado6->frmDelete()");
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
        /// Order matters here. Controls are enabled first, then the records are loaded and the
        /// fields filled. Controls may then be disabled because of the operation state, and
        /// setPermisos runs last so it can close the form or disable controls after everything
        /// else.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                HelperVistas.EnableAll(this.Controls);
                // Cleared first so that a failed lookup leaves null instead of a record from an
                // earlier load.
                _SeguimientoServicio1 = null;
                _SeguimientoServicio1 = DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio1DA().selectById(_id);
                // Loaded even when no service record exists, although it is only used inside the
                // branch below.
                _SeguimientoEstado1 = DAO.Seguimiento.SeguimientoEstado1DA.SeguimientoEstado1SelectById(this._id);
              
                if (_SeguimientoServicio1 != null)
                {
                    // Forces the record's Id to _id so that later updates write to this tracking
                    // entry.
                    _SeguimientoServicio1.Id = _id;
                   
                    this.txtCarpeta.Text = _SeguimientoServicio1.Carpeta;
                    // When the stored date is null, the picker keeps whatever value it already
                    // had.
                    if (_SeguimientoServicio1.FechaOficializacion.HasValue)
                        this.dtpFechaOficializacion.Value = _SeguimientoServicio1.FechaOficializacion.Value;
                    _SeguimientoEstado1 = DAO.Seguimiento.SeguimientoEstado1DA.SeguimientoEstado1SelectById(this._id);

                    if (_SeguimientoEstado1 != null)
                    {
                        // The operation is looked up by the tracking record's IdOperacion and
                        // shown as its ToString text.
                        Operaciones entOperacion = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                        if(entOperacion != null)
                        {
                            this.txtOperacion.Text = entOperacion.ToString();
                        }

                        // Looked up by _id, not by IdOperacion. Its Despacho becomes the number
                        // that frmSelectArchivo requires file names to match.
                        SeguimientoOperaciones entSeguimientoOperacion = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoOperacionesDA().selectById(this._id);
                        if(entSeguimientoOperacion != null)
                        {
                            this.txtNumeroOficializacion.Text = entSeguimientoOperacion.Despacho;
                        }
                        
                        // Some operation states lock the form for viewing only. setPermisos can
                        // still close the form afterwards.
                        if (UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                        {
                            HelperVistas.DisableAll(this.Controls); 
                        }



                        // Uploads are listed by the tracking record's Id, the same key
                        // cmdEnviar_Click uses when it inserts and reloads.
                        List<SeguimientoUploadFile> l = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoUploadFileDA().selectByIdSeguimiento(_SeguimientoEstado1.Id);
                        
                        this.gridControl1.DataSource = l;
                       
                    }

                    
                }
                else
                {
                    // With no service record, the form switches to create mode and the fields stay
                    // as they were.
                    this._modo = Util.Crud.CRUD.Create;
                } 

                setPermisos();
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoEstado6->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoEstado6->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        } 
        #endregion
        /// <summary>
        /// Does nothing, so no combo boxes are filled during Load.
        /// </summary>
        private void LoadCombos()
        {
        }
      
        /// <summary>
        /// Clears the grid and rebuilds seven fixed text columns, then adds one row per item, with
        /// the item's Id stored in the row Tag. A null list leaves the grid with headers only.
        /// </summary>
        private void llenarGrilla(DataGridView dgv , List<DAO.Seguimiento.SeguimientoTareas> _listSeguimientoCertificaciones   )
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            // Adding and deleting by the user are switched off so that row indexes stay aligned
            // with the list order used below.
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false; 
            dgv.AllowUserToDeleteRows = false;
            //Creamos las columnas  
            System.Windows.Forms.DataGridViewTextBoxColumn colNombre = new DataGridViewTextBoxColumn();
            colNombre.DataPropertyName = "Nombre";
            colNombre.HeaderText = "Nombre";
           
            dgv.Columns.Add(colNombre);
            // Each width is set after the column is added, and every column gets the same 45
            // pixels.
            colNombre.Width = 45;
            System.Windows.Forms.DataGridViewTextBoxColumn colDescripcion = new DataGridViewTextBoxColumn();
            colDescripcion.DataPropertyName = "Descripcion";
            colDescripcion.HeaderText = "Descripcion";
            
            dgv.Columns.Add(colDescripcion);
            colDescripcion.Width = 45;

            System.Windows.Forms.DataGridViewTextBoxColumn colNombreCampo = new DataGridViewTextBoxColumn();
            colNombreCampo.DataPropertyName = "NombreCampo";
            colNombreCampo.HeaderText = "NombreCampo";
           
            dgv.Columns.Add(colNombreCampo);
            colNombreCampo.Width = 45;

            System.Windows.Forms.DataGridViewTextBoxColumn colValor = new DataGridViewTextBoxColumn();
            colValor.DataPropertyName = "Valor";
            colValor.HeaderText = "Valor";
            
            dgv.Columns.Add(colValor);
            colValor.Width = 45;

            System.Windows.Forms.DataGridViewTextBoxColumn colFechaInicio = new DataGridViewTextBoxColumn();
            colFechaInicio.DataPropertyName = "FechaInicio";
            colFechaInicio.HeaderText = "FechaInicio";
           
            dgv.Columns.Add(colFechaInicio);
            colFechaInicio.Width = 45;

            System.Windows.Forms.DataGridViewTextBoxColumn colFechaFin = new DataGridViewTextBoxColumn();
            colFechaFin.DataPropertyName = "FechaFin";
            colFechaFin.HeaderText = "FechaFin";
            
            dgv.Columns.Add(colFechaFin);
            colFechaFin.Width = 45;

            System.Windows.Forms.DataGridViewTextBoxColumn colFinalizado = new DataGridViewTextBoxColumn();
            colFinalizado.DataPropertyName = "Finalizado";
            colFinalizado.HeaderText = "Finalizado";
            
            dgv.Columns.Add(colFinalizado);
            colFinalizado.Width = 45;


            // i is the row index. It goes up once per item, in step with Rows.Add, so dgv[j, i]
            // addresses the row just added.
            int i = 0;
            //recorremos la tabla y cargarmos en el datagridview
            if (_listSeguimientoCertificaciones != null)
            {
                foreach (DAO.Seguimiento.SeguimientoTareas _item in _listSeguimientoCertificaciones)
                {
                    // The Tag set on the new row holds the item's integer Id, which
                    // getTagFromSelectedRow later reads back.
                    dgv.Rows.Add();
                    //asignamos el id del registro al row tag
                    dgv.Rows[i].Tag = _item.Id;
                    // Cells are written by position, with j going from 0 to 4, not by
                    // DataPropertyName, so the five values fill the first five columns in order.
                    int j = 0;
                     
                    dgv[j++, i].Value = _item.Nombre;
                    dgv[j++, i].Value = _item.Descripcion;
                    dgv[j++, i].Value = _item.FechaInicio;
                    dgv[j++, i].Value = _item.FechaFin;
                    dgv[j++, i].Value = _item.Finalizado;
                    i++;
                }
            }

        }
        /// <summary>
        /// Returns the Id stored in the Tag of the current cell's row, or -1 for an empty grid. A
        /// grid with rows but no current cell throws NullReferenceException.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int tag;
                DataGridViewCell celda = dgv.CurrentCell;
                // Convert.ToInt32 turns a null Tag into 0, so a row added without a Tag yields 0,
                // not -1.
                tag = Convert.ToInt32(dgv.Rows[celda.RowIndex].Tag);
                return tag;
            }
            else
            {
                return -1;
            }
        }

        #region tooltip

        /// <summary>
        /// A value of -1 means no cell is being hovered. showToolTips shows nothing unless both
        /// indexes are zero or higher.
        /// </summary>
        private int cellColumnIndex = -1;
        private int cellRowIndex = -1;

        /// <summary>
        /// One shared tooltip serves every grid, so showing it on one grid hides it elsewhere.
        /// </summary>
        private ToolTip toolTip = new ToolTip();
       
        /// <summary>
        /// Resetting both indexes when the mouse leaves a cell stops a stale tooltip from
        /// appearing.
        /// </summary>
        private void dgvSeguimientoTarea_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            cellColumnIndex = -1;
            cellRowIndex = -1;
        }

        
      

        /// <summary>
        /// Only sets tooltip options: no delay, no animation or fading, and shown even when the
        /// form is inactive. The title set here is replaced on each showToolTips call.
        /// </summary>
        public void registerEvents()
        {
            toolTip.AutomaticDelay = 0;
            toolTip.OwnerDraw = false;
            toolTip.ShowAlways = true;
            toolTip.ToolTipTitle = "Estado Operacion: ";
            toolTip.UseAnimation = false;
            toolTip.UseFading = false;
            
        }

       /// <summary>
       /// Hides any tooltip on the grid for the given task type, then, if a cell is hovered, shows
       /// the task's name as the title and its description as the text. The row Tag must hold an
       /// ITareas, or the cast throws InvalidCastException.
       /// </summary>
       private void showToolTips(TIPOS_TAREAS tipoTarea){
            DataGridView dgv = getGridTipoTarea(tipoTarea);
            toolTip.Hide(dgv);
            if (cellColumnIndex >= 0 && cellRowIndex >= 0)
            {
                System.Drawing.Point p = this.PointToClient(System.Windows.Forms.Control.MousePosition);
                DAO.Seguimiento.ITareas tarea = (DAO.Seguimiento.ITareas)dgv.Rows[cellRowIndex].Tag;

                // Focuses the host before showing the tooltip, so _frmTabs must be set.
                _frmTabs.Focus();
                toolTip.ToolTipTitle = tarea.Nombre ;
                toolTip.Show(tarea.Descripcion, dgv);
            }
        }
       #endregion


        /// <summary>
        /// Asks GestorOperaciones whether this record is locked at this form's level. If it is, the
        /// user is told and every control is disabled, leaving the form read-only.
        /// </summary>
        public void isBlock()
        {
            if (DAO.Seguimiento.GestorOperaciones.isBlock(this._id, getNivel()))
            {
                MessageBox.Show("Resguardo Documental se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento", MessageBoxButtons.OK
                                                                                                            , MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                HelperVistas.DisableAll(this.Controls);
            }
        }
        /// <summary>
        /// The fixed module id passed to every profile lookup in this form, including the key and
        /// button checks and setPermisos.
        /// </summary>
        public override int getIdModulo()
        {
            return 127;
        }
        
        /// <summary>
        /// A missing profile or Autorizacion other than "1" closes the form. Consulta other than
        /// "1" also closes it. Modificacion other than "1" disables every control.
        /// </summary>
        public void setPermisos(){
           
            Alpha.Generica.Dao.AccesosPerfiles accesosPerfiles = Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo());
            if(accesosPerfiles != null){
                if(accesosPerfiles.Autorizacion != "1"){
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.Close();
                }
                else
                {
                  // The Consulta and Modificacion checks both run even after the form has been
                  // closed, so a user without either flag sees the message and then has the
                  // controls disabled.
                  if(accesosPerfiles.Consulta != "1"){
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        this.Close();
                  }

                  if (accesosPerfiles.Modificacion != "1")
                  {
                      Alpha.BO.Seguimiento.HelperVistas.DisableAll(this.Controls);
                  }
                  
                }
            }
            else { 
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.Close();
            }
            

        }



        /// <summary>
        /// The fixed level that isBlock passes to GestorOperaciones.isBlock.
        /// </summary>
        public override int getNivel()
        {
            return 3000;
        }

        /// <summary>
        /// Needs frmLoad to have found a service record, because the value is read from
        /// _SeguimientoServicio1 without a null check.
        /// </summary>
        public override string getCarpeta()
        {
 
            return _SeguimientoServicio1.Carpeta;

        }

        /// <summary>
        /// Stamps the current user and time on the loaded record and saves the whole record, so any
        /// pending field changes in it are written too.
        /// </summary>
        public override void updateSeguimientoUsuario()
        {
            _SeguimientoServicio1.UsuarioIdModificacion = Generica.Dao.Factory.getUsuarios().Usuarioid;
            _SeguimientoServicio1.FechaModificacion = System.DateTime.Now;
            DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio1DA().update(_SeguimientoServicio1);

          
        }
    }
}
