namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A row of the operations list, full (SeguimientoOperaciones) or reduced.
    /// </summary>
    public interface ISeguimientoOperaciones
    {
        int Id { get; set; }
    }
}
