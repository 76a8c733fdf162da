/*
 * Loads every agenda period from table AgendaVistas, in Id order.
 */
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class AgendaVistasDA
    {
        public static List<AgendaVistas> SelectAll()
        {
            return DbMap.Select<AgendaVistas>("SELECT * FROM AgendaVistas ORDER BY Id");
        }
    }
}
