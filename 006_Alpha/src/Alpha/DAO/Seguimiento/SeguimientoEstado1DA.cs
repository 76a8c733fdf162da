using System;
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// The tracking folders (table SeguimientoEstado1).
    /// </summary>
    public static class SeguimientoEstado1DA
    {
        public static List<SeguimientoEstado1> SelectAll()
        {
            return DbMap.Select<SeguimientoEstado1>("SELECT * FROM SeguimientoEstado1 ORDER BY Id");
        }

        public static SeguimientoEstado1 SeguimientoEstado1SelectById(int id)
        {
            return DbMap.First<SeguimientoEstado1>("SELECT * FROM SeguimientoEstado1 WHERE Id = @Id", "@Id", id);
        }

        public static SeguimientoEstado1 SelectByIdFirst(int id)
        {
            return SeguimientoEstado1SelectById(id);
        }

        /// <summary>
        /// The first folder whose number is carpeta (spaces around it ignored); null when none.
        /// </summary>
        public static SeguimientoEstado1 SelectByCarpeta(string carpeta)
        {
            if (string.IsNullOrEmpty(carpeta) || carpeta.Trim().Length == 0)
                return null;
            return DbMap.First<SeguimientoEstado1>("SELECT * FROM SeguimientoEstado1 WHERE Carpeta = @Carpeta ORDER BY Id", "@Carpeta", carpeta.Trim());
        }

        /// <summary>
        /// Saves every field of the folder; gives the rows saved, -1 on error.
        /// </summary>
        public static int SeguimientoEstado1UpDate(SeguimientoEstado1 seguimiento)
        {
            seguimiento.FechaModificacion = System.DateTime.Now;
            return DbMap.UpdateAll("SeguimientoEstado1", seguimiento);
        }

        /// <summary>
        /// Adds the folder (dated now unless the caller gave its dates); gives its new Id (also set
        /// on it), -1 on error.
        /// </summary>
        public static int SeguimientoEstado1Insert(SeguimientoEstado1 seguimiento)
        {
            if (seguimiento.FechaCreacion == DateTime.MinValue)
                seguimiento.FechaCreacion = DateTime.Now;
            if (seguimiento.FechaModificacion == DateTime.MinValue)
                seguimiento.FechaModificacion = seguimiento.FechaCreacion;
            int id = DbMap.InsertAll("SeguimientoEstado1", seguimiento);
            if (id > 0)
                seguimiento.Id = id;
            return id;
        }
        /// <summary>
        /// The first top folder (no parent) whose number is carpeta or whose client reference is
        /// vuestraReferencia; null when none.
        /// </summary>
        public static SeguimientoEstado1 SelectByCarpetaOVuestraReferencia(string carpeta, string vuestraReferencia)
        {
            return DbMap.First<SeguimientoEstado1>("SELECT * FROM SeguimientoEstado1 WHERE (Carpeta = @Carpeta OR VuestraReferencia = @VuestraReferencia) " +
                "AND (ParentId IS NULL OR ParentId = 0) ORDER BY Id", "@Carpeta", carpeta, "@VuestraReferencia", vuestraReferencia);
        }

        /// <summary>
        /// The registered folders (declaration on stage 4 or on the DJAI stage) not yet refreshed
        /// from the RET process; an empty list when none.
        /// </summary>
        public static List<SeguimientoEstado1> SelectParaActualizarDesdeRet()
        {
            return DbMap.Select<SeguimientoEstado1>("SELECT s.* FROM SeguimientoEstado1 s INNER JOIN SeguimientoOperaciones o ON o.Id = s.Id " +
                "WHERE s.ActualizadoDesdeRet = 0 AND o.FlagOficializado = 1 ORDER BY s.Id") ?? new List<SeguimientoEstado1>();
        }

        /// <summary>
        /// The folders of a report: created from fechaIni to the end of the day fechaFin, of the
        /// group, operation and client, registered or not; -1 and null leave a filter out.
        /// </summary>
        public static List<SeguimientoEstado1> FilterBy(DateTime? fechaIni, DateTime? fechaFin, decimal grupoId, int idOperacion, decimal idCliente, bool? oficializado)
        {
            string sql = "SELECT s.* FROM SeguimientoEstado1 s INNER JOIN SeguimientoOperaciones o ON o.Id = s.Id WHERE 1 = 1";
            List<object> p = new List<object>();
            if (fechaIni != null) { sql += " AND s.FechaCreacion >= @Desde"; p.Add("@Desde"); p.Add(fechaIni.Value); }
            if (fechaFin != null) { sql += " AND s.FechaCreacion < @Hasta"; p.Add("@Hasta"); p.Add(fechaFin.Value.Date.AddDays(1)); }
            if (grupoId != -1) { sql += " AND s.GrupoId = @GrupoId"; p.Add("@GrupoId"); p.Add(grupoId); }
            if (idOperacion != -1) { sql += " AND s.IdOperacion = @IdOperacion"; p.Add("@IdOperacion"); p.Add(idOperacion); }
            if (idCliente != -1) { sql += " AND s.IdCliente = @IdCliente"; p.Add("@IdCliente"); p.Add(idCliente); }
            if (oficializado != null) { sql += " AND o.FlagOficializado = @Flag"; p.Add("@Flag"); p.Add(oficializado.Value ? 1 : 0); }
            return DbMap.Select<SeguimientoEstado1>(sql + " ORDER BY s.Carpeta, s.Id", p.ToArray());
        }
    }
}
