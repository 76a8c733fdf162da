using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SeguimientoGarantiasDA
    {
        public SeguimientoGarantias selectById(int id)
        {
            return DbMap.First<SeguimientoGarantias>("SELECT * FROM SeguimientoGarantias WHERE Id = @Id", "@Id", id);
        }

        public List<SeguimientoGarantias> selectAll()
        {
            return DbMap.Select<SeguimientoGarantias>("SELECT * FROM SeguimientoGarantias ORDER BY Id");
        }
    }
}
