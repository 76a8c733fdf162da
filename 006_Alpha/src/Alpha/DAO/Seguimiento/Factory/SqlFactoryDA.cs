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
        public static EstadoOperacionDA getEstadoOperacionDA() { return new EstadoOperacionDA(); }
        public static EstadoGarantiaDA getEstadoGarantiaDA() { return new EstadoGarantiaDA(); }
        public static TipoGarantiaDA getTipoGarantiaDA() { return new TipoGarantiaDA(); }
        public static CanalDA getCanalDA() { return new CanalDA(); }
    }
}
