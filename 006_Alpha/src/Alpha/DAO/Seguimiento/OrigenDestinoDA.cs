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
        /// Origins/destinations whose ID or description contains the given texts.
        /// </summary>
        public static List<OrigenDestino> SearchBy(string id, string descripcion)
        {
            return DbMap.Select<OrigenDestino>("SELECT * FROM OrigenDestino WHERE ID LIKE @ID OR Descripcion LIKE @Descripcion ORDER BY Descripcion",
                "@ID", "%" + id + "%", "@Descripcion", "%" + descripcion + "%");
        }

        public static int OrigenDestinoInsert(OrigenDestino origenDestino)
        {
            return DbMap.Execute("INSERT INTO OrigenDestino (ID, Descripcion) VALUES (@ID, @Descripcion)",
                "@ID", origenDestino.ID, "@Descripcion", origenDestino.Descripcion);
        }

        public static int OrigenDestinoUpDate(OrigenDestino origenDestino)
        {
            return DbMap.Execute("UPDATE OrigenDestino SET Descripcion = @Descripcion WHERE ID = @ID",
                "@ID", origenDestino.ID, "@Descripcion", origenDestino.Descripcion);
        }

        public static int OrigenDestinoDeleteById(string id)
        {
            return DbMap.Execute("DELETE FROM OrigenDestino WHERE ID = @ID", "@ID", id);
        }
    }
}
