/*
 * Reads the report tables (ReportesTablas) and a system's database name (ReportesSistemas) through
 * DbMap. Each method runs one parameterized query and keeps no state between calls.
 */
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class ReportesTablasDA
    {
        public static List<ReportesTablas> SelectAll()
        {
            return DbMap.Select<ReportesTablas>("SELECT * FROM ReportesTablas ORDER BY Id");
        }

        public static List<ReportesTablas> SelectByIdSistemas(int idSistemas)
        {
            // Within one system the tables come back ordered by name, not by Id as in SelectAll.
            return DbMap.Select<ReportesTablas>("SELECT * FROM ReportesTablas WHERE IdSistemas = @IdSistemas ORDER BY Tabla",
                "@IdSistemas", idSistemas);
        }

        public static ReportesTablas ReportesTablasSelectById(int id)
        {
            return DbMap.First<ReportesTablas>("SELECT * FROM ReportesTablas WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// The database of a system (table ReportesSistemas); null when it has none.
        /// </summary>
        public static string SelectNombreDBSistema(int idSistema)
        {
            object value = DbMap.Scalar("SELECT BaseDatos FROM ReportesSistemas WHERE IdSistema = @IdSistema", "@IdSistema", idSistema);
            // A null result and a database NULL both come back as null; any other value is cast to
            // string, so BaseDatos must hold text.
            return value == null || value is System.DBNull ? null : (string)value;
        }
    }
}
