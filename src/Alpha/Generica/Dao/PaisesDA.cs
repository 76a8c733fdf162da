/*
 * Maps the Paises table to Paises objects, opening and closing a connection on each call. Reads go
 * through select, which turns every row into an object with read. Inserts, updates and deletes go
 * through execute, which binds the object's columns as named parameters and returns the first
 * value of the first result set. A failed read is logged and gives null rather than an empty list,
 * while a failed write is logged and rethrown, so callers only see exceptions from writes.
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
    /// Reads and writes the Paises table of the AlphaGenerica database. Reads log an error and
    /// return null; writes log the error and pass it on to the screen that asked.
    /// </summary>
    public static class PaisesDA
    {
        /// <summary>
        /// read looks each column up by name, so renaming a column here means renaming it in read
        /// too.
        /// </summary>
        private const string SELECT = "SELECT Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Pais FROM Paises";

        private static Paises read(SqlDataReader reader)
        {
            Paises value = new Paises();
            value.Generadorid = HelperDataReader.getDecimal(reader, "Generadorid");
            value.Creadopor = HelperDataReader.getDecimal(reader, "Creadopor");
            value.Creadoel = HelperDataReader.getDateTime(reader, "Creadoel");
            value.Modificadopor = HelperDataReader.getDecimal(reader, "Modificadopor");
            value.Modificadoel = HelperDataReader.getDateTime(reader, "Modificadoel");
            value.Pais = HelperDataReader.getString(reader, "Pais");
            return value;
        }

        /// <summary>
        /// Returns an empty list when no row matches and null when anything throws, a bad
        /// connection string or bad SQL included; the using blocks close the reader and the
        /// connection either way.
        /// </summary>
        private static List<Paises> select(string method, string sql, params SqlParameter[] parameters)
        {
            try
            {
                List<Paises> list = new List<Paises>();
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    // The SQL here only names what the caller passes, such as @id, and the
                    // parameters must be in place before ExecuteReader runs.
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
                MyLog.getLog().Error("PaisesDA->" + method + ": " + ex.Message);
                return null;
            }
        }

        private static object execute(string method, string sql, Paises value, params SqlParameter[] parameters)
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
                        command.Parameters.AddWithValue("@Pais", HelperDataReader.toParameter(value.Pais));
                    }
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    // For an insert this is the SCOPE_IDENTITY() value; UPDATE and DELETE return
                    // no rows, and their callers ignore the result.
                    return command.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("PaisesDA->" + method + ": " + ex.Message);
                // throw; passes the same exception on with its stack trace intact after the log
                // line is written.
                throw;
            }
        }

        /// <summary>
        /// Every row, in Pais order. The list that asks passes itself; it does not narrow the rows.
        /// </summary>
        public static List<Paises> SelectBy(ICRUD form)
        {
            // form is never read; the query is the same as SelectAll's.
            return select("SelectBy", SELECT + " ORDER BY Pais");
        }

        public static List<Paises> SelectAll()
        {
            return select("SelectAll", SELECT + " ORDER BY Pais");
        }

        /// <summary>
        /// The row with that Generadorid, or null when there is none.
        /// </summary>
        public static Paises PaisesSelectById(decimal id)
        {
            // A failed query and a missing row both end as null here, so a caller cannot tell them
            // apart.
            List<Paises> list = select("PaisesSelectById", SELECT + " WHERE Generadorid = @id", new SqlParameter("@id", id));
            return list != null && list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Adds the row (its Generadorid is given by the database, whatever the object holds), sets the
        /// new Generadorid on the object and returns it.
        /// </summary>
        public static int PaisesInsert(Paises value)
        {
            // SCOPE_IDENTITY() gives the key made by this insert in this batch, not one made by a
            // trigger or another session.
            object id = execute("PaisesInsert", "INSERT INTO Paises (Creadopor, Creadoel, Modificadopor, Modificadoel, Pais) VALUES (@Creadopor, @Creadoel, @Modificadopor, @Modificadoel, @Pais); SELECT SCOPE_IDENTITY()", value);
            value.Generadorid = Convert.ToDecimal(id);
            // Generadorid is already set when this converts: a key of 12 returns 12, while a key
            // above Int32.MaxValue makes Convert.ToInt32 throw OverflowException.
            return Convert.ToInt32(id);
        }

        public static void PaisesUpDate(Paises value)
        {
            // Writes every column from the object, Creadopor and Creadoel included, so an object
            // built new instead of loaded replaces the creation data with 0 and its build time.
            // value must not be null, and a Generadorid with no row changes nothing and raises no
            // error.
            execute("PaisesUpDate", "UPDATE Paises SET Creadopor = @Creadopor, Creadoel = @Creadoel, Modificadopor = @Modificadopor, Modificadoel = @Modificadoel, Pais = @Pais WHERE Generadorid = @id", value, new SqlParameter("@id", value.Generadorid));
        }

        public static void PaisesDeleteById(decimal id)
        {
            // Deleting a Generadorid that does not exist changes nothing and raises no error.
            execute("PaisesDeleteById", "DELETE FROM Paises WHERE Generadorid = @id", null, new SqlParameter("@id", id));
        }

    }
}
