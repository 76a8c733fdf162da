/*
 * Reads and writes the reference lines of quotes in table SeguimientoPresuReferencias through
 * DbMap, each method running one query with no state between calls. After an insert the object
 * carries its new Id, which SelectById, the update and the delete then key on.
 */
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class SeguimientoPresuReferenciasDA
    {
        public static List<SeguimientoPresuReferencias> SelectByIdPresupuesto(int idPresupuesto)
        {
            return DbMap.Select<SeguimientoPresuReferencias>("SELECT * FROM SeguimientoPresuReferencias WHERE IdPresupuesto = @IdPresupuesto ORDER BY Id",
                "@IdPresupuesto", idPresupuesto);
        }

        public static int SeguimientoPresuReferenciasInsert(SeguimientoPresuReferencias referencia)
        {
            int id = DbMap.InsertAll("SeguimientoPresuReferencias", referencia);
            // The key is copied back only when it is positive, so an insert that gives zero or
            // less leaves the object's Id as it was.
            if (id > 0)
                referencia.Id = id;
            return id;
        }

        public static int SeguimientoPresuReferenciasDeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM SeguimientoPresuReferencias WHERE Id = @Id", "@Id", id);
        }

        public static SeguimientoPresuReferencias SelectById(int id)
        {
            return DbMap.First<SeguimientoPresuReferencias>("SELECT * FROM SeguimientoPresuReferencias WHERE Id = @Id", "@Id", id);
        }

        public static int SeguimientoPresuReferenciasUpDate(SeguimientoPresuReferencias referencia)
        {
            return DbMap.UpdateAll("SeguimientoPresuReferencias", referencia);
        }

        /// <summary>
        /// One line for each reference name used in any budget (the first line that used it).
        /// </summary>
        public static List<SeguimientoPresuReferencias> SelectReferencias()
        {
            // One row per distinct Referencia with its lowest Id: a name used at Ids 4 and 10
            // gives Id 4. Descripcion and IdPresupuesto are not selected.
            return DbMap.Select<SeguimientoPresuReferencias>("SELECT MIN(Id) AS Id, Referencia FROM SeguimientoPresuReferencias GROUP BY Referencia ORDER BY Referencia");
        }
    }
}
