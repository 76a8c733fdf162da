using System;
using Alpha.DAO.Seguimiento;
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace Alpha.Sintia
{
    public static class ConceptosSintiaDA
    {
        /// <summary>
        /// The charges of the folder in entry order; an empty list when it has none, null on
        /// error (logged).
        /// </summary>
        public static List<ConceptosSintia> SelectByInterno(string interno)
        {
            // Ordering by id keeps the list in the same order on every call; without it SQL Server
            // may return the rows in any order.
            string sql = "SELECT concepto, valorpeso, valordolar FROM conceptos WHERE interno = @Interno ORDER BY id";
            try
            {
                // The list is built inside the try, so a failure part-way through the read gives
                // null and never a partial list.
                List<ConceptosSintia> list = new List<ConceptosSintia>();
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@Interno", DbValue.Param(interno));
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            ConceptosSintia c = new ConceptosSintia();
                            c.Concepto = DbValue.getString(dr, "concepto");
                            c.Valorpeso = DbValue.getDecimal(dr, "valorpeso");
                            c.Valordolar = DbValue.getDecimal(dr, "valordolar");
                            list.Add(c);
                        }
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[ConceptosSintiaDA SelectByInterno]: " + sql + "\n" + ex.Message);
                // Null here and an empty list mean different things: null is a read error, empty
                // is a folder with no charges.
                return null;
            }
        }
    }
}
