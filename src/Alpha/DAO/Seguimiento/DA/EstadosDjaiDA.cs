/*
 * Reads the DJAI states of table EstadosDjai, either one by Id or all of them in Id order.
 */
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class EstadosDjaiDA
    {
        public EstadosDjai selectById(int id)
        {
            return DbMap.First<EstadosDjai>("SELECT * FROM EstadosDjai WHERE Id = @Id", "@Id", id);
        }

        /// <summary>Every DJAI state, by Id; null on error.</summary>
        public System.Collections.Generic.List<EstadosDjai> selectAll()
        {
            return DbMap.Select<EstadosDjai>("SELECT * FROM EstadosDjai ORDER BY Id");
        }
    }
}
