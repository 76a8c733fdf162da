/*
 * Reads and writes OrigenDestino rows, which are keyed by the text code ID. Every statement is
 * written out by hand and passed to DbMap with named parameters. Insert takes the code from the
 * caller, while update and delete find the row by that code.
 */
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class OrigenDestinoDA
    {
        public static OrigenDestino OrigenDestinoSelectById(string id)
        {
            return DbMap.First<OrigenDestino>("SELECT * FROM OrigenDestino WHERE ID = @ID", "@ID", id);
        }

        public static List<OrigenDestino> SelectAll()
        {
            return DbMap.Select<OrigenDestino>("SELECT * FROM OrigenDestino ORDER BY Descripcion");
        }
    
        /// <summary>
        /// The countries whose code or description holds the given text (the list's search box).
        /// </summary>
        public static List<OrigenDestino> SearchBy(string id, string descripcion)
        {
            // Both texts are wrapped as %text%. For example, SearchBy("AR", "AR") matches codes or
            // descriptions that contain AR. An empty or null text becomes "%%", which matches
            // every non-null value, so the whole list comes back. The ?? turns a null result into
            // an empty list.
            return DbMap.Select<OrigenDestino>("SELECT * FROM OrigenDestino WHERE ID LIKE @ID OR Descripcion LIKE @Descripcion ORDER BY Descripcion",
                "@ID", "%" + id + "%", "@Descripcion", "%" + descripcion + "%") ?? new List<OrigenDestino>();
        }

        /// <summary>
        /// Gives the rows added (1), or -1 on error (e.g. the code is taken).
        /// </summary>
        public static int OrigenDestinoInsert(OrigenDestino obj)
        {
            return DbMap.Execute("INSERT INTO OrigenDestino (ID, Descripcion) VALUES (@ID, @Descripcion)",
                "@ID", obj.ID, "@Descripcion", obj.Descripcion);
        }

        public static int OrigenDestinoUpDate(OrigenDestino obj)
        {
            // Only the description changes. The code is the key, so a country gets a new code only
            // by deleting it and inserting it again.
            return DbMap.Execute("UPDATE OrigenDestino SET Descripcion = @Descripcion WHERE ID = @ID",
                "@Descripcion", obj.Descripcion, "@ID", obj.ID);
        }

        public static int OrigenDestinoDeleteById(string id)
        {
            return DbMap.Execute("DELETE FROM OrigenDestino WHERE ID = @ID", "@ID", id);
        }
    }
}
