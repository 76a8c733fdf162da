using System;
using System.Data.SqlClient;
using Alpha.DAO.Seguimiento;

namespace Alpha.Sintia
{
    /// <summary>
    /// Opens connections to the database of the SINTIA customs system (its folders, references,
    /// settlements and notices).
    /// </summary>
    internal static class SintiaDb
    {
        internal static SqlConnection open()
        {
            SqlConnection cn = new SqlConnection(Configuracion.ConnectionStringSintia);
            cn.Open();
            return cn;
        }

        /// <summary>
        /// The caratula table keeps no NULL text: a missing value is stored as an empty string.
        /// </summary>
        internal static string text(string s)
        {
            return s == null ? "" : s;
        }
    }
}
