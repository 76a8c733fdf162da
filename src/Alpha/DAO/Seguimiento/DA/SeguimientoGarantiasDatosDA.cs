/*
 * Stores the follow-up of one guarantee line in SeguimientoGarantiasDatos, found by dispatch
 * number plus line number. insert writes the key columns and the creation date first, then calls
 * update with the new Id to write every editable field, so both paths share Columns and
 * parameters. Those two must name the same placeholders; a field added to one and not the other
 * breaks the UPDATE.
 */
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SeguimientoGarantiasDatosDA
    {
        /// <summary>
        /// This is the SET list used by update. IdSeguimiento, Despacho, NRO_LINEA and
        /// FechaCreacion are absent, so they are fixed once written by insert.
        /// </summary>
        private const string Columns = "IdCompania = @IdCompania, InstBancaria = @InstBancaria, PriceList = @PriceList, Catalago = @Catalago,"
            + " DeclaracionExpo = @DeclaracionExpo, Muestra = @Muestra, Parcial2 = @Parcial2, FechaMemoAfip = @FechaMemoAfip,"
            + " FechaPresentacionDescargo = @FechaPresentacionDescargo, IdTipoGarantia = @IdTipoGarantia, IdEstadoGarantia = @IdEstadoGarantia,"
            + " FechaDeEntrega = @FechaDeEntrega, FechaDeCumplido = @FechaDeCumplido, FechaCopiaParcial = @FechaCopiaParcial,"
            + " VencimientoPresentacionCO = @VencimientoPresentacionCO, FechaPostLibramiento = @FechaPostLibramiento,"
            + " FechaRatificacion = @FechaRatificacion, FechaModificado = @FechaModificado, FechaActualizado = @FechaActualizado";

        public SeguimientoGarantiasDatos selectFirstByDespachoNroLinea(string despacho, string nroLinea)
        {
            // ORDER BY Id makes the oldest row win when a dispatch and line have several.
            return DbMap.First<SeguimientoGarantiasDatos>("SELECT * FROM SeguimientoGarantiasDatos WHERE Despacho = @Despacho AND NRO_LINEA = @NRO_LINEA ORDER BY Id",
                "@Despacho", despacho, "@NRO_LINEA", nroLinea);
        }

        public int insert(SeguimientoGarantiasDatos obj)
        {
            int id = DbMap.Insert("INSERT INTO SeguimientoGarantiasDatos (IdSeguimiento, Despacho, NRO_LINEA, FechaCreacion) VALUES (@IdSeguimiento, @Despacho, @NRO_LINEA, @FechaCreacion)",
                "@IdSeguimiento", obj.IdSeguimiento, "@Despacho", obj.Despacho, "@NRO_LINEA", obj.NRO_LINEA, "@FechaCreacion", obj.FechaCreacion);
            // A negative result skips the update and is passed on unchanged.
            if (id < 0)
                return id;
            // Set before update because the UPDATE matches on @Id, taken from obj.Id.
            obj.Id = id;
            // If update fails, the row keeps only its key columns and creation date, yet the
            // caller gets -1. For example, insert gives 12 and update gives -1, so the result is
            // -1 while obj.Id is 12.
            return update(obj) < 0 ? -1 : id;
        }

        public int update(SeguimientoGarantiasDatos obj)
        {
            return DbMap.Execute("UPDATE SeguimientoGarantiasDatos SET " + Columns + " WHERE Id = @Id", parameters(obj));
        }

        private static object[] parameters(SeguimientoGarantiasDatos obj)
        {
            // Names and values alternate; @Id goes last and is the WHERE key.
            return new object[] { "@IdCompania", obj.IdCompania, "@InstBancaria", obj.InstBancaria, "@PriceList", obj.PriceList,
                "@Catalago", obj.Catalago, "@DeclaracionExpo", obj.DeclaracionExpo, "@Muestra", obj.Muestra, "@Parcial2", obj.Parcial2,
                "@FechaMemoAfip", obj.FechaMemoAfip, "@FechaPresentacionDescargo", obj.FechaPresentacionDescargo,
                "@IdTipoGarantia", obj.IdTipoGarantia, "@IdEstadoGarantia", obj.IdEstadoGarantia, "@FechaDeEntrega", obj.FechaDeEntrega,
                "@FechaDeCumplido", obj.FechaDeCumplido, "@FechaCopiaParcial", obj.FechaCopiaParcial,
                "@VencimientoPresentacionCO", obj.VencimientoPresentacionCO, "@FechaPostLibramiento", obj.FechaPostLibramiento,
                "@FechaRatificacion", obj.FechaRatificacion, "@FechaModificado", obj.FechaModificado,
                "@FechaActualizado", obj.FechaActualizado, "@Id", obj.Id };
        }
    }
}
