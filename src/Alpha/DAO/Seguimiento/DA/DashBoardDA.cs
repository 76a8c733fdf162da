using System.Data;

namespace Alpha.DAO.Seguimiento.DA
{
    public class DashBoardDA
    {
        /// <summary>
        /// Runs a report's composed SELECT (GenerarReportes.getSql) and gives its rows; null on error.
        /// </summary>
        public DataTable selectBy(string sql)
        {
            return DbMap.Table("Reporte", sql);
        }
    }
}
