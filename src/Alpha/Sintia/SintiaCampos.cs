using System;
using Alpha.DAO.Seguimiento;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace Alpha.Sintia
{
    /// <summary>
    /// Reads one column of a SINTIA table for a folder, for the user-defined reports.
    /// </summary>
    public static class SintiaCampos
    {
        /// <summary>
        /// The value of tabla.campo in the row whose interno is the folder, as text; null when
        /// there is no such row (or on error, logged). Table and column names come from the report
        /// definitions and are quoted as identifiers.
        /// </summary>
        public static string getCampos(string tabla, string campo, string interno)
        {
            string sql = "SELECT TOP 1 [" + campo.Replace("]", "") + "] FROM [" + tabla.Replace("]", "") + "] WHERE interno = @Interno";
            try
            {
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@Interno", DbValue.Param(interno));
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (!dr.Read()) return null;
                        return Convert.ToString(dr[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[SintiaCampos getCampos]: " + sql + "\n" + ex.Message);
                return null;
            }
        }
    }
}
