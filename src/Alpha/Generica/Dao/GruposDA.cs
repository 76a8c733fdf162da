/*
 * Every statement runs on a new connection to the AlphaGenerica database, and rows are mapped by
 * the private select, which reads the columns by position in COLUMNS order. Read errors are logged
 * and rethrown rather than turned into null, so callers get either a list (possibly empty) or an
 * exception. Insert writes the row and then copies the new identity into Grupoid. Update, delete
 * and lookup all find a row by Grupoid, and setGrupoToAdmin changes the session user held by
 * Factory.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// Reads and writes the Grupos table of the AlphaGenerica database.
    /// </summary>
    public static class GruposDA
    {
        /// <summary>
        /// Order matters: select reads these columns by index 0 to 6 in exactly this order, so a
        /// column added or moved here must be moved in select as well.
        /// </summary>
        private const string COLUMNS = "GeneradorID, Creadopor, Creadoel, Modificadopor, Modificadoel, Grupoid, GrupoNombre";

        /// <summary>
        /// Every group, for the group list.
        /// </summary>
        public static List<Grupos> SelectBy(ICRUD parent)
        {
            return SelectAll();
        }

        public static List<Grupos> SelectAll()
        {
            // Passes null so that select binds no @id; an empty table gives an empty list.
            return select("SELECT " + COLUMNS + " FROM Grupos ORDER BY GrupoNombre", null);
        }

        /// <summary>
        /// The group with this Grupoid, or null.
        /// </summary>
        public static Grupos GruposSelectById(decimal id)
        {
            // select returns a list or throws, never null, so only an empty list means there is no
            // such group; when several rows share the Grupoid, the first one read is returned.
            List<Grupos> list = select("SELECT " + COLUMNS + " FROM Grupos WHERE Grupoid = @id", id);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Inserts the group and returns its new GeneradorID; Grupoid is set to the same number.
        /// </summary>
        public static int GruposInsert(Grupos grupo)
        {
            // Grupoid is written as 0 first because its value is only known once the identity
            // exists; the trailing SELECT SCOPE_IDENTITY() hands that identity to ExecuteScalar.
            string sql = "INSERT INTO Grupos (Creadopor, Creadoel, Modificadopor, Modificadoel, Grupoid, GrupoNombre) "
                + "VALUES (@Creadopor, @Creadoel, @Modificadopor, @Modificadoel, 0, @GrupoNombre); SELECT SCOPE_IDENTITY();";
            try
            {
                using (SqlConnection conn = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand comm = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    addParameters(comm, grupo);
                    // SCOPE_IDENTITY() comes back as a decimal; for example, 17 becomes the int
                    // 17, which is what the UPDATE below binds as @id.
                    int id = Convert.ToInt32(comm.ExecuteScalar());
                    // Reuses the open connection to set Grupoid equal to GeneradorID on the new
                    // row; both uses of @id in the text share one parameter, and until this runs
                    // the row holds Grupoid 0.
                    using (SqlCommand upd = new SqlCommand("UPDATE Grupos SET Grupoid = @id WHERE GeneradorID = @id", conn))
                    {
                        upd.Parameters.AddWithValue("@id", id);
                        upd.ExecuteNonQuery();
                    }
                    // The object's ids are set only after both statements succeed; on an exception
                    // it keeps the values it came with.
                    grupo.GeneradorID = id;
                    grupo.Grupoid = id;
                    return id;
                }
            }
            catch (Exception ex)
            {
                // The log line carries the SQL text (parameter names, not their values) before the
                // exception goes back to the caller.
                MyLog.getLog().Error("[GruposDA GruposInsert]:" + sql + "\n" + ex.Message);
                throw;
            }
        }

        public static void GruposUpDate(Grupos grupo)
        {
            // The row is matched by Grupoid; GeneradorID and Creadoel are left as stored, while
            // Creadopor is overwritten with the object's value.
            string sql = "UPDATE Grupos SET Creadopor = @Creadopor, Modificadopor = @Modificadopor, Modificadoel = @Modificadoel, "
                + "GrupoNombre = @GrupoNombre WHERE Grupoid = @Grupoid";
            try
            {
                using (SqlConnection conn = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand comm = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    addParameters(comm, grupo);
                    // @Grupoid is added here because addParameters binds only the data columns.
                    comm.Parameters.AddWithValue("@Grupoid", grupo.Grupoid);
                    // A Grupoid that matches no row changes nothing and raises no error.
                    comm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[GruposDA GruposUpDate]:" + sql + "\n" + ex.Message);
                throw;
            }
        }

        public static void GruposDeleteById(decimal id)
        {
            // An id with no row deletes nothing and raises no error.
            string sql = "DELETE FROM Grupos WHERE Grupoid = @id";
            try
            {
                using (SqlConnection conn = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand comm = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    comm.Parameters.AddWithValue("@id", id);
                    comm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[GruposDA GruposDeleteById]:" + sql + "\n" + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// A chief of operations (or administrator) works, for the rest of the session, in the group
        /// of the operation being opened; other users keep their own group. A group that does not
        /// exist changes nothing.
        /// </summary>
        public static void setGrupoToAdmin(decimal grupoId)
        {
            // Factory hands out the same session object each time, so changing its Grupoid here is
            // what every later reader of the session user sees.
            Usuarios usuario = Factory.getUsuarios();
            // With no session user the check stops before any query; otherwise GruposSelectById
            // queries the database and rethrows its errors, so a database failure leaves this
            // method as an exception.
            if (usuario != null && usuario.esAlMenosJefeOperaciones() && GruposSelectById(grupoId) != null)
            {
                usuario.Grupoid = grupoId;
            }
        }

        /// <summary>
        /// Binds the five data parameters; decimals and dates are never null and go in as they are,
        /// while a null name is sent as DBNull because AddWithValue with a plain null leaves the
        /// parameter without a value.
        /// </summary>
        private static void addParameters(SqlCommand comm, Grupos g)
        {
            comm.Parameters.AddWithValue("@Creadopor", g.Creadopor);
            comm.Parameters.AddWithValue("@Creadoel", g.Creadoel);
            comm.Parameters.AddWithValue("@Modificadopor", g.Modificadopor);
            comm.Parameters.AddWithValue("@Modificadoel", g.Modificadoel);
            comm.Parameters.AddWithValue("@GrupoNombre", g.GrupoNombre == null ? (object)DBNull.Value : g.GrupoNombre);
        }

        private static List<Grupos> select(string sql, object id)
        {
            List<Grupos> list = new List<Grupos>();
            try
            {
                using (SqlConnection conn = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand comm = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    if (id != null)
                        comm.Parameters.AddWithValue("@id", id);
                    using (SqlDataReader r = comm.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            Grupos g = new Grupos();
                            // Columns are read by position; NULL ids and creators become 0.
                            g.GeneradorID = r.IsDBNull(0) ? 0 : Convert.ToDecimal(r.GetValue(0));
                            g.Creadopor = r.IsDBNull(1) ? 0 : Convert.ToDecimal(r.GetValue(1));
                            // A NULL date leaves the default set at construction, which is the
                            // time the row was read, not a stored value.
                            if (!r.IsDBNull(2)) g.Creadoel = Convert.ToDateTime(r.GetValue(2));
                            g.Modificadopor = r.IsDBNull(3) ? 0 : Convert.ToDecimal(r.GetValue(3));
                            if (!r.IsDBNull(4)) g.Modificadoel = Convert.ToDateTime(r.GetValue(4));
                            g.Grupoid = r.IsDBNull(5) ? 0 : Convert.ToDecimal(r.GetValue(5));
                            // A NULL name stays null, and ToString then returns null for that
                            // group.
                            g.GrupoNombre = r.IsDBNull(6) ? null : Convert.ToString(r.GetValue(6));
                            list.Add(g);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[GruposDA]:" + sql + "\n" + ex.Message);
                // Rethrown, not swallowed: callers such as GruposSelectById and setGrupoToAdmin
                // see the exception.
                throw;
            }
            return list;
        }
    }
}
