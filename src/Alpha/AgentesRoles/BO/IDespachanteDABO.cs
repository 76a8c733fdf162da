using System.Collections.Generic;

namespace Alpha.AgentesRoles.BO
{
    /// <summary>
    /// Looks customs brokers up for the other parts.
    /// </summary>
    public interface IDespachanteDABO
    {
        DespachanteBO selectById(int id);
        List<DespachanteBO> selectAll();
    }
}
