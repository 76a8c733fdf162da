using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class EstadoOperacionDA
    {
        /// <summary>
        /// The row of the folder state; null when the state is not listed.
        /// </summary>
        public EstadoOperacion selectFirstByEstado(int estado)
        {
            return DbMap.First<EstadoOperacion>("SELECT * FROM EstadoOperacion WHERE Estado = @Estado ORDER BY Id", "@Estado", estado);
        }
    }
}
