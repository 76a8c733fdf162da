/*
 * Fetches the receipts that cancelled a folder's invoices by running a stored procedure through
 * ContableDb.select, whose delegate maps each record it is given onto one
 * Facturacion_Recibos_Cancelatorios.
 */
using Alpha.DAO.Seguimiento;
using System.Collections.Generic;
using System.Data;

namespace Alpha.DAO.Contable
{
    public static class Recibos_CancelatoriosDA
    {
        /// <summary>
        /// The receipts that paid the folder's invoices, through the accounting database's
        /// procedure sp_Rep_Recibos_Cancelatorios_Facturas_Carpetas; an empty list on error
        /// (logged).
        /// </summary>
        public static List<Facturacion_Recibos_Cancelatorios> getPorCarpeta(string carpeta)
        {
            // The folder is the only value handed over, and no ordering is applied here, so rows
            // keep the order the procedure returns.
            return ContableDb.select("Recibos_CancelatoriosDA getPorCarpeta", "sp_Rep_Recibos_Cancelatorios_Facturas_Carpetas",
                CommandType.StoredProcedure, carpeta, delegate (IDataRecord dr)
                {
                    // Each column name read below must be one the procedure's result set returns.
                    Facturacion_Recibos_Cancelatorios r = new Facturacion_Recibos_Cancelatorios();
                    r.TipoComprobante = DbValue.getString(dr, "TipoComprobante");
                    r.ComprobanteNumero = DbValue.getInt(dr, "ComprobanteNumero");
                    r.ReciboNumero = DbValue.getInt(dr, "ReciboNumero");
                    r.TotalRecibo = DbValue.getDecimal(dr, "TotalRecibo");
                    r.ImporteCancelado = DbValue.getDecimal(dr, "ImporteCancelado");
                    return r;
                });
        }
    }
}
