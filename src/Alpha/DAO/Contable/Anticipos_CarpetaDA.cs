using Alpha.DAO.Seguimiento;
using System.Collections.Generic;
using System.Data;

namespace Alpha.DAO.Contable
{
    public static class Anticipos_CarpetaDA
    {
        /// <summary>The advances of the folder by date; an empty list on error (logged).</summary>
        public static List<Anticipos_Carpeta> SelectByCarpeta(string carpeta)
        {
            // The folder is the only value passed with the query. Rows with the same date come in
            // voucher-number order.
            return ContableDb.select("Anticipos_CarpetaDA SelectByCarpeta",
                "SELECT F_Comprobante, N_Comprobante, Total FROM Anticipos_Carpeta WHERE Carpeta = @Carpeta ORDER BY F_Comprobante, N_Comprobante",
                CommandType.Text, carpeta, delegate (IDataRecord dr)
                {
                    Anticipos_Carpeta a = new Anticipos_Carpeta();
                    a.F_Comprobante = DbValue.getDateTime(dr, "F_Comprobante");
                    a.N_Comprobante = DbValue.getInt(dr, "N_Comprobante");
                    a.Total = DbValue.getDecimal(dr, "Total");
                    return a;
                });
        }
    }
}
