/*
 * Reads and writes the stamp follow-up of a dispatch in SeguimientoEstampillasDatos, keyed by the
 * Despacho number. selectByDespacho finds the row, insert adds it, update rewrites its dates and
 * urgency by Despacho, and deleteById removes it by Id. SeguimientoEstampillasDA.selectAll joins
 * this table to the dispatches on Despacho, so a second row for the same Despacho would list that
 * dispatch twice there.
 */
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SeguimientoEstampillasDatosDA
    {
        public SeguimientoEstampillasDatos selectByDespacho(string despacho)
        {
            // There is no ORDER BY, so if two rows share the Despacho, which one comes back is up
            // to the database.
            return DbMap.First<SeguimientoEstampillasDatos>("SELECT * FROM SeguimientoEstampillasDatos WHERE Despacho = @Despacho", "@Despacho", despacho);
        }

        public int insert(SeguimientoEstampillasDatos obj)
        {
            // Id is left to the database. Despacho is written only here, because update uses it as
            // its key and never changes it.
            return DbMap.Insert("INSERT INTO SeguimientoEstampillasDatos (Despacho, FechaLiberacionPlaza, FechaSolicitud, FechaDeRetiro,"
                + " FechaSolicitudFinalizacion, FechaDeFinalizacion, Urgente) VALUES (@Despacho, @FechaLiberacionPlaza, @FechaSolicitud,"
                + " @FechaDeRetiro, @FechaSolicitudFinalizacion, @FechaDeFinalizacion, @Urgente)",
                "@Despacho", obj.Despacho, "@FechaLiberacionPlaza", obj.FechaLiberacionPlaza, "@FechaSolicitud", obj.FechaSolicitud,
                "@FechaDeRetiro", obj.FechaDeRetiro, "@FechaSolicitudFinalizacion", obj.FechaSolicitudFinalizacion,
                "@FechaDeFinalizacion", obj.FechaDeFinalizacion, "@Urgente", obj.Urgente);
        }

        public int update(SeguimientoEstampillasDatos obj)
        {
            // This matches on Despacho, not Id. It rewrites every row of that dispatch, and when
            // the dispatch has no row yet it changes none, so such a dispatch needs insert.
            return DbMap.Execute("UPDATE SeguimientoEstampillasDatos SET FechaLiberacionPlaza = @FechaLiberacionPlaza,"
                + " FechaSolicitud = @FechaSolicitud, FechaDeRetiro = @FechaDeRetiro, FechaSolicitudFinalizacion = @FechaSolicitudFinalizacion,"
                + " FechaDeFinalizacion = @FechaDeFinalizacion, Urgente = @Urgente WHERE Despacho = @Despacho",
                "@FechaLiberacionPlaza", obj.FechaLiberacionPlaza, "@FechaSolicitud", obj.FechaSolicitud, "@FechaDeRetiro", obj.FechaDeRetiro,
                "@FechaSolicitudFinalizacion", obj.FechaSolicitudFinalizacion, "@FechaDeFinalizacion", obj.FechaDeFinalizacion,
                "@Urgente", obj.Urgente, "@Despacho", obj.Despacho);
        }

        public int deleteById(int id)
        {
            // This is the only method keyed by Id; the others use Despacho.
            return DbMap.Execute("DELETE FROM SeguimientoEstampillasDatos WHERE Id = @Id", "@Id", id);
        }
    }
}
