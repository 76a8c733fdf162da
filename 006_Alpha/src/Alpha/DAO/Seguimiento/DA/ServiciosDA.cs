using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class ServiciosDA
    {
        public Servicios selectById(int id)
        {
            return DbMap.First<Servicios>("SELECT * FROM Servicios WHERE ID = @ID", "@ID", id);
        }

        public List<Servicios> selectAll()
        {
            return DbMap.Select<Servicios>("SELECT * FROM Servicios ORDER BY Orden, ID");
        }
    }
}
