/*
 * Reads and edits the service catalogue in Servicios, keyed by ID. selectAll gives the services in
 * the Orden column's order, breaking ties by ID.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class ServiciosDA
    {
        public Servicios selectById(int id)
        {
            return DbMap.First<Servicios>("SELECT * FROM Servicios WHERE ID = @ID", "@ID", id);
        }

        public List<Servicios> selectAll()
        {
            // Orden is written by neither insert nor update, so new services take whatever the
            // table sets for it and sort by that.
            return DbMap.Select<Servicios>("SELECT * FROM Servicios ORDER BY Orden, ID");
        }

        public int insert(Servicios obj)
        {
            // ID is left to the database; only the four edited columns are given.
            return DbMap.Insert("INSERT INTO Servicios (Nombre, TipoReporte, PrefijoCodigo, SufijoCodigo) VALUES (@Nombre, @TipoReporte, @PrefijoCodigo, @SufijoCodigo)",
                "@Nombre", obj.Nombre, "@TipoReporte", obj.TipoReporte, "@PrefijoCodigo", obj.PrefijoCodigo, "@SufijoCodigo", obj.SufijoCodigo);
        }

        /// <summary>
        /// Saves what the service dialogs edit: name, report type, prefix and suffix.
        /// </summary>
        public int update(Servicios obj)
        {
            return DbMap.Execute("UPDATE Servicios SET Nombre = @Nombre, TipoReporte = @TipoReporte, PrefijoCodigo = @PrefijoCodigo, SufijoCodigo = @SufijoCodigo WHERE ID = @ID",
                "@Nombre", obj.Nombre, "@TipoReporte", obj.TipoReporte, "@PrefijoCodigo", obj.PrefijoCodigo, "@SufijoCodigo", obj.SufijoCodigo, "@ID", obj.ID);
        }

        public int deleteById(int id)
        {
            // Removes only the Servicios row; folders that point to it through IdServicio are not
            // touched here.
            return DbMap.Execute("DELETE FROM Servicios WHERE ID = @ID", "@ID", id);
        }
    }
}
