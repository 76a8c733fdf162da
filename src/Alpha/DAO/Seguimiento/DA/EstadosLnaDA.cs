/*
 * Reads states from table EstadosLna, either one by Id or all of them in Id order.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class EstadosLnaDA
    {
        public EstadosLna selectById(int id)
        {
            return DbMap.First<EstadosLna>("SELECT * FROM EstadosLna WHERE Id = @Id", "@Id", id);
        }

        public List<EstadosLna> selectAll()
        {
            // A failed read gives an empty list instead of null, so callers can loop or bind
            // without a null check.
            return DbMap.Select<EstadosLna>("SELECT * FROM EstadosLna ORDER BY Id") ?? new List<EstadosLna>();
        }
    }
}
