/*
 * Reads one row of table Estados by its Id, with every column.
 */
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class EstadosDA
    {
        public Estados selectById(int id)
        {
            return DbMap.First<Estados>("SELECT * FROM Estados WHERE Id = @Id", "@Id", id);
        }
    }
}
