/*
 * Every operation opens its own connection to the AlphaGenerica database. Reads add an ORDER BY or
 * WHERE clause to the shared SELECT text and go through select, which maps each row with read.
 * Writes go through execute, which binds the ten data columns from the object when one is given,
 * adds any extra parameters such as @id, and returns the first value of the batch's result. Only
 * the insert uses that value: the identity produced by its trailing SELECT SCOPE_IDENTITY().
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
    /// Reads and writes the IVACondiciones table of the AlphaGenerica database. Reads log an error and
    /// return null; writes log the error and pass it on to the screen that asked.
    /// </summary>
    public static class IVACondicionesDA
    {
        /// <summary>
        /// read looks columns up by name, so their order here does not matter, but every name read
        /// must appear in this list or reading any row fails.
        /// </summary>
        private const string SELECT = "SELECT Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, CodigoId, Condicion, Comprobante_Prov, Comprobante_Cli, CodigoAfip, Condicion_Print FROM IVACondiciones";

        /// <summary>
        /// NULL handling comes from HelperDataReader: NULL ids and codes become 0, NULL texts
        /// become null, and a NULL date becomes the current time rather than a stored value.
        /// </summary>
        private static IVACondiciones read(SqlDataReader reader)
        {
            IVACondiciones value = new IVACondiciones();
            value.Generadorid = HelperDataReader.getDecimal(reader, "Generadorid");
            value.Creadopor = HelperDataReader.getDecimal(reader, "Creadopor");
            value.Creadoel = HelperDataReader.getDateTime(reader, "Creadoel");
            value.Modificadopor = HelperDataReader.getDecimal(reader, "Modificadopor");
            value.Modificadoel = HelperDataReader.getDateTime(reader, "Modificadoel");
            value.CodigoId = HelperDataReader.getDecimal(reader, "CodigoId");
            value.Condicion = HelperDataReader.getString(reader, "Condicion");
            value.Comprobante_Prov = HelperDataReader.getString(reader, "Comprobante_Prov");
            value.Comprobante_Cli = HelperDataReader.getString(reader, "Comprobante_Cli");
            value.CodigoAfip = HelperDataReader.getDecimal(reader, "CodigoAfip");
            value.Condicion_Print = HelperDataReader.getString(reader, "Condicion_Print");
            return value;
        }

        /// <summary>
        /// Returns an empty list when nothing matches but null when anything fails, so callers must
        /// check for null before Count; the error is logged under the method name passed in.
        /// </summary>
        private static List<IVACondiciones> select(string method, string sql, params SqlParameter[] parameters)
        {
            try
            {
                List<IVACondiciones> list = new List<IVACondiciones>();
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    // With no extra parameters the params array is empty and nothing is added.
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
                MyLog.getLog().Error("IVACondicionesDA->" + method + ": " + ex.Message);
                // A column name that read cannot find throws IndexOutOfRangeException, which also
                // ends up here as null.
                return null;
            }
        }

        private static object execute(string method, string sql, IVACondiciones value, params SqlParameter[] parameters)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    if (value != null)
                    {
                        // The decimals and dates are never null, so toParameter passes them
                        // through unchanged; only the four strings can become DBNull.
                        command.Parameters.AddWithValue("@Creadopor", HelperDataReader.toParameter(value.Creadopor));
                        command.Parameters.AddWithValue("@Creadoel", HelperDataReader.toParameter(value.Creadoel));
                        command.Parameters.AddWithValue("@Modificadopor", HelperDataReader.toParameter(value.Modificadopor));
                        command.Parameters.AddWithValue("@Modificadoel", HelperDataReader.toParameter(value.Modificadoel));
                        command.Parameters.AddWithValue("@CodigoId", HelperDataReader.toParameter(value.CodigoId));
                        command.Parameters.AddWithValue("@Condicion", HelperDataReader.toParameter(value.Condicion));
                        command.Parameters.AddWithValue("@Comprobante_Prov", HelperDataReader.toParameter(value.Comprobante_Prov));
                        command.Parameters.AddWithValue("@Comprobante_Cli", HelperDataReader.toParameter(value.Comprobante_Cli));
                        command.Parameters.AddWithValue("@CodigoAfip", HelperDataReader.toParameter(value.CodigoAfip));
                        command.Parameters.AddWithValue("@Condicion_Print", HelperDataReader.toParameter(value.Condicion_Print));
                    }
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    // ExecuteScalar gives the first column of the first row: the new identity for
                    // the insert batch, and null for update and delete, which return no result
                    // set.
                    return command.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("IVACondicionesDA->" + method + ": " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Every row, in Condicion order. The list that asks passes itself; it does not narrow the rows.
        /// </summary>
        public static List<IVACondiciones> SelectBy(ICRUD form)
        {
            return select("SelectBy", SELECT + " ORDER BY Condicion");
        }

        public static List<IVACondiciones> SelectAll()
        {
            return select("SelectAll", SELECT + " ORDER BY Condicion");
        }

        /// <summary>
        /// The row with that Generadorid, or null when there is none.
        /// </summary>
        public static IVACondiciones IVACondicionesSelectById(decimal id)
        {
            // A database error gives null from select, so this also returns null, the same as an
            // Id that does not exist.
            List<IVACondiciones> list = select("IVACondicionesSelectById", SELECT + " WHERE Generadorid = @id", new SqlParameter("@id", id));
            return list != null && list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Adds the row (its Generadorid is given by the database, whatever the object holds), sets the
        /// new Generadorid on the object and returns it.
        /// </summary>
        public static int IVACondicionesInsert(IVACondiciones value)
        {
            object id = execute("IVACondicionesInsert", "INSERT INTO IVACondiciones (Creadopor, Creadoel, Modificadopor, Modificadoel, CodigoId, Condicion, Comprobante_Prov, Comprobante_Cli, CodigoAfip, Condicion_Print) VALUES (@Creadopor, @Creadoel, @Modificadopor, @Modificadoel, @CodigoId, @Condicion, @Comprobante_Prov, @Comprobante_Cli, @CodigoAfip, @Condicion_Print); SELECT SCOPE_IDENTITY()", value);
            // The identity is stored as a decimal on the object and returned as an int; for
            // example, an identity of 25 gives Generadorid 25m and a return value of 25. A value
            // beyond int range makes Convert.ToInt32 throw after the row has been inserted and the
            // object set.
            value.Generadorid = Convert.ToDecimal(id);
            return Convert.ToInt32(id);
        }

        public static void IVACondicionesUpDate(IVACondiciones value)
        {
            // Overwrites all ten data columns, Creadoel and Creadopor included, on the row whose
            // Generadorid matches; no matching row changes nothing and raises no error.
            execute("IVACondicionesUpDate", "UPDATE IVACondiciones SET Creadopor = @Creadopor, Creadoel = @Creadoel, Modificadopor = @Modificadopor, Modificadoel = @Modificadoel, CodigoId = @CodigoId, Condicion = @Condicion, Comprobante_Prov = @Comprobante_Prov, Comprobante_Cli = @Comprobante_Cli, CodigoAfip = @CodigoAfip, Condicion_Print = @Condicion_Print WHERE Generadorid = @id", value, new SqlParameter("@id", value.Generadorid));
        }

        public static void IVACondicionesDeleteById(decimal id)
        {
            // Passes null as the object, so only @id is bound.
            execute("IVACondicionesDeleteById", "DELETE FROM IVACondiciones WHERE Generadorid = @id", null, new SqlParameter("@id", id));
        }

    }
}
