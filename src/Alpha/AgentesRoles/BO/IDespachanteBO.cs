namespace Alpha.AgentesRoles.BO
{
    /// <summary>
    /// A customs broker as the other parts see it.
    /// </summary>
    public interface IDespachanteBO
    {
        int Id { get; set; }
        string Cuit { get; set; }
        string Nombre { get; set; }
    }
}
