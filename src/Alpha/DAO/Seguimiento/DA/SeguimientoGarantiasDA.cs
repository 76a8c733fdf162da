/*
 * Keeps the guarantee lines in SeguimientoGarantias, one row per line of a dispatch, and reads
 * them joined to their follow-up in SeguimientoGarantiasDatos. insert and update touch only this
 * table's columns. The follow-up fields that selectAllDetalles returns come from the other table,
 * matched on dispatch and line number, and are null where no follow-up row exists.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SeguimientoGarantiasDA
    {
        public SeguimientoGarantias selectById(int id)
        {
            return DbMap.First<SeguimientoGarantias>("SELECT * FROM SeguimientoGarantias WHERE Id = @Id", "@Id", id);
        }

        public List<SeguimientoGarantias> selectAll()
        {
            return DbMap.Select<SeguimientoGarantias>("SELECT * FROM SeguimientoGarantias ORDER BY Id");
        }

        /// <summary>
        /// The guarantee lines with the follow-up saved for their dispatch and line, if any (its
        /// insurer when it names one).
        /// </summary>
        public List<SeguimientoGarantias> selectAllDetalles()
        {
            // COALESCE prefers the follow-up's insurer: a line with IdCompania 3 whose follow-up
            // has 7 shows 7, and one whose follow-up is missing or null shows 3. The state name
            // comes from EstadoGarantia by its ID and is null when the follow-up has no state. A
            // line with two follow-up rows for its dispatch and line would appear twice.
            return DbMap.Select<SeguimientoGarantias>("SELECT g.Id, g.Carpeta, g.NRO_LINEA, g.NRO_GARANTIA, g.CODIGO_MOTIVO, g.MONTO_AFECTADO,"
                + " g.IDN_DESPACHO, COALESCE(d.IdCompania, g.IdCompania) AS IdCompania, d.InstBancaria, d.PriceList, d.Catalago,"
                + " d.DeclaracionExpo, d.Muestra, d.Parcial2, d.FechaMemoAfip, d.FechaPresentacionDescargo, d.IdTipoGarantia,"
                + " d.IdEstadoGarantia, e.Nombre AS EstadoGarantia, d.FechaDeEntrega, d.FechaDeCumplido, d.FechaCopiaParcial,"
                + " d.VencimientoPresentacionCO, d.FechaPostLibramiento, d.FechaRatificacion, d.FechaModificado"
                + " FROM SeguimientoGarantias g LEFT JOIN SeguimientoGarantiasDatos d ON d.Despacho = g.IDN_DESPACHO AND d.NRO_LINEA = g.NRO_LINEA"
                + " LEFT JOIN EstadoGarantia e ON e.ID = d.IdEstadoGarantia ORDER BY g.Id");
        }

        /// <summary>
        /// Adds a guarantee line (its own columns; the follow-up goes to SeguimientoGarantiasDatos).
        /// </summary>
        public int insert(SeguimientoGarantias obj)
        {
            // Id is left to the database, and IdCompania is stored here as the line's own insurer,
            // the fallback used by selectAllDetalles.
            return DbMap.Insert("INSERT INTO SeguimientoGarantias (Carpeta, NRO_LINEA, NRO_GARANTIA, CODIGO_MOTIVO, MONTO_AFECTADO, IDN_DESPACHO, IdCompania)"
                + " VALUES (@Carpeta, @NRO_LINEA, @NRO_GARANTIA, @CODIGO_MOTIVO, @MONTO_AFECTADO, @IDN_DESPACHO, @IdCompania)",
                "@Carpeta", obj.Carpeta, "@NRO_LINEA", obj.NRO_LINEA, "@NRO_GARANTIA", obj.NRO_GARANTIA, "@CODIGO_MOTIVO", obj.CODIGO_MOTIVO,
                "@MONTO_AFECTADO", obj.MONTO_AFECTADO, "@IDN_DESPACHO", obj.IDN_DESPACHO, "@IdCompania", obj.IdCompania);
        }

        /// <summary>
        /// Saves what the guarantee screen edits (its insurer); the line's own columns stay.
        /// </summary>
        public int update(SeguimientoGarantias obj)
        {
            return DbMap.Execute("UPDATE SeguimientoGarantias SET IdCompania = @IdCompania WHERE Id = @Id", "@IdCompania", obj.IdCompania, "@Id", obj.Id);
        }

        public int deleteById(int id)
        {
            // Removes only this table's row; the follow-up in SeguimientoGarantiasDatos for the
            // same dispatch and line stays.
            return DbMap.Execute("DELETE FROM SeguimientoGarantias WHERE Id = @Id", "@Id", id);
        }
    }
}
