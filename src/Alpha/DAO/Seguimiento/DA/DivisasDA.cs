/*
 * Reads currencies from table Divisas. It can fetch one by its string ID, check whether an ID
 * exists by loading that row and testing it for null, or list them all ordered by Descripcion.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class DivisasDA
    {
        public Divisas selectById(string id)
        {
            return DbMap.First<Divisas>("SELECT * FROM Divisas WHERE ID = @ID", "@ID", id);
        }

        public bool existById(string id)
        {
            return selectById(id) != null;
        }

        public List<Divisas> selectAll()
        {
            return DbMap.Select<Divisas>("SELECT * FROM Divisas ORDER BY Descripcion");
        }
    }
}
