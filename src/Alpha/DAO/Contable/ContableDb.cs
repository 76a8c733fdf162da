using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Log;

namespace Alpha.DAO.Contable
{
    /// <summary>
    /// Opens connections to the accounting database (AlphaContable) and runs the per-folder list
    /// queries of the DA classes.
    /// </summary>
    internal static class ContableDb
    {
        internal static SqlConnection open()
        {
            SqlConnection cn = new SqlConnection(Configuracion.ConnectionStringContable);
            cn.Open();
            return cn;
        }

        /// <summary>
        /// Runs a query with one parameter @Carpeta (text, or a stored procedure's name) and reads
        /// each row with read. Errors are logged and give an empty list.
        /// </summary>
        internal static List<T> select<T>(string method, string sql, CommandType type, string carpeta, Func<IDataRecord, T> read)
        {
            List<T> list = new List<T>();
            try
            {
                using (SqlConnection cn = open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.CommandType = type;
                    cmd.Parameters.AddWithValue("@Carpeta", carpeta == null ? (object)DBNull.Value : carpeta);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                            list.Add(read(dr));
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[" + method + "]: " + sql + "\n" + ex.Message);
            }
            return list;
        }
    }
}
