/*
 * Reads rows of table Templates through DbMap, by Id or all sorted by name then Id.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class TemplateDA
    {
        public Templates selectById(int id)
        {
            // Null when no row matches or the query fails.
            return DbMap.First<Templates>("SELECT * FROM Templates WHERE Id = @Id", "@Id", id);
        }

        public List<Templates> selectAll()
        {
            return DbMap.Select<Templates>("SELECT * FROM Templates ORDER BY Nombre, Id");
        }
    }
}
