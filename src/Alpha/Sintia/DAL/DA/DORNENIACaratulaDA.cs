using System;
using Alpha.DAO.Seguimiento;
using System.Data.SqlClient;
using Alpha.Sintia.DAL.Entities;
using Alpha.Util.Log;

namespace Alpha.Sintia.DAL.DA
{
    /// <summary>
    /// The folder headers handed to the DORNENIA system (table DORNENIACaratula of the SINTIA
    /// database).
    /// </summary>
    public class DORNENIACaratulaDA
    {
        /// <summary>True when the folder already has a header (false on error, logged).</summary>
        public bool existByInterno(string interno)
        {
            string sql = "SELECT COUNT(*) FROM DORNENIACaratula WHERE Interno = @Interno";
            try
            {
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@Interno", DbValue.Param(interno));
                    // Any count above zero counts as existing, so a folder with several headers is
                    // still reported as present.
                    return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[DORNENIACaratulaDA existByInterno]: " + sql + "\n" + ex.Message);
                // A failed query and a missing header both give false. A caller that inserts on
                // false will also try to insert after a failed check.
                return false;
            }
        }

        /// <summary>Adds the header. Returns the rows inserted, -1 on error.</summary>
        public int insert(DORNENIACaratula d)
        {
            // ID is not in the column list. Callers only learn the outcome from the row count.
            string sql = "INSERT INTO DORNENIACaratula (Interno, ETA, MedioTransporte, NombreImpoExpo, CuitImpoExpo, PaisOrigen, PaisDestino,"
                + " Transferido, FechaCreacion) VALUES (@Interno, @ETA, @MedioTransporte, @NombreImpoExpo, @CuitImpoExpo, @PaisOrigen,"
                + " @PaisDestino, @Transferido, @FechaCreacion)";
            try
            {
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@Interno", DbValue.Param(d.Interno));
                    cmd.Parameters.AddWithValue("@ETA", DbValue.Param(d.ETA));
                    cmd.Parameters.AddWithValue("@MedioTransporte", DbValue.Param(d.MedioTransporte));
                    cmd.Parameters.AddWithValue("@NombreImpoExpo", DbValue.Param(d.NombreImpoExpo));
                    cmd.Parameters.AddWithValue("@CuitImpoExpo", DbValue.Param(d.CuitImpoExpo));
                    cmd.Parameters.AddWithValue("@PaisOrigen", DbValue.Param(d.PaisOrigen));
                    cmd.Parameters.AddWithValue("@PaisDestino", DbValue.Param(d.PaisDestino));
                    cmd.Parameters.AddWithValue("@Transferido", d.Transferido);
                    cmd.Parameters.AddWithValue("@FechaCreacion", d.FechaCreacion);
                    // Returns 1 when the header is added.
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[DORNENIACaratulaDA insert]: " + sql + "\n" + ex.Message);
                return -1;
            }
        }
    }
}
