/*
 * Reads and writes rows of table TipoGarantia through DbMap, keyed by column ID.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class TipoGarantiaDA
    {
        public TipoGarantia selectById(int id)
        {
            // Null when absent or on error.
            return DbMap.First<TipoGarantia>("SELECT * FROM TipoGarantia WHERE ID = @ID", "@ID", id);
        }

        public List<TipoGarantia> selectAll()
        {
            return DbMap.Select<TipoGarantia>("SELECT * FROM TipoGarantia ORDER BY Nombre, ID");
        }

        public int insert(TipoGarantia obj)
        {
            // Gives the new row's identity read with @@IDENTITY, or -1 on error; unlike
            // TareasDA.insert it does not store it in obj.ID.
            return DbMap.Insert("INSERT INTO TipoGarantia (Nombre, Descripcion) VALUES (@Nombre, @Descripcion)",
                "@Nombre", obj.Nombre, "@Descripcion", obj.Descripcion);
        }

        public int update(TipoGarantia obj)
        {
            // Gives the rows changed, 0 when no row has obj.ID, or -1 on error.
            return DbMap.Execute("UPDATE TipoGarantia SET Nombre = @Nombre, Descripcion = @Descripcion WHERE ID = @ID",
                "@Nombre", obj.Nombre, "@Descripcion", obj.Descripcion, "@ID", obj.ID);
        }

        public int deleteById(int id)
        {
            return DbMap.Execute("DELETE FROM TipoGarantia WHERE ID = @ID", "@ID", id);
        }
    }
}
