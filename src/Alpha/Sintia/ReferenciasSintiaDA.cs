/*
 * Reads the references of one SINTIA folder from the referencias table, each one a kind and a
 * value, opening one connection per call.
 */
using System;
using Alpha.DAO.Seguimiento;
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace Alpha.Sintia
{
    public static class ReferenciasSintiaDA
    {
        /// <summary>
        /// The references of the folder in the order they were entered; an empty list when it has
        /// none, null on error (logged).
        /// </summary>
        public static List<ReferenciasSintia> SelectByInterno(string interno)
        {
            // Nothing is grouped by kind: every matching row is kept, in id order.
            string sql = "SELECT referencia, valor FROM referencias WHERE interno = @Interno ORDER BY id";
            try
            {
                // Built inside the try and returned only once every row is read. An error gives
                // null, never a partial list, which is how a caller tells a failure from a folder
                // with no references.
                List<ReferenciasSintia> list = new List<ReferenciasSintia>();
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@Interno", DbValue.Param(interno));
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            ReferenciasSintia r = new ReferenciasSintia();
                            r.Referencia = DbValue.getString(dr, "referencia");
                            r.Valor = DbValue.getString(dr, "valor");
                            list.Add(r);
                        }
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[ReferenciasSintiaDA SelectByInterno]: " + sql + "\n" + ex.Message);
                return null;
            }
        }
    }
}
