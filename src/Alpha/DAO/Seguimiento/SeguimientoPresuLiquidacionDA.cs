/*
 * Reads and writes the duty lines of quotes in table SeguimientoPresuLiquidacion through DbMap,
 * with one static call per query and no state kept between calls. The insert writes the new key
 * onto the object it was given, so that same object can then be updated or deleted by its Id.
 */
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class SeguimientoPresuLiquidacionDA
    {
        public static List<SeguimientoPresuLiquidacion> SelectByIdPresupuesto(int idPresupuesto)
        {
            return DbMap.Select<SeguimientoPresuLiquidacion>("SELECT * FROM SeguimientoPresuLiquidacion WHERE IdPresupuesto = @IdPresupuesto ORDER BY Id",
                "@IdPresupuesto", idPresupuesto);
        }

        public static int SeguimientoPresuLiquidacionInsert(SeguimientoPresuLiquidacion liquidacion)
        {
            int id = DbMap.InsertAll("SeguimientoPresuLiquidacion", liquidacion);
            // Only a positive result is taken as the new key; zero or less leaves Id unchanged and
            // is handed back to the caller as is.
            if (id > 0)
                liquidacion.Id = id;
            return id;
        }

        public static int SeguimientoPresuLiquidacionUpDate(SeguimientoPresuLiquidacion liquidacion)
        {
            return DbMap.UpdateAll("SeguimientoPresuLiquidacion", liquidacion);
        }

        public static int SeguimientoPresuLiquidacionDeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM SeguimientoPresuLiquidacion WHERE Id = @Id", "@Id", id);
        }

        public static SeguimientoPresuLiquidacion SelectById(int id)
        {
            return DbMap.First<SeguimientoPresuLiquidacion>("SELECT * FROM SeguimientoPresuLiquidacion WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// One line for each duty code used in any budget (the first line that used it).
        /// </summary>
        public static List<SeguimientoPresuLiquidacion> SelectCodigos()
        {
            return DbMap.Select<SeguimientoPresuLiquidacion>("SELECT MIN(Id) AS Id, Codigo FROM SeguimientoPresuLiquidacion GROUP BY Codigo ORDER BY Codigo");
        }
    }
}
