/*
 * Maps AccesosPerfiles rows of the AlphaGenerica database to objects and back. Every query goes
 * through select, which binds only the parameters it is given and reads columns by position in
 * COLUMNS order. Inserts go through AccesosPerfilesInsert, and updates and deletes go through
 * execute; both bind the entity with addParameters. Rights are normalized to "1" or "0" on the way
 * in. Every failure is logged and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Users.DTO
{
    /// <summary>
    /// Reads and writes the AccesosPerfiles table of the AlphaGenerica database: one row a user and
    /// module, with the rights as "1"/"0".
    /// </summary>
    public static class AccesosPerfilesDA
    {
        /// <summary>
        /// select reads columns by ordinal, so this order must match its indexes 0 to 12.
        /// Reordering or adding a column here without changing select puts values in the wrong
        /// properties.
        /// </summary>
        private const string COLUMNS = "Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, "
            + "Modificacion, Baja, Consulta, Autorizacion, Usuarioid";

        /// <summary>
        /// Every right of every user, for the raw rights list.
        /// </summary>
        public static List<AccesosPerfiles> SelectBy(ICRUD parent)
        {
            // The parent argument is not used. The result is the whole table, ordered by user and
            // then by module.
            return select("SELECT " + COLUMNS + " FROM AccesosPerfiles ORDER BY Usuarioid, ModuloID", null, null);
        }

        public static List<AccesosPerfiles> SelectByUsuarioid(decimal usuarioid)
        {
            // Returns a user's rows, one per module, in module order; an unknown user gives an
            // empty list.
            return select("SELECT " + COLUMNS + " FROM AccesosPerfiles WHERE Usuarioid = @usuario ORDER BY ModuloID", usuarioid, null);
        }

        /// <summary>
        /// The user's row for the module, or null.
        /// </summary>
        public static AccesosPerfiles SelectByUsuarioidModulo(decimal usuarioid, decimal moduloId)
        {
            // If the user has several rows for the same module, the lowest Generadorid wins
            // because of the ORDER BY.
            List<AccesosPerfiles> list = select("SELECT " + COLUMNS + " FROM AccesosPerfiles WHERE Usuarioid = @usuario AND ModuloID = @modulo ORDER BY Generadorid", usuarioid, moduloId);
            return list.Count > 0 ? list[0] : null;
        }

        public static AccesosPerfiles AccesosPerfilesSelectById(decimal id)
        {
            // The id goes through select's optional fourth argument, which it binds as @id.
            List<AccesosPerfiles> list = select("SELECT " + COLUMNS + " FROM AccesosPerfiles WHERE Generadorid = @id", null, null, id);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Inserts the row and returns its new Generadorid.
        /// </summary>
        public static decimal AccesosPerfilesInsert(AccesosPerfiles acceso)
        {
            // Generadorid is not inserted. SCOPE_IDENTITY in the same batch returns the identity
            // value this INSERT produced, and ExecuteScalar reads it.
            string sql = "INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, "
                + "Baja, Consulta, Autorizacion, Usuarioid) VALUES (@Creadopor, @Creadoel, @Modificadopor, @Modificadoel, @ModuloID, @ModuloAcceso, "
                + "@Alta, @Modificacion, @Baja, @Consulta, @Autorizacion, @Usuarioid); SELECT SCOPE_IDENTITY();";
            try
            {
                using (SqlConnection conn = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand comm = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    addParameters(comm, acceso);
                    decimal id = Convert.ToDecimal(comm.ExecuteScalar());
                    // The new id is written back to the object, so a later AccesosPerfilesUpDate
                    // updates this row instead of inserting it again.
                    acceso.Generadorid = id;
                    return id;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[AccesosPerfilesDA AccesosPerfilesInsert]:" + sql + "\n" + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Writes the row the object was read from; a row never stored (Generadorid 0, a module just
        /// added to an existing user) is inserted.
        /// </summary>
        public static void AccesosPerfilesUpDate(AccesosPerfiles acceso)
        {
            // Generadorid 0 marks a row that was never stored. For example, if a user has rows for
            // modules 3 and 5 and is then given module 7, the new object has Generadorid 0 and
            // goes through AccesosPerfilesInsert.
            if (acceso.Generadorid == 0)
            {
                AccesosPerfilesInsert(acceso);
                return;
            }
            // Creadopor and Creadoel are not in the SET list, so an update never changes the row's
            // creation stamp, although execute still binds them.
            string sql = "UPDATE AccesosPerfiles SET Modificadopor = @Modificadopor, Modificadoel = @Modificadoel, ModuloID = @ModuloID, "
                + "ModuloAcceso = @ModuloAcceso, Alta = @Alta, Modificacion = @Modificacion, Baja = @Baja, Consulta = @Consulta, "
                + "Autorizacion = @Autorizacion, Usuarioid = @Usuarioid WHERE Generadorid = @id";
            execute("AccesosPerfilesUpDate", sql, acceso, acceso.Generadorid);
        }

        public static void AccesosPerfilesDeleteById(decimal id)
        {
            // No entity is passed, so only @id is bound. An id that matches no row deletes nothing
            // and raises no error.
            execute("AccesosPerfilesDeleteById", "DELETE FROM AccesosPerfiles WHERE Generadorid = @id", null, id);
        }

        private static void execute(string name, string sql, AccesosPerfiles acceso, object id)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand comm = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    if (acceso != null)
                        addParameters(comm, acceso);
                    comm.Parameters.AddWithValue("@id", id);
                    comm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[AccesosPerfilesDA " + name + "]:" + sql + "\n" + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Binds all twelve writable fields, including the creation stamp, whatever the statement
        /// uses. The six rights pass through flag.
        /// </summary>
        private static void addParameters(SqlCommand comm, AccesosPerfiles a)
        {
            comm.Parameters.AddWithValue("@Creadopor", a.Creadopor);
            comm.Parameters.AddWithValue("@Creadoel", a.Creadoel);
            comm.Parameters.AddWithValue("@Modificadopor", a.Modificadopor);
            comm.Parameters.AddWithValue("@Modificadoel", a.Modificadoel);
            comm.Parameters.AddWithValue("@ModuloID", a.ModuloID);
            comm.Parameters.AddWithValue("@ModuloAcceso", flag(a.ModuloAcceso));
            comm.Parameters.AddWithValue("@Alta", flag(a.Alta));
            comm.Parameters.AddWithValue("@Modificacion", flag(a.Modificacion));
            comm.Parameters.AddWithValue("@Baja", flag(a.Baja));
            comm.Parameters.AddWithValue("@Consulta", flag(a.Consulta));
            comm.Parameters.AddWithValue("@Autorizacion", flag(a.Autorizacion));
            comm.Parameters.AddWithValue("@Usuarioid", a.Usuarioid);
        }

        /// <summary>
        /// A right never set is stored as "0".
        /// </summary>
        private static string flag(string value)
        {
            // Only the exact string "1" counts as granted; null, "", "0" and "S" all become "0".
            return value == "1" ? "1" : "0";
        }

        /// <summary>
        /// A parameter is added only when its argument is non-null, so each query must name exactly
        /// the parameters its caller passes. The decimals arrive boxed, so an id of 0 is still
        /// bound.
        /// </summary>
        private static List<AccesosPerfiles> select(string sql, object usuarioid, object moduloId, object id = null)
        {
            List<AccesosPerfiles> list = new List<AccesosPerfiles>();
            try
            {
                using (SqlConnection conn = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand comm = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    if (usuarioid != null)
                        comm.Parameters.AddWithValue("@usuario", usuarioid);
                    if (moduloId != null)
                        comm.Parameters.AddWithValue("@modulo", moduloId);
                    if (id != null)
                        comm.Parameters.AddWithValue("@id", id);
                    using (SqlDataReader r = comm.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            AccesosPerfiles a = new AccesosPerfiles();
                            // NULL numeric columns read as 0, and NULL dates leave the property at
                            // its default, so 0 also stands for a missing value.
                            a.Generadorid = r.IsDBNull(0) ? 0 : Convert.ToDecimal(r.GetValue(0));
                            a.Creadopor = r.IsDBNull(1) ? 0 : Convert.ToDecimal(r.GetValue(1));
                            if (!r.IsDBNull(2)) a.Creadoel = Convert.ToDateTime(r.GetValue(2));
                            a.Modificadopor = r.IsDBNull(3) ? 0 : Convert.ToDecimal(r.GetValue(3));
                            if (!r.IsDBNull(4)) a.Modificadoel = Convert.ToDateTime(r.GetValue(4));
                            a.ModuloID = r.IsDBNull(5) ? 0 : Convert.ToDecimal(r.GetValue(5));
                            // Trimming lets a padded value such as "1 " still count as granted in
                            // flag. NULL stays null here and is written back as "0".
                            a.ModuloAcceso = r.IsDBNull(6) ? null : Convert.ToString(r.GetValue(6)).Trim();
                            a.Alta = r.IsDBNull(7) ? null : Convert.ToString(r.GetValue(7)).Trim();
                            a.Modificacion = r.IsDBNull(8) ? null : Convert.ToString(r.GetValue(8)).Trim();
                            a.Baja = r.IsDBNull(9) ? null : Convert.ToString(r.GetValue(9)).Trim();
                            a.Consulta = r.IsDBNull(10) ? null : Convert.ToString(r.GetValue(10)).Trim();
                            a.Autorizacion = r.IsDBNull(11) ? null : Convert.ToString(r.GetValue(11)).Trim();
                            a.Usuarioid = r.IsDBNull(12) ? 0 : Convert.ToDecimal(r.GetValue(12));
                            list.Add(a);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[AccesosPerfilesDA]:" + sql + "\n" + ex.Message);
                throw;
            }
            return list;
        }
    }
}
