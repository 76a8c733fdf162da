namespace Alpha.AgentesRoles.BO
{
    /// <summary>
    /// Looks agents up for the other parts; each lookup gives null when there is no such agent.
    /// </summary>
    public interface IAgentesDABO
    {
        AgenteBO selectById(decimal id);
        AgenteBO selectByCuit(string cuit);
    }
}
