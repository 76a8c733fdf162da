using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class ConceptosDA
    {
        /// <summary>
        /// The concept of the catalogue with that name; null when there is none.
        /// </summary>
        public static Conceptos SelectFirstByConcepto(string concepto)
        {
            return DbMap.First<Conceptos>("SELECT * FROM Conceptos WHERE Concepto = @Concepto ORDER BY Id", "@Concepto", concepto);
        }

        /// <summary>
        /// The whole catalogue of concepts, by name (budget concept picker).
        /// </summary>
        public static List<Conceptos> SelectAll()
        {
            return DbMap.Select<Conceptos>("SELECT * FROM Conceptos ORDER BY Concepto");
        }

        public static Conceptos SelectById(int id)
        {
            return DbMap.First<Conceptos>("SELECT * FROM Conceptos WHERE Id = @Id", "@Id", id);
        }
    }
}
