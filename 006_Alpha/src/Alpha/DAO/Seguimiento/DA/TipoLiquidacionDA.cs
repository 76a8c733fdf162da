using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class TipoLiquidacionDA
    {
        public TipoLiquidacion selectById(string id)
        {
            return DbMap.First<TipoLiquidacion>("SELECT * FROM TipoLiquidacion WHERE Id = @Id", "@Id", id);
        }
    }
}
