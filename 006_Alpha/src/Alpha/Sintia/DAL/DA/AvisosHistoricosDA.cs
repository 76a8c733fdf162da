using System;
using Alpha.DAO.Seguimiento;
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.Sintia.DAL.Entities;
using Alpha.Util.Log;

namespace Alpha.Sintia.DAL.DA
{
    /// <summary>
    /// The intervention notices of the SINTIA folders and their standard texts.
    /// </summary>
    public class AvisosHistoricosDA
    {
        private static readonly string[] FLAGS =
            { "SolicitudInformacion", "RespuestaInformacion", "EnviadaFirma", "RecibidaFirmada", "Presentada", "Intervenida" };

        /// <summary>
        /// The notices matching the filter (see AvisosHistoricosSearch), newest first; an empty
        /// list on error (logged).
        /// </summary>
        public List<AvisosHistoricos> selectSearch(AvisosHistoricosSearch s)
        {
            List<AvisosHistoricos> list = new List<AvisosHistoricos>();
            string sql = "SELECT Id, Interno, identificador_externo, Aviso, FechaCreado, Factura_nro, SolicitudInformacion,"
                + " RespuestaInformacion, EnviadaFirma, RecibidaFirmada, Presentada, Intervenida FROM AvisosHistoricos WHERE 1 = 1";
            try
            {
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    List<string> alternatives = new List<string>();
                    if (s.Interno != null)
                    {
                        alternatives.Add("Interno = @Interno");
                        cmd.Parameters.AddWithValue("@Interno", s.Interno);
                    }
                    if (s.identificador_externo != null)
                    {
                        alternatives.Add("identificador_externo = @Externo");
                        cmd.Parameters.AddWithValue("@Externo", s.identificador_externo);
                    }
                    if (s.Factura_nro != null)
                    {
                        alternatives.Add("Factura_nro = @Factura");
                        cmd.Parameters.AddWithValue("@Factura", s.Factura_nro);
                    }
                    if (alternatives.Count > 0)
                        sql += " AND (" + string.Join(" OR ", alternatives.ToArray()) + ")";
                    int[] flags = { s.SolicitudInformacion, s.RespuestaInformacion, s.EnviadaFirma, s.RecibidaFirmada, s.Presentada, s.Intervenida };
                    for (int i = 0; i < FLAGS.Length; i++)
                        if (flags[i] == 1) sql += " AND " + FLAGS[i] + " = 1";
                    if (s.FechaCreadoDesde.HasValue)
                    {
                        sql += " AND FechaCreado >= @Desde";
                        cmd.Parameters.AddWithValue("@Desde", s.FechaCreadoDesde.Value.Date);
                    }
                    if (s.FechaCreadoHasta.HasValue)
                    {
                        sql += " AND FechaCreado < @Hasta";
                        cmd.Parameters.AddWithValue("@Hasta", s.FechaCreadoHasta.Value.Date.AddDays(1));
                    }
                    sql += " ORDER BY FechaCreado DESC, Id DESC";
                    cmd.CommandText = sql;
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            AvisosHistoricos a = new AvisosHistoricos();
                            a.Id = DbValue.getInt(dr, "Id");
                            a.Interno = DbValue.getString(dr, "Interno");
                            a.identificador_externo = DbValue.getString(dr, "identificador_externo");
                            a.Aviso = DbValue.getString(dr, "Aviso");
                            a.FechaCreado = DbValue.getDateTime(dr, "FechaCreado");
                            a.Factura_nro = DbValue.getString(dr, "Factura_nro");
                            a.SolicitudInformacion = DbValue.getInt(dr, "SolicitudInformacion");
                            a.RespuestaInformacion = DbValue.getInt(dr, "RespuestaInformacion");
                            a.EnviadaFirma = DbValue.getInt(dr, "EnviadaFirma");
                            a.RecibidaFirmada = DbValue.getInt(dr, "RecibidaFirmada");
                            a.Presentada = DbValue.getInt(dr, "Presentada");
                            a.Intervenida = DbValue.getInt(dr, "Intervenida");
                            list.Add(a);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[AvisosHistoricosDA selectSearch]: " + sql + "\n" + ex.Message);
            }
            return list;
        }

        /// <summary>The standard notice texts; an empty list on error (logged).</summary>
        public List<AvisosTextos> selectAvisoTextos()
        {
            List<AvisosTextos> list = new List<AvisosTextos>();
            string sql = "SELECT Id, Texto FROM AvisosTextos ORDER BY Id";
            try
            {
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        AvisosTextos t = new AvisosTextos();
                        t.Id = DbValue.getInt(dr, "Id");
                        t.Texto = DbValue.getString(dr, "Texto");
                        list.Add(t);
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[AvisosHistoricosDA selectAvisoTextos]: " + sql + "\n" + ex.Message);
            }
            return list;
        }
    }
}
