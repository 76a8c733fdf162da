/*
 * Maintains refund states in table EstadoReintegro (ID, Nombre, Descripcion): read one, list in ID
 * order, insert, update and delete, all keyed by ID. ReintegrosDA joins this table to name each
 * refund's state.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class EstadoReintegroDA
    {
        public EstadoReintegro selectById(int id)
        {
            return DbMap.First<EstadoReintegro>("SELECT * FROM EstadoReintegro WHERE ID = @ID", "@ID", id);
        }

        public List<EstadoReintegro> selectAll()
        {
            return DbMap.Select<EstadoReintegro>("SELECT * FROM EstadoReintegro ORDER BY ID");
        }

        public int insert(EstadoReintegro obj)
        {
            return DbMap.Insert("INSERT INTO EstadoReintegro (Nombre, Descripcion) VALUES (@Nombre, @Descripcion)",
                "@Nombre", obj.Nombre, "@Descripcion", obj.Descripcion);
        }

        public int update(EstadoReintegro obj)
        {
            // Only Nombre and Descripcion change; ID picks the row.
            return DbMap.Execute("UPDATE EstadoReintegro SET Nombre = @Nombre, Descripcion = @Descripcion WHERE ID = @ID",
                "@Nombre", obj.Nombre, "@Descripcion", obj.Descripcion, "@ID", obj.ID);
        }

        public int deleteById(int id)
        {
            return DbMap.Execute("DELETE FROM EstadoReintegro WHERE ID = @ID", "@ID", id);
        }
    }
}
