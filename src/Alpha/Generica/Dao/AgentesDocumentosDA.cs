/*
 * Stores and loads the document records attached to an agent; each record points to a file through
 * Path and RootPath and carries an Md5 value. Unlike AgentesDA, the methods are instance methods,
 * yet they keep no state, so any instance serves. Reads catch, log and return null. Writes go
 * through execute, which binds every field of the object, then logs and rethrows on failure.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao.DTO;
using Alpha.Generica.Dao.Helper;
using Alpha.Util.Log;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// Reads and writes the AgentesDocumentos table of the AlphaGenerica database (the documents
    /// kept for each agent). Reads log an error and return null; writes log the error and pass it
    /// on to the screen that asked.
    /// </summary>
    public class AgentesDocumentosDA
    {
        /// <summary>
        /// Column list read back by read. GeneradorId is the key, and IdAgente holds the agent id
        /// that selectByIdAgente filters on.
        /// </summary>
        private const string SELECT = "SELECT GeneradorId, IdAgente, IdTipoDocumento, Nombre, Descripcion, Path, RootPath, Md5, Referencia, FechaOriginal, FechaCopia FROM AgentesDocumentos";

        /// <summary>
        /// IdTipoDocumento is the only column read as int, while the other ids are decimal. The two
        /// Fecha fields come back as DateTime.
        /// </summary>
        private static AgentesDocumentos read(SqlDataReader reader)
        {
            AgentesDocumentos value = new AgentesDocumentos();
            value.GeneradorId = HelperDataReader.getDecimal(reader, "GeneradorId");
            value.IdAgente = HelperDataReader.getDecimal(reader, "IdAgente");
            value.IdTipoDocumento = HelperDataReader.getInt32(reader, "IdTipoDocumento");
            value.Nombre = HelperDataReader.getString(reader, "Nombre");
            value.Descripcion = HelperDataReader.getString(reader, "Descripcion");
            value.Path = HelperDataReader.getString(reader, "Path");
            value.RootPath = HelperDataReader.getString(reader, "RootPath");
            value.Md5 = HelperDataReader.getString(reader, "Md5");
            value.Referencia = HelperDataReader.getString(reader, "Referencia");
            value.FechaOriginal = HelperDataReader.getDateTime(reader, "FechaOriginal");
            value.FechaCopia = HelperDataReader.getDateTime(reader, "FechaCopia");
            return value;
        }

        private static object execute(string method, string sql, AgentesDocumentos value, params SqlParameter[] parameters)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    if (value != null)
                    {
                        // IdAgente, IdTipoDocumento and both dates are bound as they are, without
                        // toParameter; only the text fields go through it.
                        command.Parameters.AddWithValue("@IdAgente", value.IdAgente);
                        command.Parameters.AddWithValue("@IdTipoDocumento", value.IdTipoDocumento);
                        command.Parameters.AddWithValue("@Nombre", HelperDataReader.toParameter(value.Nombre));
                        command.Parameters.AddWithValue("@Descripcion", HelperDataReader.toParameter(value.Descripcion));
                        command.Parameters.AddWithValue("@Path", HelperDataReader.toParameter(value.Path));
                        command.Parameters.AddWithValue("@RootPath", HelperDataReader.toParameter(value.RootPath));
                        command.Parameters.AddWithValue("@Md5", HelperDataReader.toParameter(value.Md5));
                        command.Parameters.AddWithValue("@Referencia", HelperDataReader.toParameter(value.Referencia));
                        command.Parameters.AddWithValue("@FechaOriginal", value.FechaOriginal);
                        command.Parameters.AddWithValue("@FechaCopia", value.FechaCopia);
                    }
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    // Returns the new id for the insert batch and null for the update and delete.
                    return command.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("AgentesDocumentosDA->" + method + ": " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// The documents of the agent, oldest first.
        /// </summary>
        public List<AgentesDocumentos> selectByIdAgente(decimal idAgente)
        {
            // Follows the same contract as the other reads: an empty list when the agent has no
            // documents, and null after a logged failure. Ordering by GeneradorId follows the
            // order in which the ids were generated.
            try
            {
                List<AgentesDocumentos> list = new List<AgentesDocumentos>();
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(SELECT + " WHERE IdAgente = @id ORDER BY GeneradorId", connection))
                {
                    command.Parameters.AddWithValue("@id", idAgente);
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
                MyLog.getLog().Error("AgentesDocumentosDA->selectByIdAgente: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Adds the document, sets its new GeneradorId on the object and returns it.
        /// </summary>
        public decimal insert(AgentesDocumentos value)
        {
            // There is no try here: a failure is logged by execute and reaches the caller as an
            // exception, with GeneradorId left unchanged. GeneradorId is not in the column list,
            // because the database assigns it and SCOPE_IDENTITY() returns it.
            object id = execute("insert", "INSERT INTO AgentesDocumentos (IdAgente, IdTipoDocumento, Nombre, Descripcion, Path, RootPath, Md5, Referencia, FechaOriginal, FechaCopia) VALUES (@IdAgente, @IdTipoDocumento, @Nombre, @Descripcion, @Path, @RootPath, @Md5, @Referencia, @FechaOriginal, @FechaCopia); SELECT SCOPE_IDENTITY()", value);
            value.GeneradorId = Convert.ToDecimal(id);
            return value.GeneradorId;
        }

        /// <summary>
        /// Rewrites all ten data columns of the row matching value.GeneradorId, so the agent a
        /// document belongs to can be changed as well. A missing row is not reported.
        /// </summary>
        public void update(AgentesDocumentos value)
        {
            execute("update", "UPDATE AgentesDocumentos SET IdAgente = @IdAgente, IdTipoDocumento = @IdTipoDocumento, Nombre = @Nombre, Descripcion = @Descripcion, Path = @Path, RootPath = @RootPath, Md5 = @Md5, Referencia = @Referencia, FechaOriginal = @FechaOriginal, FechaCopia = @FechaCopia WHERE GeneradorId = @id", value, new SqlParameter("@id", value.GeneradorId));
        }

        /// <summary>
        /// Removes one document row. The file it refers to is not touched by this method, and an id
        /// with no row passes silently.
        /// </summary>
        public void deleteById(decimal id)
        {
            execute("deleteById", "DELETE FROM AgentesDocumentos WHERE GeneradorId = @id", null, new SqlParameter("@id", id));
        }
    }
}
