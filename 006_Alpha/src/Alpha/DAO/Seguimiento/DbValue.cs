using System;
using System.Data;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Reads a column of a data row into a .NET value (DBNull gives the type's empty value), and
    /// turns a null into DBNull for a parameter.
    /// </summary>
    public static class DbValue
    {
        public static bool Has(IDataRecord r, string column)
        {
            for (int i = 0; i < r.FieldCount; i++)
                if (string.Equals(r.GetName(i), column, StringComparison.OrdinalIgnoreCase))
                    return true;
            return false;
        }

        public static int ToInt(IDataRecord r, string column)
        {
            object v = r[column];
            return v is DBNull ? 0 : Convert.ToInt32(v);
        }

        public static int? ToNullInt(IDataRecord r, string column)
        {
            object v = r[column];
            return v is DBNull ? (int?)null : Convert.ToInt32(v);
        }

        public static decimal ToDecimal(IDataRecord r, string column)
        {
            object v = r[column];
            return v is DBNull ? 0m : Convert.ToDecimal(v);
        }

        public static string ToStr(IDataRecord r, string column)
        {
            object v = r[column];
            return v is DBNull ? null : Convert.ToString(v);
        }

        public static DateTime ToDate(IDataRecord r, string column)
        {
            object v = r[column];
            return v is DBNull ? DateTime.MinValue : Convert.ToDateTime(v);
        }

        public static DateTime? ToNullDate(IDataRecord r, string column)
        {
            object v = r[column];
            return v is DBNull ? (DateTime?)null : Convert.ToDateTime(v);
        }

        public static object Param(object value)
        {
            return value ?? DBNull.Value;
        }
    }
}
