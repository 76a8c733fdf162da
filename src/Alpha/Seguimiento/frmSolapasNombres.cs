/*
 * Shows a form for editing a tab record, whose behaviour is set by the CRUD mode and parameters a
 * parent passes in through the IParameters members. On load, frmSolapasNombres_Load reads the
 * "solapas" object, fills the controls through frmLoad and picks which ribbon actions are enabled.
 * Ribbon items, buttons and keys all lead to frmInsert, frmUpdate or frmDelete, either directly or
 * through frmEnter, which runs the action for the current mode. Each of these returns -1 when
 * called outside its own mode. The parent is told the outcome through its cancel method: true when
 * the form is closed without acting, false after an action.
 */
using System;
using System.Windows.Forms;
using Alpha.Util.Log;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;

using Alpha.BO.Seguimiento;

namespace Alpha.Seguimiento
{
    public partial class frmSolapasNombres : System.Windows.Forms.Form, Alpha.Util.Crud.IParameters
    {

        #region Miembros para la Implementacion de la Interfaz

        /// <summary>
        /// A parent calls setParent and setParameters before the form is shown, because
        /// frmSolapasNombres_Load reads _paramMode and the "solapas" object from the values stored
        /// here.
        /// </summary>
        public void setSelectedObject(object value) {
            this._selectedObject = value;
        }

        public object getSelectedObject() {

            return _selectedObject;

        }

        public void setParameters(Alpha.Util.Crud.Parameters value) {

            this._param = value;

        }

        public Alpha.Util.Crud.Parameters getParameters() {
            return _param;
        }

        /// <summary>
        /// paramMode is the only source of _paramMode, which decides what Load shows and which
        /// action frmEnter and the keys carry out.
        /// </summary>
        public void setParent(Alpha.Util.Crud.IParameters parent, CRUD paramMode) { 
            _parent = parent; 
            _paramMode = paramMode; 
        }

        public Alpha.Util.Crud.IParameters getParent(){ 
            return _parent; 
        }

        /// <summary>
        /// Returns this form's own flag; the actions and frmClose set the flag on the parent
        /// through _parent.cancel instead.
        /// </summary>
        public bool isCancel() { 
            return _isCancel; 
        }

        public void cancel(bool value) { 
            _isCancel = value; 
        }

        #endregion


        //Declaracion de variables locales
        private SolapasNombres _solapasNombres = new SolapasNombres();
        /// <summary>
        /// Receives cancel(true) from frmClose and cancel(false) after an action; when it is null,
        /// frmClose does nothing.
        /// </summary>
        private Alpha.Util.Crud.IParameters _parent = null;
        private Alpha.Util.Crud.Parameters _param = null;
        private CRUD _paramMode;
        private object _selectedObject = null;
        private bool _isCancel;
        private CheckBox chkVisible;
        private TextBox txtLabel;
        private Label lblLabel;
        private Button btnInsert;
        private Button btnLoad;
        private Button btnUpdate;
        private Button btnDelete;
        private ErrorProvider errorProvider1;
        private CheckBox chkDefault;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem btiLista;
        private DevExpress.XtraBars.BarButtonItem btiGuardar;
        private DevExpress.XtraBars.BarButtonItem btiGuardarSalir;
        private DevExpress.XtraBars.BarButtonItem briCerrar;
        private DevExpress.XtraBars.BarButtonItem btiEliminar;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpAduana;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsuarioPrincipal;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsuarioAdmin;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgVentana;

        public frmSolapasNombres()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Este metodo permite verificar si el toolbar esta configurado para ciertas funciones.
        /// </summary>
        /// <param name="_toolbar">Conjunto de botones de la ventana actual.</param>
        /// <param name="value">Valor a verificar.</param>
        /// <returns>True si el valor esta configurado en los botones de la ventana.</returns>
        private bool isToolBar(Alpha.Util.Crud.eToolBar _toolbar, Alpha.Util.Crud.eToolBar value) {
            // A flag test: with _toolbar = A|B and value = B, (A|B)&B equals B, so true; a
            // combined value needs every one of its flags present, and a value of zero always
            // gives true.
            return ((_toolbar & value) == value);
        }

        private void setTitulo() {
        }

        /// <summary>
        /// Each Preparar method sets the ribbon state for one mode: only deletion enables Eliminar,
        /// and only edit and new enable Guardar.
        /// </summary>
        public void PrepararPantallaEliminacion()
        {

            btiEliminar.Enabled = true;
            btiGuardar.Enabled = false;
            btiGuardarSalir.Enabled = false;
            btiLista.Enabled = true;

        }

        public void PrepararPantallaVisualizacion()
        {

            btiEliminar.Enabled = false;
            btiGuardar.Enabled = false;
            btiGuardarSalir.Enabled = false;
            btiLista.Enabled = true;

        }

        public void PrepararPantallaEdicion()
        {

            btiEliminar.Enabled = false;
            btiGuardar.Enabled = true;
            btiGuardarSalir.Enabled = true;
            btiLista.Enabled = true;

        }

        public void PrepararPantallaNuevoRegistro()
        {

            btiEliminar.Enabled = false;
            btiGuardar.Enabled = true;
            btiGuardarSalir.Enabled = true;
            btiLista.Enabled = true;

        }

