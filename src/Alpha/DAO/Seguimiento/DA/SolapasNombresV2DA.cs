using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    /// <summary>
    /// The tabs themselves (table SolapasNombres).
    /// </summary>
    public class SolapasNombresV2DA
    {
        public List<SolapasNombresV2> selectAll()
        {
            return DbMap.Select<SolapasNombresV2>("SELECT * FROM SolapasNombres ORDER BY Id");
        }

        /// <summary>
        /// The tab of key solapaSeguimiento (e.g. "tpApertura"), or null.
        /// </summary>
        public SolapasNombresV2 selectById(string solapaSeguimiento)
        {
            return DbMap.First<SolapasNombresV2>("SELECT * FROM SolapasNombres WHERE SolapaSeguimiento = @SolapaSeguimiento",
                "@SolapaSeguimiento", solapaSeguimiento);
        }

        public int update(SolapasNombresV2 solapa)
        {
            return DbMap.UpdateAll("SolapasNombres", solapa);
        }
    }
}
