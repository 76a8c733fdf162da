/*
 * Static menu dispatcher: each handler opens one list, ABM, report or settings screen, or runs one
 * action, in answer to a menu choice. The only shared state is the MDI parent stored by setMdi.
 * Handlers that check it build their form through the form's static newForm factory and attach it
 * as an MDI child when it is set, and fall back to a plain constructor and a standalone window
 * when it is null, so setMdi must run before the menus are used if forms are to open inside the
 * host. The ICRUD argument carries selection state: some handlers set an index on it before
 * passing it to the form, and the modal ones read its cancel flag and returned value once the
 * dialog closes.
 */
using System.Windows.Forms;
using Alpha.AgentesRoles;
using Alpha.DAO.Seguimiento;
using Alpha.Seguimiento;
using Alpha.Seguimiento.Presupuesto;
using Alpha.Seguimiento.Templates;
using Alpha.Util.Crud;
using Alpha.Users;

namespace Alpha.Seguimiento
{
    public static class MenuAccess
    {
        /// <summary>
        /// Host window for MDI children; null until setMdi is called, and read by every handler
        /// that branches on it.
        /// </summary>
        private static Form _mdi;

        /// <summary>
        /// Stores the given form as the MDI parent for all later handler calls; passing null sends
        /// those handlers back to opening standalone windows.
        /// </summary>
        public static void setMdi(Form mdiform)
        {

            _mdi = mdiform;

        }

        #region Presupuestos

        /// <summary>
        /// Selects index 0 on the CRUD object, opens the new-budget list bound to it in ABM mode
        /// and returns the ID the CRUD object reports. Show is non-modal, so that ID is read as
        /// soon as the window opens, not after the user picks anything in it.
        /// </summary>
        public static int presupuestos_Click(ICRUD crud)
        {
            crud.setIndex(0);
            frmListPresupuestoNuevo form = null;
            if (_mdi != null)
            {
                form = (frmListPresupuestoNuevo)frmListPresupuestoNuevo.newForm();
                form.MdiParent = _mdi;
            }
            else{
                form = new frmListPresupuestoNuevo();
            }
            
            form.setFormParent(crud, CRUD.ABM);
            form.Show();
            return crud.getID();
        }

        /// <summary>
        /// Same flow as presupuestos_Click, but with index 15 and the other budget list form, and
        /// always as a standalone window because _mdi is not consulted.
        /// </summary>
        public static int presupuestosCerrados_Click(ICRUD crud)
        {
            crud.setIndex(15);
            frmListPresupuesto form = new frmListPresupuesto();
            form.setFormParent(crud, CRUD.ABM);
            form.Show();
            return crud.getID();
        }

        /// <summary>
        /// Index 5 selects the deleted-budget view; apart from that index it matches
        /// presupuestosCerrados_Click.
        /// </summary>
        public static int presupuestosBorrados_Click(ICRUD crud)
        {
            crud.setIndex(5);
            frmListPresupuesto form = new frmListPresupuesto();
            form.setFormParent(crud, CRUD.ABM);
            form.Show();
            return crud.getID();
        }

        /// <summary>
        /// Opens the list of budgets sent by e-mail without binding it to the CRUD object, which
        /// this handler does not use.
        /// </summary>
        public static void presupuestosEnviadosXeMail(ICRUD crud) {
            frmListMailPresupuesto form = new frmListMailPresupuesto();
            form.Show();
        }
        #endregion
        
        #region anteriores, mismo codigo en frmListSeguimientoEstado
        /// <summary>
        /// This handler and the cancelled and finished handlers below differ only in the Estado
        /// value set before Show, which picks which operations the same list form shows.
        /// </summary>
        public static void operacionesActivas_Click(ICRUD crud) {
            frmListSeguimientoEstado1 f = null;
            if (_mdi != null)
            {
                f = (frmListSeguimientoEstado1)frmListSeguimientoEstado1.newForm();
                f.MdiParent = _mdi;
            }
            else
            {
                f = new frmListSeguimientoEstado1();
            }
            // Estado is assigned before Show so the list opens already filtered to active
            // operations.
            f.Estado = SEGUIMIENTO_TIPO_ESTADOS.ACTIVO;
            f.Show();
        }

        public static void listCarpetasCreadasPorOtrosSistemas_Click(ICRUD crud)
        {
            // ShowDialog makes this handler block until the user closes the list of folders.
            frmListListaNuevasCarpetas form = new frmListListaNuevasCarpetas();
            form.setFormParent(crud, CRUD.ABM);
            form.ShowDialog();
        }   
        
