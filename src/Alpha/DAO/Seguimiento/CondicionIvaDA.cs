/*
 * Reads the VAT-status catalogue, the whole list in Id order or one row by Id, selecting just the
 * two columns CondicionIva has.
 */
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class CondicionIvaDA
    {
        public static List<CondicionIva> SelectAll()
        {
            return DbMap.Select<CondicionIva>("SELECT Id, Descripcion FROM CondicionIva ORDER BY Id");
        }

        public static CondicionIva CondicionIvaSelectById(int id)
        {
            return DbMap.First<CondicionIva>("SELECT Id, Descripcion FROM CondicionIva WHERE Id = @Id", "@Id", id);
        }
    }
}
