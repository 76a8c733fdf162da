using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class OperacionesDA
    {
        public Operaciones selectById(int id)
        {
            return DbMap.First<Operaciones>("SELECT * FROM Operaciones WHERE Id = @Id", "@Id", id);
        }

        public List<Operaciones> selectAll()
        {
            return DbMap.Select<Operaciones>("SELECT * FROM Operaciones ORDER BY Nombre");
        }

        /// <summary>
        /// The operations given (baja 1) or not given (baja 0) de baja.
        /// </summary>
        public List<Operaciones> selectByBaja(int baja)
        {
            return DbMap.Select<Operaciones>("SELECT * FROM Operaciones WHERE Baja = @Baja ORDER BY Nombre", "@Baja", baja);
        }

        /// <summary>
        /// The operations of the service, given (baja 1) or not given (baja 0) de baja.
        /// </summary>
        public List<Operaciones> selectBy(int baja, int idServicio)
        {
            return DbMap.Select<Operaciones>("SELECT * FROM Operaciones WHERE Baja = @Baja AND IdServicio = @IdServicio ORDER BY Nombre",
                "@Baja", baja, "@IdServicio", idServicio);
        }
    }
}
