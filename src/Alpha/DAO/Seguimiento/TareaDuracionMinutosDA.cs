/*
 * Loads task durations from TareaDuracionMinutos: the whole list with the shortest Minutos first,
 * or a single row by its Id.
 */
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class TareaDuracionMinutosDA
    {
        public static List<TareaDuracionMinutos> SelectAll()
        {
            return DbMap.Select<TareaDuracionMinutos>("SELECT * FROM TareaDuracionMinutos ORDER BY Minutos");
        }

        public static TareaDuracionMinutos TareaDuracionMinutosSelectById(int id)
        {
            return DbMap.First<TareaDuracionMinutos>("SELECT * FROM TareaDuracionMinutos WHERE Id = @Id", "@Id", id);
        }
    }
}
