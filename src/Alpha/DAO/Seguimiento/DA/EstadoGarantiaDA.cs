/*
 * Maintains guarantee states in table EstagoGarantia keyed by ID: read one, list all, insert,
 * update and delete. EstadoAfip is stored alongside each state's name and description.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class EstadoGarantiaDA
    {
        public EstadoGarantia selectById(int id)
        {
            return DbMap.First<EstadoGarantia>("SELECT * FROM EstadoGarantia WHERE ID = @ID", "@ID", id);
        }

        public List<EstadoGarantia> selectAll()
        {
            // Sorts by Nombre, with ID breaking ties so states that share a name keep a fixed
            // order.
            return DbMap.Select<EstadoGarantia>("SELECT * FROM EstadoGarantia ORDER BY Nombre, ID");
        }

        public int insert(EstadoGarantia obj)
        {
            return DbMap.Insert("INSERT INTO EstadoGarantia (Nombre, Descripcion, EstadoAfip) VALUES (@Nombre, @Descripcion, @EstadoAfip)",
                "@Nombre", obj.Nombre, "@Descripcion", obj.Descripcion, "@EstadoAfip", obj.EstadoAfip);
        }

        public int update(EstadoGarantia obj)
        {
            // The ID comes from the object and only picks the row; Nombre, Descripcion and
            // EstadoAfip are all overwritten.
            return DbMap.Execute("UPDATE EstadoGarantia SET Nombre = @Nombre, Descripcion = @Descripcion, EstadoAfip = @EstadoAfip WHERE ID = @ID",
                "@Nombre", obj.Nombre, "@Descripcion", obj.Descripcion, "@EstadoAfip", obj.EstadoAfip, "@ID", obj.ID);
        }

        public int deleteById(int id)
        {
            return DbMap.Execute("DELETE FROM EstadoGarantia WHERE ID = @ID", "@ID", id);
        }
    }
}
