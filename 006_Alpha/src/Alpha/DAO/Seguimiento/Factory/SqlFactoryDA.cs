using Alpha.DAO.Seguimiento.DA;

namespace Alpha.DAO.Seguimiento.Factory
{
    /// <summary>
    /// Hands out the data-access objects of the tracking database.
    /// </summary>
    public static class SqlFactoryDA
    {
        public static ParametrosConfiguracionDA getParametrosConfiguracionDA() { return new ParametrosConfiguracionDA(); }
        public static ServiciosDA getServiciosDA() { return new ServiciosDA(); }
        public static OperacionesDA getOperacionesDA() { return new OperacionesDA(); }
        public static EstablecimientosDA getEstablecimientosDA() { return new EstablecimientosDA(); }
        public static TareasDA getTareasDA() { return new TareasDA(); }
        public static TemplateDA getTemplateDA() { return new TemplateDA(); }
        public static EstadosDA getEstadosDA() { return new EstadosDA(); }
        public static SolapasNombresDA getSolapasNombresDA() { return new SolapasNombresDA(); }
        public static SolapasNombresV2DA getSolapasNombresV2DA() { return new SolapasNombresV2DA(); }
        public static SolapasServiciosDA getSolapasServiciosDA() { return new SolapasServiciosDA(); }
        public static TareasAccionesDA getTareasAccionesDA() { return new TareasAccionesDA(); }
    }
}
