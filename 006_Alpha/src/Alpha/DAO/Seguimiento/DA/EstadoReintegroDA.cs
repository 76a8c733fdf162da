using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class EstadoReintegroDA
    {
        public EstadoReintegro selectById(int id)
        {
            return DbMap.First<EstadoReintegro>("SELECT * FROM EstadoReintegro WHERE ID = @ID", "@ID", id);
        }

        public List<EstadoReintegro> selectAll()
        {
            return DbMap.Select<EstadoReintegro>("SELECT * FROM EstadoReintegro ORDER BY ID");
        }
    }
}