        /// <summary>
        /// Helpers run before the mode switch, so focus and Enter handling are set on the controls
        /// that frmLoad later fills.
        /// </summary>
        private void frmSolapasNombres_Load(object sender, EventArgs e) {
            LoadCombos();
            HelperVistas.SetFocus(Controls);
            HelperVistas.SetEnterEventAllControl(Controls);
            setTitulo();

            // In create mode there is no existing record to read, so _solapasNombres keeps the new
            // instance made at construction.
            if (_paramMode != CRUD.C) {
                _solapasNombres = (SolapasNombres)(getParameters().getObject("solapas"));

                if (_solapasNombres != null) {
                   
                }
            }

            // The plain buttons stay hidden whatever the mode; the ribbon and keys are the visible
            // way to act.
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;

            // For U and D, frmLoad runs before the ribbon is prepared; if it finds no "solapas"
            // object, it switches _paramMode to C.
            switch (_paramMode) {

                case CRUD.P:
                    frmLoadFrom();
                    break;
                case CRUD.C:
                    PrepararPantallaNuevoRegistro();
                    break;
                case CRUD.U:
                    frmLoad();
                    PrepararPantallaEdicion();
                    break;
                case CRUD.D:
                    frmLoad();
                    PrepararPantallaEliminacion();
                    break;

            }
        }

        #region STRIP BUTTOM

        /// <summary>
        /// Close runs whether or not the action succeeded, so the form shuts even after a -1
        /// result.
        /// </summary>
        private void strBtnInsert_Click(object sender, EventArgs e) {

            frmInsert();
            Close();
        }

        private void strBtnDelete_Click(object sender, EventArgs e) {

            frmDelete();
            Close();
        }

        private void strBtnOpen_Click(object sender, EventArgs e) {

            frmUpdate();
            Close();
        }

        #endregion

        #region BUTTOM

        /// <summary>
        /// As with the strip handlers, the form closes regardless of the insert's result.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e) {
            frmInsert();
            Close();
        }

        private void btnLoad_Click(object sender, EventArgs e) {

            frmLoad();
        }

        private void btnUpdate_Click(object sender, EventArgs e) {
            frmUpdate();
            Close();
        }

        private void btnDelete_Click(object sender, EventArgs e) {
            frmDelete();
            Close();
        }

        #endregion




        /// <summary>
        /// Metodo para cerrar la ventana, en caso de no tener un parent que envia valores kkniguna accion sera realizada por tanto no se devolvera ningun valor.
        /// </summary>
        public void frmClose() { 
            // With no parent, Escape and the Cerrar and Lista items leave the form open.
            if (this._parent != null) { 
                _parent.cancel(true); 
                this.Close(); 
            } 
        }
        /// <summary>
        /// KeyPreview is set on the form, so these keys reach this handler before the focused
        /// control sees them.
        /// </summary>
        private void frmSolapasNombres_KeyDown(object sender, KeyEventArgs e) {

            switch (e.KeyCode) {

                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;

                // Marked handled only when frmInsert returns 0 or more, which needs create mode
                // and a successful insert; otherwise the key passes on to the focused control.
                case Keys.Insert:
                    if (frmInsert() >= 0) {
                        e.Handled = true;
                    }
                    break;

                case Keys.Delete:
                    if (frmDelete() >= 0) {
                        e.Handled = true;
                    }
                    break;

                // F11 matches the "Guardar [F11]" caption and goes through frmEnter, so it also
                // closes the form on success.
                case Keys.F11:
                    frmEnter();
                    e.Handled = true;
                    break;

                // In update mode, Enter saves through frmUpdate without closing; in other modes
                // frmUpdate returns -1 and the key is left unhandled.
                case Keys.Enter:
                    if (frmUpdate() >= 0) {
                        e.Handled = true;
                    }
                    break;

            }
        }

        private void strBtnSalir_Click(object sender, EventArgs e) {

            frmClose();
        }

        private void strBtnUpdate_Click(object sender, EventArgs e) {

            frmUpdate();
            Close();
        }

        private void strBtnSelect_Click(object sender, EventArgs e) {
        }

        /***
         * 
         * En esta funcion se podria validar que tipo de CRUD se selecciono y realizar su respectiva tarea dependiendo CRUD, no es recomendable ya que solo son operaciones CRUD en repeticion.
         * **/
        public void frmEnter() {

            // One entry point for saving: the mode, not the button pressed, selects the action; on
            // success with a parent, it reports cancel(false) and closes.
            switch (_paramMode) {

                case CRUD.C:

                    if (frmInsert() >= 0 && _parent != null) { _parent.cancel(false); Close(); }
                    break;

                case CRUD.U:

                    if (frmUpdate() >= 0 && _parent != null) { _parent.cancel(false); Close(); }
                    break;

                case CRUD.D:

                    // frmDelete returns 0 in delete mode, so this branch closes after reporting;
                    // the else path reports cancel(true) through frmClose.
                    if (frmDelete() >= 0 && _parent != null) { _parent.cancel(false); Close(); }
                    else { frmClose(); }
                    break;

                case CRUD.P:

                    if (frmInsert() >= 0) { Close(); _parent.cancel(false); }
                    break;

            }
        }

        /// <summary>
        /// Guardar and Eliminar both call frmEnter, so Eliminar deletes only because
        /// PrepararPantallaEliminacion enables it in delete mode alone.
        /// </summary>
        private void btiGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

            frmEnter();
        }

        private void btiLista_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

            frmClose();
        }

        private void briCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

            frmClose();
        }

        private void btiEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

            frmEnter();
        }

        /// <summary>
        /// This handles Click, which a user's click raises but setting Checked in code (as frmLoad
        /// does) does not, so chkDefault.Enabled follows user clicks only.
        /// </summary>
        private void chkVisible_Click(object sender, EventArgs e) {
            if (chkVisible.Checked)
            {
                chkDefault.Enabled = true;
            }
            else {
                chkDefault.Enabled = false;
            }
        }

        private void chkVisible_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
