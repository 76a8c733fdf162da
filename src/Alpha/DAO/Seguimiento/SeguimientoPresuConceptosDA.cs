/*
 * Reads, adds, updates and deletes a quote's cost lines in SeguimientoPresuConceptos through
 * DbMap, using whole-object insert and update for writes.
 */
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class SeguimientoPresuConceptosDA
    {
        /// <summary>
        /// The quote's cost lines; an administrator also sees the lines marked not visible.
        /// </summary>
        public static List<SeguimientoPresuConceptos> SelectByIdPresupuesto(int idPresupuesto, bool esAdmin)
        {
            // For a non-administrator the query appends " AND Visible = 1", so lines with any
            // other Visible value are left out. Ordering by Id keeps the list in a stable order.
            return DbMap.Select<SeguimientoPresuConceptos>("SELECT * FROM SeguimientoPresuConceptos WHERE IdPresupuesto = @IdPresupuesto" +
                (esAdmin ? "" : " AND Visible = 1") + " ORDER BY Id", "@IdPresupuesto", idPresupuesto);
        }

        public static int SeguimientoPresuConceptosInsert(SeguimientoPresuConceptos concepto)
        {
            int id = DbMap.InsertAll("SeguimientoPresuConceptos", concepto);
            // A positive result is taken as the new Id and copied into concepto. Any other result
            // leaves concepto.Id unchanged.
            if (id > 0)
                concepto.Id = id;
            return id;
        }

        public static int SeguimientoPresuConceptosDeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM SeguimientoPresuConceptos WHERE Id = @Id", "@Id", id);
        }

        public static SeguimientoPresuConceptos SelectById(int id)
        {
            return DbMap.First<SeguimientoPresuConceptos>("SELECT * FROM SeguimientoPresuConceptos WHERE Id = @Id", "@Id", id);
        }

        public static int SeguimientoPresuConceptosUpDate(SeguimientoPresuConceptos concepto)
        {
            // Writes the object's fields to the stored line.
            return DbMap.UpdateAll("SeguimientoPresuConceptos", concepto);
        }
    }
}
