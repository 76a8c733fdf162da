namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A folder opened from another one (table SeguimientoRelaciones): IdSeguimiento hangs from
    /// ParentId (an IC06 from its IDA4 or SIMI).
    /// </summary>
    public class SeguimientoRelaciones
    {
        public int Id { get; set; }
        public int ParentId { get; set; }
        public int IdSeguimiento { get; set; }
    }
}
