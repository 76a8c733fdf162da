/*
 * Edits one agent in a modal Windows Forms dialog whose parent implements IParameters. The parent
 * calls setParent with a CRUD mode and exposes the agent to edit through its getSelectedObject. On
 * Load the form fills four lookup combos, sets captions and ribbon buttons for the mode, and then
 * either seeds defaults (INSERT) or copies the parent's agent, its mail settings and its documents
 * into the controls (LOAD, DELETE). Saving goes through frmEnter, reached from F11, Insert, Delete
 * in DELETE mode, or the ribbon; it dispatches on the mode to insert, update or delete the agent,
 * each writing a history row and upserting or deleting the agent's additional mail settings.
 * Results reach the parent through its cancel flag: Escape and Cerrar set it true, and most data
 * methods set it false in their finally blocks. The documents tab opens a child document dialog
 * with this form as its parent, so the same flag and selected-object slot work in the other
 * direction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Alpha.Util.Crud;
using Alpha.Util.Log;

using Alpha.Generica.Dao;
using Alpha.Generica.Dao.DTO;
using System.IO;

namespace Alpha.AgentesRoles.Frm
{
    public partial class frmAgentesV2 : Form, IParameters
    {
        /// <summary>
        /// Read by the document methods after a child dialog closes to decide whether to reload the
        /// grid; only cancel() changes it, and it starts false.
        /// </summary>
        private bool _isCancel = false;
        /// <summary>
        /// The selected-object slot a child dialog can read through getSelectedObject: the document
        /// methods put either the current document or the agent here just before calling
        /// ShowDialog.
        /// </summary>
        public void setSelectedObject(object value) { _selectedObject = value; }
        public object getSelectedObject() { return _selectedObject; }
        public void setParameters(Parameters value) { _param = value; }
        public Parameters getParameters() { return _param; }
        // si hiciera falta algun parametro adicional, agregarlo en la clase PARAMETRO
        public void setParent(IParameters parent, CRUD paramMode) { _parent = parent; _paramMode = paramMode; }
        public IParameters getParent() { return _parent; }
        /// <summary>
        /// isCancel and cancel expose _isCancel through IParameters, so a dialog that gets this
        /// form as its parent can reach the flag the document methods check.
        /// </summary>
        public bool isCancel() { return _isCancel; }
        public void cancel(bool value) { _isCancel = value; }

        //DAO de Agente
        private Agentes _Agentes = null;

        private IParameters _parent = null;
        private Parameters _param = null;
        /// <summary>
        /// Holds the default CRUD value until setParent runs. frmLoad switches it to INSERT when
        /// the parent has no selected agent, so a later frmEnter takes the insert branch instead of
        /// the update branch.
        /// </summary>
        private CRUD _paramMode;
        /// <summary>
        /// Written by setSelectedObject before the document dialogs open; this form reads its own
        /// agent from the parent's slot, not from this field.
        /// </summary>
        private object _selectedObject = null;

        /// <summary>
        /// Only builds the controls; data is loaded in the Load event, which runs after the caller
        /// has supplied the mode through setParent.
        /// </summary>
        public frmAgentesV2() { InitializeComponent(); }

        /// <summary>
        /// Rebuilds lblShort from "[ESC] Salir " on every call, so repeated calls don't pile up
        /// suffixes; in INSERT mode, for example, it ends as "[ESC] Salir - [F11] Agregar y Salir".
        /// A mode outside the four cases keeps the placeholder title from the designer.
        /// </summary>
        private void setTitulo()
        {
            lblShort.Text = "[ESC] Salir ";
            switch (_paramMode)
            {
                case CRUD.UPDATE:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando.";
                    break;
                case CRUD.INSERT:
                    lblShort.Text += "- [F11] Agregar y Salir";
                    lblTitulo.Text = "Agregando.";
                    break;
                // LOAD shows the same captions as UPDATE; LOAD is the mode that frmEnter sends to
                // frmAgentesUpdate.
                case CRUD.LOAD:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando.";
                    break;
                // The hint names the DEL key because frmAgentes_KeyDown acts on Delete only in
                // this mode.
                case CRUD.DELETE:
                    lblShort.Text += "- [DEL] Borrar y Salir";
                    lblTitulo.Text = "Borrando.";
                    break;
            }
        }

        /// <summary>
        /// The order matters: LoadCombos has to fill the combos before frmLoadDefault picks items
        /// by index or frmLoad looks them up by display text. An index on an empty list throws, and
        /// that exception is caught and shown; a text lookup on an empty list matches nothing.
        /// </summary>
        private void frmAgentes_Load(object sender, EventArgs e)
        {
            LoadCombos();
            setTitulo();
            // The four plain buttons are also hidden by the designer; the ribbon and the keyboard
            // shortcuts are the commands the user can see.
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;

            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;
            // Ribbon button states are set from the mode before any data is loaded into the
            // controls.
            frmPrepararPantalla();

            // UPDATE has no load step here, so in that mode the controls keep their designer
            // defaults and the combos have no selection.
            switch (_paramMode)
            {
                case CRUD.INSERT:
                    frmLoadDefault();
                    break;
                // LOAD and DELETE both show the parent's selected agent with its mail settings and
                // documents; frmLoad switches the mode to INSERT if there is no agent.
                case CRUD.LOAD:
                    frmLoadAgentes();
                    break;
                case CRUD.DELETE:
                    frmLoadAgentes();
                    break;
            }
        }

        /// <summary>
        /// PrepararPantallaEliminacion Method
        /// </summary>
        public void PrepararPantallaEliminacion()
        {
            // In DELETE mode only Eliminar and Lista are enabled; F11 and Insert still call
            // frmEnter, which deletes in this mode.
            btiEliminar.Enabled = true;
            btiGuardar.Enabled = false;
            btiGuardarSalir.Enabled = false;
            btiLista.Enabled = true;
        }

        /// <summary>
        /// PrepararPantallaVisualizacion Method
        /// </summary>
        public void PrepararPantallaVisualizacion()
        {
            // Used for UPDATE mode: the ribbon offers no save or delete, but F11 and Insert still
            // reach frmEnter through the key handler.
            btiEliminar.Enabled = false;
            btiGuardar.Enabled = false;
            btiGuardarSalir.Enabled = false;
            btiLista.Enabled = true;
        }

        /// <summary>
        /// PrepararPantallaEdicion Method
        /// </summary>
        public void PrepararPantallaEdicion()
        {
            // Used for LOAD mode: both save buttons are enabled and Eliminar is disabled.
            btiEliminar.Enabled = false;
            btiGuardar.Enabled = true;
            btiGuardarSalir.Enabled = true;
            btiLista.Enabled = true;
        }

        /// <summary>
        /// PrepararPantallaNuevoRegistro Method
        /// </summary>
        public void PrepararPantallaNuevoRegistro()
        {
            // Same button states as PrepararPantallaEdicion; frmPrepararPantalla uses it for
            // INSERT.
            btiEliminar.Enabled = false;
            btiGuardar.Enabled = true;
            btiGuardarSalir.Enabled = true;
            btiLista.Enabled = true;
        }

        //se llama al cargar el form, cambira la opcion de los botones de cada pantalla.
        public void frmPrepararPantalla()
        {
            // Each known mode maps to one of the four Preparar methods. Any other mode keeps the
            // designer states, where Guardar and Eliminar start disabled.
            switch (_paramMode)
            {
                case CRUD.INSERT:
                    PrepararPantallaNuevoRegistro();
                    break;
                case CRUD.LOAD:
                    PrepararPantallaEdicion();
                    break;
                case CRUD.DELETE:
                    PrepararPantallaEliminacion();
                    break;
                case CRUD.UPDATE:
                    PrepararPantallaVisualizacion();
                    break;
            }
        }

        /// <summary>
        /// Insert and F11 land here; the Delete key lands here only in DELETE mode.
        /// </summary>
        public void frmEnter()
        {
            // INSERT closes with Close alone. LOAD and DELETE close through frmClose, which sets
            // the parent's flag to true, and then reset it to false so the parent sees a committed
            // change.
            switch (_paramMode)
            {
                case CRUD.INSERT:
                    // If validation or the insert fails, frmAgentesInsert returns false and the
                    // form stays open with the user's input.
                    if (frmAgentesInsert()) this.Close();
                    break;
                case CRUD.LOAD:
                    // The form closes only when validation passed and frmUpdate returned 1.
                    if (frmAgentesUpdate())
                    {
                        frmClose();
                        if (_parent != null) _parent.cancel(false);
                    }
                    break;
                // When frmDelete refuses the delete it shows its own message box; this branch
                // closes the form either way.
                case CRUD.DELETE:
                    frmAgentesDelete();
                    frmClose();
                    if (_parent != null) _parent.cancel(false);
                    break;
                case CRUD.UPDATE:
                    // frmInsert returns the new id, or -1 when AgentesInsert reports an error text
                    // or anything throws, so a result of zero or more closes the form. In this
                    // mode a new agent row is built from whatever the controls hold.
                    if(frmInsert()>=0)
                    {
                        this.Close();
                        this._parent.cancel(false);
                    }
                    break;
            }
        }

        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
            Close();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Runs the same validation and insert path as the INSERT branch of frmEnter; the
            // button itself is hidden.
            if (frmAgentesInsert()) Close();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Reloads only the agent fields from the parent's selected object; the mail settings
            // and documents come from frmLoadAgentesDatosAdicionales.
            frmLoad();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmAgentesUpdate();
            Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmAgentesDelete();
            Close();
        }

        /// <summary>
        /// Procedimiento que cierra el formulario actualizando la CRUD
        /// </summary>
        public void frmClose()
        {
            // Does nothing when no parent is set. Otherwise it marks the parent cancelled before
            // closing, and frmEnter later resets that mark for LOAD and DELETE.
            if (_parent != null)
            {
                _parent.cancel(true);
                this.Close();
            }
        }

        #region arriba, a la izquierda
        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive here before the focused control gets
        /// them. Setting Handled keeps the key from that control, which is why Delete in a text box
        /// still deletes text unless the mode is DELETE.
        /// </summary>
        private void frmAgentes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.Delete:
                    if (_paramMode == CRUD.DELETE)
                    {
                        frmEnter();
                        e.Handled = true;
                    }
                    break;
                case Keys.Insert:
                // Insert and F11 run frmEnter in every mode, including UPDATE, where the ribbon
                // enables no save button.
                case Keys.F11:
                    frmEnter();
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
           
        }

        private void tbGeneral_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btiGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Enabled only in INSERT and LOAD modes, through frmPrepararPantalla.
            frmEnter();
        }

        private void btiEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Enabled only in DELETE mode, so frmEnter takes its delete branch. The Close that
            // follows shuts the form even when no parent is set, because frmClose does nothing in
            // that case.
            frmEnter();
            this.Close();
        }

        private void briCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same effect as Escape: marks the parent cancelled and closes when a parent exists.
            frmClose();
        }

        private void tableLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

        #region Documentos

        public int getIdModulo()
        {
            // A fixed module id that every document button passes to
            // Factory.getAccesosPerfilesPorModulo to look up the current profile's rights.
            return 116;
        }

        private void BtnIntervencionNuevo_Click(object sender, EventArgs e)
        {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                frmInsertDocumentos();
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Puts the current document in the selected-object slot (null when there is no current
        /// row) and shows the document dialog modally with this form as its parent in UPDATE mode.
        /// After the dialog closes, a false cancel flag triggers a reload of the agent's documents.
        /// </summary>
        public int frmUpdateDocumentos()
        {
            frmAgentesDocumentos frm = new frmAgentesDocumentos();
            AgentesDocumentos documento = getTagFromSelectedRowDocumentos();
            setSelectedObject(documento);
            frm.setParent(this, CRUD.UPDATE);
            frm.ShowDialog();

            if (!isCancel())
            {
                // With no agent loaded there is no id to query, so the grid is left as it is.
                if (_Agentes == null) return 0;
                List<AgentesDocumentos> l = SqlGenericaFactoryDA.getAgentesDocumentosDA().selectByIdAgente(_Agentes.Generadorid);
                llenarGrilla(l);
            }
            return 0;
        }

        /// <summary>
        /// Same flow as frmUpdateDocumentos, but the child dialog gets CRUD.DELETE.
        /// </summary>
        public int frmDeleteDocumentos()
        {
            frmAgentesDocumentos frm = new frmAgentesDocumentos();
            AgentesDocumentos documento = getTagFromSelectedRowDocumentos();
            setSelectedObject(documento);
            frm.setParent(this, CRUD.DELETE);
            frm.ShowDialog();

            if (!isCancel())
            {
                List<AgentesDocumentos> l = SqlGenericaFactoryDA.getAgentesDocumentosDA().selectByIdAgente(_Agentes.Generadorid);
                llenarGrilla(l);
            }
            return 0;
        }

        /// <summary>
        /// Here the selected object is the agent itself, not a document. The reload is skipped
        /// while _Agentes is still null, as on an INSERT form before saving.
        /// </summary>
        public int frmInsertDocumentos()
        {
            frmAgentesDocumentos frm = new frmAgentesDocumentos();
            setSelectedObject(_Agentes);
            frm.setParent(this, CRUD.INSERT);
            frm.ShowDialog();

            if (!isCancel() && _Agentes != null)
            {
                List<AgentesDocumentos> l = SqlGenericaFactoryDA.getAgentesDocumentosDA().selectByIdAgente(_Agentes.Generadorid);
                llenarGrilla(l);
            }
            return 0;
        }

        /// <summary>
        /// llenarGrilla method
        /// </summary>
        private void llenarGrilla(List<AgentesDocumentos> _listAgentesDocumentos)
        {
            // Clears both columns and rows on every call, so repeated reloads don't add duplicate
            // columns. A null list leaves only the headers.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            // EditProgrammatically stops users from typing into cells; only this method sets cell
            // values.
            dgv.EditMode = DataGridViewEditMode.EditProgrammatically;

            DataGridViewTextBoxColumn ArchivoColumn = new DataGridViewTextBoxColumn();
            // The Archivo column shows each document's Nombre, set in the loop below;
            // DataPropertyName has no effect here because rows are added by hand.
            ArchivoColumn.DataPropertyName = "Archivo";
            ArchivoColumn.HeaderText = "Archivo";
            dgv.Columns.Add(ArchivoColumn);
            ArchivoColumn.Width = 200;

            DataGridViewTextBoxColumn DescripcionColumn = new DataGridViewTextBoxColumn();
            DescripcionColumn.DataPropertyName = "Descripcion";
            DescripcionColumn.HeaderText = "Descripcion";
            dgv.Columns.Add(DescripcionColumn);
            DescripcionColumn.Width = 600;

            int f = 0;

            if (_listAgentesDocumentos != null)
            {
                foreach (AgentesDocumentos _AgentesDocumentos in _listAgentesDocumentos)
                {
                    // With AllowUserToAddRows false there is no placeholder new row, so the row
                    // just appended is at index f. For a two-item list, rows 0 and 1 get their
                    // tags and values in list order.
                    dgv.Rows.Add();
                    // The Tag holds the AgentesDocumentos object itself;
                    // getTagFromSelectedRowDocumentos and dgv_CellDoubleClick cast it back.
                    dgv.Rows[f].Tag = _AgentesDocumentos;
                    int c = 0;

                    // c moves through the columns in the order they were added: 0 is Archivo and 1
                    // is Descripcion.
                    dgv[c++, f].Value = _AgentesDocumentos.Nombre;
                    dgv[c++, f].Value = _AgentesDocumentos.Descripcion;

                    f++;
                }
            }
        }

        private void openFile(AgentesDocumentos doc)
        {
            // Path.Combine joins RootPath with the document's relative Path; if Path is already
            // rooted, Path.Combine returns it unchanged.
            string fullPath = Path.Combine(doc.RootPath, doc.Path);

            if (File.Exists(fullPath))
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                // UseShellExecute hands the file to the shell, so the application registered for
                // its extension opens it.
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.FileName = fullPath;
                process.Start();
            }
            else
            {
                // A missing file shows a message instead of raising an exception.
                MessageBox.Show("No se puedo acceder al pdf almacenado. ", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks are ignored unless the grid has focus. The as cast gives null for the
            // int -1 that getTagFromSelectedRow returns on an empty grid, so nothing opens.
            if (dgv.Focused)
            {
                object value = getTagFromSelectedRow(dgv);
                AgentesDocumentos documento = value as AgentesDocumentos;
                if (documento != null)
                {
                    openFile(documento);
                }
            }
        }

        private void BtnCertificacionModificar_Click(object sender, EventArgs e)
        {
            // Each document button checks a different right from the same lookup: Alta for new,
            // Modificacion for edit and Baja for delete. A right counts only when its value is
            // exactly "1".
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == "1")
            {
                frmUpdateDocumentos();
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnIntervencionNuevo_Click_1(object sender, EventArgs e)
        {
            // This is the handler the designer wires to the new-document button; it needs the Alta
            // right.
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                frmInsertDocumentos();
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnCertificacionBorrar_Click(object sender, EventArgs e)
        {
            // Deleting a document needs the Baja right; the denial text is the same one the other
            // buttons use.
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == "1")
            {
                frmDeleteDocumentos();
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private AgentesDocumentos getTagFromSelectedRowDocumentos()
        {
            // Returns null when there are no rows or no current cell, and the child dialog then
            // receives null as its selected object. The cast expects tags written by the documents
            // overload of llenarGrilla.
            if (dgv == null) return null;
            if (dgv.RowCount == 0) return null;

            DataGridViewCell cell = dgv.CurrentCell;
            if (cell == null) return null;

            return (AgentesDocumentos)dgv.Rows[cell.RowIndex].Tag;
        }

        #endregion

        #region CRUD Methods

        /// <summary>
        /// The additional-data row is upserted: it is updated if one exists for the agent,
        /// otherwise it is inserted. This branch runs only when frmUpdate reports success.
        /// </summary>
        public bool frmAgentesUpdate()
        {
            if (esFormularioValido())
            {
                if (frmUpdate() > 0)
                {
                    // frmUpdate creates _Agentes when it is missing, so the id read here always
                    // comes from an object.
                    if (AgenteDatosAdicionalesDA.ExistByIdAgentes(_Agentes.Generadorid))
                    {
                        frmUpdateDatosAdicionales();
                    }
                    else
                    {
                        frmInsertDatosAdicionales();
                    }
                    // The outcome of the additional-data save isn't checked here; its errors show
                    // up only through that method's own log entry and message box.
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Cached additional-data row. frmLoadAgentesDatosAdicionales loads it and
        /// frmUpdateDatosAdicionales reuses it, creating a new one if none was loaded.
        /// frmInsertDatosAdicionales uses a local object of its own.
        /// </summary>
        AgenteDatosAdicionales _AgenteDatosAdicionales = null;

        /// <summary>
        /// Copies each checkbox as 1 or 0, plus both email lists, into the row and updates it by
        /// agent id. For example, ticking only "Al cliente" on the tasks tab gives
        /// EnviaMailFinTareas = 1 and 0 for the other task flags.
        /// </summary>
        public void frmUpdateDatosAdicionales()
        {
            try
            {
                if (_AgenteDatosAdicionales == null)
                {
                    _AgenteDatosAdicionales = new AgenteDatosAdicionales();
                }

                _AgenteDatosAdicionales.IdAgentes = _Agentes.Generadorid;
                _AgenteDatosAdicionales.EnviaMailFinTareas = (int)(chkEnviaMailFinTareas.Checked ? 1 : 0);
                _AgenteDatosAdicionales.EnviaMailFinTareasGrupo = (int)(chkEnviaMailFinTareasGrupo.Checked ? 1 : 0);
                _AgenteDatosAdicionales.EnviaMailDefinidos = (int)(chkEnviaMailDefinidos.Checked ? 1 : 0);
                _AgenteDatosAdicionales.ListaMail = txtListaMail.Text;

                _AgenteDatosAdicionales.EnviarMailFinTareasAdministradores = (int)(chkEnviarMailFinTareasAdministradores.Checked ? 1 : 0);

                //presupuesto mail
                _AgenteDatosAdicionales.EnviarMailPresupuesto = (int)(chkEnviarMailPresupuesto.Checked ? 1 : 0);
                _AgenteDatosAdicionales.EnviarMailPresupuestoGrupoUsuarios = (int)(chkEnviarMailPresupuestoGrupoUsuarios.Checked ? 1 : 0);
                _AgenteDatosAdicionales.EnvairMailPresupuestoDefinidos = (int)(chkEnvairMailPresupuestoDefinidos.Checked ? 1 : 0);
                _AgenteDatosAdicionales.ListaMailPresupuestoDefinidos = txtListaMailPresupuestoDefinidos.Text;

                _AgenteDatosAdicionales.EnviaMailVencimientoTareas = (int)(chkEnviaMailVencimientoTareas.Checked ? 1 : 0);

                
                AgenteDatosAdicionalesDA.AgenteDatosAdicionalesUpDateByIdAgentes(_AgenteDatosAdicionales);
                
                _parent.cancel(false);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmAgenteDatosAdicionales->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmAgenteDatosAdicionales->frmUpdate()");
            }
            finally
            {
                // The finally block clears the parent's flag whether the update succeeded or
                // threw.
                if (_parent != null) _parent.cancel(false);
            }
        }

        //guarda los cambios
        public int frmUpdate()
        {
            try
            {

                // With no selected agent a new object is created, so the assignments below always
                // have a target.
                if (_Agentes == null)
                {
                    _Agentes = new Agentes();
                }


                _Agentes.Nombre = txtNombre.Text;
                _Agentes.Direccion = txtDireccion.Text;
                _Agentes.Ciudad = txtCiudad.Text;
                // A combo with no selection leaves the agent's existing id unchanged here, whereas
                // frmInsert writes -1 in that case.
                if (cboId_Provincia.SelectedItem != null) _Agentes.Id_Provincia = ((Provincias)cboId_Provincia.SelectedItem).Generadorid;
                _Agentes.Codigo_Postal = txtCodigo_Postal.Text;
                if (cboId_Pais.SelectedItem != null) _Agentes.Id_Pais = ((Paises)cboId_Pais.SelectedItem).Generadorid;
                _Agentes.Telefonos = txtTelefonos.Text;
                _Agentes.Faxes = txtFaxes.Text;
                _Agentes.Celulares = txtCelulares.Text;
                _Agentes.Mails = txtMails.Text;
                _Agentes.WebPage = txtWebPage.Text;
                _Agentes.Otros_Datos = txtOtros_Datos.Text;
                if (cboId_Documento.SelectedItem != null) _Agentes.Id_Documento = ((TiposDocumentosdeIdentidad)cboId_Documento.SelectedItem).Generadorid;
                _Agentes.Documento_Numero = txtDocumento_Numero.Text;
                if (cboId_CondIVA.SelectedItem != null) _Agentes.Id_CondIVA = ((IVACondiciones)cboId_CondIVA.SelectedItem).Generadorid;

                _Agentes.Cod_Centro_IA = txtCod_Centro_IA.Text;
                _Agentes.Cod_Centro_TE_SENASA = txtCod_Centro_TE_SENASA.Text;
                _Agentes.Cod_CABIA = txtCod_CABIA.Text;

                // The history row is written after the update and reloads the agent from the
                // database, so it records the stored state with the ABM code "M".
                AgentesDA.AgentesUpDate(_Agentes);
                InsertHistory(_Agentes.Generadorid, "M");
                _parent.cancel(false);
                return 1;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmAgentes->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmAgentes->frmUpdate()");
                // Returns -1 on failure, so callers can tell a failed save from a successful one.
                return -1;
            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(false);
                }
            }
        }//fin frmUpdate

        private bool esFormularioValido()
        {
            // The name is not trimmed, so a name made only of spaces passes this check.
            if (txtNombre.Text.Length == 0)
            {
                MessageBox.Show(this, "Ingrese en nombre de usuario", "Clientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // The document number must be non-empty after trimming and must differ from the
            // eleven-zero placeholder that frmLoadDefault fills in. " 123 " passes; "   " and the
            // placeholder fail, so an untouched INSERT form stops here.
            if (txtDocumento_Numero.Text.Trim().Length == 0 || txtDocumento_Numero.Text.Trim() == "00000000000")
            {
                MessageBox.Show(this, "Ingrese el Nro. de Documento", "Clientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        public bool frmAgentesInsert()
        {
            if (esFormularioValido())
            {
                // frmInsert replaces _Agentes with the new object and returns its Generadorid, or
                // -1 on failure. A result above zero lets the additional data be saved against
                // that id.
                if (frmInsert() > 0)
                {
                    if (AgenteDatosAdicionalesDA.ExistByIdAgentes(_Agentes.Generadorid))
                    {
                        frmUpdateDatosAdicionales();
                    }
                    else
                    {
                        frmInsertDatosAdicionales();
                    }
                    return true;
                }
            }
            return false;
        }

        public decimal frmInsertDatosAdicionales()
        {
            try
            {
                // This local shadows the field, so the cached row is left unchanged. The method
                // returns whatever AgenteDatosAdicionalesInsert returns, or -1 when it throws.
                AgenteDatosAdicionales _AgenteDatosAdicionales = new AgenteDatosAdicionales();
                _AgenteDatosAdicionales.IdAgentes = _Agentes.Generadorid;
                _AgenteDatosAdicionales.EnviaMailFinTareas = (int)(chkEnviaMailFinTareas.Checked ? 1 : 0);
                _AgenteDatosAdicionales.EnviaMailFinTareasGrupo = (int)(chkEnviaMailFinTareasGrupo.Checked ? 1 : 0);
                _AgenteDatosAdicionales.EnviaMailDefinidos = (int)(chkEnviaMailDefinidos.Checked ? 1 : 0);
                _AgenteDatosAdicionales.ListaMail = txtListaMail.Text;

                _AgenteDatosAdicionales.EnviarMailFinTareasAdministradores = (int)(chkEnviarMailFinTareasAdministradores.Checked ? 1 : 0);

                //presupuesto mail
                _AgenteDatosAdicionales.EnviarMailPresupuesto = (int)(chkEnviarMailPresupuesto.Checked ? 1 : 0);
                _AgenteDatosAdicionales.EnviarMailPresupuestoGrupoUsuarios = (int)(chkEnviarMailPresupuestoGrupoUsuarios.Checked ? 1 : 0);
                _AgenteDatosAdicionales.EnvairMailPresupuestoDefinidos = (int)(chkEnvairMailPresupuestoDefinidos.Checked ? 1 : 0);
                _AgenteDatosAdicionales.ListaMailPresupuestoDefinidos = txtListaMailPresupuestoDefinidos.Text;

                _AgenteDatosAdicionales.EnviaMailVencimientoTareas = (int)(chkEnviaMailVencimientoTareas.Checked ? 1 : 0);

                
                return AgenteDatosAdicionalesDA.AgenteDatosAdicionalesInsert(_AgenteDatosAdicionales);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmAgenteDatosAdicionales->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmAgenteDatosAdicionales->frmInsert");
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

        private void InsertHistory(decimal id, string abm)
        {
            // Reloads the agent by id, so the copy includes columns this form never edits, such as
            // Codigo and the service settings.
            Agentes a = AgentesDA.AgentesSelectById(id);

            AgentesHistory ah = new AgentesHistory();
            ah.Generadorid = a.Generadorid;
            ah.Creadopor = a.Creadopor;
            ah.Creadoel = a.Creadoel;
            ah.Modificadopor = a.Modificadopor;
            ah.Modificadoel = a.Modificadoel;
            ah.Codigo = a.Codigo;
            ah.Nombre = a.Nombre;
            ah.Tipo = a.Tipo;
            ah.Direccion = a.Direccion;
            ah.Ciudad = a.Ciudad;
            ah.Id_Provincia = a.Id_Provincia;
            ah.Codigo_Postal = a.Codigo_Postal;
            ah.Id_Pais = a.Id_Pais;
            ah.Telefonos = a.Telefonos;
            ah.Faxes = a.Faxes;
            ah.Celulares = a.Celulares;
            ah.Mails = a.Mails;
            ah.WebPage = a.WebPage;
            ah.Otros_Datos = a.Otros_Datos;
            ah.Id_Documento = a.Id_Documento;
            ah.Documento_Numero = a.Documento_Numero;
            ah.Id_CondIVA = a.Id_CondIVA;
            ah.Id_Cond_Vta = a.Id_Cond_Vta;
            ah.Id_Cond_Comercial = a.Id_Cond_Comercial;
            ah.Cod_Centro_TE_SRA = a.Cod_Centro_TE_SRA;
            ah.Cod_IETS = a.Cod_IETS;
            ah.Cod_Centro_TE_SENASA = a.Cod_Centro_TE_SENASA;
            ah.Cod_Banco_Semen_SRA = a.Cod_Banco_Semen_SRA;
            ah.Cod_Banco_Semen_SENASA = a.Cod_Banco_Semen_SENASA;
            ah.Cod_Centro_IA = a.Cod_Centro_IA;
            ah.Cod_CABIA = a.Cod_CABIA;
            ah.IB_Situacion = a.IB_Situacion;
            ah.Jurisdiccion = a.Jurisdiccion;
            ah.InsRg830 = a.InsRg830;
            ah.Id_Regimen_IG = a.Id_Regimen_IG;
            ah.Id_Servicio_Fijo = a.Id_Servicio_Fijo;
            ah.Precio_Servicio_Fijo = a.Precio_Servicio_Fijo;
            ah.Id_Servicio_Calculado = a.Id_Servicio_Calculado;
            ah.Porcentaje_Servicio_Calculado = a.Porcentaje_Servicio_Calculado;
            ah.Tipo_Calculo_Servicio_Calculado = a.Tipo_Calculo_Servicio_Calculado;
            ah.Modo_Rendicion_Terceros = a.Modo_Rendicion_Terceros;
            ah.Id_Servicio_Fijo_B = a.Id_Servicio_Fijo_B;
            ah.Precio_Servicio_Fijo_B = a.Precio_Servicio_Fijo_B;
            ah.Id_Moneda_Precio_Minimo = a.Id_Moneda_Precio_Minimo;
            ah.Id_Cliente_Alpha = a.Id_Cliente_Alpha;
            ah.Id_CLiente_Externo = a.Id_CLiente_Externo;
            ah.NroCliente_DelCliente = a.NroCliente_DelCliente;
            ah.EstadoActivoSN = a.EstadoActivoSN;
            // abm is "A" after an insert, "M" after an update and "B" before a delete attempt.
            ah.ABM = abm;

            AgentesHistoryDA.AgentesHistoryInsert(ah);
        }

        //da la alta en la base 
        public decimal frmInsert()
        {

            try
            {
                // Always builds a new Agentes from the controls, replacing whatever _Agentes held
                // before.
                _Agentes = new Agentes();
                _Agentes.Nombre = txtNombre.Text;
                _Agentes.Direccion = txtDireccion.Text;
                _Agentes.Ciudad = txtCiudad.Text;

                // Each combo without a selection is stored as -1.
                if (cboId_Provincia.SelectedItem != null)
                    _Agentes.Id_Provincia = ((Provincias)cboId_Provincia.SelectedItem).Generadorid;
                else
                    _Agentes.Id_Provincia = -1;

                _Agentes.Codigo_Postal = txtCodigo_Postal.Text;

                if (cboId_Pais.SelectedItem != null)
                    _Agentes.Id_Pais = ((Paises)cboId_Pais.SelectedItem).Generadorid;
                else
                    _Agentes.Id_Pais = -1;

                _Agentes.Telefonos = txtTelefonos.Text;
                _Agentes.Faxes = txtFaxes.Text;
                _Agentes.Celulares = txtCelulares.Text;
                _Agentes.Mails = txtMails.Text;
                _Agentes.WebPage = txtWebPage.Text;
                _Agentes.Otros_Datos = txtOtros_Datos.Text;
                if (cboId_Documento.SelectedItem != null)
                    _Agentes.Id_Documento = ((TiposDocumentosdeIdentidad)cboId_Documento.SelectedItem).Generadorid;
                else
                    _Agentes.Id_Documento = -1;

                _Agentes.Documento_Numero = txtDocumento_Numero.Text;

                if (cboId_CondIVA.SelectedItem != null)
                    _Agentes.Id_CondIVA = ((IVACondiciones)cboId_CondIVA.SelectedItem).Generadorid;
                else
                    _Agentes.Id_CondIVA = -1;

                // Columns that have no control on this form get fixed values, and empty strings
                // for the codes that aren't shown, so the insert has a complete row.
                _Agentes.Tipo = "P. Juridica";
                _Agentes.Id_Cond_Comercial = 1;
                _Agentes.Cod_Centro_TE_SRA = "";
                _Agentes.Cod_IETS = "";
                _Agentes.Cod_Banco_Semen_SRA = "";
                _Agentes.Cod_Banco_Semen_SENASA = "";
                _Agentes.Cod_Centro_IA = txtCod_Centro_IA.Text;
                _Agentes.Cod_Centro_TE_SENASA = txtCod_Centro_TE_SENASA.Text;
                _Agentes.Cod_CABIA = txtCod_CABIA.Text;
                _Agentes.Jurisdiccion = "";
                _Agentes.Id_Servicio_Fijo_B = 999;
                _Agentes.IB_Situacion = "Reg.General";
                _Agentes.Id_Regimen_IG = 4;
                _Agentes.Id_Servicio_Fijo = 9999;
                _Agentes.Id_Servicio_Calculado = 9999;
                _Agentes.Modo_Rendicion_Terceros = 2;
                _Agentes.Id_Moneda_Precio_Minimo = 1;

                // AgentesInsert returns an error text, and an empty string means success. The
                // history row and the role row are written before that result is checked.
                string strResult = AgentesDA.AgentesInsert(_Agentes, 0);

                InsertHistory(_Agentes.Generadorid, "A");

                // Every new agent gets one Roles_Autorizados row with Id_Rol 2.
                Roles_Autorizados ra = new Roles_Autorizados();
                ra.Id_Agente = _Agentes.Generadorid;
                ra.Id_Rol = 2;
                Roles_AutorizadosDA.Roles_AutorizadosInsert(ra);


                // Success returns the new id; for example, an id of 57 makes frmAgentesInsert see
                // a value above zero and return true. Any other outcome returns -1.
                if (strResult == "") return _Agentes.Generadorid;
                return -1;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmAgentes->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmAgentes->frmInsert");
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

        //borrar Agente
        private bool _agenteBorrado = false;

        public void frmAgentesDelete()
        {
            // The flag is reset first so that an earlier successful delete can't carry into this
            // call. The additional data is removed only when frmDelete sets the flag again.
            _agenteBorrado = false;
            frmDelete();
            if (_agenteBorrado) frmDeleteAgenteDatosAdicionales();
        }

        public void frmDeleteAgenteDatosAdicionales()
        {
            try
            {
                // Deletes by agent id; errors are logged and shown, not rethrown, so
                // frmAgentesDelete finishes either way.
                AgenteDatosAdicionalesDA.AgenteDatosAdicionalesDeleteByIdAgentes(_Agentes.Generadorid);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmAgenteDatosAdicionales->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmAgenteDatosAdicionales->frmDelete()");
            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(false);
                }
            }
        }

        public void frmDelete()
        {
            try
            {
                // The "B" history row is written before the delete is attempted, so it exists even
                // when the delete is refused.
                InsertHistory(_Agentes.Generadorid, "B");

                // A result above zero is treated as a refusal and shows the accounting-movements
                // message; zero or less marks the agent as deleted.
                if (AgentesDA.DeleteByGeneradorId(_Agentes.Generadorid) > 0)
                {
                    MessageBox.Show("No se puede borrar el cliente seleccionado porque tiene movimientos en el sistema contable. \nBorre los movimientos y luego pruebe borrarlo nuevamente.", "Borrando Agente", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    _agenteBorrado = true;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmAgentes->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmAgentes->frmDelete()");

            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(false);
                }
            }
        }

        public void frmLoadDatosAdicionales()
        {
            try
            {
                _AgenteDatosAdicionales = null;
                _AgenteDatosAdicionales = AgenteDatosAdicionalesDA.AgenteDatosAdicionalesSelectById(_Agentes.Generadorid);

                if (_AgenteDatosAdicionales != null)
                {
                    _AgenteDatosAdicionales.Generadorid = _Agentes.Generadorid;

                    chkEnviaMailFinTareas.Checked = (_AgenteDatosAdicionales.EnviaMailFinTareas == 1 ? true : false);
                    chkEnviaMailFinTareasGrupo.Checked = (_AgenteDatosAdicionales.EnviaMailFinTareasGrupo == 1 ? true : false);
                    chkEnviaMailDefinidos.Checked = (_AgenteDatosAdicionales.EnviaMailDefinidos == 1 ? true : false);
                    txtListaMail.Text = _AgenteDatosAdicionales.ListaMail;

                }
                else
                {
                    _paramMode = CRUD.INSERT;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmAgenteDatosAdicionales->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmAgenteDatosAdicionales->frmLoad()");

            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(false);
                }
            }
        }

        public void frmLoadAgentesDatosAdicionales()
        {
            try
            {
                _AgenteDatosAdicionales = null;
                // The documents grid is filled before the mail settings are read. If no
                // additional-data row exists, the checkboxes and lists keep their designer
                // defaults, and a later save inserts a row because ExistByIdAgentes returns false.
                _AgenteDatosAdicionales = AgenteDatosAdicionalesDA.SelectByAgentes(_Agentes.Generadorid);
                List<AgentesDocumentos> l = SqlGenericaFactoryDA.getAgentesDocumentosDA().selectByIdAgente(_Agentes.Generadorid);
                llenarGrilla(l);

                if (_AgenteDatosAdicionales != null)
                {
                    _AgenteDatosAdicionales.Generadorid = _Agentes.Generadorid;

                    chkEnviaMailFinTareas.Checked = (_AgenteDatosAdicionales.EnviaMailFinTareas == 1 ? true : false);
                    chkEnviaMailFinTareasGrupo.Checked = (_AgenteDatosAdicionales.EnviaMailFinTareasGrupo == 1 ? true : false);
                    chkEnviaMailDefinidos.Checked = (_AgenteDatosAdicionales.EnviaMailDefinidos == 1 ? true : false);
                    txtListaMail.Text = _AgenteDatosAdicionales.ListaMail;

                    chkEnviarMailFinTareasAdministradores.Checked = (_AgenteDatosAdicionales.EnviarMailFinTareasAdministradores == 1 ? true : false);

                    //presupuesto mail
                    chkEnviarMailPresupuesto.Checked = (_AgenteDatosAdicionales.EnviarMailPresupuesto == 1 ? true : false);
                    chkEnviarMailPresupuestoGrupoUsuarios.Checked = (_AgenteDatosAdicionales.EnviarMailPresupuestoGrupoUsuarios == 1 ? true : false);
                    chkEnvairMailPresupuestoDefinidos.Checked = (_AgenteDatosAdicionales.EnvairMailPresupuestoDefinidos == 1 ? true : false);
                    txtListaMailPresupuestoDefinidos.Text = _AgenteDatosAdicionales.ListaMailPresupuestoDefinidos;
                    chkEnviaMailPresupuestoAdministradores.Checked = (_AgenteDatosAdicionales.EnviarMailFinTareasAdministradores == 1 ? true : false);

                    chkEnviaMailVencimientoTareas.Checked = (_AgenteDatosAdicionales.EnviaMailVencimientoTareas == 1 ? true : false);
                    
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmAgenteDatosAdicionales->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmAgenteDatosAdicionales->frmLoad()");
            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(false);
                }
            }
        }

        public void frmLoadAgentes()
        {
            // frmLoad has to run first because it sets _Agentes from the parent, and
            // frmLoadAgentesDatosAdicionales reads that agent's id.
            frmLoad();
            frmLoadAgentesDatosAdicionales();
        }

        public void frmLoad()
        {
            try
            {
                _Agentes = null;
                // Takes the agent from the parent's selected-object slot, so setParent has to have
                // run. A null result switches the mode to INSERT in the else branch below.
                _Agentes = (Agentes)_parent.getSelectedObject();
                
                if (_Agentes != null)
                {
                    txtNombre.Text = _Agentes.Nombre;
                    txtDireccion.Text = _Agentes.Direccion;
                    txtCiudad.Text = _Agentes.Ciudad;
                    Provincias _provincia = ProvinciasDA.ProvinciasSelectById(_Agentes.Id_Provincia);
                    // Each combo is matched by loading the related record by id and finding its
                    // ToString text among the items. FindStringExact returns -1 when nothing
                    // matches, which clears the selection, and frmUpdate then keeps the old id.
                    cboId_Provincia.SelectedIndex = cboId_Provincia.FindStringExact(_provincia.ToString());
                    txtCodigo_Postal.Text = _Agentes.Codigo_Postal;
                    Paises _Paises = PaisesDA.PaisesSelectById(_Agentes.Id_Pais);
                    cboId_Pais.SelectedIndex = cboId_Pais.FindStringExact(_Paises.ToString());
                    txtTelefonos.Text = _Agentes.Telefonos;
                    txtFaxes.Text = _Agentes.Faxes;
                    txtCelulares.Text = _Agentes.Celulares;
                    txtMails.Text = _Agentes.Mails;
                    txtWebPage.Text = _Agentes.WebPage;
                    txtOtros_Datos.Text = _Agentes.Otros_Datos;
                    txtCod_Centro_IA.Text = _Agentes.Cod_Centro_IA;

                    TiposDocumentosdeIdentidad _TiposDocumentosdeIdentidad = TiposDocumentosdeIdentidadDA.TiposDocumentosdeIdentidadSelectById(_Agentes.Id_Documento);
                    cboId_Documento.SelectedIndex = cboId_Documento.FindStringExact(_TiposDocumentosdeIdentidad.ToString());
                    txtDocumento_Numero.Text = _Agentes.Documento_Numero;
                    IVACondiciones _IVACondiciones = IVACondicionesDA.IVACondicionesSelectById(_Agentes.Id_CondIVA);
                    cboId_CondIVA.SelectedIndex = cboId_CondIVA.FindStringExact(_IVACondiciones.ToString());
                    txtCod_Centro_TE_SENASA.Text = _Agentes.Cod_Centro_TE_SENASA;
                    txtCod_CABIA.Text = _Agentes.Cod_CABIA;
                }
                else
                {
                    _paramMode = CRUD.INSERT;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmAgentes->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmAgentes->frmLoad()");
            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(false);
                }
            }
        }

        public void frmLoadDefault()
        {
            try
            {
                // Fixed indexes require at least two provinces, document types and IVA conditions
                // and at least one country; a shorter list makes SelectedIndex throw, and the
                // catch shows the error.
                cboId_Provincia.SelectedIndex = 1;
                // This placeholder document number is the value esFormularioValido rejects, so the
                // user has to replace it before saving.
                txtDocumento_Numero.Text = "00000000000";
                cboId_Pais.SelectedIndex = 0;
                cboId_Documento.SelectedIndex = 1;
                cboId_CondIVA.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmAgentes->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmAgentes->frmLoad()");
            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(false);
                }
            }
        }

        private void LoadCombos()
        {
            // The DAO objects themselves are added as items. The combos display their ToString,
            // which frmLoad matches, and SelectedItem is cast back to read Generadorid. A null
            // list leaves its combo empty, and because items are appended, a second call would
            // duplicate them.
            List<Alpha.Generica.Dao.Provincias> lProvincias = Alpha.Generica.Dao.ProvinciasDA.SelectAll();

            if (lProvincias != null)
            {
                foreach (Alpha.Generica.Dao.Provincias _provincias in lProvincias)
                {
                    cboId_Provincia.Items.Add(_provincias);
                }
            }

            List<Alpha.Generica.Dao.Paises> lPaises = Alpha.Generica.Dao.PaisesDA.SelectAll();

            if (lPaises != null)
            {
                foreach (Alpha.Generica.Dao.Paises _paises in lPaises)
                {
                    cboId_Pais.Items.Add(_paises);
                }
            }

            List<Alpha.Generica.Dao.TiposDocumentosdeIdentidad> lTiposDocumentosdeIdentidad = Alpha.Generica.Dao.TiposDocumentosdeIdentidadDA.SelectAll();

            if (lTiposDocumentosdeIdentidad != null)
            {
                foreach (Alpha.Generica.Dao.TiposDocumentosdeIdentidad _TiposDocumentosdeIdentidad in lTiposDocumentosdeIdentidad)
                {
                    cboId_Documento.Items.Add(_TiposDocumentosdeIdentidad);
                }
            }

            List<Alpha.Generica.Dao.IVACondiciones> lIVACondiciones = Alpha.Generica.Dao.IVACondicionesDA.SelectAll();

            if (lIVACondiciones != null)
            {
                foreach (Alpha.Generica.Dao.IVACondiciones _IVACondiciones in lIVACondiciones)
                {
                    cboId_CondIVA.Items.Add(_IVACondiciones);
                }
            }
        }


        /// <summary>
        /// llenarGrilla method
        /// </summary>        
        private void llenarGrilla(System.Windows.Forms.DataGridView dgv, List<Alpha.Generica.Dao.Roles_Autorizados> _listRoles_Autorizados)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn GeneradoridColumn = new DataGridViewTextBoxColumn();
            GeneradoridColumn.DataPropertyName = "Generadorid";
            GeneradoridColumn.HeaderText = "Generadorid";
            dgv.Columns.Add(GeneradoridColumn);
            GeneradoridColumn.Width = 45;

            DataGridViewTextBoxColumn CreadoporColumn = new DataGridViewTextBoxColumn();
            CreadoporColumn.DataPropertyName = "Creadopor";
            CreadoporColumn.HeaderText = "Creadopor";
            dgv.Columns.Add(CreadoporColumn);
            CreadoporColumn.Width = 45;

            DataGridViewTextBoxColumn CreadoelColumn = new DataGridViewTextBoxColumn();
            CreadoelColumn.DataPropertyName = "Creadoel";
            CreadoelColumn.HeaderText = "Creadoel";
            dgv.Columns.Add(CreadoelColumn);
            CreadoelColumn.Width = 45;

            DataGridViewTextBoxColumn ModificadoporColumn = new DataGridViewTextBoxColumn();
            ModificadoporColumn.DataPropertyName = "Modificadopor";
            ModificadoporColumn.HeaderText = "Modificadopor";
            dgv.Columns.Add(ModificadoporColumn);
            ModificadoporColumn.Width = 45;

            DataGridViewTextBoxColumn ModificadoelColumn = new DataGridViewTextBoxColumn();
            ModificadoelColumn.DataPropertyName = "Modificadoel";
            ModificadoelColumn.HeaderText = "Modificadoel";
            dgv.Columns.Add(ModificadoelColumn);
            ModificadoelColumn.Width = 45;

            DataGridViewTextBoxColumn Id_AgenteColumn = new DataGridViewTextBoxColumn();
            Id_AgenteColumn.DataPropertyName = "Id_Agente";
            Id_AgenteColumn.HeaderText = "Id_Agente";
            dgv.Columns.Add(Id_AgenteColumn);
            Id_AgenteColumn.Width = 45;

            DataGridViewTextBoxColumn Id_RolColumn = new DataGridViewTextBoxColumn();
            Id_RolColumn.DataPropertyName = "Id_Rol";
            Id_RolColumn.HeaderText = "Id_Rol";
            dgv.Columns.Add(Id_RolColumn);
            Id_RolColumn.Width = 45;

            int f = 0;

            if (_listRoles_Autorizados != null)
            {
                foreach (Alpha.Generica.Dao.Roles_Autorizados _Roles_Autorizados in _listRoles_Autorizados)
                {
                    dgv.Rows.Add();
                    dgv.Rows[f].Tag = _Roles_Autorizados.Generadorid;
                    int c = 0;

                    dgv[c++, f].Value = _Roles_Autorizados.Generadorid;
                    dgv[c++, f].Value = _Roles_Autorizados.Creadopor;
                    dgv[c++, f].Value = _Roles_Autorizados.Creadoel;
                    dgv[c++, f].Value = _Roles_Autorizados.Modificadopor;
                    dgv[c++, f].Value = _Roles_Autorizados.Modificadoel;
                    dgv[c++, f].Value = _Roles_Autorizados.Id_Agente;
                    dgv[c++, f].Value = _Roles_Autorizados.Id_Rol;

                    f++;
                }
            }
        }

        /// <summary>
        /// getTagFromSelectedRow method
        /// </summary>        
        private object getTagFromSelectedRow(System.Windows.Forms.DataGridView dgv)
        {
            // Returns the current row's Tag, or the boxed int -1 when the grid has no rows, so
            // callers need an as cast or a type check before using the result as a document.
            if (dgv.RowCount > 0)
            {
                System.Windows.Forms.DataGridViewCell cell = dgv.CurrentCell;
                object value = dgv.Rows[cell.RowIndex].Tag;

                return value;
            }
            else
            {
                return -1;
            }
        }

        #endregion
    }

}
