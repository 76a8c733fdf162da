namespace Alpha.AgentesRoles.BO
{
    /// <summary>
    /// An agent as the other parts see it: its id, name and tax number.
    /// </summary>
    public interface IAgenteBO
    {
        decimal Generadorid { get; set; }
        string Nombre { get; set; }
        string Documento_Numero { get; set; }
    }
}
