/*
 * Reads and writes the JBACaratula rows of the SINTIA database. Lookups go by Interno and updates
 * by ID. Lookups go through selectByInterno, which existByInterno reuses. Insert and update share
 * one private helper that binds every entity field as a parameter and runs the statement. Each
 * call opens its own connection, and failures are logged and turned into null or -1 instead of
 * being thrown.
 */
using System;
using Alpha.DAO.Seguimiento;
using System.Data.SqlClient;
using Alpha.Sintia.DAL.Entities;
using Alpha.Util.Log;

namespace Alpha.Sintia.DAL.DA
{
    /// <summary>
    /// The folder headers handed to the JBA system (table JBACaratula of the SINTIA database).
    /// </summary>
    public class JBACaratulaDA
    {
        /// <summary>True when the folder already has a header (false on error, logged).</summary>
        public bool existByInterno(string interno)
        {
            // Runs the full select and throws the row away. A logged database error also yields
            // false, so false does not prove the header is absent.
            return selectByInterno(interno) != null;
        }

        /// <summary>The header of the folder, or null.</summary>
        public JBACaratula selectByInterno(string interno)
        {
            string sql = "SELECT ID, Interno, ETA, MedioTransporte, NombreImpoExpo, CuitImpoExpo, PaisOrigen, PaisDestino,"
                + " Transferido, FechaCreacion, CodigoSubProducto FROM JBACaratula WHERE Interno = @Interno";
            try
            {
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@Interno", DbValue.Param(interno));
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // Only the first row read is used. If several rows share the Interno, the
                        // rest are ignored, and which one comes first is not fixed because the
                        // query has no ORDER BY.
                        if (!dr.Read()) return null;
                        JBACaratula j = new JBACaratula();
                        j.ID = DbValue.getInt(dr, "ID");
                        j.Interno = DbValue.getString(dr, "Interno");
                        j.ETA = DbValue.getString(dr, "ETA");
                        j.MedioTransporte = DbValue.getString(dr, "MedioTransporte");
                        j.NombreImpoExpo = DbValue.getString(dr, "NombreImpoExpo");
                        j.CuitImpoExpo = DbValue.getString(dr, "CuitImpoExpo");
                        j.PaisOrigen = DbValue.getString(dr, "PaisOrigen");
                        j.PaisDestino = DbValue.getString(dr, "PaisDestino");
                        j.Transferido = DbValue.getInt(dr, "Transferido");
                        DateTime? fecha = DbValue.getDateTime(dr, "FechaCreacion");
                        // A NULL FechaCreacion leaves the property at its default,
                        // DateTime.MinValue, instead of failing.
                        if (fecha.HasValue) j.FechaCreacion = fecha.Value;
                        j.CodigoSubProducto = DbValue.getString(dr, "CodigoSubProducto");
                        return j;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[JBACaratulaDA selectByInterno]: " + sql + "\n" + ex.Message);
                return null;
            }
        }

        private int execute(string method, string sql, JBACaratula j)
        {
            try
            {
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@ID", j.ID);
                    cmd.Parameters.AddWithValue("@Interno", DbValue.Param(j.Interno));
                    cmd.Parameters.AddWithValue("@ETA", DbValue.Param(j.ETA));
                    cmd.Parameters.AddWithValue("@MedioTransporte", DbValue.Param(j.MedioTransporte));
                    cmd.Parameters.AddWithValue("@NombreImpoExpo", DbValue.Param(j.NombreImpoExpo));
                    cmd.Parameters.AddWithValue("@CuitImpoExpo", DbValue.Param(j.CuitImpoExpo));
                    cmd.Parameters.AddWithValue("@PaisOrigen", DbValue.Param(j.PaisOrigen));
                    cmd.Parameters.AddWithValue("@PaisDestino", DbValue.Param(j.PaisDestino));
                    cmd.Parameters.AddWithValue("@Transferido", j.Transferido);
                    cmd.Parameters.AddWithValue("@FechaCreacion", j.FechaCreacion);
                    cmd.Parameters.AddWithValue("@CodigoSubProducto", DbValue.Param(j.CodigoSubProducto));
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[JBACaratulaDA " + method + "]: " + sql + "\n" + ex.Message);
                return -1;
            }
        }

        /// <summary>Adds the header. Returns the rows inserted, -1 on error.</summary>
        public int insert(JBACaratula j)
        {
            // ID is not in the column list, and the new row's ID is not read back into j, so j.ID
            // keeps whatever it held. Look the header up by Interno to get the stored ID.
            return execute("insert", "INSERT INTO JBACaratula (Interno, ETA, MedioTransporte, NombreImpoExpo, CuitImpoExpo, PaisOrigen,"
                + " PaisDestino, Transferido, FechaCreacion, CodigoSubProducto) VALUES (@Interno, @ETA, @MedioTransporte, @NombreImpoExpo,"
                + " @CuitImpoExpo, @PaisOrigen, @PaisDestino, @Transferido, @FechaCreacion, @CodigoSubProducto)", j);
        }

        /// <summary>Rewrites the header with this ID. Returns the rows changed, -1 on error.</summary>
        public int update(JBACaratula j)
        {
            // Matches on ID, so j must carry the stored ID, for example from selectByInterno. An
            // ID that matches no row gives 0, not -1. Interno can be rewritten here too.
            return execute("update", "UPDATE JBACaratula SET Interno = @Interno, ETA = @ETA, MedioTransporte = @MedioTransporte,"
                + " NombreImpoExpo = @NombreImpoExpo, CuitImpoExpo = @CuitImpoExpo, PaisOrigen = @PaisOrigen, PaisDestino = @PaisDestino,"
                + " Transferido = @Transferido, FechaCreacion = @FechaCreacion, CodigoSubProducto = @CodigoSubProducto WHERE ID = @ID", j);
        }
    }
}
