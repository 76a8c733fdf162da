/*
 * Appends a copy of an agent's fields, tagged with ABM, to AgentesHistory. AgentesHistoryInsert
 * builds the INSERT from INSERT_COLUMNS, and execute binds each field of the snapshot as a
 * parameter of the same name before running it. Unlike AgentesDA.AgentesInsert, Generadorid is
 * written explicitly rather than assigned by the database, so the history row carries the agent's
 * own id. Nothing is read back, and failures are logged and rethrown.
 */
using System;
using System.Data.SqlClient;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao.Helper;
using Alpha.Util.Log;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// Writes the AgentesHistory table of the AlphaGenerica database; an error is logged and passed
    /// on to the screen that asked.
    /// </summary>
    public static class AgentesHistoryDA
    {
        /// <summary>
        /// Same list as AgentesDA.INSERT_COLUMNS plus ABM; AgentesHistoryInsert adds Generadorid
        /// before it and FechaHistory after it. Each name must match a parameter bound in execute,
        /// since the VALUES list is derived from this string.
        /// </summary>
        private const string INSERT_COLUMNS = "Creadopor, Creadoel, Modificadopor, Modificadoel, Codigo, Nombre, Tipo, Direccion, Ciudad, Id_Provincia, Codigo_Postal, Id_Pais, Telefonos, Faxes, Celulares, Mails, WebPage, Otros_Datos, Id_Documento, Documento_Numero, Id_CondIVA, Id_Cond_Vta, Id_Cond_Comercial, Cod_Centro_TE_SRA, Cod_IETS, Cod_Centro_TE_SENASA, Cod_Banco_Semen_SRA, Cod_Banco_Semen_SENASA, Cod_Centro_IA, Cod_CABIA, IB_Situacion, Jurisdiccion, InsRg830, Id_Regimen_IG, Id_Servicio_Fijo, Precio_Servicio_Fijo, Id_Servicio_Calculado, Porcentaje_Servicio_Calculado, Tipo_Calculo_Servicio_Calculado, Modo_Rendicion_Terceros, Id_Servicio_Calculado_B, Id_Servicio_Fijo_B, Precio_Servicio_Fijo_B, Id_Moneda_Precio_Minimo, Id_Cliente_Alpha, Id_CLiente_Externo, NroCliente_DelCliente, EstadoActivoSN, ABM";

        private static object execute(string method, string sql, AgentesHistory value, params SqlParameter[] parameters)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    if (value != null)
                    {
                        // Each field passes through HelperDataReader.toParameter as in AgentesDA,
                        // so a snapshot is stored with the same conversions as the row it copies.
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
                        // ABM is the only field that AgentesHistory adds to Agentes; it starts as
                        // null unless the caller sets it.
                        command.Parameters.AddWithValue("@ABM", HelperDataReader.toParameter(value.ABM));
                    }
                    // For AgentesHistoryInsert this holds only @Generadorid, appended after the
                    // field parameters.
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    // The insert has no SELECT, so the returned scalar is null, and
                    // AgentesHistoryInsert ignores it.
                    return command.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                // Rethrown after logging, so a failed snapshot stops the caller unless the caller
                // catches the exception itself.
                MyLog.getLog().Error("AgentesHistoryDA->" + method + ": " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Adds the snapshot with the moment it was taken.
        /// </summary>
        public static void AgentesHistoryInsert(AgentesHistory value)
        {
            // value must not be null, because value.Generadorid is read to build the extra
            // parameter before execute runs; a null value would throw outside execute's logging.
            // The VALUES list uses the same Replace step as in AgentesDA, so the trailing
            // "EstadoActivoSN, ABM" becomes "@EstadoActivoSN, @ABM". GETDATE() stamps FechaHistory
            // with the database server's clock, not the client's DateTime.Now used by
            // AgentesDA.AgentesInsert.
            execute("AgentesHistoryInsert", "INSERT INTO AgentesHistory (Generadorid, " + INSERT_COLUMNS + ", FechaHistory) VALUES (@Generadorid, @" + INSERT_COLUMNS.Replace(", ", ", @") + ", GETDATE())", value, new SqlParameter("@Generadorid", value.Generadorid));
        }
    }
}
