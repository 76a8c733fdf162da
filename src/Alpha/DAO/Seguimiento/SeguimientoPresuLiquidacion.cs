namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A duty line of a quote (table SeguimientoPresuLiquidacion), in dollars; TipoLiquidacion P (to pay), G (to guarantee) or C (to collect).
    /// </summary>
    public class SeguimientoPresuLiquidacion
    {
        public int Id { get; set; }
        public int IdPresupuesto { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public decimal Value { get; set; }
        public string TipoLiquidacion { get; set; }
    }
}