        public static void operacionesCanceladas_Click(ICRUD crud) {
            frmListSeguimientoEstado1 f = null;
            if (_mdi != null)
            {
                f = (frmListSeguimientoEstado1)frmListSeguimientoEstado1.newForm();
                f.MdiParent = _mdi;
            }
            else
            {
                f = new frmListSeguimientoEstado1();
            }
            f.Estado = SEGUIMIENTO_TIPO_ESTADOS.CANCELADO;
            f.Show();
        }

        public static void operacionesFinalizadas_Click(ICRUD crud) {
            frmListSeguimientoEstado1 f = null;
            if (_mdi != null)
            {
                f = (frmListSeguimientoEstado1)frmListSeguimientoEstado1.newForm();
                f.MdiParent = _mdi;
            }
            else
            {
                f = new frmListSeguimientoEstado1();
            }
            f.Estado = SEGUIMIENTO_TIPO_ESTADOS.FINALIZADO;
            f.Show();
        }

        /// <summary>
        /// Same MDI branching as the operation lists, but for the global task agenda.
        /// </summary>
        public static void agendaTareasGlobal_Click(ICRUD crud) {
            frmListaAgendaGlobal f = null;
            if (_mdi != null)
            {
                f = (frmListaAgendaGlobal)frmListaAgendaGlobal.newForm();
                f.MdiParent = _mdi;
            }
            else
            {
                f = new frmListaAgendaGlobal();
            }
            // Tab docking is turned off for the agenda before it is shown.
            f.setDockInTabs(false);
            f.Show();
        }

        #endregion

        #region Garantias

        /// <summary>
        /// Warranty, warranty detail and stamp lists get no CRUD object: setParent receives null
        /// together with ABM mode.
        /// </summary>
        public static void seguimientoGarantias_Click(ICRUD crud)
        {
            frmListSeguimientoGarantias f = new frmListSeguimientoGarantias();
            if (_mdi != null)
            {
                f = (frmListSeguimientoGarantias)frmListSeguimientoGarantias.newForm();
                f.MdiParent = _mdi;
            }
            else
            {
                f = new frmListSeguimientoGarantias();
            }
            f.setParent(null, CRUD.ABM);
            f.Show();
        }

        public static void seguimientoGarantiasDetalles_Click(ICRUD crud)
        {
            frmListSeguimientoGarantiasDetalles f = new frmListSeguimientoGarantiasDetalles();
            if (_mdi != null)
            {
                f = (frmListSeguimientoGarantiasDetalles)frmListSeguimientoGarantiasDetalles.newForm();
                f.MdiParent = _mdi;
            }
            else
            {
                f = new frmListSeguimientoGarantiasDetalles();
            }
            f.setParent(null, CRUD.ABM);
            f.Show();
        }

        public static void seguimientoEstampillas_Click(ICRUD crud)
        {
            frmListSeguimientoEstampillas f = new frmListSeguimientoEstampillas();
            if (_mdi != null)
            {
                f = (frmListSeguimientoEstampillas)frmListSeguimientoEstampillas.newForm();
                f.MdiParent = _mdi;
            }
            else
            {
                f = new frmListSeguimientoEstampillas();
            }
            f.setParent(null, CRUD.ABM);
            f.Show();
        }
        #endregion

        /// <summary>
        /// The state, type, service and channel lists below always open as standalone windows with
        /// a null parent in ABM mode.
        /// </summary>
        public static void seguimientoEstadoGarantias_Click(ICRUD crud)
        {
            frmListEstadoGarantia form = new frmListEstadoGarantia();
            form.setParent(null, CRUD.ABM);
            form.Show();
        }

        public static void seguimientoTipoGarantias_Click(ICRUD crud)
        {
            frmListTipoGarantia form = new frmListTipoGarantia();
            form.setParent(null, CRUD.ABM);
            form.Show();
        }

        public static void seguimientoServicios_Click(ICRUD crud)
        {
            frmListServicios form = new frmListServicios();
            form.setParent(null, CRUD.ABM);
            form.Show();
        }

        public static void seguimientoCanal_Click(ICRUD crud)
        {
            frmListCanal form = new frmListCanal();
            form.setParent(null, CRUD.ABM);
            form.Show();
        }

        /// <summary>
        /// Delegates to the sub-regime CRUD helper, which opens its own list.
        /// </summary>
        public static void segumientoSubRegimen_click(ICRUD crud)
        {
            CRUDsubregimenes form = new CRUDsubregimenes();
            form.listSubRegimen();
        }
        
        #region Reintegros

        /// <summary>
        /// Opens the refunds list, inside the MDI host when one is set.
        /// </summary>
        public static void seguimientoListReintegros_Click(ICRUD crud)
        {
            frmListReintegros form = null;
            if (_mdi != null)
            {
                form = (frmListReintegros)frmListReintegros.newForm();
                form.MdiParent = _mdi;
            }
            else
            {
                form = new frmListReintegros();
            }
            form.setParent(null, CRUD.ABM);
            form.Show();
        }

