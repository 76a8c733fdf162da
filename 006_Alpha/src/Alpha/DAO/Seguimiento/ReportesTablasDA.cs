using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class ReportesTablasDA
    {
        public static List<ReportesTablas> SelectAll()
        {
            return DbMap.Select<ReportesTablas>("SELECT * FROM ReportesTablas ORDER BY Id");
        }
    }
}
