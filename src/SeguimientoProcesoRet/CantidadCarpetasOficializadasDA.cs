/*
 * Builds a DataTable listing officialized declarations from CARATULA_CARATULA, with the columns
 * renamed for display. The base query keeps only rows that have an officialization date. Each
 * filter that is given appends an AND clause and, where it takes a value, adds its parameter in
 * the same step, so the SQL text and the parameter list stay matched. The sort is appended last,
 * after every filter, because ORDER BY must end the statement.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace SeguimientoProcesoRet
{
    public static class CantidadCarpetasOficializadasDA
    {
        /// <summary>
        /// The officialized declarations of one broker and client (either CUIT skipped when
        /// empty), between the dates when given (the end date counts whole). A column naming
        /// imports ("Impo...") or exports ("Expo...") keeps only those; any other column keeps all.
        /// Returns null on error (logged).
        /// </summary>
        public static DataTable getDetalle(string cuitDespachante, string cuitCliente, DateTime? desde, DateTime? hasta, string columna)
        {
            string sql = "SELECT IDENTIFICADOR_PROPIO AS Interno, DESPACHO AS Despacho, DESTINACION AS Destinacion,"
                + " FECHA_OFICIALIZACION AS FechaOficializacion, CUIT_IMPO_EXPO AS CuitCliente, CUIT_DESPACHANTE AS CuitDespachante"
                + " FROM CARATULA_CARATULA WHERE FECHA_OFICIALIZACION IS NOT NULL";
            try
            {
                using (SqlConnection cn = ProcesoRetDb.open())
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    if (!string.IsNullOrEmpty(cuitDespachante))
                    {
                        sql += " AND CUIT_DESPACHANTE = @CuitDespachante";
                        cmd.Parameters.AddWithValue("@CuitDespachante", cuitDespachante);
                    }
                    if (!string.IsNullOrEmpty(cuitCliente))
                    {
                        sql += " AND CUIT_IMPO_EXPO = @CuitCliente";
                        cmd.Parameters.AddWithValue("@CuitCliente", cuitCliente);
                    }
                    if (desde.HasValue)
                    {
                        sql += " AND FECHA_OFICIALIZACION >= @Desde";
                        cmd.Parameters.AddWithValue("@Desde", desde.Value.Date);
                    }
                    if (hasta.HasValue)
                    {
                        sql += " AND FECHA_OFICIALIZACION < @Hasta";
                        // The end is exclusive of the next midnight: a hasta of the 10th at 14:30
                        // becomes < the 11th at 00:00, so any time on the 10th is included.
                        cmd.Parameters.AddWithValue("@Hasta", hasta.Value.Date.AddDays(1));
                    }
                    // Both checks run, but no text starts with both prefixes, so at most one type
                    // filter is added; a null columna adds none.
                    if (columna != null && columna.StartsWith("Impo", StringComparison.OrdinalIgnoreCase))
                        sql += " AND TIPO_IMPO_EXPO = 'I'";
                    if (columna != null && columna.StartsWith("Expo", StringComparison.OrdinalIgnoreCase))
                        sql += " AND TIPO_IMPO_EXPO = 'E'";
                    sql += " ORDER BY FECHA_OFICIALIZACION, DESPACHO";
                    cmd.CommandText = sql;
                    DataTable table = new DataTable("Detalle");
                    new SqlDataAdapter(cmd).Fill(table);
                    return table;
                }
            }
            catch (Exception ex)
            {
                // sql holds every clause appended before the failure, so the log shows the
                // statement as far as it was built.
                MyLog.getLog().Error("[CantidadCarpetasOficializadasDA getDetalle]: " + sql + "\n" + ex.Message);
                return null;
            }
        }
    }
}
