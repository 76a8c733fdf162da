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
            // -1 (no service chosen) gives the reports of every service.
            return DbMap.Select<Reportes>("SELECT * FROM Reportes WHERE @IdServicio <= 0 OR IdServicio = @IdServicio ORDER BY Nombre",
                "@IdServicio", idServicio);
        }

        /// <summary>
        /// Saves the report; gives the rows saved, -1 on error.
        /// </summary>
        /// <summary>Gives the new Id, or -1 on error.</summary>
        public int insert(Reportes reporte)
        {
            // The report keeps its new Id, so its columns are saved under it.
            reporte.Id = DbMap.InsertAll("Reportes", reporte);
            return reporte.Id;
        }

        public int deleteById(int id)
        {
            return DbMap.Execute("DELETE FROM Reportes WHERE Id = @Id", "@Id", id);
        }

        public int update(Reportes reporte)
        {
            return DbMap.UpdateAll("Reportes", reporte);
        }
    }
}
