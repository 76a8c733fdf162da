using Alpha.DAO.Seguimiento;
using System.Collections.Generic;
using System.Data;

namespace Alpha.DAO.Contable
{
    public static class Rendicion_Otros_GastosDA
    {
        /// <summary>
        /// The folder's rendered lines of this kind (the folder is the column Carpeta_Numero); an
        /// empty list on error (logged).
        /// </summary>
        public static List<Rendicion_Otros_Gastos> SelectByCarpeta_Numero(string carpeta)
        {
            return ContableDb.select("Rendicion_Otros_GastosDA SelectByCarpeta_Numero",
                "SELECT Concepto, Total FROM Rendicion_Otros_Gastos WHERE Carpeta_Numero = @Carpeta ORDER BY Id",
                CommandType.Text, carpeta, delegate (IDataRecord dr)
                {
                    Rendicion_Otros_Gastos r = new Rendicion_Otros_Gastos();
                    r.Concepto = DbValue.getString(dr, "Concepto");
                    r.Total = DbValue.getDecimal(dr, "Total");
                    return r;
                });
        }
    }
}
