using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class EstadosDjaiDA
    {
        public EstadosDjai selectById(int id)
        {
            return DbMap.First<EstadosDjai>("SELECT * FROM EstadosDjai WHERE Id = @Id", "@Id", id);
        }
    }
}
