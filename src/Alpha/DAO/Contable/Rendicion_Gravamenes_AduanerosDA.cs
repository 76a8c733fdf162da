using Alpha.DAO.Seguimiento;
using System.Collections.Generic;
using System.Data;

namespace Alpha.DAO.Contable
{
    public static class Rendicion_Gravamenes_AduanerosDA
    {
        /// <summary>
        /// The folder's rendered lines of this kind (the folder is the column Carpeta_Numero); an
        /// empty list on error (logged).
        /// </summary>
        public static List<Rendicion_Gravamenes_Aduaneros> SelectByCarpeta_Numero(string carpeta)
        {
            return ContableDb.select("Rendicion_Gravamenes_AduanerosDA SelectByCarpeta_Numero",
                "SELECT Concepto, Total FROM Rendicion_Gravamenes_Aduaneros WHERE Carpeta_Numero = @Carpeta ORDER BY Id",
                CommandType.Text, carpeta, delegate (IDataRecord dr)
                {
                    Rendicion_Gravamenes_Aduaneros r = new Rendicion_Gravamenes_Aduaneros();
                    r.Concepto = DbValue.getString(dr, "Concepto");
                    r.Total = DbValue.getDecimal(dr, "Total");
                    return r;
                });
        }
    }
}