        #endregion
#region establecimiento
        /// <summary>
        /// Opens the establishments list modally, bound to the CRUD object.
        /// </summary>
        public static void establecimiento_Click(ICRUD crud) {
            frmListEstablecimientos form = new frmListEstablecimientos();
            form.setFormParent(crud, CRUD.ABM);
            form.ShowDialog();
        }
        #endregion

        #region EstadosReintegros

        /// <summary>
        /// Opens the refund states list modally with a null parent.
        /// </summary>
        public static void listEstadosReintegros_Click(ICRUD crud)
        {
            frmListEstadoReintegro form = new frmListEstadoReintegro();
            form.setParent(null, CRUD.ABM);
            form.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Opens the operation states list, inside the MDI host when one is set.
        /// </summary>
        public static void listEstadosOperacion_Click(ICRUD crud)
        {
            frmListEstadoOperacion form = null;
            if (_mdi != null)
            {
                form = (frmListEstadoOperacion)frmListEstadoOperacion.newForm();
                form.MdiParent = _mdi;
            }
            else
            {
                form = new frmListEstadoOperacion();
            }
            form.setParent(null, CRUD.ABM);
            form.Show();
        }

        #region Users
        /// <summary>
        /// Hands the MDI parent to the user ABM when one is set and uses the parameterless overload
        /// otherwise; the group ABM below never receives it.
        /// </summary>
        public static void usuarios_Click(ICRUD crud) {
            CRUDUsuarios form = new CRUDUsuarios();
            if (_mdi != null)
            {
                form.ABM(_mdi);
            }
            else
            {
                form.ABM();
            }
        }
        public static void grupos_Click(ICRUD crud) {
            CRUDGrupos form = new CRUDGrupos();
            form.ABM();
        }


        #endregion

        #region Agentes y Roles

        /// <summary>
        /// Agent, seller and customs broker handlers each create their CRUD helper and call its ABM
        /// entry point; the two agent handlers call different entry points of the same helper.
        /// </summary>
        public static void agentes_Proveedores_Click(ICRUD crud)
        {
            CRUDAgentes form = new CRUDAgentes();
            form.AgentesABM_Proveedores();
        }

        public static void agentes_Click(ICRUD crud)
        {
            CRUDAgentes form = new CRUDAgentes();
            form.AgentesABM_V2();
        }

        public static void vendedor_Click(ICRUD crud)
        {
            CRUDVendedores form = new CRUDVendedores();
            form.vendedorABM();
        }

        public static void despachante_Click(ICRUD crud)
        {
            CRUDDespachantes form = new CRUDDespachantes();
            form.despachanteABM();
        }
        #endregion

        /// <summary>
        /// Runs the backup through FormInicio and reports its boolean result in a success or an
        /// error message box.
        /// </summary>
        public static void backup_Click(ICRUD crud) {
            if (FormInicio.doBackup())
            {
                MessageBox.Show("El backup se realizó con exito", "Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("No se pudor realizar el backup", "Error Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        

        /// <summary>
        /// Index 1 selects the parameters record; the edit dialog opens only when the CRUD object
        /// then reports an ID other than -1, otherwise the handler returns without any message.
        /// </summary>
        public static void parametros_Click(ICRUD crud) {
            crud.setIndex(1);
            if (crud.getID() != -1)
            {
                frmParametros FormParametros = new frmParametros();
                FormParametros.setFormParent(crud, CRUD.EDIT);
                FormParametros.ShowDialog();
            }
        }

        #region Edicion solapas

        /// <summary>
        /// Opens the tab-name editor modally, bound to the CRUD object.
        /// </summary>
        public static void edicionSolapas_Click(ICRUD crud)
        {
            frmListSolapasNombres FormConfig = new frmListSolapasNombres();
            FormConfig.setFormParent(crud, CRUD.ABM);
            FormConfig.ShowDialog();
        }

        #endregion

        #region Templates
        /// <summary>
        /// The template handlers take IParameters instead of ICRUD and pass it straight to the
        /// form's setParent.
        /// </summary>
        public static void templates_Click(IParameters crud) {
            frmListTemplates form = null;
            if (_mdi != null)
            {
                form = (frmListTemplates)frmListTemplates.newForm();
                form.MdiParent = _mdi;
            }
            else
            {
                form = new frmListTemplates();
            }
            form.setParent(crud, CRUD.ABM);
            form.Show();
        }

        public static void listaTareasTemplates_Click(IParameters crud)
        {
            frmListTareas form = new frmListTareas();
            form.setParent(crud, CRUD.ABM);
            form.Show();
        }

        #endregion

        #region Reportes
        /// <summary>
        /// Opens the report list, inside the MDI host when one is set, bound to the CRUD object.
        /// </summary>
        public static void btnReportes_Click(ICRUD crud) {
            frmListReportes form = null;
            if (_mdi != null)
            {
                form = (frmListReportes)frmListReportes.newForm();
                form.MdiParent = _mdi;
            }
            else
            {
                form = new frmListReportes();
            }
            form.setFormParent(crud, CRUD.ABM);
            form.Show();
        }

        /// <summary>
        /// The three report helpers below open their forms without using the CRUD argument.
        /// </summary>
        public static void ReportesCamposDeLasTablas(ICRUD crud) {
            frmReportesCamposAListarEnReporte form = new frmReportesCamposAListarEnReporte();
            form.Show();
        }

        public static void ReporteDespachosNoAsociados(ICRUD crud)
        {
            frmReporteOperacionesNoAsociadas form = new frmReporteOperacionesNoAsociadas();
            form.Show();
        }

        public static void ReportesCampos_Click(ICRUD crud)
        {
            frmReportesCampos form = new frmReportesCampos();
            form.Show();
        }
        #endregion


        #region Otras structuras

        /// <summary>
        /// Resets the CRUD index to -1 before opening the document-type list modally.
        /// </summary>
        public static void btnDocumentos_Click(ICRUD crud) {
            frmListTiposDocumentos form = new frmListTiposDocumentos();
            crud.setIndex(-1);
            form.setFormParent(crud, CRUD.ABM);
            form.ShowDialog();
        }

        /// <summary>
        /// After the modal list closes, a choice that was not cancelled leaves the selected image
        /// ID in getRet; it is cast to int, the image is loaded, and its description is shown only
        /// when the lookup returns a record.
        /// </summary>
        public static void btnImagenes_Click(ICRUD crud) {
            frmListImagenes form = new frmListImagenes();
            form.setFormParent(crud, CRUD.ABM);
            form.ShowDialog();
            if (crud.getCancel() == false)
            {
                Imagenes obj = ImagenesDA.ImagenesSelectById((int)crud.getRet());
                if (obj != null)
                    MessageBox.Show(obj.Descripcion);
            }
        }

        /// <summary>
        /// Transport and operational data handlers delegate to their CRUD helpers' ABM methods.
        /// </summary>
        public static void btnTransportes_Click(ICRUD crud)
        {
            CRUDTransporte form = new CRUDTransporte();
            form.transporteABM();
        }

        public static void btnOperativos_Click(ICRUD crud) {
            CRUDOperativos form = new CRUDOperativos();
            form.operativosABM();
        }

        /// <summary>
        /// Opens the holidays form modally.
        /// </summary>
        public static void btnFeriados_Click(ICRUD crud)
        {
            frmFeriados form = new frmFeriados();
            form.ShowDialog();
        }

        /// <summary>
        /// Same pattern as btnImagenes_Click for transport means: after a confirmed choice, the
        /// returned ID is loaded and its description shown.
        /// </summary>
        public static void btnMediosTransportes_Click(ICRUD crud) {
            frmListMedioTransporte form = new frmListMedioTransporte();
            form.setFormParent(crud, CRUD.ABM);
            form.ShowDialog();
            if (crud.getCancel() == false)
            {
                MedioTransporte obj = MedioTransporteDA.MedioTransporteSelectById((int)crud.getRet());
                MessageBox.Show(obj.Descripcion);
            }
        }

        /// <summary>
        /// When the user did not cancel, loads the insurer whose ID the modal list returned.
        /// </summary>
        public static void btnCompaniaAseguradora_Click(ICRUD crud) {
            frmListCompaniaAseguradora form = new frmListCompaniaAseguradora();
            form.setFormParent(crud, CRUD.ABM);
            form.ShowDialog();
            if (crud.getCancel() == false)
            {
                CompaniaAseguradora obj = CompaniaAseguradoraDA.CompaniaAseguradoraSelectById((int)crud.getRet());
            }
        }

        /// <summary>
        /// Shows two message boxes in turn: the file path of the running assembly, then the
        /// configured connection string.
        /// </summary>
        public static void btnAbout_Click(ICRUD crud) {
            MessageBox.Show("Path:"+System.Reflection.Assembly.GetExecutingAssembly().Location);
            MessageBox.Show("Conection string:" + Configuracion.ConnectionString);
        }

        /// <summary>
        /// Delegates the check for a newer version to FormInicio.
        /// </summary>
        public static void btnActualizar_Click(ICRUD crud)
        {
            FormInicio.ValidateNewVersion();
        }
        #endregion

        #region Cambio de Clave
        /// <summary>
        /// Hands the password change to its CRUD helper.
        /// </summary>
        public static void btnCambiarContraseña_Click(ICRUD crud)
        {
            CRUDCambioDeClave form = new CRUDCambioDeClave();
            form.CambiarClave();        
        }
        #endregion

    }
}
