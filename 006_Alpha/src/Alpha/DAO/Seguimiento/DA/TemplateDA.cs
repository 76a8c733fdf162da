using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class TemplateDA
    {
        public Templates selectById(int id)
        {
            return DbMap.First<Templates>("SELECT * FROM Templates WHERE Id = @Id", "@Id", id);
        }
    }
}
