/*
 * Maps the subregimen table to subregimen objects, opening a new connection to
 * Configuracion.ConnectionStringGenerica on each call. Reads go through select, which builds one
 * object per row with read. Writes go through execute, which binds descripcion, tipo and extipo to
 * parameters of the same names and adds the @id that each caller passes. Unlike VendedorDA, the
 * key is a text code that the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao.Helper;
using Alpha.Util.Log;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// Reads and writes the subregimen table of the AlphaGenerica database. Reads log an error and
    /// return null; writes log the error and pass it on to the screen that asked.
    /// </summary>
    public static class subregimenDA
    {
        private const string SELECT = "SELECT id, descripcion, tipo, extipo FROM subregimen";

        private static subregimen read(SqlDataReader reader)
        {
            subregimen value = new subregimen();
            // The key is read as text like the other columns; subregimenInsert must supply it,
            // since nothing here generates one.
            value.id = HelperDataReader.getString(reader, "id");
            value.descripcion = HelperDataReader.getString(reader, "descripcion");
            value.tipo = HelperDataReader.getString(reader, "tipo");
            value.extipo = HelperDataReader.getString(reader, "extipo");
            return value;
        }

        /// <summary>
        /// Callers can tell no rows, which gives an empty list, from a failure, which gives null
        /// after the message is logged; any exception on connect, query or read ends here.
        /// </summary>
        private static List<subregimen> select(string method, string sql, params SqlParameter[] parameters)
        {
            try
            {
                List<subregimen> list = new List<subregimen>();
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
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
                MyLog.getLog().Error("subregimenDA->" + method + ": " + ex.Message);
                return null;
            }
        }

        private static object execute(string method, string sql, subregimen value, params SqlParameter[] parameters)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    if (value != null)
                    {
                        command.Parameters.AddWithValue("@descripcion", HelperDataReader.toParameter(value.descripcion));
                        command.Parameters.AddWithValue("@tipo", HelperDataReader.toParameter(value.tipo));
                        command.Parameters.AddWithValue("@extipo", HelperDataReader.toParameter(value.extipo));
                    }
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    // None of these statements returns a row, so the scalar is null and callers
                    // drop it; success shows only in the absence of an exception.
                    return command.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("subregimenDA->" + method + ": " + ex.Message);
                throw;
            }
        }

        public static List<subregimen> SelectAll()
        {
            return select("SelectAll", SELECT + " ORDER BY id");
        }

        /// <summary>
        /// The row with that id, or null when there is none.
        /// </summary>
        public static subregimen subregimenSelectById(string id)
        {
            List<subregimen> list = select("subregimenSelectById", SELECT + " WHERE id = @id", new SqlParameter("@id", id));
            // A missing id and a failed read both give null; only the log tells them apart.
            return list != null && list.Count > 0 ? list[0] : null;
        }

        public static void subregimenUpDate(subregimen value)
        {
            // Finds the row by the object's current id, so this cannot change the code itself; an
            // id with no row updates nothing and raises no error.
            execute("subregimenUpDate", "UPDATE subregimen SET descripcion = @descripcion, tipo = @tipo, extipo = @extipo WHERE id = @id", value, new SqlParameter("@id", value.id));
        }

        public static void subregimenDeleteById(string id)
        {
            execute("subregimenDeleteById", "DELETE FROM subregimen WHERE id = @id", null, new SqlParameter("@id", id));
        }

        /// <summary>
        /// Adds the sub-regime under the code it holds; returns the rows added.
        /// </summary>
        public static int subregimenInsert(subregimen value)
        {
            execute("subregimenInsert", "INSERT INTO subregimen (id, descripcion, tipo, extipo) VALUES (@id, @descripcion, @tipo, @extipo)", value, new SqlParameter("@id", HelperDataReader.toParameter(value.id)));
            // Fixed at 1: reaching this line only means execute threw nothing; the row count the
            // database reports is not read.
            return 1;
        }
    }
}
