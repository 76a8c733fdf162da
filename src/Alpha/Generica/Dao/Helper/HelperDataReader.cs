using System;
using System.Data;

namespace Alpha.Generica.Dao.Helper
{
    /// <summary>
    /// Reads the columns of a row into the types the entities hold (a NULL column gives the type's
    /// empty value) and turns entity values into command parameter values (null gives DBNull).
    /// </summary>
    public static class HelperDataReader
    {
        public static decimal getDecimal(IDataRecord record, string column)
        {
            object value = record[column];
            return value == DBNull.Value ? 0 : Convert.ToDecimal(value);
        }

        public static int getInt32(IDataRecord record, string column)
        {
            object value = record[column];
            return value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        public static short getInt16(IDataRecord record, string column)
        {
            object value = record[column];
            return value == DBNull.Value ? (short)0 : Convert.ToInt16(value);
        }

        public static string getString(IDataRecord record, string column)
        {
            object value = record[column];
            return value == DBNull.Value ? null : Convert.ToString(value);
        }

        public static DateTime getDateTime(IDataRecord record, string column)
        {
            object value = record[column];
            return value == DBNull.Value ? DateTime.Now : Convert.ToDateTime(value);
        }

        public static object toParameter(object value)
        {
            return value ?? DBNull.Value;
        }
    }
}
