using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Alpha.DAO.Seguimiento;

namespace SeguimientoProcesoRet
{
    /// <summary>
    /// Opens connections to the ProcesoXml database (the customs declarations read by the RET
    /// process) and reads typed values from its rows.
    /// </summary>
    internal static class ProcesoRetDb
    {
        internal static SqlConnection open()
        {
            SqlConnection cn = new SqlConnection(Configuracion.ConnectionStringProcesoRet);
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
    }
}
