/*
 * Maps the Roles_Autorizados table, whose rows hold an Id_Agente and an Id_Rol, to and from
 * Roles_Autorizados objects. Each public method builds its SQL from the shared column list or a
 * fixed statement and passes it to one of two helpers. select opens a fresh connection, turns each
 * reader row into an object through read, and turns any error into null. execute binds the
 * object's fields as parameters, runs the statement and rethrows errors. No connection or other
 * state is kept between calls.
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
    /// Reads and writes the Roles_Autorizados table of the AlphaGenerica database. Reads log an error and
    /// return null; writes log the error and pass it on to the screen that asked.
    /// </summary>
    public static class Roles_AutorizadosDA
    {
        /// <summary>
        /// read looks these columns up by name, so a column added or renamed here must be matched
        /// there.
        /// </summary>
        private const string SELECT = "SELECT Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Agente, Id_Rol FROM Roles_Autorizados";

        private static Roles_Autorizados read(SqlDataReader reader)
        {
            Roles_Autorizados value = new Roles_Autorizados();
            value.Generadorid = HelperDataReader.getDecimal(reader, "Generadorid");
            value.Creadopor = HelperDataReader.getDecimal(reader, "Creadopor");
            value.Creadoel = HelperDataReader.getDateTime(reader, "Creadoel");
            value.Modificadopor = HelperDataReader.getDecimal(reader, "Modificadopor");
            value.Modificadoel = HelperDataReader.getDateTime(reader, "Modificadoel");
            value.Id_Agente = HelperDataReader.getDecimal(reader, "Id_Agente");
            value.Id_Rol = HelperDataReader.getDecimal(reader, "Id_Rol");
            return value;
        }

        /// <summary>
        /// method only labels the log line. A failed query is logged and yields null, not an empty
        /// list, so callers must tell "no rows" (an empty list) from "error" (null), as the by-id
        /// lookup does.
        /// </summary>
        private static List<Roles_Autorizados> select(string method, string sql, params SqlParameter[] parameters)
        {
            try
            {
                List<Roles_Autorizados> list = new List<Roles_Autorizados>();
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    // With no extra parameters the params array is empty and nothing is bound, so
                    // the SQL must then contain no @name.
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
                MyLog.getLog().Error("Roles_AutorizadosDA->" + method + ": " + ex.Message);
                return null;
            }
        }

        private static object execute(string method, string sql, Roles_Autorizados value, params SqlParameter[] parameters)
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
                        command.Parameters.AddWithValue("@Id_Agente", HelperDataReader.toParameter(value.Id_Agente));
                        command.Parameters.AddWithValue("@Id_Rol", HelperDataReader.toParameter(value.Id_Rol));
                    }
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    return command.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Roles_AutorizadosDA->" + method + ": " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Every row, in Generadorid order. The list that asks passes itself; it does not narrow the rows.
        /// </summary>
        public static List<Roles_Autorizados> SelectBy(ICRUD form)
        {
            // form is not read; every caller gets the same full list.
            return select("SelectBy", SELECT + " ORDER BY Generadorid");
        }

        /// <summary>
        /// The row with that Generadorid, or null when there is none.
        /// </summary>
        public static Roles_Autorizados Roles_AutorizadosSelectById(decimal id)
        {
            List<Roles_Autorizados> list = select("Roles_AutorizadosSelectById", SELECT + " WHERE Generadorid = @id", new SqlParameter("@id", id));
            return list != null && list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Adds the row (its Generadorid is given by the database, whatever the object holds), sets the
        /// new Generadorid on the object and returns it.
        /// </summary>
        public static int Roles_AutorizadosInsert(Roles_Autorizados value)
        {
            // The insert and SELECT SCOPE_IDENTITY() run as one batch on one connection, so id is
            // this row's identity and arrives as a decimal, for example 57m.
            object id = execute("Roles_AutorizadosInsert", "INSERT INTO Roles_Autorizados (Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Agente, Id_Rol) VALUES (@Creadopor, @Creadoel, @Modificadopor, @Modificadoel, @Id_Agente, @Id_Rol); SELECT SCOPE_IDENTITY()", value);
            value.Generadorid = Convert.ToDecimal(id);
            // The decimal identity is narrowed for the return value, so 57m is returned as 57
            // while the object keeps 57m.
            return Convert.ToInt32(id);
        }

        public static void Roles_AutorizadosUpDate(Roles_Autorizados value)
        {
            // Every column is rewritten from the object and matched on its Generadorid; if no row
            // has that id, nothing changes and no error is raised.
            execute("Roles_AutorizadosUpDate", "UPDATE Roles_Autorizados SET Creadopor = @Creadopor, Creadoel = @Creadoel, Modificadopor = @Modificadopor, Modificadoel = @Modificadoel, Id_Agente = @Id_Agente, Id_Rol = @Id_Rol WHERE Generadorid = @id", value, new SqlParameter("@id", value.Generadorid));
        }

        public static void Roles_AutorizadosDeleteById(decimal id)
        {
            // A null value binds no column parameters, only @id, and an id with no row deletes
            // nothing without error.
            execute("Roles_AutorizadosDeleteById", "DELETE FROM Roles_Autorizados WHERE Generadorid = @id", null, new SqlParameter("@id", id));
        }

    }
}
