/*
 * Shows a dialog that adds, edits or marks as deleted one task record. The caller first supplies a
 * parent through setParent, which also fixes the CRUD mode, plus parameters and a selected Tareas
 * object. On load the form fills its combos, clears the option checkboxes and, in UPDATE or DELETE
 * mode, copies the selected task into the controls. Keys, toolbar buttons and hidden buttons lead
 * to frmEnter, which calls frmInsert, frmUpdate or frmDelete according to the mode. Those methods
 * read the controls back into a Tareas entity, check the name, type and service combination for
 * duplicates through SqlFactoryDA, and report success or cancellation through the parent's cancel
 * flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Alpha.Util.Crud;
using Alpha.Util;
using Alpha.Util.Log;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.BO.Seguimiento;



namespace Alpha.Seguimiento
{
    /// <summary>
    /// Acts as both an IParameters, receiving the parent, parameters and selected object, and an
    /// ICRUD, exposing a return value, index and cancel flag. It overrides the MyForm hooks
    /// enableToolbar, frmEnter, frmInsert, frmUpdate, frmDelete, frmLoad and frmClose.
    /// </summary>
    public class frmTareas : MyForm, IParameters, ICRUD
    {

        private int tipoTarea = -1;
        public int TipoTarea
        {
            get { return tipoTarea; }
            set { tipoTarea = value; }
        }
        
        /// <summary>
        /// Holds the task being edited. It starts as an empty entity, and frmLoad replaces it with
        /// whatever the parent's getSelectedObject returns. frmUpdate and frmDelete write their
        /// changes into this object before saving it, so fields the form never shows, such as Id
        /// and Baja, keep their loaded values.
        /// </summary>
        Alpha.DAO.Seguimiento.Entities.Tareas _Tareas = new Alpha.DAO.Seguimiento.Entities.Tareas();

        #region methods IParameters
        /// <summary>
        /// frmEnter and frmUpdate call cancel on this without a null check, so setParent must run
        /// before any save; frmClose does check it.
        /// </summary>
        private Alpha.Util.Crud.IParameters _parent = null;
        ///Ej: uso para recibir el objeto enviado selectedObject
        public void setSelectedObject( object value ) { _selectedObject = value;  }
        ///Ej: uso para recibir el objeto enviado selectedObject
        public object getSelectedObject() { return _selectedObject; }
        /// <summary>
        /// frmInsert reads "IdServicio" from these parameters, so they must be set before a save in
        /// ADD or VIEW mode.
        /// </summary>
        private Alpha.Util.Crud.Parameters _param = null;
        public void setParameters( Alpha.Util.Crud.Parameters value ) { _param = value; }
        ///Propiedad que devuelve la propiedad que devuelve los parametros
        public Alpha.Util.Crud.Parameters getParameters() { return _param; }
        private object _selectedObject = null;
        /// <summary>
        /// Stores the mode together with the parent. The mode then drives enableToolbar, setTitulo,
        /// the load step in frmTareas_Load and the branch taken in frmEnter.
        /// </summary>
        public void setParent( Alpha.Util.Crud.IParameters parent, Alpha.Util.Crud.CRUD paramMode ) { _parent = parent; _paramMode=paramMode;}
        ///Propiedad que devuelve la interface que ejecuta la funcion
        public Alpha.Util.Crud.IParameters getParent() { return _parent; }
        private bool _isCancel = false;
        ///Propiedad que devuelve la interface con la actualizacion canceladata
        public bool isCancel() { return _isCancel; }
        public void cancel( bool value ) { _isCancel = value; }
        #endregion
        #region methods ICRUD
        private int _value = -1;
        /// <summary>
        /// The return slot is only written through setRet; nothing in this form sets it after a
        /// save.
        /// </summary>
        public void setRet( int ret ) { _value = ret; }
        ///Propiedad que devuelve el ok del formulario
        public int getRet() { return _value;}
        private int _index = -1;
        public void setIndex( int value ) { _index = value;}
        /// <summary>
        /// Reads the ID from the given form at once, so f must not be null; the modo argument is
        /// not stored. The finally blocks of the data methods call setCancel(false) on this form.
        /// </summary>
        public void setFormParent( Alpha.Util.Crud.ICRUD f, Alpha.Util.Crud.CRUD modo ) { _formParent = f; _id = f.getID(); }
        private CRUD _paramMode;
        private bool _cancel = false;
        ///Propiedad que devuelve la interface con la actualizacion canceladata
        public bool getCancel() { return _cancel; }
        public void setCancel( bool cancel ) { _cancel = cancel;}
        private int _id = 0;
        //Propiedad que devuelve el id seleccionado
        public int getID() { return _index; }
        //Propiedad que devuelve el id seleccionado
        public int getID2() { return _index2; }
        private int _index2 = -1;
        #endregion
        
        #region constructors
        public frmTareas() {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// eToolBar is used as a set of flags, and All &amp; ~(Cancel | X) is the set of buttons to
        /// remove. Each mode keeps Cancel plus one action: Insert for ADD, Save for VIEW, Update
        /// for UPDATE and Delete for DELETE. Any other mode removes nothing.
        /// </summary>
        protected override void enableToolbar( System.Windows.Forms.ToolStrip toolStripBar ) {
            switch(_paramMode) {
                case CRUD.ADD:      RemoveItemToolBar( eToolBar.All & ~( eToolBar.Cancel | eToolBar.Insert ) ); break;
                case CRUD.VIEW:     RemoveItemToolBar( eToolBar.All & ~( eToolBar.Cancel | eToolBar.Save ) ); break;
                case CRUD.UPDATE:   RemoveItemToolBar( eToolBar.All & ~( eToolBar.Cancel | eToolBar.Update ) ); break;
                case CRUD.DELETE:   RemoveItemToolBar( eToolBar.All & ~( eToolBar.Cancel | eToolBar.Delete ) ); break;
          }
        }

        #region frmEnter frmLoad frmClose frmSelect frmUpdate frmInsert frmDeleted
        private void frmTareas_Load( object sender, EventArgs e ) {
            setToolbar();
            // Combos must be filled before frmLoad, because frmLoad selects entries with
            // FindStringExact on items that LoadCombos added.
            LoadCombos();
            // Ponemos foco en el control
            HelperVistas.SetFocus(this.Controls);
            // inizializar hora
            HelperVistas.LoadTimeCombo(cboHoraInicioTarea);
            // Sets the default hour before frmLoad, so a stored HoraInicio can override it.
            HelperVistas.SelectTimeCombo(cboHoraInicioTarea, 9, 0); // por defecto la hora es a las 9 am
            setTitulo();
            chkConVencimiento.Checked = false;
            chkEnviaMail.Checked = false;
            chkReportar.Checked = false;
            chkAlertaVencimiento.Checked = false;
            // Setting Checked to false raises CheckedChanged only when the value actually changes.
            // This explicit call makes sure the dependent controls are disabled even when the box
            // was already unchecked.
            doChangeChkVencimiento();
            // Only UPDATE and DELETE copy the selected task into the controls. ADD and VIEW start
            // from the blank defaults set above.
            switch( _paramMode ) {                
                case CRUD.ADD:      break;
                case CRUD.UPDATE:   frmLoad(); break;
                case CRUD.DELETE:   frmLoad(); break;
            }
        }
        /// <summary>
        /// Sets the shortcut hint and the heading for the mode. VIEW and UPDATE share the same
        /// texts.
        /// </summary>
        private void setTitulo() {
            lblShort.Text="[ESC] Salir ";
            switch( _paramMode ) {
                case CRUD.VIEW:     lblShort.Text+="- [F11] Guardar Cambios y Salir";    lblTitulo.Text ="Modificando la Tarea Seleccionada."; break;
                case CRUD.ADD:      lblShort.Text+="- [F11] Agregar y Salir";            lblTitulo.Text ="Agregando Nueva Tarea.";             break;
                case CRUD.UPDATE:   lblShort.Text+="- [F11] Guardar Cambios y Salir";    lblTitulo.Text ="Modificando la Tarea Seleccionada."; break;
                case CRUD.DELETE:   lblShort.Text+="- [DEL] Borrar y Salir";             lblTitulo.Text ="Borrando la Tarea Seleccionada.";    break;
            }
        }

        /// <summary>
        /// The designer hides these buttons. Their handlers run the action whatever the mode and
        /// close the form whatever the result, while frmEnter keeps the form open when a save
        /// fails.
        /// </summary>
        private void btnInsert_Click( object sender, EventArgs e ) {
            frmInsert(); Close();
        }
        private void btnLoad_Click( object sender, EventArgs e ) {
            frmLoad();
        }
        private void btnUpdate_Click( object sender, EventArgs e ) {
            frmUpdate(); Close();
        }
        private void btnDelete_Click( object sender, EventArgs e ) {
            frmDelete(); Close();
        }
        private void btnCancel_Click( object sender, EventArgs e ) {
            frmClose();
        }
        /// <summary>
        /// The designer sets KeyPreview, so the form receives keys before the focused control.
        /// Delete is taken over only in DELETE mode, so in the other modes it still deletes text
        /// inside the text boxes.
        /// </summary>
        private void frmTareas_KeyDown( object sender, KeyEventArgs e ) {
            switch( e.KeyCode ) {
                case Keys.Escape: e.Handled = true; frmClose();
                    break;
                case Keys.Insert: e.Handled = true; frmEnter();
                    break;
                case Keys.Delete:
                    if( _paramMode == CRUD.DELETE ) {                        
                        e.Handled = true;
                        frmEnter();
                    }
                    break;
                case Keys.F11: e.Handled = true; frmEnter();
                    break;
            }
        }
        /// <summary>
        /// Maps toolbar buttons to actions. Insert, Update, Delete and Save all lead to the same
        /// mode-driven frmEnter, so the button pressed does not choose the operation.
        /// </summary>
        public override void frmEnter( Util.Crud.eToolBar toolbarButton ) {
            switch( toolbarButton ) {
                case eToolBar.Insert: frmEnter(); break;
                case eToolBar.Update: frmEnter(); break;
                case eToolBar.Delete: frmEnter(); break;
                case eToolBar.Cancel: frmClose(); break;
                case eToolBar.Save: frmEnter(); break;
            }
        }
        /// <summary>
        /// Insert and update return -2 on a validation failure or duplicate and -1 on an exception,
        /// and in those cases the form stays open so the user can correct it. For example, a
        /// duplicate name in ADD mode returns -2, leaving the form open with the parent flag
        /// untouched. VIEW saves through frmInsert but then marks the parent cancelled. UPDATE
        /// leaves the flag to frmUpdate. DELETE always closes.
        /// </summary>
        public override void frmEnter() {
            if( _paramMode == CRUD.ADD ) { if( frmInsert() >= 0 ) { _parent.cancel(false); Close(); } }
            if( _paramMode == CRUD.DELETE ) { frmDelete(); Close(); }
            if( _paramMode == CRUD.VIEW ) { if( frmInsert() >= 0 ) { _parent.cancel(true); Close(); } }
            if( _paramMode == CRUD.UPDATE ) { if( frmUpdate() >= 0 ) { Close(); } }
        }
        /// <summary>
        /// With no parent set, Escape and Cancel do nothing and the form stays open.
        /// </summary>
        public override void frmClose() {
            if( _parent != null ) { _parent.cancel(true); Close(); }
        }

        /// <summary>
        /// The Validating handlers are called directly with null arguments, which they ignore, so
        /// the errorProvider also reflects fields the user never focused. isValidForm then decides
        /// from those errors. Every exit, including an exception, goes through the finally, which
        /// resets the cancel flag of the ICRUD form parent.
        /// </summary>
        public override int frmUpdate() {
            try {
                txtNombre_Validating( null, null );
                txtPlazoDias_Validating( null, null );
                cboIdTipoTarea_Validating( null, null );
                if (Validation.isValidForm(this.Controls, errorProvider1))
                {
                    Alpha.DAO.Seguimiento.Entities.Tareas tarea = new Alpha.DAO.Seguimiento.Entities.Tareas();
                    // Unlike frmInsert, the name is not trimmed here, so leading or trailing
                    // spaces are saved and take part in the comparison below.
                    tarea.Nombre = txtNombre.Text;
                    tarea.Descripcion = txtDescripcion.Text;
                    // Text that is not an integer makes Convert.ToInt32 throw, which ends in the
                    // catch with -1. txtPlazoDias_Validating checks the value only while
                    // chkConVencimiento is checked.
                    if( txtPlazoDias.Text != "" ) { tarea.PlazoDias = Convert.ToInt32(txtPlazoDias.Text); }
                    // With no selection, IdTipoTarea keeps the new entity's default; frmInsert
                    // uses -1 in that case.
                    if (cboIdTipoTarea.SelectedItem != null) tarea.IdTipoTarea = ((TipoTarea)cboIdTipoTarea.SelectedItem).Id;
                    // Index 0 and no selection (-1) both leave HoraInicio unset; otherwise the
                    // combo's visible text is stored.
                    if (cboHoraInicioTarea.SelectedIndex > 0) tarea.HoraInicio = cboHoraInicioTarea.Text;
                    // Stored as PlazoDiasHabiles: 0 when Corridos is checked, 1 otherwise.
                    if (rdbDiasCorridos.Checked) tarea.PlazoDiasHabiles = 0;
                    else tarea.PlazoDiasHabiles = 1;
                    // Each checkbox is stored as the integer 1 or 0. frmLoad reads these back by
                    // comparing with 1.
                    if (chkConVencimiento.Checked) tarea.ConVencimiento = 1;
                    else tarea.ConVencimiento = 0;
                    if (chkAlertaVencimiento.Checked) tarea.AlertaVencimiento = 1;
                    else tarea.AlertaVencimiento = 0;
                    if (chkEnviaMail.Checked) tarea.EnviaMail = 1;
                    else tarea.EnviaMail = 0;
                    if (chkReportar.Checked) tarea.Reportar = 1;
                    else tarea.Reportar = 0;
                    if (chkIngresarFechaFinalizado.Checked) tarea.IngresarFechaFinalizado = 1;
                    else tarea.IngresarFechaFinalizado = 0;
                    if (chkEnviarDatosContable.Checked) tarea.EnviarDatosContables = 1;
                    else tarea.EnviarDatosContables = 0;
                    if (chkGuardarTipoDocumento.Checked) tarea.GuardarTipoDocumento = 1;
                    else tarea.GuardarTipoDocumento = 0;
                    if (chkRegistrarEstadoOperacion.Checked) tarea.RegistrarEstadoOperacion = 1;
                    else tarea.RegistrarEstadoOperacion = 0;
                    if (chkMailNotificacionInterna.Checked) tarea.NotificacionInterna = 1;
                    else tarea.NotificacionInterna = 0;
                    // Without a selection, MinutosDuracion keeps the entity default; frmInsert
                    // falls back to 30 instead.
                    if (cboMinutosDuracion.SelectedItem != null) tarea.MinutosDuracion = ((TareaDuracionMinutos)cboMinutosDuracion.SelectedItem).Minutos;
                    if (cboContarDesde.SelectedItem != null) tarea.ContarDesdeOficializacion = ((ContarVencimientoDesde)cboContarDesde.SelectedItem).Codigo;
                    else tarea.ContarDesdeOficializacion = 0;
                    if (chkAlertaVencimientoXEmail.Checked) tarea.AlertaVencimientoXEmail = 1;
                    else tarea.AlertaVencimientoXEmail = 0;
                    if (chkBooleana.Checked) tarea.Booleana = 1;
                    else tarea.Booleana = 0;
                    // Takes the service from the loaded task rather than from the parameters, so
                    // an edit never moves a task to another service.
                    tarea.IdServicio = _Tareas.IdServicio;

                    // The edited name is compared with the loaded one ignoring case, and the type
                    // with the loaded type; if neither changed beyond the case of the name, the
                    // record is saved without the duplicate check, since the existing row would
                    // otherwise match itself in existBy.
                    if (_Tareas.Nombre.ToLower() == tarea.Nombre.ToLower() && _Tareas.IdTipoTarea == tarea.IdTipoTarea)
                    {
                        // The parent is told that the operation was not cancelled before update
                        // runs, and update's result is returned unchanged.
                        _parent.cancel(false);
                        _Tareas.Nombre = tarea.Nombre;
                        // This copy list is repeated in the branch below, and the same fields are
                        // read in frmInsert and written in frmLoad. A new task field has to be
                        // added in all four places.
                        _Tareas.Descripcion = tarea.Descripcion; _Tareas.PlazoDias = tarea.PlazoDias; _Tareas.IdTipoTarea = tarea.IdTipoTarea; _Tareas.HoraInicio = tarea.HoraInicio; _Tareas.PlazoDiasHabiles = tarea.PlazoDiasHabiles; _Tareas.ConVencimiento = tarea.ConVencimiento; _Tareas.AlertaVencimiento = tarea.AlertaVencimiento; _Tareas.EnviaMail = tarea.EnviaMail; _Tareas.Reportar = tarea.Reportar; _Tareas.MinutosDuracion = tarea.MinutosDuracion; _Tareas.IngresarFechaFinalizado = tarea.IngresarFechaFinalizado; _Tareas.EnviarDatosContables = tarea.EnviarDatosContables; _Tareas.GuardarTipoDocumento = tarea.GuardarTipoDocumento; _Tareas.RegistrarEstadoOperacion = tarea.RegistrarEstadoOperacion; _Tareas.NotificacionInterna = tarea.NotificacionInterna; _Tareas.IdServicio = tarea.IdServicio; _Tareas.ContarDesdeOficializacion = tarea.ContarDesdeOficializacion;
                        _Tareas.AlertaVencimientoXEmail = tarea.AlertaVencimientoXEmail; _Tareas.Booleana = tarea.Booleana;
                        return SqlFactoryDA.getTareasDA().update(_Tareas);
                    }
                    // When the name or type changes, existBy looks for another task with this name, type
                    // and service; a match aborts the save with -2 and leaves the parent marked as
                    // cancelled.
                    if (!SqlFactoryDA.getTareasDA().existBy(tarea.Nombre, tarea.IdTipoTarea, 0, null, tarea.IdServicio))
                    {
                        _Tareas.Nombre = tarea.Nombre;
                        _Tareas.Descripcion = tarea.Descripcion; _Tareas.PlazoDias = tarea.PlazoDias; _Tareas.IdTipoTarea = tarea.IdTipoTarea; _Tareas.HoraInicio = tarea.HoraInicio; _Tareas.PlazoDiasHabiles = tarea.PlazoDiasHabiles; _Tareas.ConVencimiento = tarea.ConVencimiento; _Tareas.AlertaVencimiento = tarea.AlertaVencimiento; _Tareas.EnviaMail = tarea.EnviaMail; _Tareas.Reportar = tarea.Reportar; _Tareas.MinutosDuracion = tarea.MinutosDuracion; _Tareas.IngresarFechaFinalizado = tarea.IngresarFechaFinalizado; _Tareas.EnviarDatosContables = tarea.EnviarDatosContables; _Tareas.GuardarTipoDocumento = tarea.GuardarTipoDocumento; _Tareas.RegistrarEstadoOperacion = tarea.RegistrarEstadoOperacion; _Tareas.NotificacionInterna = tarea.NotificacionInterna; _Tareas.IdServicio = tarea.IdServicio;
                        // Reads the combo again instead of using tarea's value. With nothing
                        // selected, _Tareas keeps its loaded code here, whereas the branch above
                        // stores 0.
                        if (cboContarDesde.SelectedItem != null) _Tareas.ContarDesdeOficializacion = ((ContarVencimientoDesde)cboContarDesde.SelectedItem).Codigo;
                        _Tareas.AlertaVencimientoXEmail = tarea.AlertaVencimientoXEmail; _Tareas.Booleana = tarea.Booleana;
                        _parent.cancel(false);
                        return SqlFactoryDA.getTareasDA().update(_Tareas);
                    }
                    _parent.cancel(true);
                    MessageBox.Show( "La combinacion de Código y Tipo de tarea existe. Seleccione otra.", "Tareas", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1 );
                    return -2;
                }
                // A pending error from any Validating handler ends the save with -2 and no
                // database call.
                MessageBox.Show("Hay errores pendientes, complete el formulario.");
                return -2;
            }
            catch( Exception ex ) {
                // Any exception, including a failed number conversion or a data access error, is
                // logged and shown, and the method returns -1.
                MyLog.getLog().Error("frmTareas->frmUpdate() error:" + ex.Message );
                MessageBox.Show( ex.Message, "frmTareas->frmUpdate()" );
                return -1;
            }
            finally { if( _formParent != null ) _formParent.setCancel(false); }
        }
        /// <summary>
        /// Follows the same steps as frmUpdate, but builds a new record and inserts it. The
        /// duplicate check always runs, and the service comes from the caller's parameters.
        /// </summary>
        public override int frmInsert() {
            try {
                txtNombre_Validating( null, null );
                txtPlazoDias_Validating( null, null );
                cboIdTipoTarea_Validating( null, null );
                if( Validation.isValidForm( this.Controls, errorProvider1 ) ) {
                    Alpha.DAO.Seguimiento.Entities.Tareas tarea = new Alpha.DAO.Seguimiento.Entities.Tareas();
                    // Trimming means that " Alta " and "Alta" are stored and checked for
                    // duplicates as the same name.
                    tarea.Nombre = txtNombre.Text.Trim();
                    tarea.Descripcion = txtDescripcion.Text;
                    if( txtPlazoDias.Text != "" ) { tarea.PlazoDias = Convert.ToInt32(txtPlazoDias.Text); }
                    if (cboIdTipoTarea.SelectedItem != null) tarea.IdTipoTarea = ((TipoTarea)cboIdTipoTarea.SelectedItem).Id;
                    else tarea.IdTipoTarea = -1;
                    if (cboHoraInicioTarea.SelectedIndex > 0) tarea.HoraInicio = cboHoraInicioTarea.Text;
                    if (rdbDiasCorridos.Checked) tarea.PlazoDiasHabiles = 0;
                    else tarea.PlazoDiasHabiles = 1;
                    if (chkConVencimiento.Checked) tarea.ConVencimiento = 1;
                    else tarea.ConVencimiento = 0;
                    if (chkAlertaVencimiento.Checked) tarea.AlertaVencimiento = 1;
                    else tarea.AlertaVencimiento = 0;
                    if (chkEnviaMail.Checked) tarea.EnviaMail = 1;
                    else tarea.EnviaMail = 0;
                    if (chkReportar.Checked) tarea.Reportar = 1;
                    else tarea.Reportar = 0;
                    if (cboMinutosDuracion.SelectedItem != null) tarea.MinutosDuracion = ((TareaDuracionMinutos)cboMinutosDuracion.SelectedItem).Minutos;
                    else tarea.MinutosDuracion = 30;
                    if (chkIngresarFechaFinalizado.Checked) tarea.IngresarFechaFinalizado = 1;
                    else tarea.IngresarFechaFinalizado = 0;
                    if (chkEnviarDatosContable.Checked) tarea.EnviarDatosContables = 1;
                    else tarea.EnviarDatosContables = 0;
                    if (chkGuardarTipoDocumento.Checked) tarea.GuardarTipoDocumento = 1;
                    else tarea.GuardarTipoDocumento = 0;
                    if (chkRegistrarEstadoOperacion.Checked) tarea.RegistrarEstadoOperacion = 1;
                    else tarea.RegistrarEstadoOperacion = 0;
                    if (chkMailNotificacionInterna.Checked) tarea.NotificacionInterna = 1;
                    else tarea.NotificacionInterna = 0;

                    // The caller must have put "IdServicio" into the parameters. The new task, and
                    // the duplicate check, are tied to that service.
                    tarea.IdServicio = getParameters().getInt32("IdServicio");

                    if (cboContarDesde.SelectedItem != null) tarea.ContarDesdeOficializacion = ((ContarVencimientoDesde)cboContarDesde.SelectedItem).Codigo;
                    else tarea.ContarDesdeOficializacion = 0;

                    if (chkAlertaVencimientoXEmail.Checked) tarea.AlertaVencimientoXEmail = 1;
                    else tarea.AlertaVencimientoXEmail = 0;
                    if (chkBooleana.Checked) tarea.Booleana = 1;
                    else tarea.Booleana = 0;
                    // The row is inserted only when existBy finds no task with the same name, type
                    // and service. The inserted result is returned as is.
                    if (!SqlFactoryDA.getTareasDA().existBy(tarea.Nombre, tarea.IdTipoTarea, 0, null, tarea.IdServicio))
                    {
                        return SqlFactoryDA.getTareasDA().insert(tarea);
                    }
                    MessageBox.Show("La combinacion de Código y Tipo de tarea existe. Seleccione otra.", "Tareas", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return -2;
                }
                MessageBox.Show( "Hay errores pendientes, complete el formulario.", "Tareas", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return -2;
            }
            catch( Exception ex ) {
                MyLog.getLog().Error("frmTareas->frmInsert() error:" + ex.Message );
                MessageBox.Show( ex.Message, "frmTareas->frmInsert" );
                return -1;
            }
            finally { if( _formParent != null ) _formParent.setCancel(false); }
        }
        /// <summary>
        /// A task linked to templates gets a soft delete: Baja is set to 1 and the row updated. A
        /// task for which SelectByIdTarea returns null is deleted by id. An empty but non-null list
        /// sets Baja without asking. The method returns nothing, and frmEnter closes the form in
        /// every case.
        /// </summary>
        public override void frmDelete() {
            try {
                try {
                    List<TemplatesTareas> listTemplateTareas =  null;
                    if((listTemplateTareas= TemplatesTareasDA.SelectByIdTarea(_Tareas.Id)) == null) {
                        SqlFactoryDA.getTareasDA().deleteById( _Tareas.Id );
                    } else {
                        string templates = "";
                        string nombre = "";
                        // Names are compared only with the previous one, so only consecutive
                        // repeats collapse. Links to templates A, A, B, A list "A", "B", "A".
                        foreach (TemplatesTareas item in listTemplateTareas)
                        {
                            // This is one database read per link. If a read throws, the catch
                            // below logs it before the flag is set or the row removed, so the task
                            // stays unchanged.
                            Alpha.DAO.Seguimiento.Entities.Templates template = SqlFactoryDA.getTemplateDA().selectById(item.IdTemplate);
                            if (nombre!=template.Nombre)
                            {
                                templates += "\n\t" + template.Nombre;
                                nombre = template.Nombre;
                            }
                        }
                        if (listTemplateTareas.Count>0)
                        {
                            // Answering No leaves the task unchanged, although the form still
                            // closes.
                            if (MessageBox.Show("Esta seguro de borrar la tarea seleccionada  asociada a los templates: " + templates + "\n.",
                                "Tareas", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                _Tareas.Baja =1;
                                SqlFactoryDA.getTareasDA().update(_Tareas);
                            }
                        }
                        else
                        {
                            _Tareas.Baja = 1;
                            SqlFactoryDA.getTareasDA().update(_Tareas);
                        }
                   }
                }
                catch( Exception ex ) {
                    MyLog.getLog().Error("frmTareas->frmDelete() error:" + ex.Message );
                    MessageBox.Show( ex.Message, "frmTareas->frmDelete()" );
                }
            }
            finally { if( _formParent != null ) _formParent.setCancel(false); }
        }
        /// <summary>
        /// Takes the parent's selected object as the task and copies its fields into the controls.
        /// Combo entries are found with FindStringExact on the ToString of the entity fetched by
        /// id, so that text must match an item that LoadCombos added. When no item matches,
        /// SelectedIndex becomes -1.
        /// </summary>
        public override void frmLoad() {
            try
            {
                _Tareas = ((Alpha.DAO.Seguimiento.Entities.Tareas)this._parent.getSelectedObject());
                if (_Tareas != null)
                {
                    txtNombre.Text = _Tareas.Nombre;
                    txtDescripcion.Text = _Tareas.Descripcion;
                    txtPlazoDias.Text = _Tareas.PlazoDias.ToString();
                    TipoTarea tipo = TipoTareaDA.TipoTareaSelectById(_Tareas.IdTipoTarea);
                    cboIdTipoTarea.SelectedIndex = this.cboIdTipoTarea.FindStringExact(tipo.ToString());
                    // Both radios are set explicitly. A stored value other than 0 or 1 leaves both
                    // unchecked, and frmUpdate would then save 1 because Corridos is not checked.
                    rdbDiasHabiles.Checked = _Tareas.PlazoDiasHabiles == 1;
                    rdbDiasCorridos.Checked = _Tareas.PlazoDiasHabiles == 0;
                    // Changing this box raises CheckedChanged, which enables or disables the
                    // deadline controls to match the loaded task.
                    chkConVencimiento.Checked = _Tareas.ConVencimiento == 1;
                    chkAlertaVencimiento.Checked = _Tareas.AlertaVencimiento == 1;
                    chkEnviaMail.Checked = _Tareas.EnviaMail == 1;
                    chkReportar.Checked = _Tareas.Reportar == 1;
                    chkIngresarFechaFinalizado.Checked = _Tareas.IngresarFechaFinalizado == 1;
                    chkEnviarDatosContable.Checked = _Tareas.EnviarDatosContables == 1;
                    chkGuardarTipoDocumento.Checked = _Tareas.GuardarTipoDocumento == 1;
                    chkRegistrarEstadoOperacion.Checked = _Tareas.RegistrarEstadoOperacion == 1;
                    chkMailNotificacionInterna.Checked = _Tareas.NotificacionInterna == 1;
                    ContarVencimientoDesde contarDesde = ContarVencimientoDesdeDA.SelectById(_Tareas.ContarDesdeOficializacion);
                    // When the stored code has no entry, the combo keeps its current selection.
                    if (contarDesde != null) cboContarDesde.SelectedIndex = this.cboContarDesde.FindStringExact(contarDesde.ToString());
                    chkAlertaVencimientoXEmail.Checked = (_Tareas.AlertaVencimientoXEmail == 1);
                    chkBooleana.Checked = (_Tareas.Booleana == 1);
                    HelperVistas.SelectTimeCombo(cboHoraInicioTarea, _Tareas.HoraInicio);
                    // A stored duration id that is not found falls back to id 30. If that id is
                    // not found either, the combo stays as it is.
                    TareaDuracionMinutos minutosDuracion = TareaDuracionMinutosDA.TareaDuracionMinutosSelectById(_Tareas.MinutosDuracion);
                    if (minutosDuracion != null) cboMinutosDuracion.SelectedIndex = cboMinutosDuracion.FindStringExact(minutosDuracion.ToString());
                    else
                    {
                        minutosDuracion = TareaDuracionMinutosDA.TareaDuracionMinutosSelectById(30);
                        if (minutosDuracion != null) cboMinutosDuracion.SelectedIndex = cboMinutosDuracion.FindStringExact(minutosDuracion.ToString());
                    }
                }
                else
                {
                    // no existe el registro
                    this._paramMode = CRUD.ADD;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmTareas->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmTareas->frmLoad()");
            }
            finally { if( _formParent != null ) _formParent.setCancel(false); }
        }
        /// <summary>
        /// No selection step exists for this form; the method only shows a message.
        /// </summary>
        public override void frmSelect() { MessageBox.Show( "Sin Implementacion" ); }
        #endregion
        #region Validating

        /// <summary>
        /// Checks the value only while the task has a deadline. A blank field is set to "0" before
        /// parsing, so for example "" becomes 0 with no error, and "3x" sets the error.
        /// </summary>
        private void txtPlazoDias_Validating( object sender, CancelEventArgs e ) {
            if (chkConVencimiento.Checked)
            {
                try
                {
                    if (txtPlazoDias.Text.Trim().Length == 0) txtPlazoDias.Text = "0";
                    int i = int.Parse(txtPlazoDias.Text);
                    errorProvider1.SetError(txtPlazoDias, "");
                }
                catch { errorProvider1.SetError(txtPlazoDias, "Debe ser un valor entero."); }
            }
        }
        /// <summary>
        /// Only null or empty text is flagged, so a name made of spaces passes this check.
        /// </summary>
        private void txtNombre_Validating( object sender, CancelEventArgs e ) {
            if( string.IsNullOrEmpty( this.txtNombre.Text ) ) {
                errorProvider1.SetError( this.txtNombre, "Error" );
            } else { errorProvider1.SetError( this.txtNombre, "" ); }
        }
        /// <summary>
        /// The combo is a DropDownList, so its Text is empty only when no item is selected.
        /// </summary>
        private void cboIdTipoTarea_Validating( object sender, CancelEventArgs e ) {
            if( string.IsNullOrEmpty( this.cboIdTipoTarea.Text ) ) {
                errorProvider1.SetError( this.cboIdTipoTarea, "Error" );
            } else { errorProvider1.SetError( this.cboIdTipoTarea, "" ); }
        }
        #endregion
        /// <summary>
        /// Keeps the enabled state of the deadline controls in step with the checkbox, both for
        /// user clicks and for values loaded by frmLoad.
        /// </summary>
        private void chkConVencimiento_CheckedChanged( object sender, EventArgs e ) {
            doChangeChkVencimiento();
        }
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion
        #region Windows Form Designer generated code

        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox txtPlazoDias;
        private System.Windows.Forms.Label lblPlazoDias;
        private System.Windows.Forms.ComboBox cboIdTipoTarea;
        private System.Windows.Forms.Label lblIdTipoTarea;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        /// <summary>
        /// Validation.isValidForm checks the errors set on this provider by the Validating
        /// handlers.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblShort;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// This combo keeps the default editable style, so a typed hour is saved through its Text
        /// when the selected index is above 0.
        /// </summary>
        private ComboBox cboHoraInicioTarea;
        private RadioButton rdbDiasHabiles;
        private RadioButton rdbDiasCorridos;
        private Label label3;
        private CheckBox chkConVencimiento;
        private CheckBox chkEnviaMail;
        private CheckBox chkReportar;
        private CheckBox chkAlertaVencimiento;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This combo is editable, but saves use only SelectedItem, so typed text that does not
        /// match an item is ignored.
        /// </summary>
        private ComboBox cboMinutosDuracion;
        private Label label4;
        private System.Windows.Forms.CheckBox chkIngresarFechaFinalizado;
        private System.Windows.Forms.CheckBox chkRegistrarEstadoOperacion;
        private System.Windows.Forms.CheckBox chkGuardarTipoDocumento;
        private System.Windows.Forms.CheckBox chkEnviarDatosContable;
        private CheckBox chkMailNotificacionInterna;
        private CheckBox chkAlertaVencimientoXEmail;
        private Label label5;
        private ComboBox cboContarDesde;
        private CheckBox chkBooleana;
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblPlazoDias = new System.Windows.Forms.Label();
            this.txtPlazoDias = new System.Windows.Forms.TextBox();
            this.lblIdTipoTarea = new System.Windows.Forms.Label();
            this.cboIdTipoTarea = new System.Windows.Forms.ComboBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblShort = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboHoraInicioTarea = new System.Windows.Forms.ComboBox();
            this.rdbDiasCorridos = new System.Windows.Forms.RadioButton();
            this.rdbDiasHabiles = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.chkAlertaVencimiento = new System.Windows.Forms.CheckBox();
            this.chkReportar = new System.Windows.Forms.CheckBox();
            this.chkEnviaMail = new System.Windows.Forms.CheckBox();
            this.chkConVencimiento = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboMinutosDuracion = new System.Windows.Forms.ComboBox();
            this.chkIngresarFechaFinalizado = new System.Windows.Forms.CheckBox();
            this.chkEnviarDatosContable = new System.Windows.Forms.CheckBox();
            this.chkGuardarTipoDocumento = new System.Windows.Forms.CheckBox();
            this.chkRegistrarEstadoOperacion = new System.Windows.Forms.CheckBox();
            this.chkMailNotificacionInterna = new System.Windows.Forms.CheckBox();
            this.chkAlertaVencimientoXEmail = new System.Windows.Forms.CheckBox();
            this.cboContarDesde = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkBooleana = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(29, 52);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(47, 13);
            this.lblNombre.TabIndex = 2;
            this.lblNombre.Text = "Nombre:";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(122, 52);
            this.txtNombre.MaxLength = 500;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(150, 20);
            this.txtNombre.TabIndex = 0;
            this.txtNombre.Validating += new System.ComponentModel.CancelEventHandler(this.txtNombre_Validating);
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(29, 78);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(66, 13);
            this.lblDescripcion.TabIndex = 6;
            this.lblDescripcion.Text = "Descripción:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(122, 78);
            this.txtDescripcion.MaxLength = 500;
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(231, 84);
            this.txtDescripcion.TabIndex = 1;
            // 
            // lblPlazoDias
            // 
            this.lblPlazoDias.AutoSize = true;
            this.lblPlazoDias.Location = new System.Drawing.Point(29, 238);
            this.lblPlazoDias.Name = "lblPlazoDias";
            this.lblPlazoDias.Size = new System.Drawing.Size(36, 13);
            this.lblPlazoDias.TabIndex = 8;
            this.lblPlazoDias.Text = "Plazo:";
            // 
            // txtPlazoDias
            // 
            this.txtPlazoDias.Location = new System.Drawing.Point(122, 231);
            this.txtPlazoDias.Name = "txtPlazoDias";
            this.txtPlazoDias.Size = new System.Drawing.Size(77, 20);
            this.txtPlazoDias.TabIndex = 4;
            this.txtPlazoDias.Validating += new System.ComponentModel.CancelEventHandler(this.txtPlazoDias_Validating);
            // 
            // lblIdTipoTarea
            // 
            this.lblIdTipoTarea.AutoSize = true;
            this.lblIdTipoTarea.Location = new System.Drawing.Point(29, 430);
            this.lblIdTipoTarea.Name = "lblIdTipoTarea";
            this.lblIdTipoTarea.Size = new System.Drawing.Size(62, 13);
            this.lblIdTipoTarea.TabIndex = 10;
            this.lblIdTipoTarea.Text = "Tipo Tarea:";
            // 
            // cboIdTipoTarea
            // 
            this.cboIdTipoTarea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdTipoTarea.FormattingEnabled = true;
            this.cboIdTipoTarea.Location = new System.Drawing.Point(122, 422);
            this.cboIdTipoTarea.Name = "cboIdTipoTarea";
            this.cboIdTipoTarea.Size = new System.Drawing.Size(150, 21);
            this.cboIdTipoTarea.TabIndex = 10;
            this.cboIdTipoTarea.Validating += new System.ComponentModel.CancelEventHandler(this.cboIdTipoTarea_Validating);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(142, 2);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(63, 30);
            this.btnInsert.TabIndex = 50;
            this.btnInsert.TabStop = false;
            this.btnInsert.Text = "Agregar";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(211, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(67, 30);
            this.btnUpdate.TabIndex = 50;
            this.btnUpdate.TabStop = false;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(284, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(58, 30);
            this.btnDelete.TabIndex = 50;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Borrar";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(349, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(52, 30);
            this.btnCancel.TabIndex = 114;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(14, 28);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(215, 13);
            this.lblTitulo.TabIndex = 123;
            this.lblTitulo.Text = "Modificando xxxxxxxx Seleccionadas";
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShort.Location = new System.Drawing.Point(89, 450);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(202, 13);
            this.lblShort.TabIndex = 124;
            this.lblShort.Text = "[ESC] Salir  xxxxxxxxxxxxxxxxxxxxx";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(204, 238);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 125;
            this.label1.Text = "Días";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 183);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 128;
            this.label2.Text = "Hora Inicio tarea:";
            // 
            // cboHoraInicioTarea
            // 
            this.cboHoraInicioTarea.FormattingEnabled = true;
            this.cboHoraInicioTarea.Location = new System.Drawing.Point(122, 175);
            this.cboHoraInicioTarea.Name = "cboHoraInicioTarea";
            this.cboHoraInicioTarea.Size = new System.Drawing.Size(106, 21);
            this.cboHoraInicioTarea.TabIndex = 2;
            // 
            // rdbDiasCorridos
            // 
            this.rdbDiasCorridos.AutoSize = true;
            this.rdbDiasCorridos.Location = new System.Drawing.Point(207, 262);
            this.rdbDiasCorridos.Name = "rdbDiasCorridos";
            this.rdbDiasCorridos.Size = new System.Drawing.Size(63, 17);
            this.rdbDiasCorridos.TabIndex = 6;
            this.rdbDiasCorridos.Text = "Corridos";
            this.rdbDiasCorridos.UseVisualStyleBackColor = true;
            // 
            // rdbDiasHabiles
            // 
            this.rdbDiasHabiles.AutoSize = true;
            this.rdbDiasHabiles.Checked = true;
            this.rdbDiasHabiles.Location = new System.Drawing.Point(122, 262);
            this.rdbDiasHabiles.Name = "rdbDiasHabiles";
            this.rdbDiasHabiles.Size = new System.Drawing.Size(60, 17);
            this.rdbDiasHabiles.TabIndex = 5;
            this.rdbDiasHabiles.TabStop = true;
            this.rdbDiasHabiles.Text = "Habiles";
            this.rdbDiasHabiles.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 266);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 131;
            this.label3.Text = "Contar Días";
            // 
            // chkAlertaVencimiento
            // 
            this.chkAlertaVencimiento.AutoSize = true;
            this.chkAlertaVencimiento.Location = new System.Drawing.Point(41, 334);
            this.chkAlertaVencimiento.Name = "chkAlertaVencimiento";
            this.chkAlertaVencimiento.Size = new System.Drawing.Size(114, 17);
            this.chkAlertaVencimiento.TabIndex = 7;
            this.chkAlertaVencimiento.Text = "Alerta Vencimiento";
            this.chkAlertaVencimiento.UseVisualStyleBackColor = true;
            // 
            // chkReportar
            // 
            this.chkReportar.AutoSize = true;
            this.chkReportar.Location = new System.Drawing.Point(201, 334);
            this.chkReportar.Name = "chkReportar";
            this.chkReportar.Size = new System.Drawing.Size(67, 17);
            this.chkReportar.TabIndex = 8;
            this.chkReportar.Text = "Reportar";
            this.chkReportar.UseVisualStyleBackColor = true;
            // 
            // chkEnviaMail
            // 
            this.chkEnviaMail.AutoSize = true;
            this.chkEnviaMail.Location = new System.Drawing.Point(41, 355);
            this.chkEnviaMail.Name = "chkEnviaMail";
            this.chkEnviaMail.Size = new System.Drawing.Size(75, 17);
            this.chkEnviaMail.TabIndex = 9;
            this.chkEnviaMail.Text = "Envia Mail";
            this.chkEnviaMail.UseVisualStyleBackColor = true;
            // 
            // chkConVencimiento
            // 
            this.chkConVencimiento.AutoSize = true;
            this.chkConVencimiento.Location = new System.Drawing.Point(253, 179);
            this.chkConVencimiento.Name = "chkConVencimiento";
            this.chkConVencimiento.Size = new System.Drawing.Size(106, 17);
            this.chkConVencimiento.TabIndex = 3;
            this.chkConVencimiento.Text = "Con Vencimiento";
            this.chkConVencimiento.UseVisualStyleBackColor = true;
            this.chkConVencimiento.CheckedChanged += new System.EventHandler(this.chkConVencimiento_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 213);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 132;
            this.label4.Text = "Duración:";
            // 
            // cboMinutosDuracion
            // 
            this.cboMinutosDuracion.FormattingEnabled = true;
            this.cboMinutosDuracion.Location = new System.Drawing.Point(122, 205);
            this.cboMinutosDuracion.Name = "cboMinutosDuracion";
            this.cboMinutosDuracion.Size = new System.Drawing.Size(106, 21);
            this.cboMinutosDuracion.TabIndex = 133;
            // 
            // chkIngresarFechaFinalizado
            // 
            this.chkIngresarFechaFinalizado.AutoSize = true;
            this.chkIngresarFechaFinalizado.Location = new System.Drawing.Point(201, 355);
            this.chkIngresarFechaFinalizado.Name = "chkIngresarFechaFinalizado";
            this.chkIngresarFechaFinalizado.Size = new System.Drawing.Size(146, 17);
            this.chkIngresarFechaFinalizado.TabIndex = 139;
            this.chkIngresarFechaFinalizado.Text = "Ingresa fecha finalizacion";
            this.chkIngresarFechaFinalizado.UseVisualStyleBackColor = true;
            // 
            // chkEnviarDatosContable
            // 
            this.chkEnviarDatosContable.AutoSize = true;
            this.chkEnviarDatosContable.Location = new System.Drawing.Point(41, 376);
            this.chkEnviarDatosContable.Name = "chkEnviarDatosContable";
            this.chkEnviarDatosContable.Size = new System.Drawing.Size(141, 17);
            this.chkEnviarDatosContable.TabIndex = 140;
            this.chkEnviarDatosContable.Text = "Enviar datos al Contable";
            this.chkEnviarDatosContable.UseVisualStyleBackColor = true;
            // 
            // chkGuardarTipoDocumento
            // 
            this.chkGuardarTipoDocumento.AutoSize = true;
            this.chkGuardarTipoDocumento.Location = new System.Drawing.Point(201, 376);
            this.chkGuardarTipoDocumento.Name = "chkGuardarTipoDocumento";
            this.chkGuardarTipoDocumento.Size = new System.Drawing.Size(140, 17);
            this.chkGuardarTipoDocumento.TabIndex = 141;
            this.chkGuardarTipoDocumento.Text = "Guardar tipo documento";
            this.chkGuardarTipoDocumento.UseVisualStyleBackColor = true;
            // 
            // chkRegistrarEstadoOperacion
            // 
            this.chkRegistrarEstadoOperacion.AutoSize = true;
            this.chkRegistrarEstadoOperacion.Location = new System.Drawing.Point(41, 397);
            this.chkRegistrarEstadoOperacion.Name = "chkRegistrarEstadoOperacion";
            this.chkRegistrarEstadoOperacion.Size = new System.Drawing.Size(153, 17);
            this.chkRegistrarEstadoOperacion.TabIndex = 142;
            this.chkRegistrarEstadoOperacion.Text = "Registrar estado operacion";
            this.chkRegistrarEstadoOperacion.UseVisualStyleBackColor = true;
            // 
            // chkMailNotificacionInterna
            // 
            this.chkMailNotificacionInterna.AutoSize = true;
            this.chkMailNotificacionInterna.Location = new System.Drawing.Point(201, 397);
            this.chkMailNotificacionInterna.Name = "chkMailNotificacionInterna";
            this.chkMailNotificacionInterna.Size = new System.Drawing.Size(137, 17);
            this.chkMailNotificacionInterna.TabIndex = 143;
            this.chkMailNotificacionInterna.Text = "Mail notificación interna";
            this.chkMailNotificacionInterna.UseVisualStyleBackColor = true;
            // 
            // chkAlertaVencimientoXEmail
            // 
            this.chkAlertaVencimientoXEmail.AutoSize = true;
            this.chkAlertaVencimientoXEmail.Location = new System.Drawing.Point(41, 313);
            this.chkAlertaVencimientoXEmail.Name = "chkAlertaVencimientoXEmail";
            this.chkAlertaVencimientoXEmail.Size = new System.Drawing.Size(150, 17);
            this.chkAlertaVencimientoXEmail.TabIndex = 145;
            this.chkAlertaVencimientoXEmail.Text = "Alerta Vencimiento x eMail";
            this.chkAlertaVencimientoXEmail.UseVisualStyleBackColor = true;
            // 
            // cboContarDesde
            // 
            this.cboContarDesde.FormattingEnabled = true;
            this.cboContarDesde.Location = new System.Drawing.Point(156, 285);
            this.cboContarDesde.Name = "cboContarDesde";
            this.cboContarDesde.Size = new System.Drawing.Size(191, 21);
            this.cboContarDesde.TabIndex = 146;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(28, 289);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 13);
            this.label5.TabIndex = 147;
            this.label5.Text = "Contar Días a partir de:";
            // 
            // chkBooleana
            // 
            this.chkBooleana.AutoSize = true;
            this.chkBooleana.Location = new System.Drawing.Point(201, 311);
            this.chkBooleana.Name = "chkBooleana";
            this.chkBooleana.Size = new System.Drawing.Size(117, 17);
            this.chkBooleana.TabIndex = 148;
            this.chkBooleana.Text = "Booleana (SI / NO)";
            this.chkBooleana.UseVisualStyleBackColor = true;
            // 
            // frmTareas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 469);
            this.Controls.Add(this.chkBooleana);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboContarDesde);
            this.Controls.Add(this.chkAlertaVencimientoXEmail);
            this.Controls.Add(this.chkMailNotificacionInterna);
            this.Controls.Add(this.chkRegistrarEstadoOperacion);
            this.Controls.Add(this.chkGuardarTipoDocumento);
            this.Controls.Add(this.chkEnviarDatosContable);
            this.Controls.Add(this.chkIngresarFechaFinalizado);
            this.Controls.Add(this.cboMinutosDuracion);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chkConVencimiento);
            this.Controls.Add(this.chkEnviaMail);
            this.Controls.Add(this.chkReportar);
            this.Controls.Add(this.chkAlertaVencimiento);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.rdbDiasHabiles);
            this.Controls.Add(this.rdbDiasCorridos);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboHoraInicioTarea);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.lblPlazoDias);
            this.Controls.Add(this.txtPlazoDias);
            this.Controls.Add(this.lblIdTipoTarea);
            this.Controls.Add(this.cboIdTipoTarea);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmTareas";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tareas";
            this.Load += new System.EventHandler(this.frmTareas_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTareas_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Functions
        /// <summary>
        /// Adds the entity objects themselves as items, so SelectedItem can be cast back and the
        /// displayed text is each item's ToString. A null list leaves its combo empty. Each call
        /// adds items again, so the combos must be filled only once per form.
        /// </summary>
        private void LoadCombos() {
            List<TipoTarea> _ltipoTareas = TipoTareaDA.SelectAll();
            if( _ltipoTareas != null ) { foreach( TipoTarea tipoTarea in _ltipoTareas ) { this.cboIdTipoTarea.Items.Add( tipoTarea ); } }
            List<TareaDuracionMinutos> listaTipoDuracion = TareaDuracionMinutosDA.SelectAll();
            if (listaTipoDuracion != null) { foreach (TareaDuracionMinutos tipoTarea in listaTipoDuracion) { this.cboMinutosDuracion.Items.Add(tipoTarea); } }
            List<ContarVencimientoDesde> listaTipoVencimiento = ContarVencimientoDesdeDA.getAlls();
            if (listaTipoVencimiento != null) { foreach (ContarVencimientoDesde tipoTarea in listaTipoVencimiento) { this.cboContarDesde.Items.Add(tipoTarea); } }
           
        }
        /// <summary>
        /// Adds nothing to the saved data. It enables or disables the deadline-related controls and
        /// makes sure the term field holds at least "0".
        /// </summary>
        private void doChangeChkVencimiento() {
            cboHoraInicioTarea.Enabled = chkConVencimiento.Checked;
            txtPlazoDias.Enabled = chkConVencimiento.Checked;
            chkAlertaVencimiento.Enabled = chkConVencimiento.Checked;
            chkAlertaVencimientoXEmail.Enabled = chkConVencimiento.Checked;
            cboMinutosDuracion.Enabled = chkConVencimiento.Checked;
            rdbDiasHabiles.Enabled = chkConVencimiento.Checked;
            rdbDiasCorridos.Enabled = chkConVencimiento.Checked;
            chkEnviaMail.Enabled = chkConVencimiento.Checked;
            cboContarDesde.Enabled = chkConVencimiento.Checked;
            // A blank term would make the frmPlazoDias conversion skip or fail. "0" keeps the
            // value numeric for the save methods.
            if (txtPlazoDias.Text.Trim().Length == 0) txtPlazoDias.Text = "0";
        }
        #endregion
        #region metodos para tabla de tareas
        /// <summary>
        /// Clears the grid and rebuilds three text columns for template id, state id and task id,
        /// one row for each link. Each row's Tag holds the task id, which getTagFromSelectedRow
        /// reads back.
        /// </summary>
        private void llenarGrilla( DataGridView dgv, List<TemplatesTareas> _listTemplatesTareas ) {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            // columnas
            DataGridViewTextBoxColumn txtIdTemplate = new DataGridViewTextBoxColumn();
            txtIdTemplate.DataPropertyName = "IdTemplate"; txtIdTemplate.HeaderText = "IdTemplate";
            dgv.Columns.Add( txtIdTemplate );
            txtIdTemplate.Width = 45;
            DataGridViewTextBoxColumn txtIdEstado = new DataGridViewTextBoxColumn();
            txtIdEstado.DataPropertyName = "IdEstado"; txtIdEstado.HeaderText = "IdEstado";
            dgv.Columns.Add( txtIdEstado );
            txtIdEstado.Width = 45;
            DataGridViewTextBoxColumn txtIdTarea = new DataGridViewTextBoxColumn();
            txtIdTarea.DataPropertyName = "IdTarea"; txtIdTarea.HeaderText = "IdTarea";
            dgv.Columns.Add( txtIdTarea );
            txtIdTarea.Width = 45;

            // i tracks the index of the row just added. Because AllowUserToAddRows is false, there
            // is no placeholder row to shift the indices.
            int i = 0;
            if( _listTemplatesTareas != null ) {
                foreach( TemplatesTareas templatesTareas in _listTemplatesTareas ) {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = templatesTareas.IdTarea;
                    int j = 0;
                    dgv[j++, i].Value = templatesTareas.IdTemplate;
                    dgv[j++, i].Value = templatesTareas.IdEstado;
                    dgv[j++, i].Value = templatesTareas.IdTarea;
                    i++;
                }
            }
        }
        /// <summary>
        /// Returns -1 for an empty grid. Otherwise it returns the Tag of the current cell's row as
        /// an int, where a null Tag converts to 0.
        /// </summary>
        private int getTagFromSelectedRow( DataGridView dgv ) {
            if( dgv.RowCount > 0 ) {
                int line = Convert.ToInt32(dgv.CurrentCell.RowIndex);
                return Convert.ToInt32(dgv.Rows[line].Tag);
            } return -1;
        }

        #endregion
    }
}
