using System;
using Alpha.DAO.Seguimiento;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace Alpha.DAO.Contable
{
    public static class Factura_CarpetaDA
    {
        /// <summary>The invoices of the folder by date; an empty list on error (logged).</summary>
        public static List<Factura_Carpeta> SelectByCarpeta(string carpeta)
        {
            return ContableDb.select("Factura_CarpetaDA SelectByCarpeta",
                "SELECT ComprobanteNombre, N_Comprobante_Letra, N_Comprobante_Sucursal, N_Comprobante, F_Comprobante, Total"
                + " FROM Factura_Carpeta WHERE Carpeta = @Carpeta ORDER BY F_Comprobante, N_Comprobante",
                CommandType.Text, carpeta, delegate (IDataRecord dr)
                {
                    Factura_Carpeta f = new Factura_Carpeta();
                    f.ComprobanteNombre = DbValue.getString(dr, "ComprobanteNombre");
                    f.N_Comprobante_Letra = DbValue.getString(dr, "N_Comprobante_Letra");
                    f.N_Comprobante_Sucursal = DbValue.getInt(dr, "N_Comprobante_Sucursal");
                    f.N_Comprobante = DbValue.getInt(dr, "N_Comprobante");
                    f.F_Comprobante = DbValue.getDateTime(dr, "F_Comprobante");
                    f.Total = DbValue.getDecimal(dr, "Total");
                    return f;
                });
        }

        /// <summary>
        /// True when the accounting system has an invoice or an advance for the folder, so its
        /// client must no longer change. On error (logged) it answers true, which keeps the client.
        /// </summary>
        public static bool tieneMovimientoContables(string carpeta)
        {
            string sql = "SELECT (SELECT COUNT(*) FROM Factura_Carpeta WHERE Carpeta = @Carpeta)"
                + " + (SELECT COUNT(*) FROM Anticipos_Carpeta WHERE Carpeta = @Carpeta)";
            try
            {
                using (SqlConnection cn = ContableDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@Carpeta", carpeta == null ? (object)DBNull.Value : carpeta);
                    return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[Factura_CarpetaDA tieneMovimientoContables]: " + sql + "\n" + ex.Message);
                return true;
            }
        }
    }
}
