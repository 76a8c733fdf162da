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
    }
}
