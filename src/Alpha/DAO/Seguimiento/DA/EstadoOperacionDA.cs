/*
 * Maintains table EstadoOperacion, where Estado is the state number a folder carries and Id is the
 * row key; more than one row may carry the same Estado. The list sorts by Estado, then by Id.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class EstadoOperacionDA
    {
        public List<EstadoOperacion> selectAll()
        {
            return DbMap.Select<EstadoOperacion>("SELECT * FROM EstadoOperacion ORDER BY Estado, Id");
        }

        /// <summary>
        /// The first row with the state number a folder carries, or null.
        /// </summary>
        public EstadoOperacion selectFirstByEstado(int estado)
        {
            // ORDER BY Id fixes which row is chosen: for Estado 2 with rows of Id 5 and Id 9, the
            // row with Id 5 is returned.
            return DbMap.First<EstadoOperacion>("SELECT * FROM EstadoOperacion WHERE Estado = @Estado ORDER BY Id", "@Estado", estado);
        }

        public int insert(EstadoOperacion obj)
        {
            return DbMap.Insert("INSERT INTO EstadoOperacion (Estado, Nombre, Enable) VALUES (@Estado, @Nombre, @Enable)",
                "@Estado", obj.Estado, "@Nombre", obj.Nombre, "@Enable", obj.Enable);
        }

        public int update(EstadoOperacion obj)
        {
            // Matches on Id, so Estado itself can be renumbered here.
            return DbMap.Execute("UPDATE EstadoOperacion SET Estado = @Estado, Nombre = @Nombre, Enable = @Enable WHERE Id = @Id",
                "@Estado", obj.Estado, "@Nombre", obj.Nombre, "@Enable", obj.Enable, "@Id", obj.Id);
        }

        public int deleteById(int id)
        {
            return DbMap.Execute("DELETE FROM EstadoOperacion WHERE Id = @Id", "@Id", id);
        }
    }
}
