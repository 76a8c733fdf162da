using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SimupOficializaconesDA
    {
        /// <summary>
        /// The SIMUP declarations in that state (0 waiting, 10 done), oldest first; an empty list
        /// when none.
        /// </summary>
        public List<SimupOficializacones> selectByProcesado(int procesado)
        {
            return DbMap.Select<SimupOficializacones>("SELECT * FROM SimupOficializacones WHERE Procesado = @Procesado ORDER BY Id",
                "@Procesado", procesado) ?? new List<SimupOficializacones>();
        }

        public int update(SimupOficializacones oficializacion)
        {
            return DbMap.UpdateAll("SimupOficializacones", oficializacion);
        }
    }
}
