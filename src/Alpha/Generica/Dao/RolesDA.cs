/*
 * Maps the Roles table to Roles objects, with a new connection on each call. Reads run through
 * select, which builds each object with read. Inserts, updates and deletes run through execute,
 * which binds the object's columns by name and returns the first value of the first result set. A
 * read failure is logged and yields null rather than an empty list; a write failure is logged and
 * rethrown, so callers check reads for null and catch on writes.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao.Helper;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// Reads and writes the Roles table of the AlphaGenerica database. Reads log an error and
    /// return null; writes log the error and pass it on to the screen that asked.
    /// </summary>
    public static class RolesDA
    {
        /// <summary>
        /// read fetches these columns by name, so a renamed column must change in both places.
        /// </summary>
        private const string SELECT = "SELECT Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Rol FROM Roles";

        private static Roles read(SqlDataReader reader)
        {
            Roles value = new Roles();
            value.Generadorid = HelperDataReader.getDecimal(reader, "Generadorid");
            value.Creadopor = HelperDataReader.getDecimal(reader, "Creadopor");
            value.Creadoel = HelperDataReader.getDateTime(reader, "Creadoel");
            value.Modificadopor = HelperDataReader.getDecimal(reader, "Modificadopor");
            value.Modificadoel = HelperDataReader.getDateTime(reader, "Modificadoel");
            value.Rol = HelperDataReader.getString(reader, "Rol");
            return value;
        }

        /// <summary>
        /// An empty list means no rows matched, and null means something threw; the using blocks
        /// close the reader and the connection in both cases.
        /// </summary>
        private static List<Roles> select(string method, string sql, params SqlParameter[] parameters)
        {
            try
            {
                List<Roles> list = new List<Roles>();
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    // Only the caller's parameters are bound here, such as @id for the lookup by
                    // key.
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                            list.Add(read(reader));
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("RolesDA->" + method + ": " + ex.Message);
                return null;
            }
        }

        private static object execute(string method, string sql, Roles value, params SqlParameter[] parameters)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    if (value != null)
                    {
                        command.Parameters.AddWithValue("@Creadopor", HelperDataReader.toParameter(value.Creadopor));
                        command.Parameters.AddWithValue("@Creadoel", HelperDataReader.toParameter(value.Creadoel));
                        command.Parameters.AddWithValue("@Modificadopor", HelperDataReader.toParameter(value.Modificadopor));
                        command.Parameters.AddWithValue("@Modificadoel", HelperDataReader.toParameter(value.Modificadoel));
                        command.Parameters.AddWithValue("@Rol", HelperDataReader.toParameter(value.Rol));
                    }
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    // An insert gets its SCOPE_IDENTITY() value here; UPDATE and DELETE return no
                    // rows, so their callers drop the result.
                    return command.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("RolesDA->" + method + ": " + ex.Message);
                // throw; rethrows the caught exception with its stack trace unchanged once it is
                // logged.
                throw;
            }
        }

        /// <summary>
        /// Every row, in Rol order. The list that asks passes itself; it does not narrow the rows.
        /// </summary>
        public static List<Roles> SelectBy(ICRUD form)
        {
            // form is never used, so every caller gets the full table.
            return select("SelectBy", SELECT + " ORDER BY Rol");
        }

        /// <summary>
        /// The row with that Generadorid, or null when there is none.
        /// </summary>
        public static Roles RolesSelectById(decimal id)
        {
            // A failed query and a missing row both come back as null here.
            List<Roles> list = select("RolesSelectById", SELECT + " WHERE Generadorid = @id", new SqlParameter("@id", id));
            return list != null && list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Adds the row (its Generadorid is given by the database, whatever the object holds), sets the
        /// new Generadorid on the object and returns it.
        /// </summary>
        public static int RolesInsert(Roles value)
        {
            // SCOPE_IDENTITY() returns the key from this insert in this batch only.
            object id = execute("RolesInsert", "INSERT INTO Roles (Creadopor, Creadoel, Modificadopor, Modificadoel, Rol) VALUES (@Creadopor, @Creadoel, @Modificadopor, @Modificadoel, @Rol); SELECT SCOPE_IDENTITY()", value);
            value.Generadorid = Convert.ToDecimal(id);
            // The new key is on the object before this conversion: a key of 7 returns 7, while one
            // above Int32.MaxValue makes Convert.ToInt32 throw OverflowException.
            return Convert.ToInt32(id);
        }

        public static void RolesUpDate(Roles value)
        {
            // Every column comes from the object, creation fields included, so a newly built
            // object replaces Creadopor and Creadoel with 0 and its build time. value must not be
            // null, and an unknown Generadorid changes nothing without an error.
            execute("RolesUpDate", "UPDATE Roles SET Creadopor = @Creadopor, Creadoel = @Creadoel, Modificadopor = @Modificadopor, Modificadoel = @Modificadoel, Rol = @Rol WHERE Generadorid = @id", value, new SqlParameter("@id", value.Generadorid));
        }

        public static void RolesDeleteById(decimal id)
        {
            // With value null only @id is bound; a missing row deletes nothing and raises no
            // error.
            execute("RolesDeleteById", "DELETE FROM Roles WHERE Generadorid = @id", null, new SqlParameter("@id", id));
        }

    }
}
