using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class EstablecimientosDA
    {
        public Establecimientos selectFirstByCodigo(int codigo)
        {
            return DbMap.First<Establecimientos>("SELECT * FROM Establecimientos WHERE Codigo = @Codigo", "@Codigo", codigo);
        }

        public List<Establecimientos> selectAll()
        {
            return DbMap.Select<Establecimientos>("SELECT * FROM Establecimientos ORDER BY Codigo");
        }
    }
}
