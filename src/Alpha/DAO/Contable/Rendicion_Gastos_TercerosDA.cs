using Alpha.DAO.Seguimiento;
using System.Collections.Generic;
using System.Data;

namespace Alpha.DAO.Contable
{
    public static class Rendicion_Gastos_TercerosDA
    {
        /// <summary>
        /// The folder's rendered lines of this kind (the folder is the column Carpeta_Numero); an
        /// empty list on error (logged).
        /// </summary>
        public static List<Rendicion_Gastos_Terceros> SelectByCarpeta_Numero(string carpeta)
        {
            return ContableDb.select("Rendicion_Gastos_TercerosDA SelectByCarpeta_Numero",
                "SELECT Concepto, Total FROM Rendicion_Gastos_Terceros WHERE Carpeta_Numero = @Carpeta ORDER BY Id",
                CommandType.Text, carpeta, delegate (IDataRecord dr)
                {
                    Rendicion_Gastos_Terceros r = new Rendicion_Gastos_Terceros();
                    r.Concepto = DbValue.getString(dr, "Concepto");
                    r.Total = DbValue.getDecimal(dr, "Total");
                    return r;
                });
        }
    }
}
