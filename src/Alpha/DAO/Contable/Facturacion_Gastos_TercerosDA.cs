/*
 * Reads the third-party expense lines billed for one folder from table Facturacion_Gastos_Terceros
 * through ContableDb.select, whose delegate builds one Facturacion_Gastos_Terceros from each
 * record it is given.
 */
using Alpha.DAO.Seguimiento;
using System.Collections.Generic;
using System.Data;

namespace Alpha.DAO.Contable
{
    public static class Facturacion_Gastos_TercerosDA
    {
        /// <summary>The folder's lines of this kind, by invoice; an empty list on error (logged).</summary>
        public static List<Facturacion_Gastos_Terceros> SelectByCarpeta(string carpeta)
        {
            // Rows come by invoice number and then by Id, so the lines of one invoice stay
            // together in Id order.
            return ContableDb.select("Facturacion_Gastos_TercerosDA SelectByCarpeta",
                "SELECT ComprobanteNombre, N_Comprobante, Concepto, SubTotal, IVA_Gral_orig FROM Facturacion_Gastos_Terceros"
                + " WHERE Carpeta = @Carpeta ORDER BY N_Comprobante, Id",
                CommandType.Text, carpeta, delegate (IDataRecord dr)
                {
                    // Each column read below must also appear in the SELECT list above.
                    Facturacion_Gastos_Terceros f = new Facturacion_Gastos_Terceros();
                    f.ComprobanteNombre = DbValue.getString(dr, "ComprobanteNombre");
                    f.N_Comprobante = DbValue.getInt(dr, "N_Comprobante");
                    f.Concepto = DbValue.getString(dr, "Concepto");
                    f.SubTotal = DbValue.getDecimal(dr, "SubTotal");
                    f.IVA_Gral_orig = DbValue.getDecimal(dr, "IVA_Gral_orig");
                    return f;
                });
        }
    }
}
