using System;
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
                    cmd.Parameters.AddWithValue("@Interno", SintiaDb.value(interno));
                    return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[DORNENIACaratulaDA existByInterno]: " + sql + "\n" + ex.Message);
                return false;
            }
        }

        /// <summary>Adds the header. Returns the rows inserted, -1 on error.</summary>
        public int insert(DORNENIACaratula d)
        {
            string sql = "INSERT INTO DORNENIACaratula (Interno, ETA, MedioTransporte, NombreImpoExpo, CuitImpoExpo, PaisOrigen, PaisDestino,"
                + " Transferido, FechaCreacion) VALUES (@Interno, @ETA, @MedioTransporte, @NombreImpoExpo, @CuitImpoExpo, @PaisOrigen,"
                + " @PaisDestino, @Transferido, @FechaCreacion)";
            try
            {
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@Interno", SintiaDb.value(d.Interno));
                    cmd.Parameters.AddWithValue("@ETA", SintiaDb.value(d.ETA));
                    cmd.Parameters.AddWithValue("@MedioTransporte", SintiaDb.value(d.MedioTransporte));
                    cmd.Parameters.AddWithValue("@NombreImpoExpo", SintiaDb.value(d.NombreImpoExpo));
                    cmd.Parameters.AddWithValue("@CuitImpoExpo", SintiaDb.value(d.CuitImpoExpo));
                    cmd.Parameters.AddWithValue("@PaisOrigen", SintiaDb.value(d.PaisOrigen));
                    cmd.Parameters.AddWithValue("@PaisDestino", SintiaDb.value(d.PaisDestino));
                    cmd.Parameters.AddWithValue("@Transferido", d.Transferido);
                    cmd.Parameters.AddWithValue("@FechaCreacion", d.FechaCreacion);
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
