using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class EstadosLnaDA
    {
        public EstadosLna selectById(int id)
        {
            return DbMap.First<EstadosLna>("SELECT * FROM EstadosLna WHERE Id = @Id", "@Id", id);
        }
    }
}
