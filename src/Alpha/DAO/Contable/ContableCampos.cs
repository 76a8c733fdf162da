using System;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace Alpha.DAO.Contable
{
    /// <summary>
    /// Reads one column of an accounting table for a folder, for the user-defined reports.
    /// </summary>
    public static class ContableCampos
    {
        /// <summary>
        /// The value of tabla.campo in the first row whose Carpeta is the folder, as text; null
        /// when there is no such row (or on error, logged). Table and column names come from the
        /// report definitions and are quoted as identifiers.
        /// </summary>
        public static string getCampos(string tabla, string campo, string carpeta)
        {
            string sql = "SELECT TOP 1 [" + campo.Replace("]", "") + "] FROM [" + tabla.Replace("]", "") + "] WHERE Carpeta = @Carpeta";
            try
            {
                using (SqlConnection cn = ContableDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@Carpeta", carpeta == null ? (object)DBNull.Value : carpeta);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (!dr.Read()) return null;
                        return Convert.ToString(dr[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[ContableCampos getCampos]: " + sql + "\n" + ex.Message);
                return null;
            }
        }
    }
}
