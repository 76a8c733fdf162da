/*
 * Maps the Provincias table to Provincias objects, with a fresh connection for every call. Reads
 * pass through select, which builds one object per row with read. Writes pass through execute,
 * which binds the object's columns as named parameters and hands back the first value of the first
 * result set. A read that fails is logged and returns null instead of a list, while a write that
 * fails is logged and rethrown, so callers must check reads for null and catch on writes.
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
    /// Reads and writes the Provincias table of the AlphaGenerica database. Reads log an error and
    /// return null; writes log the error and pass it on to the screen that asked.
    /// </summary>
    public static class ProvinciasDA
    {
        /// <summary>
        /// The column names here are the ones read fetches by name, so the two must change
        /// together.
        /// </summary>
        private const string SELECT = "SELECT Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Provincia FROM Provincias";

        private static Provincias read(SqlDataReader reader)
        {
            Provincias value = new Provincias();
            value.Generadorid = HelperDataReader.getDecimal(reader, "Generadorid");
            value.Creadopor = HelperDataReader.getDecimal(reader, "Creadopor");
            value.Creadoel = HelperDataReader.getDateTime(reader, "Creadoel");
            value.Modificadopor = HelperDataReader.getDecimal(reader, "Modificadopor");
            value.Modificadoel = HelperDataReader.getDateTime(reader, "Modificadoel");
            value.Provincia = HelperDataReader.getString(reader, "Provincia");
            return value;
        }

        /// <summary>
        /// No matching row gives an empty list; any exception, from opening the connection through
        /// reading rows, gives null. The using blocks close the reader and the connection on both
        /// paths.
        /// </summary>
        private static List<Provincias> select(string method, string sql, params SqlParameter[] parameters)
        {
            try
            {
                List<Provincias> list = new List<Provincias>();
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    // Only the caller's parameters are bound, such as @id for the lookup by key;
                    // the plain list queries pass none.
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
                MyLog.getLog().Error("ProvinciasDA->" + method + ": " + ex.Message);
                return null;
            }
        }

        private static object execute(string method, string sql, Provincias value, params SqlParameter[] parameters)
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
                        command.Parameters.AddWithValue("@Provincia", HelperDataReader.toParameter(value.Provincia));
                    }
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    // An insert gets its SCOPE_IDENTITY() value back here; UPDATE and DELETE
                    // return no rows, and their callers drop the result.
                    return command.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("ProvinciasDA->" + method + ": " + ex.Message);
                // After logging, throw; rethrows the original exception with its stack trace
                // unchanged.
                throw;
            }
        }

        /// <summary>
        /// Every row, in Provincia order. The list that asks passes itself; it does not narrow the rows.
        /// </summary>
        public static List<Provincias> SelectBy(ICRUD form)
        {
            // form is ignored, and the query matches SelectAll's exactly.
            return select("SelectBy", SELECT + " ORDER BY Provincia");
        }

        public static List<Provincias> SelectAll()
        {
            return select("SelectAll", SELECT + " ORDER BY Provincia");
        }

        /// <summary>
        /// The row with that Generadorid, or null when there is none.
        /// </summary>
        public static Provincias ProvinciasSelectById(decimal id)
        {
            // A failed query and an absent row both come back as null, so the two cases cannot be
            // told apart here.
            List<Provincias> list = select("ProvinciasSelectById", SELECT + " WHERE Generadorid = @id", new SqlParameter("@id", id));
            return list != null && list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Adds the row (its Generadorid is given by the database, whatever the object holds), sets the
        /// new Generadorid on the object and returns it.
        /// </summary>
        public static int ProvinciasInsert(Provincias value)
        {
            // SCOPE_IDENTITY() returns the key made by this insert in this batch, unaffected by
            // triggers or other sessions.
            object id = execute("ProvinciasInsert", "INSERT INTO Provincias (Creadopor, Creadoel, Modificadopor, Modificadoel, Provincia) VALUES (@Creadopor, @Creadoel, @Modificadopor, @Modificadoel, @Provincia); SELECT SCOPE_IDENTITY()", value);
            value.Generadorid = Convert.ToDecimal(id);
            // The object already holds the new key before this conversion: a key of 40 returns 40,
            // while a key above Int32.MaxValue throws OverflowException from Convert.ToInt32.
            return Convert.ToInt32(id);
        }

        public static void ProvinciasUpDate(Provincias value)
        {
            // Every column is written from the object, Creadopor and Creadoel too, so a freshly
            // built object replaces the creation data with 0 and its build time. value must not be
            // null, and an unknown Generadorid updates nothing without an error.
            execute("ProvinciasUpDate", "UPDATE Provincias SET Creadopor = @Creadopor, Creadoel = @Creadoel, Modificadopor = @Modificadopor, Modificadoel = @Modificadoel, Provincia = @Provincia WHERE Generadorid = @id", value, new SqlParameter("@id", value.Generadorid));
        }

        public static void ProvinciasDeleteById(decimal id)
        {
            // An unknown Generadorid deletes nothing and raises no error.
            execute("ProvinciasDeleteById", "DELETE FROM Provincias WHERE Generadorid = @id", null, new SqlParameter("@id", id));
        }

    }
}
