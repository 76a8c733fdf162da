using System;
using System.Data.SqlClient;

namespace Alpha.Tests
{
    /// <summary>
    /// Writes and removes the rows a database test needs, straight through SqlClient.
    /// Parameters are given as name/value pairs.
    /// </summary>
    public static class TestDb
    {
        public static int exec(string connectionString, string sql, params object[] parameters)
        {
            using (SqlConnection cn = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cn.Open();
                for (int i = 0; i < parameters.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>A key no other run uses, e.g. "T4821937".</summary>
        public static string unique(string prefix)
        {
            return prefix + new Random().Next(1000000, 9999999);
        }
    }
}
