using System;
using System.Windows.Forms;
using Alpha.Util.Crud;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// The main window: asks for the sign-in, then offers every action of MenuAccess as a menu
    /// entry; the screens open inside it. It is the parent (ICRUD, IParameters) the actions hand to
    /// the screens they open.
    /// </summary>
    public partial class frmMain : Form, ICRUD, IParameters
    {
        /// <summary>
        /// -1 means nothing selected and no return value. getID and getRet give -1 until a screen
        /// sets them. getID2 always gives -1, because nothing here changes _index2.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;
        /// <summary>
        /// The cancel flag starts false. cancel and setCancel both write it, so a screen may use
        /// either.
        /// </summary>
        private bool _cancel = false;
        /// <summary>
        /// Starts as an empty Parameters rather than null, so getParameters gives an object even
        /// before any screen calls setParameters.
        /// </summary>
        private Parameters _parameters = new Parameters();
        private object _selectedObject;

        public frmMain()
        {
            InitializeComponent();
            // Handed to MenuAccess right after the controls exist, so every menu action below has
            // this window as its host before the first click can arrive.
            MenuAccess.setMdi(this);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // A failed or dropped sign-in closes the window during Load, before any menu entry can
            // be used.
            if (!FormInicio.checkLogin())
                Close();
        }

        public int getID() { return _index; }
        public int getID2() { return _index2; }
        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }
        public void setIndex(int value) { _index = value; }
        /// <summary>
        /// This window is at the top, so the parent it is given is ignored. The same holds for
        /// setParent below.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo) { }

        public void cancel(bool value) { _cancel = value; }
        public void setParameters(Parameters value) { _parameters = value; }
        public Parameters getParameters() { return _parameters; }
        public void setSelectedObject(object value) { _selectedObject = value; }
        public object getSelectedObject() { return _selectedObject; }
        public void setParent(IParameters parent, CRUD paramMode) { }

        /// <summary>
        /// Every entry passes this window as parent, so all screens share its one set of flags,
        /// parameters and selected object. Nothing here resets them, so a value left by one screen
        /// is still there for the next.
        /// </summary>
        private void menu_presupuestos_Click(object sender, EventArgs e) { MenuAccess.presupuestos_Click(this); }
        private void menu_presupuestosCerrados_Click(object sender, EventArgs e) { MenuAccess.presupuestosCerrados_Click(this); }
        private void menu_presupuestosBorrados_Click(object sender, EventArgs e) { MenuAccess.presupuestosBorrados_Click(this); }
        private void menu_presupuestosEnviadosXeMail(object sender, EventArgs e) { MenuAccess.presupuestosEnviadosXeMail(this); }
        private void menu_operacionesActivas_Click(object sender, EventArgs e) { MenuAccess.operacionesActivas_Click(this); }
        private void menu_listCarpetasCreadasPorOtrosSistemas_Click(object sender, EventArgs e) { MenuAccess.listCarpetasCreadasPorOtrosSistemas_Click(this); }
        private void menu_operacionesCanceladas_Click(object sender, EventArgs e) { MenuAccess.operacionesCanceladas_Click(this); }
        private void menu_operacionesFinalizadas_Click(object sender, EventArgs e) { MenuAccess.operacionesFinalizadas_Click(this); }
        private void menu_agendaTareasGlobal_Click(object sender, EventArgs e) { MenuAccess.agendaTareasGlobal_Click(this); }
        private void menu_seguimientoGarantias_Click(object sender, EventArgs e) { MenuAccess.seguimientoGarantias_Click(this); }
        private void menu_seguimientoGarantiasDetalles_Click(object sender, EventArgs e) { MenuAccess.seguimientoGarantiasDetalles_Click(this); }
        private void menu_seguimientoEstampillas_Click(object sender, EventArgs e) { MenuAccess.seguimientoEstampillas_Click(this); }
        private void menu_seguimientoEstadoGarantias_Click(object sender, EventArgs e) { MenuAccess.seguimientoEstadoGarantias_Click(this); }
        private void menu_seguimientoTipoGarantias_Click(object sender, EventArgs e) { MenuAccess.seguimientoTipoGarantias_Click(this); }
        private void menu_seguimientoServicios_Click(object sender, EventArgs e) { MenuAccess.seguimientoServicios_Click(this); }
        private void menu_seguimientoCanal_Click(object sender, EventArgs e) { MenuAccess.seguimientoCanal_Click(this); }
        private void menu_segumientoSubRegimen_click(object sender, EventArgs e) { MenuAccess.segumientoSubRegimen_click(this); }
        private void menu_establecimiento_Click(object sender, EventArgs e) { MenuAccess.establecimiento_Click(this); }
        private void menu_listEstadosOperacion_Click(object sender, EventArgs e) { MenuAccess.listEstadosOperacion_Click(this); }
        private void menu_seguimientoListReintegros_Click(object sender, EventArgs e) { MenuAccess.seguimientoListReintegros_Click(this); }
        private void menu_listEstadosReintegros_Click(object sender, EventArgs e) { MenuAccess.listEstadosReintegros_Click(this); }
        private void menu_usuarios_Click(object sender, EventArgs e) { MenuAccess.usuarios_Click(this); }
        private void menu_grupos_Click(object sender, EventArgs e) { MenuAccess.grupos_Click(this); }
        private void menu_agentes_Proveedores_Click(object sender, EventArgs e) { MenuAccess.agentes_Proveedores_Click(this); }
        private void menu_agentes_Click(object sender, EventArgs e) { MenuAccess.agentes_Click(this); }
        private void menu_vendedor_Click(object sender, EventArgs e) { MenuAccess.vendedor_Click(this); }
        private void menu_despachante_Click(object sender, EventArgs e) { MenuAccess.despachante_Click(this); }
        private void menu_backup_Click(object sender, EventArgs e) { MenuAccess.backup_Click(this); }
        private void menu_parametros_Click(object sender, EventArgs e) { MenuAccess.parametros_Click(this); }
        private void menu_edicionSolapas_Click(object sender, EventArgs e) { MenuAccess.edicionSolapas_Click(this); }
        private void menu_templates_Click(object sender, EventArgs e) { MenuAccess.templates_Click(this); }
        private void menu_listaTareasTemplates_Click(object sender, EventArgs e) { MenuAccess.listaTareasTemplates_Click(this); }
        private void menu_btnReportes_Click(object sender, EventArgs e) { MenuAccess.btnReportes_Click(this); }
        private void menu_ReportesCamposDeLasTablas(object sender, EventArgs e) { MenuAccess.ReportesCamposDeLasTablas(this); }
        private void menu_ReporteDespachosNoAsociados(object sender, EventArgs e) { MenuAccess.ReporteDespachosNoAsociados(this); }
        private void menu_ReportesCampos_Click(object sender, EventArgs e) { MenuAccess.ReportesCampos_Click(this); }
        private void menu_btnDocumentos_Click(object sender, EventArgs e) { MenuAccess.btnDocumentos_Click(this); }
        private void menu_btnImagenes_Click(object sender, EventArgs e) { MenuAccess.btnImagenes_Click(this); }
        private void menu_btnTransportes_Click(object sender, EventArgs e) { MenuAccess.btnTransportes_Click(this); }
        private void menu_btnOperativos_Click(object sender, EventArgs e) { MenuAccess.btnOperativos_Click(this); }
        private void menu_btnFeriados_Click(object sender, EventArgs e) { MenuAccess.btnFeriados_Click(this); }
        private void menu_btnMediosTransportes_Click(object sender, EventArgs e) { MenuAccess.btnMediosTransportes_Click(this); }
        private void menu_btnCompaniaAseguradora_Click(object sender, EventArgs e) { MenuAccess.btnCompaniaAseguradora_Click(this); }
        private void menu_btnAbout_Click(object sender, EventArgs e) { MenuAccess.btnAbout_Click(this); }
        private void menu_btnActualizar_Click(object sender, EventArgs e) { MenuAccess.btnActualizar_Click(this); }
        private void menu_btnCambiarContraseña_Click(object sender, EventArgs e) { MenuAccess.btnCambiarContraseña_Click(this); }
    }
}
