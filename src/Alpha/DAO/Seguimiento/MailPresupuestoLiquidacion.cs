namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A duty line of a quote as it was mailed (table MailPresupuestoLiquidacion).
    /// </summary>
    public class MailPresupuestoLiquidacion
    {
        public int Id { get; set; }
        public int IdPresupuestoMail { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public decimal Value { get; set; }
        public string TipoLiquidacion { get; set; }
    }
}
