using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public static class DemorasObservacionesDA
    {
        /// <summary>The preset observations of a kind of delay; null on error.</summary>
        public static List<DemorasObservaciones> selectByIdDemora(int idDemora)
        {
            return DbMap.Select<DemorasObservaciones>("SELECT * FROM DemorasObservaciones WHERE IdDemora = @IdDemora ORDER BY Id", "@IdDemora", idDemora);
        }
    }
}
