/*
 * Each public report method turns its arguments into a Filtro, which holds a WHERE tail, a flat
 * list of parameters and a text key. The counted reports hand that Filtro to status, which looks
 * for today's cached rows under the report name and the key. When there are none, status counts
 * the folders in one grouped query and writes the rows back. selectStatusZalbevik and getReporteSP
 * run their queries directly and never touch the cache. The key must record every condition that
 * changes the rows; otherwise two different filters would read each other's cached counts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Util.Log;

namespace Alpha.DAO.Seguimiento.DA
{
    /// <summary>
    /// The status reports: folders counted per client (site, CUIT) as open and registered, from
    /// the view SeguimientoOperaciones. A report's rows are kept in ReporteStatusCache under the
    /// report's name and its filter for the day, so that the same report asked again that day is
    /// read back from there; deleteCacheDRAVARIO empties it (the "delete report cache" button).
    /// Reads give null on error.
    /// </summary>
    public class ReporteStatusCacheDA
    {
        /// <summary>
        /// Each name is both a case of CantidadCarpetasAbiertasOficializadasDA.condicion and a
        /// column alias in status, so it must also appear in Columnas and in the entity.
        /// </summary>
        private static readonly string[] Totales = { "TotalAbiertas", "TotalDjaiAbiertas", "TotalPreAlertaAbiertas",
            "TotalDjaiOficializadas", "TotalImpoOficializadas", "TotalExpoOficializadas", "TotalOficializadas" };

        /// <summary>The folders (cancelled ones left out) with their stage 4 and DJAI stage.</summary>
        private const string Desde = "FROM SeguimientoOperaciones v INNER JOIN SeguimientoEstado1 s1 ON s1.Id = v.Id " +
            "LEFT JOIN SeguimientoEstado4 s4 ON s4.Id = v.Id LEFT JOIN SeguimientoEstadoDjai dj ON dj.Id = v.Id WHERE v.Estado <> 2";

        /// <summary>
        /// This list is shared by the cache SELECT and the cache INSERT, so both read and write the
        /// columns in the same order.
        /// </summary>
        private const string Columnas = "CodigoEstablecimiento, Cuit, IMPORTADOR_EXPORTADOR, TotalAbiertas, TotalDjaiAbiertas, TotalPreAlertaAbiertas, " +
            "TotalDjaiOficializadas, TotalImpoOficializadas, TotalExpoOficializadas, TotalOficializadas";

        /// <summary>reporteGenerar: 0 or null the status of every folder, 1 the SIMI folders (with a DJAI stage).</summary>
        public List<CantidadCarpetasAbiertasOficializadas> selectStatusIXRATIA(string tipoDespacho, int? tipoFechaId, DateTime? desde, DateTime? hasta, int? oficializada, string cliente, int? reporteGenerar)
        {
            // The report name is the first half of the cache identity, so these three methods keep
            // separate rows even when their filters are identical.
            return status("IXRATIA", filtro(tipoDespacho, tipoFechaId, desde, hasta, oficializada, cliente, reporteGenerar));
        }

        public List<CantidadCarpetasAbiertasOficializadas> selectStatusTaltenor(string tipoDespacho, int? tipoFechaId, DateTime? desde, DateTime? hasta, int? oficializada, string cliente, int? reporteGenerar)
        {
            return status("Taltenor", filtro(tipoDespacho, tipoFechaId, desde, hasta, oficializada, cliente, reporteGenerar));
        }

        public List<CantidadCarpetasAbiertasOficializadas> selectStatusDravario_2(string tipoDespacho, int? tipoFechaId, DateTime? desde, DateTime? hasta, int? oficializada, string cliente, int? reporteGenerar)
        {
            return status("DRAVARIO", filtro(tipoDespacho, tipoFechaId, desde, hasta, oficializada, cliente, reporteGenerar));
        }

        /// <summary>
        /// The folders themselves (one row each, by Carpeta), not counts: this report is not kept
        /// in the cache.
        /// </summary>
        public DataTable selectStatusZalbevik(string tipoDespacho, int? tipoFechaId, DateTime? desde, DateTime? hasta, int? oficializada, string cliente)
        {
            // A null reporteGenerar means no SIMI restriction; f.clave is built but unused,
            // because nothing here is cached.
            Filtro f = filtro(tipoDespacho, tipoFechaId, desde, hasta, oficializada, cliente, null);
            // Desde ends in "WHERE v.Estado <> 2", so the " AND ..." pieces of f.where append
            // straight onto it.
            return DbMap.Table("Carpetas", "SELECT v.Carpeta, v.Cliente, v.Cuit, v.NombreServicio, v.NombreOperacion, v.VuestraReferencia, " +
                "v.FechaCreacion, s1.FechaArribo, v.Despacho, v.FechaOficializacion, v.Oficializado " + Desde + f.where + " ORDER BY v.Id DESC",
                f.parametros.ToArray());
        }

        /// <summary>Registered folders still active a day or more after their registration.</summary>
        public List<CantidadCarpetasAbiertasOficializadas> getReporteOperacionesOficializadasMasDeUnDia(Search s)
        {
            Filtro f = filtro(s);
            // These conditions are added after filtro(s), so the report's own parameters follow
            // the search's.
            f.where += " AND v.Estado = 1 AND v.FlagOficializado = 1 AND v.FechaOficializacion <= @Limite";
            // The limit is midnight at the start of yesterday; going through f.add also puts it in
            // the key, so each day gets its own cached set.
            f.add("@Limite", DateTime.Today.AddDays(-1));
            return status("OficializadasMasDeUnDia", f);
        }

        /// <summary>Folders that carry the client's reference (VuestraReferencia).</summary>
        public List<CantidadCarpetasAbiertasOficializadas> getListadoReferencias(Search s)
        {
            Filtro f = filtro(s);
            f.where += " AND v.VuestraReferencia IS NOT NULL AND v.VuestraReferencia <> ''";
            // The reference text goes through f.add, so searches for different references are
            // cached apart.
            if (s != null && s.vuestraReferencia != null)
            {
                f.where += " AND v.VuestraReferencia LIKE @VuestraReferencia";
                f.add("@VuestraReferencia", "%" + s.vuestraReferencia + "%");
            }
            return status("Referencias", f);
        }

        /// <summary>
        /// Runs the stored procedure sp with the filter of the search as its parameters
        /// (@Desde, @Hasta, @TipoFechaId, @Oficializada, @Cliente) and gives its rows; null on error.
        /// </summary>
        public DataTable getReporteSP(string sp, Search s)
        {
            try
            {
                // Fill opens and closes the connection itself; it uses its own connection from
                // ConnectionString rather than Configuracion.Connection.
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionString))
                using (SqlCommand command = new SqlCommand(sp, connection))
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    // All five parameters are sent even when s is null, each through
                    // DbValue.Param, because the procedure is called with its full parameter set.
                    command.Parameters.AddWithValue("@Desde", DbValue.Param(s == null ? null : s.fechaCreacionInicio));
                    command.Parameters.AddWithValue("@Hasta", DbValue.Param(s == null ? null : s.fechaCreacionFin));
                    command.Parameters.AddWithValue("@TipoFechaId", DbValue.Param(s == null ? null : s.tipoFechaId));
                    command.Parameters.AddWithValue("@Oficializada", DbValue.Param(s == null ? null : s.oficializada));
                    command.Parameters.AddWithValue("@Cliente", DbValue.Param(s == null ? null : s.cliente));
                    DataTable table = new DataTable(sp);
                    adapter.Fill(table);
                    return table;
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("[ReporteStatusCacheDA.getReporteSP]:" + sp + "\n" + e.Message);
                return null;
            }
        }

        /// <summary>Empties the report cache; gives the rows deleted, -1 on error.</summary>
        public int deleteCacheDRAVARIO()
        {
            // There is no WHERE, so this drops the cached rows of every report and every day, not
            // only DRAVARIO's.
            return DbMap.Execute("DELETE FROM ReporteStatusCache");
        }

        /// <summary>
        /// where, parametros and clave grow together: each condition adds its SQL, its parameter
        /// and its piece of the key.
        /// </summary>
        private class Filtro
        {
            /// <summary>
            /// Every piece starts with " AND ", so an empty string means no extra condition.
            /// </summary>
            public string where = "";
            public string clave = "";
            /// <summary>
            /// Names and values alternate in the flat form DbMap takes: name, value, name, value.
            /// </summary>
            public List<object> parametros = new List<object>();

            public void add(string nombre, object valor)
            {
                parametros.Add(nombre);
                parametros.Add(valor);
                // For example, add("@Oficializada", 1) appends "@Oficializada=1;". A DateTime is
                // written without its time, which matches the midnight values used here.
                clave += nombre + "=" + (valor is DateTime ? ((DateTime)valor).ToString("yyyy-MM-dd") : Convert.ToString(valor)) + ";";
            }
        }

        private static Filtro filtro(Search s)
        {
            // With no search there is no condition, and every such call shares the empty key.
            if (s == null)
                return new Filtro();
            Filtro f = filtro(s.tipoDespacho, s.tipoFechaId, s.fechaCreacionInicio, s.fechaCreacionFin, s.oficializada, s.cliente, s.ReporteGenerar);
            // The site filter is appended after the others, so its piece comes last in the key.
            if (s.codigoEstablecimiento != null)
            {
                f.where += " AND v.CodigoEstablecimiento = @CodigoEstablecimiento";
                f.add("@CodigoEstablecimiento", s.codigoEstablecimiento.Value);
            }
            return f;
        }

        /// <summary>
        /// tipoDespacho: "I" import folders, "E" export folders, any other code the rest. The date
        /// range applies to the date kind tipoFechaId (2 arrival, 4 registration, 5 forced expiry,
        /// else creation), whole days.
        /// </summary>
        private static Filtro filtro(string tipoDespacho, int? tipoFechaId, DateTime? desde, DateTime? hasta, int? oficializada, string cliente, int? reporteGenerar)
        {
            Filtro f = new Filtro();
            if (!string.IsNullOrEmpty(tipoDespacho))
            {
                if (tipoDespacho == "I" || tipoDespacho == "E")
                {
                    f.where += " AND v.NombreOperacion = @Operacion";
                    // "I" becomes the parameter "IMPO" and "E" becomes "EXPO".
                    f.add("@Operacion", tipoDespacho == "I" ? "IMPO" : "EXPO");
                }
                else
                {
                    // Any other code gives the same SQL and has no parameter, so the code is
                    // written into the key by hand, for example "@Operacion=X;". ISNULL puts
                    // folders with no operation among the rest.
                    f.where += " AND ISNULL(v.NombreOperacion, '') NOT IN ('IMPO', 'EXPO')";
                    f.clave += "@Operacion=" + tipoDespacho + ";";
                }
            }
            // The column is chosen even when there is no date range; tipoFechaId only matters when
            // desde or hasta is set.
            string fecha = columnaFecha(tipoFechaId);
            if (desde != null) { f.where += " AND " + fecha + " >= @Desde"; f.add("@Desde", desde.Value.Date); }
            // The upper bound is the next day's midnight and is exclusive, so a hasta of any time
            // on day D includes the whole of D.
            if (hasta != null) { f.where += " AND " + fecha + " < @Hasta"; f.add("@Hasta", hasta.Value.Date.AddDays(1)); }
            // The date kind changes which column the range tests but adds no parameter, so it is
            // put in the key by hand.
            if (tipoFechaId != null) f.clave += "@TipoFecha=" + tipoFechaId.Value + ";";
            if (oficializada != null) { f.where += " AND v.FlagOficializado = @Oficializada"; f.add("@Oficializada", oficializada.Value); }
            // The pattern wraps the text in %, so any client whose name contains it matches.
            if (!string.IsNullOrEmpty(cliente)) { f.where += " AND v.Cliente LIKE @Cliente"; f.add("@Cliente", "%" + cliente + "%"); }
            // Only an exact 1 adds the SIMI restriction, requiring a DJAI stage row; null, 0 and
            // other values leave every folder in.
            if (reporteGenerar == 1) { f.where += " AND dj.Id IS NOT NULL"; f.clave += "@Reporte=SIMI;"; }
            return f;
        }

        private static string columnaFecha(int? tipoFechaId)
        {
            // Null and any id not listed fall back to the creation date. s1 is the stage-1 join
            // made in Desde.
            switch (tipoFechaId)
            {
                case 2: return "s1.FechaArribo";
                case 4: return "v.FechaOficializacion";
                case 5: return "s1.FechaVencimientoForzoso";
                default: return "v.FechaCreacion";
            }
        }

        /// <summary>
        /// The report's rows of today from the cache; when there are none, counted from the
        /// folders and kept in the cache.
        /// </summary>
        private static List<CantidadCarpetasAbiertasOficializadas> status(string reporte, Filtro f)
        {
            // FechaCache >= today's midnight accepts only rows written today. The ordering matches
            // the counted query's ORDER BY v.Cliente, v.Cuit.
            List<CantidadCarpetasAbiertasOficializadas> cache = DbMap.Select<CantidadCarpetasAbiertasOficializadas>(
                "SELECT " + Columnas + " FROM ReporteStatusCache WHERE Reporte = @Reporte AND Clave = @Clave AND FechaCache >= @Hoy ORDER BY IMPORTADOR_EXPORTADOR, Cuit",
                "@Reporte", reporte, "@Clave", f.clave, "@Hoy", DateTime.Today);
            // A null (error) or an empty result both lead to a recount, so a report with no rows
            // is counted again on every call.
            if (cache != null && cache.Count > 0)
                return cache;

            string sql = "SELECT v.CodigoEstablecimiento, v.Cuit, v.Cliente AS IMPORTADOR_EXPORTADOR";
            // For example, "TotalAbiertas" adds ", SUM(CASE WHEN v.Estado = 1 AND
            // v.FlagOficializado = 0 THEN 1 ELSE 0 END) AS TotalAbiertas", so one pass gives every
            // count per group.
            foreach (string total in Totales)
                sql += ", SUM(CASE WHEN " + CantidadCarpetasAbiertasOficializadasDA.condicion(total) + " THEN 1 ELSE 0 END) AS " + total;
            sql += " " + Desde + f.where +
                " GROUP BY v.CodigoEstablecimiento, v.Cuit, v.Cliente ORDER BY v.Cliente, v.Cuit";
            List<CantidadCarpetasAbiertasOficializadas> list = DbMap.Select<CantidadCarpetasAbiertasOficializadas>(sql, f.parametros.ToArray());
            // On a failed count nothing is written to the cache.
            if (list == null)
                return null;

            // Earlier days' rows under the same report and key are removed first, so the cache
            // keeps one set per report and filter.
            DbMap.Execute("DELETE FROM ReporteStatusCache WHERE Reporte = @Reporte AND Clave = @Clave", "@Reporte", reporte, "@Clave", f.clave);
            // A single timestamp for the whole set, so all of its rows expire together at the next
            // midnight.
            DateTime ahora = DateTime.Now;
            foreach (CantidadCarpetasAbiertasOficializadas c in list)
            {
                // The results of these writes are not checked; the counted list is returned either
                // way.
                DbMap.Execute("INSERT INTO ReporteStatusCache (Reporte, Clave, FechaCache, " + Columnas + ") VALUES (@Reporte, @Clave, @FechaCache, " +
                    "@CodigoEstablecimiento, @Cuit, @Importador, @TotalAbiertas, @TotalDjaiAbiertas, @TotalPreAlertaAbiertas, " +
                    "@TotalDjaiOficializadas, @TotalImpoOficializadas, @TotalExpoOficializadas, @TotalOficializadas)",
                    "@Reporte", reporte, "@Clave", f.clave, "@FechaCache", ahora,
                    "@CodigoEstablecimiento", c.CodigoEstablecimiento, "@Cuit", c.Cuit, "@Importador", c.IMPORTADOR_EXPORTADOR,
                    "@TotalAbiertas", c.TotalAbiertas, "@TotalDjaiAbiertas", c.TotalDjaiAbiertas, "@TotalPreAlertaAbiertas", c.TotalPreAlertaAbiertas,
                    "@TotalDjaiOficializadas", c.TotalDjaiOficializadas, "@TotalImpoOficializadas", c.TotalImpoOficializadas,
                    "@TotalExpoOficializadas", c.TotalExpoOficializadas, "@TotalOficializadas", c.TotalOficializadas);
            }
            return list;
        }
    }
}
