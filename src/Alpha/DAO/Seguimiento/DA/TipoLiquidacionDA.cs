/*
 * Reads rows of table TipoLiquidacion through DbMap; its Id is a string key.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class TipoLiquidacionDA
    {
        public TipoLiquidacion selectById(string id)
        {
            return DbMap.First<TipoLiquidacion>("SELECT * FROM TipoLiquidacion WHERE Id = @Id", "@Id", id);
        }

        public List<TipoLiquidacion> selectAll()
        {
            // Null rather than an empty list when the query fails.
            return DbMap.Select<TipoLiquidacion>("SELECT * FROM TipoLiquidacion ORDER BY Id");
        }
    }
}
