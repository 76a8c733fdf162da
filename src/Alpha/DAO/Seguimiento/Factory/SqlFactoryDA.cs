/*
 * Gives out the tracking database's data-access objects through one static getter per class, each
 * building a fresh instance with the parameterless constructor and returning it at once. The
 * factory keeps no fields, caches nothing and shares nothing between callers: two calls to the
 * same getter return two distinct objects, so a caller that needs one object across several steps
 * must hold on to its own reference. FeriadosDA, ImagenesDA and ListaNuevasCarpetasDA are static
 * classes, which cannot be instantiated, so they have no getter here and are called directly.
 */
using Alpha.DAO.Seguimiento.DA;

namespace Alpha.DAO.Seguimiento.Factory
{
    /// <summary>
    /// Hands out the data-access objects of the tracking database.
    /// </summary>
    public static class SqlFactoryDA
    {
        /// <summary>
        /// Every getter follows this one shape, and a new DA class gets its getter by copying this
        /// line with its own type; the method names keep the lower-case get prefix the callers use.
        /// </summary>
        public static ParametrosConfiguracionDA getParametrosConfiguracionDA() { return new ParametrosConfiguracionDA(); }
        public static ServiciosDA getServiciosDA() { return new ServiciosDA(); }
        public static OperacionesDA getOperacionesDA() { return new OperacionesDA(); }
        public static EstablecimientosDA getEstablecimientosDA() { return new EstablecimientosDA(); }
        public static TareasDA getTareasDA() { return new TareasDA(); }
        public static TemplateDA getTemplateDA() { return new TemplateDA(); }
        public static EstadosDA getEstadosDA() { return new EstadosDA(); }
        public static ReportesDA getReportesDA() { return new ReportesDA(); }
        public static DashBoardDA getDashBoardDA() { return new DashBoardDA(); }
        public static AduanasDA getAduanasDA() { return new AduanasDA(); }
        public static DivisasDA getDivisasDA() { return new DivisasDA(); }
        public static CondicionVentaDA getCondicionVentaDA() { return new CondicionVentaDA(); }
        public static TipoLiquidacionDA getTipoLiquidacionDA() { return new TipoLiquidacionDA(); }
        public static LogSendMailTareaDA getLogSendMailTareaDA() { return new LogSendMailTareaDA(); }
        public static EstadoOperacionDA getEstadoOperacionDA() { return new EstadoOperacionDA(); }
        /// <summary>
        /// The object for SimupOficializacones rows, the SIMUP declarations that wait with
        /// Procesado 0 to be set on their folder and are marked 10 once done.
        /// </summary>
        public static SimupOficializaconesDA getSimupOficializaconesDA() { return new SimupOficializaconesDA(); }
        /// <summary>
        /// The object for TemplateEngine rows, which give the operation (task template) and service
        /// a folder of a customs sub-regime is opened with.
        /// </summary>
        public static TemplateEngineDA getTemplateEngineDA() { return new TemplateEngineDA(); }
        public static SeguimientoOperacionesDA getSeguimientoOperacionesDA() { return new SeguimientoOperacionesDA(); }
        public static SubRegimenAccionDA getSubRegimenAccionDA() { return new SubRegimenAccionDA(); }
        public static V_DatosTransferenciaSolicitudDA getV_DatosTransferenciaSolicitudDA() { return new V_DatosTransferenciaSolicitudDA(); }
        public static SeguimientoEstadoDjaiDA getSeguimientoEstadoDjaiDA() { return new SeguimientoEstadoDjaiDA(); }
        public static EstadosDjaiDA getEstadosDjaiDA() { return new EstadosDjaiDA(); }
        public static EstadosLnaDA getEstadosLnaDA() { return new EstadosLnaDA(); }
        /// <summary>
        /// These five getters serve the five parallel service-tab tables; the entities of tabs 2 to
        /// 5 have the same columns, with one row a folder whose Id is the folder's Id.
        /// </summary>
        public static SeguimientoServicio1DA getSeguimientoServicio1DA() { return new SeguimientoServicio1DA(); }
        public static SeguimientoServicio2DA getSeguimientoServicio2DA() { return new SeguimientoServicio2DA(); }
        public static SeguimientoServicio3DA getSeguimientoServicio3DA() { return new SeguimientoServicio3DA(); }
        public static SeguimientoServicio4DA getSeguimientoServicio4DA() { return new SeguimientoServicio4DA(); }
        public static SeguimientoServicio5DA getSeguimientoServicio5DA() { return new SeguimientoServicio5DA(); }
        public static EstadoGarantiaDA getEstadoGarantiaDA() { return new EstadoGarantiaDA(); }
        public static TipoGarantiaDA getTipoGarantiaDA() { return new TipoGarantiaDA(); }
        public static CanalDA getCanalDA() { return new CanalDA(); }
        public static DemorasDA getDemorasDA() { return new DemorasDA(); }
        /// <summary>
        /// The first of these reads the tab together with one service's settings for it (the joined
        /// SolapasNombres entity, sorted by Orden); V2 reads the bare tab for any service; the
        /// third reads the per-service rows (visibility, order, default tab) alone.
        /// </summary>
        public static SolapasNombresDA getSolapasNombresDA() { return new SolapasNombresDA(); }
        public static SolapasNombresV2DA getSolapasNombresV2DA() { return new SolapasNombresV2DA(); }
        public static SolapasServiciosDA getSolapasServiciosDA() { return new SolapasServiciosDA(); }
        /// <summary>
        /// The object for TareasAcciones rows, which state what task is added to a folder, and in
        /// what stage, when another task or a folder event happens.
        /// </summary>
        public static TareasAccionesDA getTareasAccionesDA() { return new TareasAccionesDA(); }
        public static SeguimientoGarantiasDA getSeguimientoGarantiasDA() { return new SeguimientoGarantiasDA(); }
        public static SeguimientoGarantiasDatosDA getSeguimientoGarantiasDatosDA() { return new SeguimientoGarantiasDatosDA(); }
        public static EstadoReintegroDA getEstadoReintegroDA() { return new EstadoReintegroDA(); }
        public static ReintegrosDA getReintegrosDA() { return new ReintegrosDA(); }
        public static SeguimientoReintegroDatosDA getSeguimientoReintegroDatosDA() { return new SeguimientoReintegroDatosDA(); }
        public static SeguimientoEstampillasDA getSeguimientoEstampillasDA() { return new SeguimientoEstampillasDA(); }
        public static SeguimientoEstampillasDatosDA getSeguimientoEstampillasDatosDA() { return new SeguimientoEstampillasDatosDA(); }
        public static ReporteStatusCacheDA getReporteStatusCacheDA() { return new ReporteStatusCacheDA(); }
        public static CantidadCarpetasAbiertasOficializadasDA getCantidadCarpetasAbiertasOficializadasDA() { return new CantidadCarpetasAbiertasOficializadasDA(); }
        /// <summary>
        /// The object for SeguimientoUploadFile rows, the record of each file sent to the reception
        /// server.
        /// </summary>
        public static SeguimientoUploadFileDA getSeguimientoUploadFileDA() { return new SeguimientoUploadFileDA(); }
        public static DeclaracionDA getDeclaracionDA() { return new DeclaracionDA(); }
        public static SeguimientoDemorasDA getSeguimientoDemorasDA() { return new SeguimientoDemorasDA(); }
        public static SeguimientoRelacionesDA getSeguimientoRelacionesDA() { return new SeguimientoRelacionesDA(); }
        public static SeguimientoOperPendientesDA getSeguimientoOperPendientesDA() { return new SeguimientoOperPendientesDA(); }
        public static CamposValoresDA getCamposValoresDA() { return new CamposValoresDA(); }
        public static SeguimientoEstadoCertificadosDA getSeguimientoEstadoCertificadosDA() { return new SeguimientoEstadoCertificadosDA(); }
        public static SeguimientoEstadoLnaDA getSeguimientoEstadoLnaDA() { return new SeguimientoEstadoLnaDA(); }
        public static SeguimientoEstadoDjaiLnaDA getSeguimientoEstadoDjaiLnaDA() { return new SeguimientoEstadoDjaiLnaDA(); }
    }
}
