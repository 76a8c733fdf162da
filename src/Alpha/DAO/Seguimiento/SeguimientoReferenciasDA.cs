using System;
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// The references of the folders (table SeguimientoReferencias).
    /// </summary>
    public static class SeguimientoReferenciasDA
    {
        /// <summary>
        /// The folder's references in the order they were added; null on error.
        /// </summary>
        public static List<SeguimientoReferencias> SelectByIdSeguimiento(int idSeguimiento)
        {
            return DbMap.Select<SeguimientoReferencias>("SELECT * FROM SeguimientoReferencias WHERE IdSeguimiento = @IdSeguimiento ORDER BY Id",
                "@IdSeguimiento", idSeguimiento);
        }

        public static SeguimientoReferencias SeguimientoReferenciasSelectById(int id)
        {
            return DbMap.First<SeguimientoReferencias>("SELECT * FROM SeguimientoReferencias WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// The references of the service's folders with that name and value (to warn of a value
        /// already used); an empty list when none or on error.
        /// </summary>
        public static List<SeguimientoReferencias> Find(string referencia, string descripcion, int idServicio)
        {
            return DbMap.Select<SeguimientoReferencias>("SELECT r.* FROM SeguimientoReferencias r INNER JOIN SeguimientoEstado1 s ON s.Id = r.IdSeguimiento " +
                "WHERE r.Referencia = @Referencia AND r.Descripcion = @Descripcion AND s.IdServicio = @IdServicio ORDER BY r.Id",
                "@Referencia", referencia, "@Descripcion", descripcion, "@IdServicio", idServicio) ?? new List<SeguimientoReferencias>();
        }

        /// <summary>
        /// Adds the reference (dated now unless given); gives its new Id (also set on it), -1 on error.
        /// </summary>
        public static int SeguimientoReferenciasInsert(SeguimientoReferencias referencia)
        {
            if (referencia.FechaCreacion == DateTime.MinValue)
                referencia.FechaCreacion = DateTime.Now;
            if (referencia.FechaModificacion == DateTime.MinValue)
                referencia.FechaModificacion = referencia.FechaCreacion;
            int id = DbMap.InsertAll("SeguimientoReferencias", referencia);
            if (id > 0)
                referencia.Id = id;
            return id;
        }

        /// <summary>
        /// Saves every field of the reference; gives the rows saved, -1 on error.
        /// </summary>
        public static int SeguimientoReferenciasUpDate(SeguimientoReferencias referencia)
        {
            return DbMap.UpdateAll("SeguimientoReferencias", referencia);
        }

        public static int SeguimientoReferenciasDeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM SeguimientoReferencias WHERE Id = @Id", "@Id", id);
        }
    }
}
