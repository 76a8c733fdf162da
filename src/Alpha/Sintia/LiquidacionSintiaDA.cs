/*
 * Reads the settlement lines of one SINTIA folder from the liquidacion table into
 * LiquidacionSintia objects. It opens one connection per call and keeps the table's id order.
 */
using System;
using Alpha.DAO.Seguimiento;
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace Alpha.Sintia
{
    public static class LiquidacionSintiaDA
    {
        /// <summary>
        /// The settlement lines of the folder in entry order; an empty list when it has none, null
        /// on error (logged).
        /// </summary>
        public static List<LiquidacionSintia> SelectByInterno(string interno)
        {
            string sql = "SELECT idconcepto, concepto, valor, pgc FROM liquidacion WHERE interno = @Interno ORDER BY id";
            try
            {
                // The list is built inside the try and returned only after every row is read. An
                // error therefore gives null, never partial rows, and callers must check for null
                // separately from an empty list.
                List<LiquidacionSintia> list = new List<LiquidacionSintia>();
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@Interno", DbValue.Param(interno));
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            LiquidacionSintia l = new LiquidacionSintia();
                            l.Idconcepto = DbValue.getString(dr, "idconcepto");
                            l.Concepto = DbValue.getString(dr, "concepto");
                            // The amount is read as a decimal, so it keeps its exact value instead
                            // of passing through floating point.
                            l.Valor = DbValue.getDecimal(dr, "valor");
                            l.PGC = DbValue.getString(dr, "pgc");
                            list.Add(l);
                        }
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[LiquidacionSintiaDA SelectByInterno]: " + sql + "\n" + ex.Message);
                return null;
            }
        }
    }
}
