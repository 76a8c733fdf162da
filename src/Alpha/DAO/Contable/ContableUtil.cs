using System;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace Alpha.DAO.Contable
{
    public static class ContableUtil
    {
        /// <summary>
        /// True when the accounting database has a stored procedure with this name (older
        /// installations lack some reports). False on error (logged).
        /// </summary>
        public static bool existSP(string nombre)
        {
            string sql = "SELECT OBJECT_ID(@Nombre)";
            try
            {
                using (SqlConnection cn = ContableDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@Nombre", nombre == null ? (object)DBNull.Value : nombre);
                    object id = cmd.ExecuteScalar();
                    return id != null && id != DBNull.Value;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[ContableUtil existSP]: " + sql + "\n" + ex.Message);
                return false;
            }
        }
    }
}
