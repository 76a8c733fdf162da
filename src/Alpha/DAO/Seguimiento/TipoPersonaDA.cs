/*
 * Reads person kinds from TipoPersona, fetching only Id and Descripcion: either all of them in Id
 * order or one by Id.
 */
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class TipoPersonaDA
    {
        public static List<TipoPersona> SelectAll()
        {
            return DbMap.Select<TipoPersona>("SELECT Id, Descripcion FROM TipoPersona ORDER BY Id");
        }

        public static TipoPersona TipoPersonaSelectById(int id)
        {
            return DbMap.First<TipoPersona>("SELECT Id, Descripcion FROM TipoPersona WHERE Id = @Id", "@Id", id);
        }
    }
}
