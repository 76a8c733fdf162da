namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// The follow-up of one guarantee line (table SeguimientoGarantiasDatos).
    /// </summary>
    public class SeguimientoGarantiasDatos
    {
        public int Id { get; set; }
    }
}
