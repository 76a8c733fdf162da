/*
 * Maps the TiposDocumentosdeIdentidad table to and from TiposDocumentosdeIdentidad objects. Every
 * public read goes through select, which opens its own connection, builds one object per row with
 * read, and hands back null instead of throwing when anything fails. Every write goes through
 * execute, which binds the object's eight data fields plus any extra parameters, runs the batch
 * with ExecuteScalar and rethrows after logging. Nothing is cached, so each call sees the table as
 * it is at that moment.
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
    /// Reads and writes the TiposDocumentosdeIdentidad table of the AlphaGenerica database. Reads log an error and
    /// return null; writes log the error and pass it on to the screen that asked.
    /// </summary>
    public static class TiposDocumentosdeIdentidadDA
    {
        /// <summary>
        /// The column names must match the names read uses, since read fetches each one by name.
        /// </summary>
        private const string SELECT = "SELECT Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Documentoid, DocumentoNombre, CodigoAfip, CodigoFE FROM TiposDocumentosdeIdentidad";

        private static TiposDocumentosdeIdentidad read(SqlDataReader reader)
        {
            TiposDocumentosdeIdentidad value = new TiposDocumentosdeIdentidad();
            value.Generadorid = HelperDataReader.getDecimal(reader, "Generadorid");
            value.Creadopor = HelperDataReader.getString(reader, "Creadopor");
            value.Creadoel = HelperDataReader.getDateTime(reader, "Creadoel");
            value.Modificadopor = HelperDataReader.getString(reader, "Modificadopor");
            value.Modificadoel = HelperDataReader.getDateTime(reader, "Modificadoel");
            value.Documentoid = HelperDataReader.getDecimal(reader, "Documentoid");
            value.DocumentoNombre = HelperDataReader.getString(reader, "DocumentoNombre");
            value.CodigoAfip = HelperDataReader.getDecimal(reader, "CodigoAfip");
            value.CodigoFE = HelperDataReader.getInt16(reader, "CodigoFE");
            return value;
        }

        /// <summary>
        /// The list is created inside the try, so on error the caller gets null rather than a
        /// partly filled list.
        /// </summary>
        private static List<TiposDocumentosdeIdentidad> select(string method, string sql, params SqlParameter[] parameters)
        {
            try
            {
                List<TiposDocumentosdeIdentidad> list = new List<TiposDocumentosdeIdentidad>();
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    // Each call creates its own SqlParameter objects, so adding them to this one
                    // command is always possible.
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
                MyLog.getLog().Error("TiposDocumentosdeIdentidadDA->" + method + ": " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// value is null only for the delete; then just the extra parameters are bound.
        /// </summary>
        private static object execute(string method, string sql, TiposDocumentosdeIdentidad value, params SqlParameter[] parameters)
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
                        command.Parameters.AddWithValue("@Documentoid", HelperDataReader.toParameter(value.Documentoid));
                        command.Parameters.AddWithValue("@DocumentoNombre", HelperDataReader.toParameter(value.DocumentoNombre));
                        command.Parameters.AddWithValue("@CodigoAfip", HelperDataReader.toParameter(value.CodigoAfip));
                        command.Parameters.AddWithValue("@CodigoFE", HelperDataReader.toParameter(value.CodigoFE));
                    }
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    // Returns the first column of the first row: the identity for the insert, and
                    // nothing the callers use for update and delete.
                    return command.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("TiposDocumentosdeIdentidadDA->" + method + ": " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Every row, in DocumentoNombre order. The list that asks passes itself; it does not narrow the rows.
        /// </summary>
        public static List<TiposDocumentosdeIdentidad> SelectBy(ICRUD form)
        {
            // form is ignored; the result matches SelectAll row for row.
            return select("SelectBy", SELECT + " ORDER BY DocumentoNombre");
        }

        public static List<TiposDocumentosdeIdentidad> SelectAll()
        {
            return select("SelectAll", SELECT + " ORDER BY DocumentoNombre");
        }

        /// <summary>
        /// The row with that Generadorid, or null when there is none.
        /// </summary>
        public static TiposDocumentosdeIdentidad TiposDocumentosdeIdentidadSelectById(decimal id)
        {
            List<TiposDocumentosdeIdentidad> list = select("TiposDocumentosdeIdentidadSelectById", SELECT + " WHERE Generadorid = @id", new SqlParameter("@id", id));
            // Because select returns null on error, an error here also ends as null, the same as a
            // missing row.
            return list != null && list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Adds the row (its Generadorid is given by the database, whatever the object holds), sets the
        /// new Generadorid on the object and returns it.
        /// </summary>
        public static int TiposDocumentosdeIdentidadInsert(TiposDocumentosdeIdentidad value)
        {
            // SCOPE_IDENTITY() in the same batch returns the identity created by this insert, as a
            // decimal, for example 12m.
            object id = execute("TiposDocumentosdeIdentidadInsert", "INSERT INTO TiposDocumentosdeIdentidad (Creadopor, Creadoel, Modificadopor, Modificadoel, Documentoid, DocumentoNombre, CodigoAfip, CodigoFE) VALUES (@Creadopor, @Creadoel, @Modificadopor, @Modificadoel, @Documentoid, @DocumentoNombre, @CodigoAfip, @CodigoFE); SELECT SCOPE_IDENTITY()", value);
            value.Generadorid = Convert.ToDecimal(id);
            // The same value narrowed to int, so 12m comes back as 12.
            return Convert.ToInt32(id);
        }

        public static void TiposDocumentosdeIdentidadUpDate(TiposDocumentosdeIdentidad value)
        {
            // Matched on the object's Generadorid; a Generadorid that names no row updates nothing
            // and raises no error.
            execute("TiposDocumentosdeIdentidadUpDate", "UPDATE TiposDocumentosdeIdentidad SET Creadopor = @Creadopor, Creadoel = @Creadoel, Modificadopor = @Modificadopor, Modificadoel = @Modificadoel, Documentoid = @Documentoid, DocumentoNombre = @DocumentoNombre, CodigoAfip = @CodigoAfip, CodigoFE = @CodigoFE WHERE Generadorid = @id", value, new SqlParameter("@id", value.Generadorid));
        }

        public static void TiposDocumentosdeIdentidadDeleteById(decimal id)
        {
            // Only @id is bound because value is null.
            execute("TiposDocumentosdeIdentidadDeleteById", "DELETE FROM TiposDocumentosdeIdentidad WHERE Generadorid = @id", null, new SqlParameter("@id", id));
        }

    }
}
