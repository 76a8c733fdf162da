/*
 * Reads transport routes from Vias: all of them sorted by Descripcion, or one by its string ID.
 */
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class ViasDA
    {
        public static List<Vias> SelectAll()
        {
            return DbMap.Select<Vias>("SELECT * FROM Vias ORDER BY Descripcion");
        }

        public static Vias ViasSelectById(string id)
        {
            return DbMap.First<Vias>("SELECT * FROM Vias WHERE ID = @ID", "@ID", id);
        }
    }
}
