/*
 * Keeps the refund tracking of a dispatch in SeguimientoReintegroDatos, one row per Despacho.
 * selectById looks the row up by dispatch number, not by Id. insert adds the row with all its
 * dates, and update rewrites state, note and the two change dates.
 */
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SeguimientoReintegroDatosDA
    {
        /// <summary>
        /// The tracking of the dispatch numbered despacho, or null.
        /// </summary>
        public SeguimientoReintegroDatos selectById(string despacho)
        {
            // There is no ORDER BY, so with two rows for one Despacho the one returned depends on
            // the database.
            return DbMap.First<SeguimientoReintegroDatos>("SELECT * FROM SeguimientoReintegroDatos WHERE Despacho = @Despacho", "@Despacho", despacho);
        }

        public int insert(SeguimientoReintegroDatos obj)
        {
            // FechaCreacion is written only here; update leaves it as first stored.
            return DbMap.Insert("INSERT INTO SeguimientoReintegroDatos (Despacho, IdEstadoReintegro, ObservacionReintegro, FechaCreacion,"
                + " FechaActualizado, FechaModificado) VALUES (@Despacho, @IdEstadoReintegro, @ObservacionReintegro, @FechaCreacion,"
                + " @FechaActualizado, @FechaModificado)",
                "@Despacho", obj.Despacho, "@IdEstadoReintegro", obj.IdEstadoReintegro, "@ObservacionReintegro", obj.ObservacionReintegro,
                "@FechaCreacion", obj.FechaCreacion, "@FechaActualizado", obj.FechaActualizado, "@FechaModificado", obj.FechaModificado);
        }

        public int update(SeguimientoReintegroDatos obj)
        {
            // Keyed on Despacho, so for a dispatch with no row nothing is created here and zero
            // rows change.
            return DbMap.Execute("UPDATE SeguimientoReintegroDatos SET IdEstadoReintegro = @IdEstadoReintegro,"
                + " ObservacionReintegro = @ObservacionReintegro, FechaActualizado = @FechaActualizado, FechaModificado = @FechaModificado"
                + " WHERE Despacho = @Despacho",
                "@IdEstadoReintegro", obj.IdEstadoReintegro, "@ObservacionReintegro", obj.ObservacionReintegro,
                "@FechaActualizado", obj.FechaActualizado, "@FechaModificado", obj.FechaModificado, "@Despacho", obj.Despacho);
        }
    }
}
