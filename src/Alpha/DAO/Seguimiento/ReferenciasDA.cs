/*
 * Reads the Referencias catalog. It can list all names sorted by Referencia, or fetch one row by
 * its Id through DbMap.First.
 */
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// The catalog of reference names (table Referencias).
    /// </summary>
    public static class ReferenciasDA
    {
        public static List<Referencias> SelectAll()
        {
            return DbMap.Select<Referencias>("SELECT * FROM Referencias ORDER BY Referencia");
        }

        public static Referencias ReferenciasSelectById(int id)
        {
            return DbMap.First<Referencias>("SELECT * FROM Referencias WHERE Id = @Id", "@Id", id);
        }
    }
}
