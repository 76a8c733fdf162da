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
            // "WHERE 1 = 1" lets every later filter be appended as " AND ..." without checking
            // whether it is the first.
            string sql = "SELECT Id, Interno, identificador_externo, Aviso, FechaCreado, Factura_nro, SolicitudInformacion,"
                + " RespuestaInformacion, EnviadaFirma, RecibidaFirmada, Presentada, Intervenida FROM AvisosHistoricos WHERE 1 = 1";
            try
            {
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    // The identifier filters are ORed: a notice matches if its Interno, its
                    // external reference or its invoice number equals the one given. Every other
                    // filter is ANDed on top.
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
                    // With no identifier given, no OR group is added and only the flag and date
                    // filters restrict the result.
                    if (alternatives.Count > 0)
                        sql += " AND (" + string.Join(" OR ", alternatives.ToArray()) + ")";
                    // Only a value of 1 adds a condition. 0 or any other value leaves that flag
                    // unfiltered, so this search cannot ask for flag = 0.
                    int[] flags = { s.SolicitudInformacion, s.RespuestaInformacion, s.EnviadaFirma, s.RecibidaFirmada, s.Presentada, s.Intervenida };
                    for (int i = 0; i < FLAGS.Length; i++)
                        if (flags[i] == 1) sql += " AND " + FLAGS[i] + " = 1";
                    if (s.FechaCreadoDesde.HasValue)
                    {
                        sql += " AND FechaCreado >= @Desde";
                        // The time part is dropped, so the whole start day is included.
                        cmd.Parameters.AddWithValue("@Desde", s.FechaCreadoDesde.Value.Date);
                    }
                    if (s.FechaCreadoHasta.HasValue)
                    {
                        sql += " AND FechaCreado < @Hasta";
                        // The upper bound is exclusive and set to midnight of the next day. For
                        // example, Hasta 10/03 15:30 becomes FechaCreado < 11/03 00:00, which
                        // includes all of 10/03.
                        cmd.Parameters.AddWithValue("@Hasta", s.FechaCreadoHasta.Value.Date.AddDays(1));
                    }
                    // Id DESC breaks ties between notices with the same FechaCreado, so the order
                    // is repeatable.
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
                // The log shows the SQL as far as it was built. If the read fails part-way, the
                // rows already added are still returned.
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

        /// <summary>
        /// Returns the rows inserted, or -1 on error.
        /// </summary>
        public int insertAvisoTexto(AvisosTextos t)
        {
            return execute("INSERT INTO AvisosTextos (Texto) VALUES (@Texto)", "@Texto", t.Texto);
        }

        /// <summary>
        /// Returns the rows changed: 0 when no text has this Id, -1 on error.
        /// </summary>
        public int updateAvisoTexto(AvisosTextos t)
        {
            return execute("UPDATE AvisosTextos SET Texto = @Texto WHERE Id = @Id", "@Texto", t.Texto, "@Id", t.Id);
        }

        /// <summary>
        /// Returns the rows deleted: 0 when no text has this Id, -1 on error.
        /// </summary>
        public int deleteAvisoTexto(int id)
        {
            return execute("DELETE FROM AvisosTextos WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Returns the rows inserted, or -1 on error.
        /// </summary>
        public int insert(AvisosHistoricos a)
        {
            return execute("INSERT INTO AvisosHistoricos (Interno, identificador_externo, Aviso, FechaCreado, Factura_nro, SolicitudInformacion,"
                + " RespuestaInformacion, EnviadaFirma, RecibidaFirmada, Presentada, Intervenida) VALUES (@Interno, @Externo, @Aviso, @FechaCreado,"
                + " @Factura, @F0, @F1, @F2, @F3, @F4, @F5)", parameters(a));
        }

        public int update(AvisosHistoricos a)
        {
            // The list is copied so that @Id can be appended as one more name/value pair after the
            // shared parameters.
            List<object> p = new List<object>(parameters(a));
            p.Add("@Id");
            p.Add(a.Id);
            return execute("UPDATE AvisosHistoricos SET Interno = @Interno, identificador_externo = @Externo, Aviso = @Aviso, FechaCreado = @FechaCreado,"
                + " Factura_nro = @Factura, SolicitudInformacion = @F0, RespuestaInformacion = @F1, EnviadaFirma = @F2, RecibidaFirmada = @F3,"
                + " Presentada = @F4, Intervenida = @F5 WHERE Id = @Id", p.ToArray());
        }

        /// <summary>
        /// Returns the rows deleted: 0 when no notice has this Id, -1 on error.
        /// </summary>
        public int deleteById(int id)
        {
            return execute("DELETE FROM AvisosHistoricos WHERE Id = @Id", "@Id", id);
        }

        /// <summary>Deletes every notice of an invoice; gives the rows deleted, or -1 on error.</summary>
        public int deleteByFactura(string facturaNro)
        {
            return execute("DELETE FROM AvisosHistoricos WHERE Factura_nro = @Factura", "@Factura", facturaNro);
        }

        private static object[] parameters(AvisosHistoricos a)
        {
            return new object[] { "@Interno", a.Interno, "@Externo", a.identificador_externo, "@Aviso", a.Aviso, "@FechaCreado", a.FechaCreado,
                "@Factura", a.Factura_nro, "@F0", a.SolicitudInformacion, "@F1", a.RespuestaInformacion, "@F2", a.EnviadaFirma,
                "@F3", a.RecibidaFirmada, "@F4", a.Presentada, "@F5", a.Intervenida };
        }

        /// <summary>
        /// Callers pass parameters as alternating name and value. Any exception, including a failed
        /// connection, is logged and gives -1, so 0 means the statement ran and touched no row.
        /// </summary>
        private static int execute(string sql, params object[] parameters)
        {
            try
            {
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = DbMap.Command(cn, sql, parameters))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[AvisosHistoricosDA]: " + sql + "\n" + ex.Message);
                return -1;
            }
        }
    }
}
