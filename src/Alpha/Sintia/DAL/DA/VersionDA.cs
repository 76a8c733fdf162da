using System;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace Alpha.Sintia.DAL.DA
{
    public class VersionDA
    {
        /// <summary>
        /// The version of the SINTIA database (highest row of table version); 0 when none is
        /// recorded or on error (logged).
        /// </summary>
        public int getVersion()
        {
            string sql = "SELECT MAX(version) FROM version";
            try
            {
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    object o = cmd.ExecuteScalar();
                    return (o == null || o == DBNull.Value) ? 0 : Convert.ToInt32(o);
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[VersionDA getVersion]: " + sql + "\n" + ex.Message);
                return 0;
            }
        }
    }
}
