using System;
using System.Data;
using System.Globalization;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Turns a null into DBNull for a command parameter, and reads typed values from a row (a NULL
    /// reads as null, 0 or no date).
    /// </summary>
    public static class DbValue
    {
        public static object Param(object value)
        {
            return value ?? DBNull.Value;
        }

        public static string getString(IDataRecord dr, string column)
        {
            object o = dr[column];
            return o == DBNull.Value ? null : Convert.ToString(o, CultureInfo.InvariantCulture);
        }

        public static decimal getDecimal(IDataRecord dr, string column)
        {
            object o = dr[column];
            return o == DBNull.Value ? 0 : Convert.ToDecimal(o, CultureInfo.InvariantCulture);
        }

        public static int getInt(IDataRecord dr, string column)
        {
            object o = dr[column];
            return o == DBNull.Value ? 0 : Convert.ToInt32(o, CultureInfo.InvariantCulture);
        }

        public static DateTime? getDateTime(IDataRecord dr, string column)
        {
            object o = dr[column];
            if (o == DBNull.Value) return null;
            return Convert.ToDateTime(o, CultureInfo.InvariantCulture);
        }
    }
}
