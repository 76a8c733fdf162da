using System;
using System.Collections.Generic;
using System.Data;

namespace Alpha.DAO.Seguimiento.DA
{
    /// <summary>
    /// The folders behind one count of the status reports (CantidadCarpetasAbiertasOficializadas):
    /// the column clicked (TotalAbiertas, TotalOficializadas...) picks the folders, of one client
    /// (site, CUIT) and created in a date range. A null filter does not filter; null on error.
    /// </summary>
    public class CantidadCarpetasAbiertasOficializadasDA
    {
        /// <summary>The folders of a count, one row each.</summary>
        public DataTable getColumnaDetalles(int? codigoEstablecimiento, string cuit, DateTime? desde, DateTime? hasta, string columnaDetalle)
        {
            return carpetas("v.Id, v.Carpeta, v.Cliente, v.Cuit, v.NombreServicio, v.NombreOperacion, v.VuestraReferencia, v.FechaCreacion, " +
                "v.Despacho, v.FechaOficializacion, v.Oficializado", codigoEstablecimiento, cuit, desde, hasta, columnaDetalle);
        }

        /// <summary>The folders of a count with their transport and arrival data.</summary>
        public DataTable getReporteCantidadetalles(int? codigoEstablecimiento, string cuit, DateTime? desde, DateTime? hasta, string columnaDetalle)
        {
            return carpetas("v.Id, v.Carpeta, v.Cliente, v.Cuit, v.NombreOperacion, v.VuestraReferencia, s1.Aduana, s1.NroReferencia, " +
                "s1.DatosTransporte, s1.FechaArribo, v.FechaCreacion, v.Despacho, v.FechaOficializacion, v.Oficializado",
                codigoEstablecimiento, cuit, desde, hasta, columnaDetalle);
        }

        /// <summary>
        /// The condition of a count column on the view SeguimientoOperaciones v joined to stage 4
        /// (s4) and the DJAI stage (dj); null for a name that is no count (then every folder).
        /// </summary>
        public static string condicion(string columna)
        {
            switch (columna)
            {
                case "TotalAbiertas": return "v.Estado = 1 AND v.FlagOficializado = 0";
                case "TotalDjaiAbiertas": return "v.Estado = 1 AND v.FlagOficializado = 0 AND dj.Id IS NOT NULL";
                case "TotalPreAlertaAbiertas": return "v.Estado = 1 AND v.FlagOficializado = 0 AND dj.Id IS NULL AND s4.Id IS NULL";
                case "TotalDjaiOficializadas": return "v.FlagOficializado = 1 AND (s4.NumeroOficializacion IS NULL OR s4.NumeroOficializacion = '')";
                case "TotalImpoOficializadas": return "v.FlagOficializado = 1 AND v.NombreOperacion = 'IMPO'";
                case "TotalExpoOficializadas": return "v.FlagOficializado = 1 AND v.NombreOperacion = 'EXPO'";
                case "TotalOficializadas": return "v.FlagOficializado = 1";
                default: return null;
            }
        }

        private static DataTable carpetas(string columnas, int? codigoEstablecimiento, string cuit, DateTime? desde, DateTime? hasta, string columnaDetalle)
        {
            List<object> p = new List<object>();
            string sql = "SELECT " + columnas + " FROM SeguimientoOperaciones v INNER JOIN SeguimientoEstado1 s1 ON s1.Id = v.Id " +
                "LEFT JOIN SeguimientoEstado4 s4 ON s4.Id = v.Id LEFT JOIN SeguimientoEstadoDjai dj ON dj.Id = v.Id WHERE v.Estado <> 2";
            string cond = condicion(columnaDetalle);
            if (cond != null) sql += " AND " + cond;
            if (codigoEstablecimiento != null) { sql += " AND v.CodigoEstablecimiento = @CodigoEstablecimiento"; p.Add("@CodigoEstablecimiento"); p.Add(codigoEstablecimiento.Value); }
            if (cuit != null) { sql += " AND v.Cuit = @Cuit"; p.Add("@Cuit"); p.Add(cuit); }
            if (desde != null) { sql += " AND v.FechaCreacion >= @Desde"; p.Add("@Desde"); p.Add(desde.Value.Date); }
            if (hasta != null) { sql += " AND v.FechaCreacion < @Hasta"; p.Add("@Hasta"); p.Add(hasta.Value.Date.AddDays(1)); }
            sql += " ORDER BY v.Id DESC";
            return DbMap.Table("Carpetas", sql, p.ToArray());
        }
    }
}
