using System;

namespace Alpha.DAO.Seguimiento
{
    public static class SeguimientoEstado2DA
    {
        /// <summary>
        /// Adds the stage row of the folder (Id = the folder's Id); gives the rows added, -1 on error.
        /// </summary>
        public static int SeguimientoEstado2Insert(SeguimientoEstado2 estado)
        {
            return DbMap.InsertWithId("SeguimientoEstado2", estado);
        }

        public static SeguimientoEstado2 SeguimientoEstado2SelectById(int id)
        {
            return DbMap.First<SeguimientoEstado2>("SELECT * FROM SeguimientoEstado2 WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Saves the folder name and the transport/order/reference fields of the stage row (the
        /// creation data stay); gives the rows saved, -1 on error.
        /// </summary>
        public static int SeguimientoEstado2UpDate(SeguimientoEstado2 estado)
        {
            return DbMap.Execute("UPDATE SeguimientoEstado2 SET Carpeta = @Carpeta, NroDocTransporte = @NroDocTransporte,"
                + " NombreTransporte = @NombreTransporte, NroOrdenCompra = @NroOrdenCompra, NroReferencia = @NroReferencia,"
                + " Descripcion = @Descripcion, FechaModificacion = @FechaModificacion WHERE Id = @Id",
                "@Carpeta", estado.Carpeta, "@NroDocTransporte", estado.NroDocTransporte, "@NombreTransporte", estado.NombreTransporte,
                "@NroOrdenCompra", estado.NroOrdenCompra, "@NroReferencia", estado.NroReferencia, "@Descripcion", estado.Descripcion,
                "@FechaModificacion", DateTime.Now, "@Id", estado.Id);
        }

        public static int SeguimientoEstado2DeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM SeguimientoEstado2 WHERE Id = @Id", "@Id", id);
        }
    }
}
