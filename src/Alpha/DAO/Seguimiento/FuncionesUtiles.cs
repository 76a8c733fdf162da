using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Date helpers of the tracking screens.
    /// </summary>
    public static class FuncionesUtiles
    {
        /// <summary>
        /// The date dias business days after fecha: Saturdays, Sundays and the holidays of table
        /// Feriados are not counted.
        /// </summary>
        public static DateTime? getFechaMasDiasHabiles(DateTime fecha, int dias)
        {
            DateTime dia = fecha.Date;
            while (dias > 0)
            {
                dia = dia.AddDays(1);
                if (dia.DayOfWeek == DayOfWeek.Saturday || dia.DayOfWeek == DayOfWeek.Sunday)
                    continue;
                var feriados = FeriadosDA.SelectBy(dia.Year, dia.Month, dia.Day);
                if (feriados != null && feriados.Count > 0)
                    continue;
                dias--;
            }
            return dia;
        }
    }
}
