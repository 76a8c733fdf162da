/*
 * Reads, adds and updates a folder's customs-declaration row in SeguimientoEstado4 through DbMap.
 * Every call is keyed by the folder's own Id.
 */
namespace Alpha.DAO.Seguimiento
{
    public static class SeguimientoEstado4DA
    {
        public static SeguimientoEstado4 SeguimientoEstado4SelectById(int id)
        {
            // Each folder has at most one row, so the single match on Id is that folder's
            // declaration.
            return DbMap.First<SeguimientoEstado4>("SELECT * FROM SeguimientoEstado4 WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Adds the declaration row of the folder (Id = the folder's Id); gives the rows added, -1 on error.
        /// </summary>
        public static int SeguimientoEstado4Insert(SeguimientoEstado4 estado)
        {
            return DbMap.InsertWithId("SeguimientoEstado4", estado);
        }

        /// <summary>
        /// Writes the folder name, the declaration number, date and state, and the modification
        /// stamp. Canal, GrupoId and the creation fields keep their stored values.
        /// FechaModificacion and UsuarioIdModificacion are taken from the object, so the caller
        /// must set them first.
        /// </summary>
        public static int SeguimientoEstado4UpDate(SeguimientoEstado4 estado)
        {
            return DbMap.Execute("UPDATE SeguimientoEstado4 SET Carpeta = @Carpeta, NumeroOficializacion = @NumeroOficializacion,"
                + " FechaOficializacion = @FechaOficializacion, EstadoOficializacion = @EstadoOficializacion,"
                + " FechaModificacion = @FechaModificacion, UsuarioIdModificacion = @UsuarioIdModificacion WHERE Id = @Id",
                "@Carpeta", estado.Carpeta, "@NumeroOficializacion", estado.NumeroOficializacion, "@FechaOficializacion", estado.FechaOficializacion,
                "@EstadoOficializacion", estado.EstadoOficializacion, "@FechaModificacion", estado.FechaModificacion,
                "@UsuarioIdModificacion", estado.UsuarioIdModificacion, "@Id", estado.Id);
        }
    }
}
