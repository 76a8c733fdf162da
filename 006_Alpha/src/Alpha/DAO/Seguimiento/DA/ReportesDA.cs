using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class ReportesDA
    {
        public Reportes selectById(int id)
        {
            return DbMap.First<Reportes>("SELECT * FROM Reportes WHERE Id = @Id", "@Id", id);
        }

        public List<Reportes> selectByIdServicio(int idServicio)
        {
            return DbMap.Select<Reportes>("SELECT * FROM Reportes WHERE IdServicio = @IdServicio ORDER BY Nombre",
                "@IdServicio", idServicio);
        }

        /// <summary>
        /// Saves the report; gives the rows saved, -1 on error.
        /// </summary>
        public int update(Reportes reporte)
        {
            return DbMap.UpdateAll("Reportes", reporte);
        }
    }
}
