/*
 * Each getter builds a new data access object on every call, so callers share no instance and need
 * no setup first.
 */
namespace Alpha.Sintia.DAL.DA
{
    /// <summary>
    /// Hands out the data access objects of the SINTIA database.
    /// </summary>
    public static class SqlFactoryDA
    {
        /// <summary>
        /// getVersion returns 0 on error, which a caller comparing against 395 would read as an
        /// older database.
        /// </summary>
        public static VersionDA getVersionDA() { return new VersionDA(); }
        public static JBACaratulaDA getJBACaratulaDA() { return new JBACaratulaDA(); }
        public static DORNENIACaratulaDA getDORNENIACaratulaDA() { return new DORNENIACaratulaDA(); }
        public static AvisosHistoricosDA getAvisosHistoricosDA() { return new AvisosHistoricosDA(); }
        public static EstadosAvisosHistoricosDA getEstadosAvisosHistoricosDA() { return new EstadosAvisosHistoricosDA(); }
    }
}
