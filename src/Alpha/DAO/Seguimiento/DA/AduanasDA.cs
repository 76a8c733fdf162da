/*
 * Reads customs offices from table Aduanas. It can fetch one by its ID, check whether an ID exists
 * by loading that row and testing it for null, or list them all by description.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class AduanasDA
    {
        public Aduanas selectById(string id)
        {
            return DbMap.First<Aduanas>("SELECT * FROM Aduanas WHERE ID = @ID", "@ID", id);
        }

        public bool existById(string id)
        {
            return selectById(id) != null;
        }

        public List<Aduanas> selectAll()
        {
            return DbMap.Select<Aduanas>("SELECT * FROM Aduanas ORDER BY Descripcion");
        }
    }
}
