using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class AgendaColorDA
    {
        /// <summary>
        /// The colour ranges in table order; an empty list when they cannot be read.
        /// </summary>
        public static List<AgendaColor> SelectAll()
        {
            return DbMap.Select<AgendaColor>("SELECT * FROM AgendaColor ORDER BY Id") ?? new List<AgendaColor>();
        }
    }
}
