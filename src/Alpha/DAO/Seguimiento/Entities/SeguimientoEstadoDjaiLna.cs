namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// Links a licence (IdLna, a SeguimientoEstadoLna) to a DJAI folder (ParentIdDjai) (table
    /// SeguimientoEstadoDjaiLna).
    /// </summary>
    public class SeguimientoEstadoDjaiLna
    {
        public int Id { get; set; }
        public int IdLna { get; set; }
        public int ParentIdDjai { get; set; }
    }
}
