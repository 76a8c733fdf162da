/*
 * Looks up one declaration row by its number and copies four of its columns into a
 * CARATULA_CARATULA object. It opens its own connection through ProcesoRetDb for this single query
 * and passes the number as a parameter. Any exception is logged and turned into null, so a caller
 * gets the same null for a missing row as for a failed read.
 */
using System;
using Alpha.DAO.Seguimiento;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace SeguimientoProcesoRet
{
    public static class CARATULA_CARATULADA
    {
        /// <summary>
        /// The declaration with this number, or null when there is none (or on error, logged).
        /// </summary>
        public static CARATULA_CARATULA SelectByDespacho(string despacho)
        {
            string sql = "SELECT DESPACHO, CUIT_DESPACHANTE, FECHA_OFICIALIZACION, UbicacionPDF FROM CARATULA_CARATULA WHERE DESPACHO = @Despacho";
            try
            {
                using (SqlConnection cn = ProcesoRetDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@Despacho", DbValue.Param(despacho));
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // Only the first row is read; if several rows share the number, the rest
                        // are ignored.
                        if (!dr.Read()) return null;
                        CARATULA_CARATULA c = new CARATULA_CARATULA();
                        c.DESPACHO = DbValue.getString(dr, "DESPACHO");
                        c.CUIT_DESPACHANTE = DbValue.getString(dr, "CUIT_DESPACHANTE");
                        c.FECHA_OFICIALIZACION = DbValue.getDateTime(dr, "FECHA_OFICIALIZACION");
                        c.UbicacionPDF = DbValue.getString(dr, "UbicacionPDF");
                        return c;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[CARATULA_CARATULADA SelectByDespacho]: " + sql + "\n" + ex.Message);
                return null;
            }
        }
    }
}
