/*
 * Loads the dispatches that are registered but still waiting to be linked to a tracking record.
 * OficializacionesPendientes is a plain row holder. OficializacionesProcesoRetBO runs a stored
 * procedure and maps each result row into one OficializacionesPendientes. The caller gets a list,
 * which is empty when there are no rows, or null when anything fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Alpha.Generica.Dao;
using Alpha.Util;
using Alpha.Util.Log;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.BO.Seguimiento.SetOficializacion
{
    /// <summary>
    /// Each field matches one column of the stored procedure's result. IdSeguimiento stays 0 and
    /// FechaOficializacion stays null until the reader fills them.
    /// </summary>
    public class OficializacionesPendientes
    {
        public string Carpeta;
        public string NumeroDespacho;
        public string VuestraReferencia;
        public string CuitDespachante;
        public string CuitImpoExpo;
        public string TipoImpoExpo;
        public string CarpetaBase;
        public int IdSeguimiento = 0;
        public DateTime? FechaOficializacion = null;
    }


    public static class OficializacionesProcesoRetBO
    {
        /// <summary>
        /// Callers must tell null, which means the query or the mapping failed, apart from an empty
        /// list, which means there is nothing pending. A single bad row discards every row read
        /// before it.
        /// </summary>
        public static List<OficializacionesPendientes> GetDespachosOficializadosPendientesAsociar()
        {
            try
            {
                SqlDataReader reader = null;
                List<OficializacionesPendientes> list = new List<OficializacionesPendientes>();

                // The using blocks close the connection even when the method returns from inside
                // them.
                using (SqlConnection connection = Configuracion.Connection)
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();

                        command.Connection = connection;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "BO_GetDespachosOficializadosPendientesAsociar";
                        // The timeout is in seconds, so the procedure has 100 seconds to finish.
                        command.CommandTimeout = 100;
                        
                        reader = command.ExecuteReader();

                        while (reader.Read())
                        {
                            OficializacionesPendientes oficializaciones = new OficializacionesPendientes();
                            // Convert.ToInt32 throws on a NULL IdSeguimiento, so the catch below
                            // then returns null.
                            oficializaciones.IdSeguimiento = Convert.ToInt32(reader["IdSeguimiento"]);
                            // DBNull.ToString yields an empty string, so a NULL text column
                            // becomes "" rather than null.
                            oficializaciones.Carpeta = reader["Carpeta"].ToString();
                            oficializaciones.NumeroDespacho = reader["Despacho"].ToString();
                            oficializaciones.VuestraReferencia = reader["VuestraReferencia"].ToString();
                            oficializaciones.CuitDespachante = reader["CUIT_DESPACHANTE"].ToString();
                            // CuitImpoExpo is filled from the CUIT_IMPO_EXPO column.
                            oficializaciones.CuitImpoExpo = reader["CUIT_IMPO_EXPO"].ToString();
                            // A NULL date makes Convert.ToDateTime throw, so the field is never
                            // null when it is filled here.
                            oficializaciones.FechaOficializacion = Convert.ToDateTime(reader["FECHA_OFICIALIZACION"]);
                            oficializaciones.TipoImpoExpo = reader["TIPO_IMPO_EXPO"].ToString();
                            oficializaciones.CarpetaBase = reader["CarpetaBase"].ToString();

                            list.Add(oficializaciones);
                        }

                        return list;
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is logged and swallowed here, so it never reaches the caller.
                MyLog.getLog().Error("UtilSeguimiento->CambiarNombreCarpetaByIdSeguimiento" + e.Message);
                return null;
            }
        }
    } // FIN CLASE OficializacionesProcesoRetBO
} // FIN NAMESPACE
