/*
 * Maps the AgenteDatosAdicionales table to objects with plain ADO.NET against
 * Configuracion.ConnectionStringGenerica, opening a new connection on each call. Reads go through
 * select, which turns each row into an object with read. On any exception select logs the message
 * and returns null, and the public lookups treat null and an empty list alike as no row. Writes go
 * through execute, which binds the object's columns as named parameters, adds any extra ones and
 * runs ExecuteScalar. On an exception execute logs and rethrows. SELECT and UPDATE_SET keep the
 * column lists in one place.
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
    /// Reads and writes the AgenteDatosAdicionales table of the AlphaGenerica database. Reads log an error and
    /// return null; writes log the error and pass it on to the screen that asked.
    /// </summary>
    public static class AgenteDatosAdicionalesDA
    {
        /// <summary>
        /// read asks for each of these columns by name, so this list and read must stay in step
        /// when a column is added or renamed.
        /// </summary>
        private const string SELECT = "SELECT Generadorid, IdAgentes, EnviaMailFinTareas, EnviaMailFinTareasGrupo, EnviaMailDefinidos, ListaMail, EnviarMailFinTareasAdministradores, EnviarMailPresupuesto, EnviarMailPresupuestoGrupoUsuarios, EnvairMailPresupuestoDefinidos, ListaMailPresupuestoDefinidos, EnviaMailVencimientoTareas FROM AgenteDatosAdicionales";
        /// <summary>
        /// Generadorid and IdAgentes are left out, so an update keeps the row's key and its agent.
        /// The parameter names are the ones execute binds from the object.
        /// </summary>
        private const string UPDATE_SET = "EnviaMailFinTareas = @EnviaMailFinTareas, EnviaMailFinTareasGrupo = @EnviaMailFinTareasGrupo, EnviaMailDefinidos = @EnviaMailDefinidos, ListaMail = @ListaMail, EnviarMailFinTareasAdministradores = @EnviarMailFinTareasAdministradores, EnviarMailPresupuesto = @EnviarMailPresupuesto, EnviarMailPresupuestoGrupoUsuarios = @EnviarMailPresupuestoGrupoUsuarios, EnvairMailPresupuestoDefinidos = @EnvairMailPresupuestoDefinidos, ListaMailPresupuestoDefinidos = @ListaMailPresupuestoDefinidos, EnviaMailVencimientoTareas = @EnviaMailVencimientoTareas";

        /// <summary>
        /// Builds an object from the reader's current row, so Read must already have returned true.
        /// </summary>
        private static AgenteDatosAdicionales read(SqlDataReader reader)
        {
            AgenteDatosAdicionales value = new AgenteDatosAdicionales();
            value.Generadorid = HelperDataReader.getDecimal(reader, "Generadorid");
            value.IdAgentes = HelperDataReader.getDecimal(reader, "IdAgentes");
            value.EnviaMailFinTareas = HelperDataReader.getInt32(reader, "EnviaMailFinTareas");
            value.EnviaMailFinTareasGrupo = HelperDataReader.getInt32(reader, "EnviaMailFinTareasGrupo");
            value.EnviaMailDefinidos = HelperDataReader.getInt32(reader, "EnviaMailDefinidos");
            value.ListaMail = HelperDataReader.getString(reader, "ListaMail");
            value.EnviarMailFinTareasAdministradores = HelperDataReader.getInt32(reader, "EnviarMailFinTareasAdministradores");
            value.EnviarMailPresupuesto = HelperDataReader.getInt32(reader, "EnviarMailPresupuesto");
            value.EnviarMailPresupuestoGrupoUsuarios = HelperDataReader.getInt32(reader, "EnviarMailPresupuestoGrupoUsuarios");
            value.EnvairMailPresupuestoDefinidos = HelperDataReader.getInt32(reader, "EnvairMailPresupuestoDefinidos");
            value.ListaMailPresupuestoDefinidos = HelperDataReader.getString(reader, "ListaMailPresupuestoDefinidos");
            value.EnviaMailVencimientoTareas = HelperDataReader.getInt32(reader, "EnviaMailVencimientoTareas");
            return value;
        }

        /// <summary>
        /// method only labels the log line. A SqlParameter can belong to one command at a time, so
        /// each caller builds new ones on every call.
        /// </summary>
        private static List<AgenteDatosAdicionales> select(string method, string sql, params SqlParameter[] parameters)
        {
            try
            {
                // The list is made inside the try, so an error partway through returns null
                // instead of a half-filled list.
                List<AgenteDatosAdicionales> list = new List<AgenteDatosAdicionales>();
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
                // Only the message is logged, and the caller sees the failure only as a null
                // result.
                MyLog.getLog().Error("AgenteDatosAdicionalesDA->" + method + ": " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// value is null for the delete, which then binds only the extra parameters. Generadorid is
        /// never bound, so no statement here can set it or filter by it.
        /// </summary>
        private static object execute(string method, string sql, AgenteDatosAdicionales value, params SqlParameter[] parameters)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    if (value != null)
                    {
                        // AddWithValue infers the SQL type from the .NET type of what toParameter
                        // returns.
                        command.Parameters.AddWithValue("@IdAgentes", HelperDataReader.toParameter(value.IdAgentes));
                        command.Parameters.AddWithValue("@EnviaMailFinTareas", HelperDataReader.toParameter(value.EnviaMailFinTareas));
                        command.Parameters.AddWithValue("@EnviaMailFinTareasGrupo", HelperDataReader.toParameter(value.EnviaMailFinTareasGrupo));
                        command.Parameters.AddWithValue("@EnviaMailDefinidos", HelperDataReader.toParameter(value.EnviaMailDefinidos));
                        command.Parameters.AddWithValue("@ListaMail", HelperDataReader.toParameter(value.ListaMail));
                        command.Parameters.AddWithValue("@EnviarMailFinTareasAdministradores", HelperDataReader.toParameter(value.EnviarMailFinTareasAdministradores));
                        command.Parameters.AddWithValue("@EnviarMailPresupuesto", HelperDataReader.toParameter(value.EnviarMailPresupuesto));
                        command.Parameters.AddWithValue("@EnviarMailPresupuestoGrupoUsuarios", HelperDataReader.toParameter(value.EnviarMailPresupuestoGrupoUsuarios));
                        command.Parameters.AddWithValue("@EnvairMailPresupuestoDefinidos", HelperDataReader.toParameter(value.EnvairMailPresupuestoDefinidos));
                        command.Parameters.AddWithValue("@ListaMailPresupuestoDefinidos", HelperDataReader.toParameter(value.ListaMailPresupuestoDefinidos));
                        command.Parameters.AddWithValue("@EnviaMailVencimientoTareas", HelperDataReader.toParameter(value.EnviaMailVencimientoTareas));
                    }
                    // The extra parameters are added after the object's, so the two sets must not
                    // share a name; the delete uses @id.
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    // ExecuteScalar gives the first column of the first row the batch returns. For
                    // the insert that is SCOPE_IDENTITY(); update and delete return no rows, so
                    // they give null.
                    return command.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                // Unlike select, the exception is rethrown with its stack, so a failed write
                // reaches the caller.
                MyLog.getLog().Error("AgenteDatosAdicionalesDA->" + method + ": " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// The row with that Generadorid, or null when there is none.
        /// </summary>
        public static AgenteDatosAdicionales AgenteDatosAdicionalesSelectById(decimal id)
        {
            // A failed read also returns null, the same as when no row has that Generadorid.
            List<AgenteDatosAdicionales> list = select("AgenteDatosAdicionalesSelectById", SELECT + " WHERE Generadorid = @id", new SqlParameter("@id", id));
            return list != null && list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Adds the row (its Generadorid is given by the database, whatever the object holds), sets the
        /// new Generadorid on the object and returns it.
        /// </summary>
        public static int AgenteDatosAdicionalesInsert(AgenteDatosAdicionales value)
        {
            // SCOPE_IDENTITY() in the same batch returns the identity this insert made in this
            // scope, as a decimal. Identities made by triggers on other tables do not affect it.
            object id = execute("AgenteDatosAdicionalesInsert", "INSERT INTO AgenteDatosAdicionales (IdAgentes, EnviaMailFinTareas, EnviaMailFinTareasGrupo, EnviaMailDefinidos, ListaMail, EnviarMailFinTareasAdministradores, EnviarMailPresupuesto, EnviarMailPresupuestoGrupoUsuarios, EnvairMailPresupuestoDefinidos, ListaMailPresupuestoDefinidos, EnviaMailVencimientoTareas) VALUES (@IdAgentes, @EnviaMailFinTareas, @EnviaMailFinTareasGrupo, @EnviaMailDefinidos, @ListaMail, @EnviarMailFinTareasAdministradores, @EnviarMailPresupuesto, @EnviarMailPresupuestoGrupoUsuarios, @EnvairMailPresupuestoDefinidos, @ListaMailPresupuestoDefinidos, @EnviaMailVencimientoTareas); SELECT SCOPE_IDENTITY()", value);
            // The object gets the full decimal before the Int32 conversion. For example, an
            // identity of 123 gives Generadorid 123m and a return of 123.
            value.Generadorid = Convert.ToDecimal(id);
            // Convert.ToInt32 throws OverflowException if the identity is above Int32.MaxValue,
            // after Generadorid is already set.
            return Convert.ToInt32(id);
        }

        /// <summary>
        /// The mail settings of the agent, or null when it has none.
        /// </summary>
        public static AgenteDatosAdicionales SelectByAgentes(decimal idAgentes)
        {
            // The SQL has no ORDER BY, so when an agent has several rows, the one returned is
            // whichever the server lists first.
            List<AgenteDatosAdicionales> list = select("SelectByAgentes", SELECT + " WHERE IdAgentes = @id", new SqlParameter("@id", idAgentes));
            return list != null && list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Same as SelectByAgentes; the budget mails read it by the client's id.
        /// </summary>
        public static AgenteDatosAdicionales SelectFirstBy(decimal idAgentes)
        {
            return SelectByAgentes(idAgentes);
        }

        public static bool ExistByIdAgentes(decimal idAgentes)
        {
            // A failed read also gives false, so false does not prove that the agent has no row.
            return SelectByAgentes(idAgentes) != null;
        }

        /// <summary>
        /// Writes the settings over the row of the agent in IdAgentes.
        /// </summary>
        public static void AgenteDatosAdicionalesUpDateByIdAgentes(AgenteDatosAdicionales value)
        {
            // Every settings column is overwritten from the object, null lists included, on all of
            // the agent's rows. Nothing is returned, so an agent with no row goes unreported.
            execute("AgenteDatosAdicionalesUpDateByIdAgentes", "UPDATE AgenteDatosAdicionales SET " + UPDATE_SET + " WHERE IdAgentes = @IdAgentes", value);
        }

        public static void AgenteDatosAdicionalesDeleteByIdAgentes(decimal idAgentes)
        {
            // No object is passed, so only @id is bound, and every row of the agent is deleted.
            execute("AgenteDatosAdicionalesDeleteByIdAgentes", "DELETE FROM AgenteDatosAdicionales WHERE IdAgentes = @id", null, new SqlParameter("@id", idAgentes));
        }
    }
}
