using System;
using Alpha.DAO.Seguimiento;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace SeguimientoProcesoRet
{
    /// <summary>
    /// Reads one column of a ProcesoXml table for a declaration, for the user-defined reports.
    /// </summary>
    public static class ProcesoRetCampos
    {
        /// <summary>
        /// The value of tabla.campo in the row whose DESPACHO is the given number, as text; null
        /// when there is no such row (or on error, logged). Table and column names come from the
        /// report definitions and are quoted as identifiers.
        /// </summary>
        public static string getCampos(string tabla, string campo, string despacho)
        {
            string sql = "SELECT TOP 1 [" + campo.Replace("]", "") + "] FROM [" + tabla.Replace("]", "") + "] WHERE DESPACHO = @Despacho";
            try
            {
                using (SqlConnection cn = ProcesoRetDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@Despacho", DbValue.Param(despacho));
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (!dr.Read()) return null;
                        return Convert.ToString(dr[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[ProcesoRetCampos getCampos]: " + sql + "\n" + ex.Message);
                return null;
            }
        }
    }
}
