/*
 * Maps rows of Agentes to Agentes objects and back, using one fixed column list for reading,
 * inserting and updating. Reads go through select, which opens a connection per call, runs a
 * parameterized query and turns each row into an object with read. If anything throws, select logs
 * it and returns null. Writes go through execute, which binds one named parameter per field of the
 * given object plus any extra parameters, runs the batch with ExecuteScalar, and logs and rethrows
 * on failure. No state is kept between calls; each public method opens and closes its own
 * connection.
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
    /// Reads and writes the Agentes table of the AlphaGenerica database. Reads log an error and
    /// return null; writes log the error and pass it on to the screen that asked.
    /// </summary>
    public static class AgentesDA
    {
        /// <summary>
        /// Column list for every read. read looks each value up by these names, so a column added
        /// to Agentes must appear both here and in read before it is loaded.
        /// </summary>
        private const string SELECT = "SELECT Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Codigo, Nombre, Tipo, Direccion, Ciudad, Id_Provincia, Codigo_Postal, Id_Pais, Telefonos, Faxes, Celulares, Mails, WebPage, Otros_Datos, Id_Documento, Documento_Numero, Id_CondIVA, Id_Cond_Vta, Id_Cond_Comercial, Cod_Centro_TE_SRA, Cod_IETS, Cod_Centro_TE_SENASA, Cod_Banco_Semen_SRA, Cod_Banco_Semen_SENASA, Cod_Centro_IA, Cod_CABIA, IB_Situacion, Jurisdiccion, InsRg830, Id_Regimen_IG, Id_Servicio_Fijo, Precio_Servicio_Fijo, Id_Servicio_Calculado, Porcentaje_Servicio_Calculado, Tipo_Calculo_Servicio_Calculado, Modo_Rendicion_Terceros, Id_Servicio_Calculado_B, Id_Servicio_Fijo_B, Precio_Servicio_Fijo_B, Id_Moneda_Precio_Minimo, Id_Cliente_Alpha, Id_CLiente_Externo, NroCliente_DelCliente, EstadoActivoSN FROM Agentes";
        /// <summary>
        /// Insert column list without Generadorid, which the database assigns and AgentesInsert
        /// picks up with SCOPE_IDENTITY(). Each name must equal a parameter name bound in execute
        /// without its @, because AgentesInsert derives the VALUES list from this string.
        /// </summary>
        private const string INSERT_COLUMNS = "Creadopor, Creadoel, Modificadopor, Modificadoel, Codigo, Nombre, Tipo, Direccion, Ciudad, Id_Provincia, Codigo_Postal, Id_Pais, Telefonos, Faxes, Celulares, Mails, WebPage, Otros_Datos, Id_Documento, Documento_Numero, Id_CondIVA, Id_Cond_Vta, Id_Cond_Comercial, Cod_Centro_TE_SRA, Cod_IETS, Cod_Centro_TE_SENASA, Cod_Banco_Semen_SRA, Cod_Banco_Semen_SENASA, Cod_Centro_IA, Cod_CABIA, IB_Situacion, Jurisdiccion, InsRg830, Id_Regimen_IG, Id_Servicio_Fijo, Precio_Servicio_Fijo, Id_Servicio_Calculado, Porcentaje_Servicio_Calculado, Tipo_Calculo_Servicio_Calculado, Modo_Rendicion_Terceros, Id_Servicio_Calculado_B, Id_Servicio_Fijo_B, Precio_Servicio_Fijo_B, Id_Moneda_Precio_Minimo, Id_Cliente_Alpha, Id_CLiente_Externo, NroCliente_DelCliente, EstadoActivoSN";

        /// <summary>
        /// Builds one object from the reader's current row, so the caller must already have called
        /// Read and got true. Ids, codes, amounts and percentages come back as decimal, the stamps
        /// as DateTime and the rest as string, each fetched by column name through
        /// HelperDataReader.
        /// </summary>
        private static Agentes read(SqlDataReader reader)
        {
            Agentes value = new Agentes();
            value.Generadorid = HelperDataReader.getDecimal(reader, "Generadorid");
            value.Creadopor = HelperDataReader.getDecimal(reader, "Creadopor");
            value.Creadoel = HelperDataReader.getDateTime(reader, "Creadoel");
            value.Modificadopor = HelperDataReader.getDecimal(reader, "Modificadopor");
            value.Modificadoel = HelperDataReader.getDateTime(reader, "Modificadoel");
            value.Codigo = HelperDataReader.getDecimal(reader, "Codigo");
            value.Nombre = HelperDataReader.getString(reader, "Nombre");
            value.Tipo = HelperDataReader.getString(reader, "Tipo");
            value.Direccion = HelperDataReader.getString(reader, "Direccion");
            value.Ciudad = HelperDataReader.getString(reader, "Ciudad");
            value.Id_Provincia = HelperDataReader.getDecimal(reader, "Id_Provincia");
            value.Codigo_Postal = HelperDataReader.getString(reader, "Codigo_Postal");
            value.Id_Pais = HelperDataReader.getDecimal(reader, "Id_Pais");
            value.Telefonos = HelperDataReader.getString(reader, "Telefonos");
            value.Faxes = HelperDataReader.getString(reader, "Faxes");
            value.Celulares = HelperDataReader.getString(reader, "Celulares");
            value.Mails = HelperDataReader.getString(reader, "Mails");
            value.WebPage = HelperDataReader.getString(reader, "WebPage");
            value.Otros_Datos = HelperDataReader.getString(reader, "Otros_Datos");
            value.Id_Documento = HelperDataReader.getDecimal(reader, "Id_Documento");
            value.Documento_Numero = HelperDataReader.getString(reader, "Documento_Numero");
            value.Id_CondIVA = HelperDataReader.getDecimal(reader, "Id_CondIVA");
            value.Id_Cond_Vta = HelperDataReader.getDecimal(reader, "Id_Cond_Vta");
            value.Id_Cond_Comercial = HelperDataReader.getDecimal(reader, "Id_Cond_Comercial");
            value.Cod_Centro_TE_SRA = HelperDataReader.getString(reader, "Cod_Centro_TE_SRA");
            value.Cod_IETS = HelperDataReader.getString(reader, "Cod_IETS");
            value.Cod_Centro_TE_SENASA = HelperDataReader.getString(reader, "Cod_Centro_TE_SENASA");
            value.Cod_Banco_Semen_SRA = HelperDataReader.getString(reader, "Cod_Banco_Semen_SRA");
            value.Cod_Banco_Semen_SENASA = HelperDataReader.getString(reader, "Cod_Banco_Semen_SENASA");
            value.Cod_Centro_IA = HelperDataReader.getString(reader, "Cod_Centro_IA");
            value.Cod_CABIA = HelperDataReader.getString(reader, "Cod_CABIA");
            value.IB_Situacion = HelperDataReader.getString(reader, "IB_Situacion");
            value.Jurisdiccion = HelperDataReader.getString(reader, "Jurisdiccion");
            value.InsRg830 = HelperDataReader.getDecimal(reader, "InsRg830");
            value.Id_Regimen_IG = HelperDataReader.getDecimal(reader, "Id_Regimen_IG");
            value.Id_Servicio_Fijo = HelperDataReader.getDecimal(reader, "Id_Servicio_Fijo");
            value.Precio_Servicio_Fijo = HelperDataReader.getDecimal(reader, "Precio_Servicio_Fijo");
            value.Id_Servicio_Calculado = HelperDataReader.getDecimal(reader, "Id_Servicio_Calculado");
            value.Porcentaje_Servicio_Calculado = HelperDataReader.getDecimal(reader, "Porcentaje_Servicio_Calculado");
            value.Tipo_Calculo_Servicio_Calculado = HelperDataReader.getDecimal(reader, "Tipo_Calculo_Servicio_Calculado");
            value.Modo_Rendicion_Terceros = HelperDataReader.getDecimal(reader, "Modo_Rendicion_Terceros");
            value.Id_Servicio_Calculado_B = HelperDataReader.getDecimal(reader, "Id_Servicio_Calculado_B");
            value.Id_Servicio_Fijo_B = HelperDataReader.getDecimal(reader, "Id_Servicio_Fijo_B");
            value.Precio_Servicio_Fijo_B = HelperDataReader.getDecimal(reader, "Precio_Servicio_Fijo_B");
            value.Id_Moneda_Precio_Minimo = HelperDataReader.getDecimal(reader, "Id_Moneda_Precio_Minimo");
            value.Id_Cliente_Alpha = HelperDataReader.getDecimal(reader, "Id_Cliente_Alpha");
            value.Id_CLiente_Externo = HelperDataReader.getDecimal(reader, "Id_CLiente_Externo");
            value.NroCliente_DelCliente = HelperDataReader.getString(reader, "NroCliente_DelCliente");
            value.EstadoActivoSN = HelperDataReader.getString(reader, "EstadoActivoSN");
            return value;
        }

        /// <summary>
        /// Shared read path. method is only the label written to the log, sql is the full query,
        /// and parameters are added as they are. Returns an empty list when no row matches and null
        /// when anything throws, so callers must check for both.
        /// </summary>
        private static List<Agentes> select(string method, string sql, params SqlParameter[] parameters)
        {
            try
            {
                List<Agentes> list = new List<Agentes>();
                // The using blocks close the reader, command and connection in reverse order, also
                // when an exception leaves early.
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        // Rows are copied into plain objects while the connection is still open,
                        // so the returned list outlives the connection.
                        while (reader.Read())
                            list.Add(read(reader));
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                // Only the message is logged, not the stack, and the exception is swallowed; the
                // null return is the caller's only sign of it.
                MyLog.getLog().Error("AgentesDA->" + method + ": " + ex.Message);
                return null;
            }
        }

        private static object execute(string method, string sql, Agentes value, params SqlParameter[] parameters)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    if (value != null)
                    {
                        // Every field goes through HelperDataReader.toParameter before binding,
                        // and the same call is used for the decimal, DateTime and string fields.
                        command.Parameters.AddWithValue("@Creadopor", HelperDataReader.toParameter(value.Creadopor));
                        command.Parameters.AddWithValue("@Creadoel", HelperDataReader.toParameter(value.Creadoel));
                        command.Parameters.AddWithValue("@Modificadopor", HelperDataReader.toParameter(value.Modificadopor));
                        command.Parameters.AddWithValue("@Modificadoel", HelperDataReader.toParameter(value.Modificadoel));
                        command.Parameters.AddWithValue("@Codigo", HelperDataReader.toParameter(value.Codigo));
                        command.Parameters.AddWithValue("@Nombre", HelperDataReader.toParameter(value.Nombre));
                        command.Parameters.AddWithValue("@Tipo", HelperDataReader.toParameter(value.Tipo));
                        command.Parameters.AddWithValue("@Direccion", HelperDataReader.toParameter(value.Direccion));
                        command.Parameters.AddWithValue("@Ciudad", HelperDataReader.toParameter(value.Ciudad));
                        command.Parameters.AddWithValue("@Id_Provincia", HelperDataReader.toParameter(value.Id_Provincia));
                        command.Parameters.AddWithValue("@Codigo_Postal", HelperDataReader.toParameter(value.Codigo_Postal));
                        command.Parameters.AddWithValue("@Id_Pais", HelperDataReader.toParameter(value.Id_Pais));
                        command.Parameters.AddWithValue("@Telefonos", HelperDataReader.toParameter(value.Telefonos));
                        command.Parameters.AddWithValue("@Faxes", HelperDataReader.toParameter(value.Faxes));
                        command.Parameters.AddWithValue("@Celulares", HelperDataReader.toParameter(value.Celulares));
                        command.Parameters.AddWithValue("@Mails", HelperDataReader.toParameter(value.Mails));
                        command.Parameters.AddWithValue("@WebPage", HelperDataReader.toParameter(value.WebPage));
                        command.Parameters.AddWithValue("@Otros_Datos", HelperDataReader.toParameter(value.Otros_Datos));
                        command.Parameters.AddWithValue("@Id_Documento", HelperDataReader.toParameter(value.Id_Documento));
                        command.Parameters.AddWithValue("@Documento_Numero", HelperDataReader.toParameter(value.Documento_Numero));
                        command.Parameters.AddWithValue("@Id_CondIVA", HelperDataReader.toParameter(value.Id_CondIVA));
                        command.Parameters.AddWithValue("@Id_Cond_Vta", HelperDataReader.toParameter(value.Id_Cond_Vta));
                        command.Parameters.AddWithValue("@Id_Cond_Comercial", HelperDataReader.toParameter(value.Id_Cond_Comercial));
                        command.Parameters.AddWithValue("@Cod_Centro_TE_SRA", HelperDataReader.toParameter(value.Cod_Centro_TE_SRA));
                        command.Parameters.AddWithValue("@Cod_IETS", HelperDataReader.toParameter(value.Cod_IETS));
                        command.Parameters.AddWithValue("@Cod_Centro_TE_SENASA", HelperDataReader.toParameter(value.Cod_Centro_TE_SENASA));
                        command.Parameters.AddWithValue("@Cod_Banco_Semen_SRA", HelperDataReader.toParameter(value.Cod_Banco_Semen_SRA));
                        command.Parameters.AddWithValue("@Cod_Banco_Semen_SENASA", HelperDataReader.toParameter(value.Cod_Banco_Semen_SENASA));
                        command.Parameters.AddWithValue("@Cod_Centro_IA", HelperDataReader.toParameter(value.Cod_Centro_IA));
                        command.Parameters.AddWithValue("@Cod_CABIA", HelperDataReader.toParameter(value.Cod_CABIA));
                        command.Parameters.AddWithValue("@IB_Situacion", HelperDataReader.toParameter(value.IB_Situacion));
                        command.Parameters.AddWithValue("@Jurisdiccion", HelperDataReader.toParameter(value.Jurisdiccion));
                        command.Parameters.AddWithValue("@InsRg830", HelperDataReader.toParameter(value.InsRg830));
                        command.Parameters.AddWithValue("@Id_Regimen_IG", HelperDataReader.toParameter(value.Id_Regimen_IG));
                        command.Parameters.AddWithValue("@Id_Servicio_Fijo", HelperDataReader.toParameter(value.Id_Servicio_Fijo));
                        command.Parameters.AddWithValue("@Precio_Servicio_Fijo", HelperDataReader.toParameter(value.Precio_Servicio_Fijo));
                        command.Parameters.AddWithValue("@Id_Servicio_Calculado", HelperDataReader.toParameter(value.Id_Servicio_Calculado));
                        command.Parameters.AddWithValue("@Porcentaje_Servicio_Calculado", HelperDataReader.toParameter(value.Porcentaje_Servicio_Calculado));
                        command.Parameters.AddWithValue("@Tipo_Calculo_Servicio_Calculado", HelperDataReader.toParameter(value.Tipo_Calculo_Servicio_Calculado));
                        command.Parameters.AddWithValue("@Modo_Rendicion_Terceros", HelperDataReader.toParameter(value.Modo_Rendicion_Terceros));
                        command.Parameters.AddWithValue("@Id_Servicio_Calculado_B", HelperDataReader.toParameter(value.Id_Servicio_Calculado_B));
                        command.Parameters.AddWithValue("@Id_Servicio_Fijo_B", HelperDataReader.toParameter(value.Id_Servicio_Fijo_B));
                        command.Parameters.AddWithValue("@Precio_Servicio_Fijo_B", HelperDataReader.toParameter(value.Precio_Servicio_Fijo_B));
                        command.Parameters.AddWithValue("@Id_Moneda_Precio_Minimo", HelperDataReader.toParameter(value.Id_Moneda_Precio_Minimo));
                        command.Parameters.AddWithValue("@Id_Cliente_Alpha", HelperDataReader.toParameter(value.Id_Cliente_Alpha));
                        command.Parameters.AddWithValue("@Id_CLiente_Externo", HelperDataReader.toParameter(value.Id_CLiente_Externo));
                        command.Parameters.AddWithValue("@NroCliente_DelCliente", HelperDataReader.toParameter(value.NroCliente_DelCliente));
                        command.Parameters.AddWithValue("@EstadoActivoSN", HelperDataReader.toParameter(value.EstadoActivoSN));
                    }
                    // Appended after the field parameters. For an update this is @id, the
                    // Generadorid that the WHERE clause matches.
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    // ExecuteScalar runs the whole batch, so an INSERT followed by SELECT
                    // SCOPE_IDENTITY() yields the new id in one round trip.
                    return command.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                // A bare throw passes on the original exception with its stack trace.
                // AgentesInsert turns it into text, while the other writers let it propagate to
                // their callers.
                MyLog.getLog().Error("AgentesDA->" + method + ": " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Every row, in Nombre order. The list that asks passes itself; it does not narrow the rows.
        /// </summary>
        public static List<Agentes> SelectBy(ICRUD form)
        {
            // There is no WHERE clause, so the result grows with the table, and form is never
            // read. Null comes back when the query fails.
            return select("SelectBy", SELECT + " ORDER BY Nombre");
        }

        /// <summary>
        /// The row with that Generadorid, or null when there is none.
        /// </summary>
        public static Agentes AgentesSelectById(decimal id)
        {
            // Generadorid is the key, so at most one row is expected; if there are more, list[0]
            // is taken.
            List<Agentes> list = select("AgentesSelectById", SELECT + " WHERE Generadorid = @id", new SqlParameter("@id", id));
            // A failed query (null list) and a missing row both end as null; only the log tells
            // them apart.
            return list != null && list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Overwrites every stored column of the row whose Generadorid equals value.Generadorid,
        /// including Creadopor and Creadoel. The object must therefore carry the values read
        /// earlier, or they are replaced. Nothing here sets Modificadopor or Modificadoel. A null
        /// value throws before execute runs, so it is not logged; a database error is logged and
        /// rethrown. A missing row changes nothing and raises no error.
        /// </summary>
        public static void AgentesUpDate(Agentes value)
        {
            execute("AgentesUpDate", "UPDATE Agentes SET Creadopor = @Creadopor, Creadoel = @Creadoel, Modificadopor = @Modificadopor, Modificadoel = @Modificadoel, Codigo = @Codigo, Nombre = @Nombre, Tipo = @Tipo, Direccion = @Direccion, Ciudad = @Ciudad, Id_Provincia = @Id_Provincia, Codigo_Postal = @Codigo_Postal, Id_Pais = @Id_Pais, Telefonos = @Telefonos, Faxes = @Faxes, Celulares = @Celulares, Mails = @Mails, WebPage = @WebPage, Otros_Datos = @Otros_Datos, Id_Documento = @Id_Documento, Documento_Numero = @Documento_Numero, Id_CondIVA = @Id_CondIVA, Id_Cond_Vta = @Id_Cond_Vta, Id_Cond_Comercial = @Id_Cond_Comercial, Cod_Centro_TE_SRA = @Cod_Centro_TE_SRA, Cod_IETS = @Cod_IETS, Cod_Centro_TE_SENASA = @Cod_Centro_TE_SENASA, Cod_Banco_Semen_SRA = @Cod_Banco_Semen_SRA, Cod_Banco_Semen_SENASA = @Cod_Banco_Semen_SENASA, Cod_Centro_IA = @Cod_Centro_IA, Cod_CABIA = @Cod_CABIA, IB_Situacion = @IB_Situacion, Jurisdiccion = @Jurisdiccion, InsRg830 = @InsRg830, Id_Regimen_IG = @Id_Regimen_IG, Id_Servicio_Fijo = @Id_Servicio_Fijo, Precio_Servicio_Fijo = @Precio_Servicio_Fijo, Id_Servicio_Calculado = @Id_Servicio_Calculado, Porcentaje_Servicio_Calculado = @Porcentaje_Servicio_Calculado, Tipo_Calculo_Servicio_Calculado = @Tipo_Calculo_Servicio_Calculado, Modo_Rendicion_Terceros = @Modo_Rendicion_Terceros, Id_Servicio_Calculado_B = @Id_Servicio_Calculado_B, Id_Servicio_Fijo_B = @Id_Servicio_Fijo_B, Precio_Servicio_Fijo_B = @Precio_Servicio_Fijo_B, Id_Moneda_Precio_Minimo = @Id_Moneda_Precio_Minimo, Id_Cliente_Alpha = @Id_Cliente_Alpha, Id_CLiente_Externo = @Id_CLiente_Externo, NroCliente_DelCliente = @NroCliente_DelCliente, EstadoActivoSN = @EstadoActivoSN WHERE Generadorid = @id", value, new SqlParameter("@id", value.Generadorid));
        }

        /// <summary>
        /// The agent with that tax number, or null when there is none.
        /// </summary>
        public static Agentes SelectByCuit(string cuit)
        {
            // Matches Documento_Numero only, whatever Id_Documento holds. With no ORDER BY, the
            // server decides which row comes first when several share the same number.
            List<Agentes> list = select("SelectByCuit", SELECT + " WHERE Documento_Numero = @cuit", new SqlParameter("@cuit", HelperDataReader.toParameter(cuit)));
            // As in AgentesSelectById, null stands both for no match and for a failed query.
            return list != null && list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Adds the agent and sets its new Generadorid on the object. creadoPor is the user who adds
        /// it (0 when unknown). Returns "" when the row was added, or the error text.
        /// </summary>
        public static string AgentesInsert(Agentes value, decimal creadoPor)
        {
            // The whole body sits inside the try, so a null value, a failed insert or a failed id
            // conversion all end as the returned message instead of an exception.
            try
            {
                value.Creadopor = creadoPor;
                // Uses the client's local clock. The stamps are written into the object before the
                // insert, so they stay on it even when the insert fails.
                value.Creadoel = DateTime.Now;
                value.Modificadopor = creadoPor;
                // Copied from Creadoel rather than calling DateTime.Now again, so both stamps hold
                // the same instant.
                value.Modificadoel = value.Creadoel;
                // The VALUES list is built from INSERT_COLUMNS. Replace turns "Creadopor,
                // Creadoel, Modificadopor" into "Creadopor, @Creadoel, @Modificadopor", and the
                // leading @ completes it to "@Creadopor, @Creadoel, @Modificadopor", matching the
                // names execute binds. SELECT SCOPE_IDENTITY() then returns the id this insert
                // generated in the same scope.
                object id = execute("AgentesInsert", "INSERT INTO Agentes (" + INSERT_COLUMNS + ") VALUES (@" + INSERT_COLUMNS.Replace(", ", ", @") + "); SELECT SCOPE_IDENTITY()", value);
                // Generadorid is set only after the insert succeeded; on failure it keeps whatever
                // it held before.
                value.Generadorid = Convert.ToDecimal(id);
                return "";
            }
            catch (Exception ex)
            {
                // execute has already logged any database error by this point. Errors raised
                // before execute runs, such as a null value, appear only in the returned text.
                return ex.Message;
            }
        }

        /// <summary>
        /// Deletes the agent and its role links. Returns 0 when it was deleted.
        /// </summary>
        public static int DeleteByGeneradorId(decimal id)
        {
            // One batch in which a single @id serves both statements. The Roles_Autorizados rows
            // with that Id_Agente are removed before the agent row itself. The null value means no
            // field parameters are bound.
            execute("DeleteByGeneradorId", "DELETE FROM Roles_Autorizados WHERE Id_Agente = @id; DELETE FROM Agentes WHERE Generadorid = @id", null, new SqlParameter("@id", id));
            // This line is reached only when execute did not throw, since a failure propagates as
            // an exception, so no other number is ever returned. Deleting an id that does not
            // exist also returns 0.
            return 0;
        }
    }
}
