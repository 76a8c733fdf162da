/*
 * Keeps holidays in table Feriados as one date column, Fecha, while the Feriados class carries
 * separate year, month and day. Reads split Fecha with YEAR, MONTH and DAY under the names of the
 * class's properties; writes and the lookup by day build a DateTime from the three parts.
 */
using System;
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// The holidays of table Feriados. The table keeps a date (Fecha); the screens read and write
    /// year, month and day.
    /// </summary>
    public static class FeriadosDA
    {
        /// <summary>
        /// The trailing space lets each method append its WHERE or ORDER BY clause directly.
        /// </summary>
        private const string Select = "SELECT Id AS ID, YEAR(Fecha) AS Anio, MONTH(Fecha) AS Mes, DAY(Fecha) AS Dia FROM Feriados ";

        public static List<Feriados> SelectAll()
        {
            return DbMap.Select<Feriados>(Select + "ORDER BY Fecha");
        }

        public static List<Feriados> SelectByAnio(int anio)
        {
            return DbMap.Select<Feriados>(Select + "WHERE YEAR(Fecha) = @Anio ORDER BY Fecha", "@Anio", anio);
        }

        public static List<Feriados> SelectBy(int anio, int mes, int dia)
        {
            // new DateTime throws before any query runs when the parts are not a real date (month
            // 13, for example); getFechaMasDiasHabiles makes one such call for every weekday it
            // steps over.
            return DbMap.Select<Feriados>(Select + "WHERE Fecha = @Fecha", "@Fecha", new DateTime(anio, mes, dia));
        }

        public static int FeriadosInsert(Feriados obj)
        {
            return DbMap.Insert("INSERT INTO Feriados (Fecha) VALUES (@Fecha)", "@Fecha", new DateTime(obj.Anio, obj.Mes, obj.Dia));
        }

        public static int FeriadosDeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM Feriados WHERE Id = @Id", "@Id", id);
        }
    }
}
