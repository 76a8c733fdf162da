using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Alpha.DAO.Seguimiento;

namespace Alpha.Sintia
{
    /// <summary>
    /// Opens connections to the database of the SINTIA customs system (its folders, references,
    /// settlements and notices) and reads typed values from its rows.
    /// </summary>
    internal static class SintiaDb
    {
        internal static SqlConnection open()
        {
            SqlConnection cn = new SqlConnection(Configuracion.ConnectionStringSintia);
            cn.Open();
            return cn;
        }

        internal static object value(object o)
        {
            return o == null ? DBNull.Value : o;
        }

        internal static string getString(IDataRecord dr, string column)
        {
            object o = dr[column];
            return o == DBNull.Value ? null : Convert.ToString(o, CultureInfo.InvariantCulture);
        }

        internal static decimal getDecimal(IDataRecord dr, string column)
        {
            object o = dr[column];
            return o == DBNull.Value ? 0 : Convert.ToDecimal(o, CultureInfo.InvariantCulture);
        }

        internal static DateTime? getDateTime(IDataRecord dr, string column)
        {
            object o = dr[column];
            if (o == DBNull.Value) return null;
            return Convert.ToDateTime(o, CultureInfo.InvariantCulture);
        }

        internal static int getInt(IDataRecord dr, string column)
        {
            object o = dr[column];
            return o == DBNull.Value ? 0 : Convert.ToInt32(o, CultureInfo.InvariantCulture);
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
