/*
 * Reads and updates the F3101 operations, their FamiliasXF3101 family rows, the Listado table and
 * LogError, moving rows through numeric state codes on SQL Server or Access as
 * Configuracion.WorkSqlServer selects. The claim path runs through getF3101ProximoPendiente:
 * getNewF3101Id creates a Listado row, stamps the next eligible operation with that number, the
 * process account and state 2, then finds it again by Listado, and loadItemFamilia attaches its
 * unfinished families. The static LastId is a cursor shared by every caller, so successive claims
 * skip Ids already tried, and resetF3101ProximoPendiente rewinds it. Each database method gets its
 * own connection from Base and closes it before returning.
 */
using System;
using System.IO;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Security.Principal;
using log4net;

using Alpha.Util.Log;

namespace Alpha.Autoarchivo
{
    /// <summary>
    /// Holds no connection or cache between calls. The only shared state is the static LastId
    /// cursor, which is one value per process that every caller reads and overwrites.
    /// </summary>
    public static class DA
    {
        /// <summary>
        /// Returns the server-side current-time function as SQL text with a space on each side, so
        /// it can be spliced between other fragments. GetDate() is used for SQL Server and Now()
        /// otherwise. Every timestamp this class writes (FechaInsert, FechaCreacion,
        /// FechaProcesado, FechaLog) therefore comes from the database clock, not the client's.
        /// </summary>
        public static string myGetDate()
        {
            if (Configuracion.WorkSqlServer == true)
                return " GetDate() ";
            else
                return " Now() ";
        }

        /// <summary>
        /// Maps a state code to the text shown to the user. A code with no case, such as 1 or 3,
        /// falls through the switch and returns the empty string. The codes match those written
        /// elsewhere in this class: 2 by the claim in getNewF3101Id; 5, 7 and 8 by the error,
        /// problem and ticket-error updates; 10 by updateProcesadoOK; and 15 by updateTicket and
        /// UpdateOperacionTo.
        /// </summary>
        public static string getDescripcionEstado(int estado)
        {
            string ret = "";
            switch (estado)
            {
                // State 0 (not yet claimed) and state 2 (claimed by a machine in getNewF3101Id)
                // give the same pending text, so the user cannot tell whether a worker has picked
                // the row up.
                case 0:
                    ret = "Estado inicial." +
                        " Operación pendiente de presentar en Seti Aduana Nivel 4. ";
                    break;
                case 2:
                    ret = "Estado inicial." + 
                        " Operación pendiente de presentar en Seti Aduana Nivel 4. ";
                    break;
                // State 5 is set by updateOperacionError and updateProcesadoError. The claim query
                // in getNewF3101Id and loadItemFamilia both accept it again, which is why the text
                // offers reprocessing.
                case 5:
                    ret = "Operacion con Error, no se pudo presentar en Seti " +
                        "Aduana Nivel 4.\n " +
                        "Seleccione de menu contextual \"Reprocesar Operación\" " +
                        "y pruebe más tarde.";
                    break;
                case 6:
                    ret = "Operación con Advertencia en Presentación. \n" +
                        "No se pudo presentar la operación, pero no es un error bloqueante," +
                        "\nPuede terminar la operación con el boton \"ReadJuste\".";
                    break;
                // State 7 is written by updateOperacionProblema and updateProcesadoProblema.
                // Neither the claim query nor loadItemFamilia selects it, so such a row leaves the
                // automatic retry path, in line with the text's advice to ask for help.
                case 7:
                    ret = "No se puede presetan la operación debe comunicarse " +
                        "con la mesa de ayuda al 5555-0100. ";
                    break;
                // State 8 comes from updateOperacionErrorTicket and updateProcesadoErrorTicket.
                // Like 5, it is eligible for the next claim and for loadItemFamilia.
                case 8:
                    ret = "No se puede recuperar el ticket. \n " +
                        "Seleccione de menu contextual \"Reprocesar Operación\" " +
                        "y pruebe mas tarde. ";
                    break;
                // State 10 is set per family by updateProcesadoOK. isProccess10 and isProccess
                // test for it.
                case 10:
                    ret = "Oficialización presentada en Seti Aduana Nivel 4, " +
                        "y no se pudo bajar el ticket. \n " +
                        "Seleccione de menu contextual \"Reprocesar Operación\" " +
                        "y pruebe más tarde.";
                    break;
                // State 15 is set per family by updateTicket. It is set for the whole operation by
                // UpdateOperacionTo once every family has reached it. getPendientesARatificar and
                // getPendientesRatificacion list it.
                case 15:
                    ret = "Presentada ante el afip, falta Ratificar.";
                    break;
                // States 19, 20 and 21 are only read in this class: getPendientesARatificar loads
                // operations in 15, 19, 20 or 21, and getPendientesRatificacion filters on 20 and
                // 21.
                case 19:
                    ret = "Error al intentar Ratificar una operacion. \n " +
                        "Seleccione la operacion para Ratificar o No Ratificar " +
                        "y vuelva intentar más tarde.";
                    break;
                case 20:
                    ret = "Seleccionada para ratificar.";
                    break;
                case 21:
                    ret = "Seleccionada para No Ratificar.";
                    break;
                // States 25 and 26 are the end points read by getRatificadas and getNoRatificadas
                // respectively.
                case 25:
                    ret = "Operación Ratificada.";
                    break;
                case 26:
                    ret = "Operación No Ratificada.";
                    break;
            }
            return ret;
        }


        /// <summary>
        /// Mantiene el ultimo Id de operacion obtenido para procesar.
        /// </summary>
        public static int LastId = 0;


         /// <summary>
        /// Inserta un nuevo listado y devuelve su Id.
        /// </summary>
        /// <returns> Proximo ID </returns>
        public static int getNewListado()
        {
           
            // The returned number is fresh on every call. That is why getNewF3101Id can use it as
            // a tag to find the single F3101 row it stamps. The insert supplies only the server
            // timestamp; every other column of Listado is left to the table's defaults.
            try
            {
                MyLog.getLog().Debug("DA.getNewListado() INI.");
                string sqlInsert =
                    "INSERT INTO Listado (FechaInsert) VALUES (" +
                    myGetDate() + ")";

                DbConnection conexion = Base.getConexion();

                // The using block disposes the connection on both return paths and when an
                // exception escapes, so this method needs no finally block, unlike the methods
                // below.
                using (conexion)
                {
                    DbCommand comandoInsert = Base.getCommand(sqlInsert,conexion);
                    conexion.Open();
                    //insert
                    int rowsAffected = comandoInsert.ExecuteNonQuery();

                    // ExecuteNonQuery returns the number of inserted rows. A positive count means
                    // the identity query that follows has a new value to report.
                    if (rowsAffected > 0)
                    {
                        // @@IDENTITY gives the last identity value generated on the current
                        // connection. It must therefore run on this same open connection, after
                        // the insert and before the using block disposes it; a different
                        // connection would not see this insert.
                        string sqlLastId = "SELECT @@IDENTITY";


                        DbCommand comandoSelect2 = Base.getCommand(sqlLastId,conexion);
                        MyLog.getLog().Debug("DA.getNewListado() FIN.");
                        // ExecuteScalar returns the identity as an object, converted here to int.
                        // The FIN debug line is written before this query actually runs.
                        return Convert.ToInt32(comandoSelect2.ExecuteScalar());
                    }
                    else
                    {
                        MyLog.getLog().Debug("DA.getNewListado() FIN.");
                        // -1 tells the caller that no Listado row was created.
                        return -1;
                    }
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("DA->getNewListado() Error:" + e.Message); 
                // Only the message is logged, and the same exception object is thrown again.
                // Callers therefore see the original exception type here, unlike most methods
                // below, which wrap the error in a new Exception.
                throw e;
            }

        }
        /// <summary>
        /// Obtiene el Id de la operacion asociada a nroListado.
        /// </summary>
        /// <returns> Proximo ID </returns>
        public static int getIdF3101ByListado(int nroListado)
        {
            // Returns the Id of the operation stamped with a given Listado number, or -1 when no
            // F3101 row carries that number yet. Both claim paths call it to learn which row their
            // UPDATE marked, and the Access path polls it in a loop.
            MyLog.getLog().Debug("DA.getIdF3101ByListado() INI.");
            string sql;
            DbConnection conexion = Base.getConexion();
            DbDataReader dr = null;
            try
            {
                //Buscamos el ID Asociado.
                MyLog.getLog().Debug("DA.getIdF3101ByListado() INI");
                conexion.Open();    
                // nroListado is an int, so the concatenated text can only hold digits and an
                // optional minus sign.
                sql = "SELECT Id FROM F3101 WHERE (Listado = " +nroListado +
                 ")";

                // The full statement goes to the debug log, which shows which Listado number was
                // searched for.
                MyLog.getLog().Debug(sql);
                DbCommand comandoSelect2 = Base.getCommand(sql,conexion);
                dr = comandoSelect2.ExecuteReader();

                // Only the first matching row is read. The claim paths stamp one row with each new
                // Listado number, so the first row is the one they marked.
                if (dr.Read())
                {
                    MyLog.getLog().Debug("getIdF3101ByListado" + dr["Id"].ToString());
                    return Convert.ToInt32(dr["Id"]);
                 }
                return -1;
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("DA->getIdF3101ByListado() Error:" +
                    e.ToString());
                // Wraps the error in a plain Exception with the same message. The original type
                // and stack trace survive only in the log line above, which records e.ToString().
                throw new Exception(e.Message);
            }
            finally
            {
                // The reader is closed before the connection. dr stays null if the failure came
                // before ExecuteReader, hence the null test. The connection is closed only if Open
                // succeeded.
                if(dr!=null)
                    dr.Close();

                if(conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.getIdF3101ByListado Fin");
            }
        }

        /// <summary>
        /// Obtiene el proximo y cambia el estado más cerca de la fecha más antigua.
        /// </summary>
        /// <returns> Proximo ID </returns>
        public static int getNewF3101Id()
        {
            // Chooses the claim strategy by database. SQL Server can mark the row with one UPDATE
            // whose WHERE holds a subquery, while the Access path selects first and updates
            // second. Both call getNewListado before anything else, so a Listado row is created on
            // every call, even when no operation ends up claimed.
            if (Configuracion.WorkSqlServer == true)
                return getNewF3101IdSQL();
            else
                return getNewF3101IdAccess();
        }
        /// <summary>
        /// Obtiene el proximo y cambia el estado más cerca de la fecha más antigua.
        /// </summary>
        /// <returns> Proximo ID </returns>
        private static int getNewF3101IdAccess()
        {
            // Claims the next eligible operation in two statements. It then waits until the
            // stamped row can be read back by its Listado number. The claimed Id is stored in
            // LastId and also returned.
            MyLog.getLog().Debug("DA.getNewF3101IdAccess() INI.");
            int nroListado;


            DbConnection conexion = Base.getConexion();
            // The command is built bare and attached to the connection by hand, because its text
            // and parameters are replaced between the SELECT and the UPDATE that follow.
            DbCommand commandSelect= Base.getNewCommand();

            commandSelect.Connection = conexion;
            commandSelect.CommandType = CommandType.Text;

            // Obtiene el nro de listado, esto da un poco mayor seguridad.
            nroListado = getNewListado();

            string pc = null;
            // The process user's Windows account name is both written to NameComputer and compared
            // with it. A row left in state 2 by this same account can therefore be claimed again,
            // while a row in state 2 under another account is skipped.
            pc = WindowsIdentity.GetCurrent().Name.ToString();

            // Access cannot update through a subquery here, so the claim takes two steps: find an
            // Id first, then mark it. Another machine can claim the same row in between, so the
            // UPDATE repeats the state check and marks nothing if the row was already taken.
            commandSelect.CommandText =
                @"SELECT TOP 1 F.Id
                    FROM F3101 F
                    WHERE ((F.Estado IN (8, 5, 0)) OR
                    ((F.Estado = 2 ) AND (F.NameComputer = @pc))) AND
                    (F.Id > " + LastId + ") ";
            // A row is eligible when its state is 8, 5 or 0, or when it is 2 and already belongs
            // to this account, and when its Id is above LastId, so rows tried earlier in this pass
            // are skipped. Only @pc is bound as a parameter; LastId and nroListado are ints
            // written into the text.
            commandSelect.Parameters.Add(Base.getParameter("@pc", pc));
            // The SELECT is logged at Info level with LastId already in the text, which records
            // where the cursor stood for this claim.
            MyLog.getLog().Info("DA.getNewF3101IdAccess() : " +
                commandSelect.CommandText);

            try
            {
                conexion.Open();
                // ExecuteScalar returns null when no row matches, and Convert.ToInt32(null) gives
                // 0, so an empty result rewinds the cursor. Example: LastId is 40 and the only
                // eligible row is 12. The SELECT finds nothing, LastId becomes 0 and -1 is
                // returned; the next call searches Ids above 0 and finds 12.
                LastId = Convert.ToInt32(commandSelect.ExecuteScalar());

                // Any positive value counts as a found row. The null result above has already
                // become 0 and takes the else branch.
                if (LastId > 0)//Existe algun elemento.
                {
                    //Marca esa familia como procesandose.
                    commandSelect.CommandText = @"UPDATE F3101
                    SET Listado =  " + nroListado +
                    @",        NameComputer = @nameComputer,
                        Estado = 2
                    WHERE Id = " + LastId + @" AND ((Estado IN (8, 5, 0)) OR
                    ((Estado = 2 ) AND (NameComputer = @pc)))";
                    // The UPDATE has its own placeholders, so the SELECT's parameter is removed
                    // first. The new ones are added in the order their names appear in the text,
                    // @nameComputer then @pc. This order matters with providers such as OLE DB
                    // that bind parameters by position rather than by name.
                    commandSelect.Parameters.Clear();
                    commandSelect.Parameters.Add(Base.getParameter("@nameComputer", pc + " "));
                    commandSelect.Parameters.Add(Base.getParameter("@pc", pc));

                    // Zero affected rows means the row no longer met the state check when the
                    // UPDATE ran. -1 is returned but LastId keeps this Id, so the next call
                    // continues with higher Ids.
                    int exec = commandSelect.ExecuteNonQuery();
                    if (exec == 0)
                        return -1;

                    // Espera hasta que el listado quede asociado a la operacion.
                    int idop;
                    // Polls getIdF3101ByListado until it sees a row stamped with nroListado; each
                    // pass opens and closes its own connection. The loop ends only when a row is
                    // found or getIdF3101ByListado throws.
                    do
                    {
                        //Buscamos el ID en base al nroListado.
                        idop = getIdF3101ByListado(nroListado);
                    }
                    while (idop == -1);

                    // Returns the Id chosen by the SELECT. The value found by the loop serves only
                    // as its exit test.
                    return LastId;
                }
                else
                    return -1;
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("DA->getNewF3101IdAccess() Error: " + e.Message, e);
                throw new Exception(e.Message);
            }
            finally
            {
                // Closes only this method's connection; getNewListado and getIdF3101ByListado open
                // and close their own.
                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
            }
        }
        /// <summary>
        /// Obtiene el proximo y cambia el estado más cerca de la fecha más antigua.
        /// </summary>
        /// <returns> Proximo ID </returns>
        private static int getNewF3101IdSQL()
        {
               // Choosing the row and stamping it happen in one UPDATE statement. The Id is then
               // read back through the Listado number. The eligibility rules are the same as in
               // the Access path.
               MyLog.getLog().Debug("DA.getNewF3101Id() INI.");
            int nroListado;
            DbConnection conexion = Base.getConexion();
            DbCommand commandSelect = Base.getNewCommand();


            commandSelect.Connection = conexion;
            commandSelect.CommandType = CommandType.Text;

            // Obtiene el nro de listado, esto da un poco mayor seguridad.
            nroListado = getNewListado();


            string pc = null;

            try
            {
                // The same account name as in the Access path, written to NameComputer and matched
                // against it for rows already in state 2.
                pc = WindowsIdentity.GetCurrent().Name.ToString();
                commandSelect.CommandText =
                @"UPDATE F3101
                    SET Listado =  " + nroListado +
                @",        NameComputer = @nameComputer,
                        Estado = 2
                WHERE Id = (SELECT TOP 1 F.Id
                FROM F3101 F
                WHERE ((F.Estado IN (8, 5, 0)) OR
            ((F.Estado = 2 ) AND (F.NameComputer = @pc))) AND
            (F.Id > " + LastId + "))";
                // NameComputer receives the account name with one trailing space appended, while
                // @pc carries it unchanged for the comparison inside the subquery.
                commandSelect.Parameters.Add(Base.getParameter("@nameComputer", pc + " "));
                commandSelect.Parameters.Add(Base.getParameter("@pc", pc));
                MyLog.getLog().Info("DA.getNewF3101IdSQL() : " + commandSelect.CommandText);
                try
                {
                    conexion.Open();
                    // rows is 1 when a row was stamped and 0 when the subquery found none. The
                    // count is only logged.
                    int rows = commandSelect.ExecuteNonQuery();

                    MyLog.getLog().Info("Update Estado Listado :" + rows);

                    // When nothing was stamped, getIdF3101ByListado returns -1 and LastId becomes
                    // -1, so the next call uses Id > -1 and searches from the start. Example:
                    // LastId is 57 and there is no eligible row above it. The UPDATE touches 0
                    // rows and -1 is returned; the following call can then claim row 12.
                    LastId = getIdF3101ByListado(nroListado);
                    return LastId;
                }
                catch (Exception e)
                {
                    MyLog.getLog().Error("DA->getNewF3101IdSQL() Error: " + e.Message, e);
                    throw new Exception(e.Message);
                    
                }
                finally
                {
                    if (conexion.State == System.Data.ConnectionState.Open)
                        conexion.Close();
                }
            }
            catch (Exception e)
            {
                // The inner handler has already logged the exception and thrown a new Exception.
                // This outer handler logs its message again and rethrows that same object, so one
                // failure produces two error lines.
                MyLog.getLog().Error("DA->getNewF3101IdSQL() Error:" + e.Message);
                throw e;
            }
            finally
            {
                MyLog.getLog().Debug("DA.getNewF3101IdSQL() FIN.");
            }
        }
        /// <summary>
        /// Completa el ultimo error registrado para la familia.
        /// </summary>
        /// <param name="id">Identificador de la familia.</param>
        /// <param name="f3101">Item a completar con el error.</param>
        public static void fillFamiliaLogById(int id, F3101 f3101)
        {
            // Copies the most recent LogError entry for a family, by FechaLog, into f3101's
            // CodError and DescError. If the family has no log rows, or the newest row has a null
            // Codigo, f3101 is left unchanged.
            MyLog.getLog().Debug("DA.fillFamiliaLogById() INI.");
            string sql;

            DbConnection conexion = Base.getConexion();
            DbDataReader dr = null;

            try
            {
                conexion.Open();
                //Obtiene el error
                sql = "SELECT top 1 " +
                    " LogError.Codigo, LogError.Descripcion, LogError.FechaLog " +
                    "FROM LogError WHERE (LogError.IdFamilia = " + id + ") " +
                    "ORDER BY LogError.FechaLog DESC";

                                
                DbCommand commandSelect = Base.getCommand(sql,conexion);

                dr = commandSelect.ExecuteReader();
                    
                if (dr.Read())
                {
                    // Descripcion is copied only together with a non-null Codigo. A null
                    // Descripcion becomes an empty string through DBNull's ToString.
                    if (!(dr["Codigo"] is DBNull))
                    {
                        f3101.CodError = Convert.ToInt32(dr["Codigo"]);
                        f3101.DescError = dr["Descripcion"].ToString();
                    }
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("DA->fillFamiliaLogById() Error:" + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.fillFamiliaLogById() FIN.");
            }
        }

        /// <summary>
        /// Devuelve una operación en base al ID de la familia.
        /// </summary>
        /// <param name="id">Identificador de la familia.</param>
        /// <returns>La operación que pertenece a la familia.</returns>
        public static F3101 getF3101ById(int id)
        {
            // The id is a FamiliasXF3101 Id, not an F3101 Id; the join adds the parent operation's
            // Id and NroOperacion. Returns null if the family or its operation row is missing.
            // Otherwise it returns an item filled with the family's data and its latest logged
            // error.
            MyLog.getLog().Debug("DA.getF3101ById() INI.");
            string sql;

            DbConnection conexion = Base.getConexion();
            DbDataReader dr = null;

            try
            {
                conexion.Open();

                sql = @"SELECT top 1 F3101.Id AS IdF3101, F3101.NroOperacion, FamiliasXF3101.Path,
       FamiliasXF3101.Estado, FamiliasXF3101.EsFinal,
       FamiliasXF3101.Id AS IdFamilias, FamiliasXF3101.Familia,
       FamiliasXF3101.Ticket, FamiliasXF3101.FechaProcesado FROM   F3101 INNER JOIN
       FamiliasXF3101 ON F3101.Id = FamiliasXF3101.IdF3101 WHERE (FamiliasXF3101.Id = " + id + ") ";

                                
                DbCommand comandoSelect = Base.getCommand(sql,conexion);


                dr = comandoSelect.ExecuteReader();

                if (dr.Read())
                {
                    F3101 f3101 = new F3101();

                    // Both Id and IdFamilias receive the family Id, while IdF3101 carries the
                    // operation Id. The list readers below fill their objects the same way.
                    f3101.Id = Convert.ToInt32(dr["IdFamilias"]);
                    f3101.IdF3101 = Convert.ToInt32(dr["IdF3101"]);
                    f3101.NroOperacion = dr["NroOperacion"].ToString();
                    f3101.FullPath = dr["Path"].ToString();
                    f3101.Estado = Convert.ToInt32(dr["Estado"]);
                    f3101.EsFinal = Convert.ToInt32(dr["EsFinal"]);

                    f3101.IdFamilias = Convert.ToInt32(dr["IdFamilias"]);
                    f3101.Familia = dr["Familia"].ToString();
                    
                    f3101.Ticket = dr["Ticket"].ToString();
                    
                    
                    // Runs while this method's connection and reader are still open, so two
                    // connections are in use at once.
                    fillFamiliaLogById(id, f3101);

                    return f3101;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("DA->getF3101ById() Error:" + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.getF3101ById() FIN.");
            }
        }
        
        /// <summary>
        /// Actualiza el estado y la ruta del ticket. 
        /// </summary>
        /// <param name="f">item</param>
        /// <param name="fullPathTicket"></param>
        public static void updateTicket(ItemFamilia f, string fullPathTicket)
        {
            // Sets one family to state 15 and stores the ticket path; a null path is stored as an
            // empty string. The row is matched by both the parent operation Id and the family Id.
            // If they do not match, no row is updated, and that count of zero is only logged, not
            // raised.
            MyLog.getLog().Debug("DA.updateTicket() INI.");
            
            DbConnection conexion = Base.getConexion();
            DbCommand commandUpdateOperacion;

            commandUpdateOperacion = Base.getNewCommand();

            commandUpdateOperacion.Connection = conexion;

            commandUpdateOperacion.CommandType = CommandType.Text;
            commandUpdateOperacion.CommandText =
                @"UPDATE FamiliasXF3101
    SET Estado = 15,    
    Ticket = @ticket" +
    @" WHERE IdF3101 = " + f.parent.IdOperacion +
    @" AND Id = " + f.Id + @"";
            commandUpdateOperacion.Parameters.Add(Base.getParameter("@ticket", fullPathTicket ?? ""));
            MyLog.getLog().Info("updateTicket Estado : " +
                commandUpdateOperacion.CommandText);

            try
            {
                conexion.Open();

                int rowsActualizados = commandUpdateOperacion.ExecuteNonQuery();
                MyLog.getLog().Info("Update Estado ticket ok Cantidad de filas afectadas :" + rowsActualizados);

            }
            catch (Exception e)
            {
                MyLog.getLog().Error("DA->updateTicket() Error: " +
                    e.Message, e);
                throw new Exception(e.Message);
            }
            finally
            {
                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.updateTicket() FIN.");
            }
        }




        /// <summary>
        /// Asks the database server to write a backup of the current database. The batch is T-SQL,
        /// and this method does not consult Configuracion.WorkSqlServer. It writes no log lines of
        /// its own.
        /// </summary>
        public static void bkupSql()
        {
            DbConnection conexion = Base.getConexion();
            DbCommand commandInsertError;

            commandInsertError = Base.getNewCommand();

            commandInsertError.Connection = conexion;

            commandInsertError.CommandType = CommandType.Text;
            // The file name is built on the server from the year, month, day, hour, minute, second
            // and millisecond of GetDate(), concatenated as plain numbers. An underscore, the
            // database name with colons replaced, and .bak follow. The database name is read from
            // the connection before it is opened.
            commandInsertError.CommandText =
                @"declare @DBFileName varchar(255) " +
                "set @DBFileName  = CAST(DATEPART(yyyy, getdate()) AS VARCHAR(4))"+
                   " + CAST(DATEPART(mm, getdate()) AS VARCHAR(2))" +
                   " + CAST(DATEPART(dd, getdate()) AS VARCHAR(2))" +
                   " + CAST(DATEPART(hh, getdate()) AS VARCHAR(2))" +
                   " + CAST(DATEPART(mi, getdate()) AS VARCHAR(2))" +
                   " + CAST(DATEPART(ss, getdate()) AS VARCHAR(2))" +
                   " + CAST(DATEPART(ms , getdate()) AS VARCHAR(3))" +
                   " + + '_' + replace(replace('"+conexion.Database+"',':','_'),'','_') + '.bak' "+
               " BACKUP DATABASE [" + conexion.Database + "] TO DISK = @DBFileName ";

            

                    // Errors are rethrown as a new Exception carrying only the message and, unlike
                    // in the other methods, are not logged here.
                    try
                    {
                        conexion.Open();

                        int rows = commandInsertError.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        throw new Exception(e.Message);
                    }
                    finally
                    {
                        if (conexion.State == System.Data.ConnectionState.Open)
                            conexion.Close();
                    }
        }

        public static void updateOperacionErrorTicket(Operacion operacion)
        {
            // Marks the whole operation with state 8 and overwrites FechaCreacion with the server
            // time of this change. State 8 makes the operation eligible again for the claim in
            // getNewF3101Id.
            MyLog.getLog().Debug("DA.updateOperacionErrorTicket() INI.");

            DbConnection conexion = Base.getConexion();
            DbCommand commandInsertError;

            commandInsertError = Base.getNewCommand();

            commandInsertError.Connection = conexion;

            commandInsertError.CommandType = CommandType.Text;
            commandInsertError.CommandText = 
                @"UPDATE F3101
                    SET [FechaCreacion] = " + myGetDate() +
            @", [Estado] = 8 "+
            @" WHERE Id = " + operacion.IdOperacion;
            MyLog.getLog().Info(" updateOperacionErrorTicket : " +
                commandInsertError.CommandText);


            try
            {
                conexion.Open();
                int rows = commandInsertError.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("Da->updateOperacionErrorTicket() Error:" + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.updateOperacionErrorTicket() FIN.");
            }
        }
        /// <summary>
        /// MarcaComo Error la operacion.
        /// </summary>
        /// <param name="operacion">objeto operacion</param>
        public static void updateOperacionError(Operacion operacion)
        {
            // Marks the whole operation with state 5 and stamps FechaCreacion with the server
            // time. getF3101Pendientes lists operations in 0 or 5, and the claim query accepts 5,
            // so the operation will be picked up again.
            MyLog.getLog().Debug("DA.updateOperacionError() INI.");

            DbConnection conexion = Base.getConexion();
            DbCommand commandInsertError;

            commandInsertError = Base.getNewCommand();

            commandInsertError.Connection = conexion;

            commandInsertError.CommandType = CommandType.Text;
            commandInsertError.CommandText =
                @"UPDATE F3101
                    SET [FechaCreacion] = " + myGetDate() +
            @", [Estado] = 5 " +
            @" WHERE Id = " + operacion.IdOperacion;
            MyLog.getLog().Info(" updateOperacionError : " +
                commandInsertError.CommandText);


            try
            {
                conexion.Open();
                int rows = commandInsertError.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("Da->updateOperacionError() Error:" + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.updateOperacionError() FIN.");
            }
        }
        
        /// <summary>
        /// MarcaComo Advertencia la operacion.
        /// </summary>
        /// <param name="operacion">objeto operacion</param>
        public static void updateOperacionProblema(Operacion operacion)
        {
            // Marks the whole operation with state 7 and stamps FechaCreacion. Neither the claim
            // query nor getF3101Pendientes accepts 7, so the operation leaves the automatic retry
            // cycle.
            MyLog.getLog().Debug("DA.updateOperacionProblema() INI.");

            DbConnection conexion = Base.getConexion();
            DbCommand commandInsertError;

            commandInsertError = Base.getNewCommand();

            commandInsertError.Connection = conexion;

            commandInsertError.CommandType = CommandType.Text;
            commandInsertError.CommandText =
                @"UPDATE F3101
                    SET [FechaCreacion] = " + myGetDate() +
            @", [Estado] = 7 " +
            @" WHERE Id = " + operacion.IdOperacion;
            MyLog.getLog().Info(" updateOperacionError : " +
                commandInsertError.CommandText);


            try
            {
                conexion.Open();
                int rows = commandInsertError.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("Da->updateOperacionError() Error:" + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.updateOperacionProblema() FIN.");
            }
        }

        
        public static void updateProcesadoErrorTicket(ItemFamilia f)
        {
            // Marks one family with state 8 and records FechaProcesado. loadItemFamilia includes
            // 8, so the family is loaded again the next time its operation is processed.
            MyLog.getLog().Debug("DA.updateProcesadoErrorTicket() INI.");

            DbConnection conexion = Base.getConexion();
            DbCommand commandInsertError;

            commandInsertError = Base.getNewCommand();

            commandInsertError.Connection = conexion;

            commandInsertError.CommandType = CommandType.Text;
            commandInsertError.CommandText =
                @"UPDATE FamiliasXF3101 SET Estado = 8,    FechaProcesado = "
            + myGetDate() +
            @" WHERE IdF3101 = " + f.parent.IdOperacion +
            @" AND Id = " + f.Id + @"";
            MyLog.getLog().Info(" updateProcesadoErrorTicket : " +
                commandInsertError.CommandText);

            try
            {
                conexion.Open();
                int rows = commandInsertError.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("Da->updateProcesadoErrorTicket() Error: " +
                    e.Message, e);
                throw new Exception(e.Message);
            }
            finally
            {
                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.updateProcesadoErrorTicket() FIN.");
            }
        }
        /// <summary>
        /// MarcaComo Error la operacion.
        /// </summary>
        /// <param name="f">item de la familia</param>
        public static void updateProcesadoError(ItemFamilia f)
        {
            // Marks one family with state 5 and records FechaProcesado. hasError counts families
            // in this state, and loadItemFamilia loads them again for another attempt.
            MyLog.getLog().Debug("DA.updateProcesadoError() INI.");

            DbConnection conexion = Base.getConexion();
            DbCommand commandInsertError;

            commandInsertError = Base.getNewCommand();

            commandInsertError.Connection = conexion;

            commandInsertError.CommandType = CommandType.Text;
            commandInsertError.CommandText =
                @"UPDATE FamiliasXF3101 SET Estado = 5,    FechaProcesado = "
            + myGetDate() +
            @" WHERE IdF3101 = " + f.parent.IdOperacion +
            @" AND Id = " + f.Id + @"";
            MyLog.getLog().Info(" updateProcesadoError : " +
                commandInsertError.CommandText);


            try
            {
                conexion.Open();
                int rows = commandInsertError.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("Da->updateProcesadoError() Error: " +
                    e.Message, e);
                throw new Exception(e.Message);
            }
            finally
            {
                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.updateProcesadoError() FIN.");
            }
        }
        /// <summary>
        /// MarcaCOmo Error la operacion.
        /// </summary>
        /// <param name="f">item de la familia</param>
        public static void updateProcesadoProblema(ItemFamilia f)
        {
            // Marks one family with state 7 and records FechaProcesado. loadItemFamilia skips 7,
            // so the family is not retried, but getAllsF3101Error still lists it.
            MyLog.getLog().Debug("DA.updateProcesadoProblema() INI.");

            DbConnection conexion = Base.getConexion();
            DbCommand commandInsertError;

            commandInsertError = Base.getNewCommand();

            commandInsertError.Connection = conexion;

            commandInsertError.CommandType = CommandType.Text;
            commandInsertError.CommandText =
                @"UPDATE FamiliasXF3101 SET Estado = 7,    FechaProcesado = "
            + myGetDate() +
            @" WHERE IdF3101 = " + f.parent.IdOperacion +
            @" AND Id = " + f.Id + @"";
            MyLog.getLog().Info(" updateProcesadoError : " +
                commandInsertError.CommandText);


            try
            {
                conexion.Open();
                int rows = commandInsertError.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("Da->updateProcesadoError() Error: " +
                    e.Message, e);
                throw new Exception(e.Message);
            }
            finally
            {
                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.updateProcesadoProblema() FIN.");
            }
        }


        /// <summary>
        /// Me inidica sli el item ya fue procesado. 
        /// </summary>
        /// <param name="f">item</param>
        public static bool isProccess15(F3101 f)
        {
            // Reports whether a family is in state 15, matching both its operation Id (f.IdF3101)
            // and its own Id (f.Id).
            MyLog.getLog().Debug("DA.isProccess15() INI.");
            string sql;
            DbConnection conexion = Base.getConexion();
            DbDataReader dr = null;


            try
            {
                conexion.Open();
                // The inner join with F3101 means a family whose operation row is missing is also
                // reported as not existing.
                sql = @"SELECT FamiliasXF3101.Estado FROM F3101 INNER JOIN
        FamiliasXF3101 ON F3101.Id = FamiliasXF3101.IdF3101 WHERE FamiliasXF3101.IdF3101 = " + f.IdF3101 + @" AND
                    FamiliasXF3101.Id = " + f.Id;

                DbCommand comandoSelect = Base.getCommand(sql,conexion);


                dr = comandoSelect.ExecuteReader();
                if (dr.Read())
                {
                    return Convert.ToInt32(dr["Estado"]) == 15;
                }
                else
                {
                    MyLog.getLog().Error("La familia no existe Id = " +
                        f.Id + " IdF3101 = " + f.IdF3101);
                    // This exception lands in the method's own catch, which logs it a second time
                    // and throws a new Exception with the same message.
                    throw new Exception("La familia no existe Id = " +
                        f.Id + " IdF3101 = " + f.IdF3101);

                }
            }
            catch (Exception e)
            {

                MyLog.getLog().Error("DA->isProccess15() Error: " + 
                    e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.isProccess15() FIN.");
            }

        }

        /// <summary>
        /// Me inidica sli el item ya fue procesado. 
        /// </summary>
        /// <param name="f">item</param>
        public static bool isProccess10(F3101 f)
        {
            // Same lookup as isProccess15, but true only for state 10, the state updateProcesadoOK
            // writes.
            MyLog.getLog().Debug("DA.isProccess10() INI.");
            string sql;
            DbConnection conexion = Base.getConexion();
            DbDataReader dr = null;


            try
            {
                conexion.Open();
                sql = @"SELECT FamiliasXF3101.Estado FROM F3101 INNER JOIN
        FamiliasXF3101 ON F3101.Id = FamiliasXF3101.IdF3101 WHERE FamiliasXF3101.IdF3101 = " + f.IdF3101 + @" AND
                    FamiliasXF3101.Id = " + f.Id;

                DbCommand comandoSelect = Base.getCommand(sql,conexion);


                dr = comandoSelect.ExecuteReader();
                if (dr.Read())
                {
                    return (Convert.ToInt32(dr["Estado"]) == 10);
                }
                else
                {
                    MyLog.getLog().Error("La familia no existe Id = " +
                        f.Id + " IdF3101 = " + f.IdF3101);
                    throw new Exception("La familia no existe Id = " +
                        f.Id + " IdF3101 = " + f.IdF3101);

                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("DA->isProccess10() Error: " + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.isProccess10() FIN.");
            }

        }
        /// <summary>
        /// Me inidica sli el item ya fue procesado. 
        /// </summary>
        /// <param name="itemFamilia">item</param>
        public static bool isProccess(ItemFamilia itemFamilia)
        {
            // Reports whether a family has already reached state 10 or 15, taking its ids from an
            // ItemFamilia and its parent operation. Any other state, including the error states 5,
            // 7 and 8, gives false; a missing row throws.
            MyLog.getLog().Debug("DA.isProccess() INI.");
            string sql;
            DbConnection conexion = Base.getConexion();
            DbDataReader dr = null;
            

            try
            {
                conexion.Open();
                sql = @"SELECT FamiliasXF3101.Estado FROM F3101 INNER JOIN
        FamiliasXF3101 ON F3101.Id = FamiliasXF3101.IdF3101 WHERE (F3101.Id = " + itemFamilia.parent.IdOperacion + @" ) AND
                    (FamiliasXF3101.Id = " + itemFamilia.Id + ")";

                DbCommand comandoSelect = Base.getCommand(sql,conexion);


                dr = comandoSelect.ExecuteReader();
                if (dr.Read())
                {
                    // Estado is converted once per comparison. A NULL Estado makes Convert.ToInt32
                    // throw InvalidCastException, which the catch below rewraps.
                    if ((Convert.ToInt32(dr["Estado"]) == 10 ) ||
                        (Convert.ToInt32(dr["Estado"]) == 15))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    MyLog.getLog().Error("La familia no existe Id = " +
                        itemFamilia.Id + " IdF3101 = " + itemFamilia.parent.IdOperacion);
                    throw new Exception("La familia no existe Id = " +
                        itemFamilia.Id + " IdF3101 = " + itemFamilia.parent.IdOperacion);
                    
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("DA->isProccess() Error:" + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.isProccess() FIN.");
            }
            
        }

        /// <summary>
        /// Marca Toda la operacion con Estado 15.
        /// </summary>
        public static void updateOperacionOkById(string IdOperacion)
        {
            
            // Checks whether every family of the operation is in state 15 and, if so, marks the
            // operation itself as 15 through UpdateOperacionTo. The string id is parsed by
            // Convert.ToInt32 outside the try, so a non-numeric value throws FormatException to
            // the caller without being logged here.
            MyLog.getLog().Debug("DA.updateOperacionOk() INI.");
            DbConnection conexion = Base.getConexion();
            DbCommand commandUpdateOperacion;

            commandUpdateOperacion = Base.getNewCommand();

            commandUpdateOperacion.Connection = conexion;

            commandUpdateOperacion.CommandType = CommandType.Text;

            // SUM minus COUNT times 15 is zero when the states add up to 15 per family. Example:
            // three families at 15 give 45 - 45 = 0, and the update runs. States 15, 15 and 10
            // give 40 - 45 = -5, and nothing happens.
            commandUpdateOperacion.CommandText =
                @"SELECT SUM(FamiliasXF3101.Estado) - COUNT(FamiliasXF3101.Estado) * 15 AS IsAllProcesado FROM F3101 INNER JOIN
        FamiliasXF3101 ON F3101.Id = FamiliasXF3101.IdF3101 WHERE (F3101.Id = " +
        Convert.ToInt32(IdOperacion) + ")";

            DbDataReader dr = null;

            try
            {
                conexion.Open();

                dr = commandUpdateOperacion.ExecuteReader();
                if (dr.Read())
                {
                    // An operation with no family rows still returns one aggregate row, but SUM is
                    // NULL and so is the difference. The DBNull test then skips both the
                    // conversion and the update.
                    if (!(dr["IsAllProcesado"] is DBNull) &&
                        Convert.ToInt32(dr["IsAllProcesado"]) == 0)
                    {

                        // UpdateOperacionTo opens its own connection while this reader is still
                        // open.
                        UpdateOperacionTo(Convert.ToInt32(IdOperacion));
                    }
                }
                else
                {

                }
             }
            catch (Exception e)
            {
                MyLog.getLog().Error("Da->updateProcesadoOK() Error: " +
                    e.Message);
                throw new Exception(e.Message);
            }
            finally
            {

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.updateOperacionOk() FIN.");
            }
        }
        /// <summary>
        /// Marca Toda la operacion con Estado 15.
        /// </summary>
        public static void updateOperacionOk(Operacion operacion)
        {
            // Same completion check as updateOperacionOkById, but the id comes from an Operacion
            // instead of a parsed string.
            MyLog.getLog().Debug("DA.updateOperacionOk() INI.");
            DbConnection conexion = Base.getConexion();
            DbCommand commandUpdateOperacion;

            commandUpdateOperacion = Base.getNewCommand();

            commandUpdateOperacion.Connection = conexion;

            commandUpdateOperacion.CommandType = CommandType.Text;
            
            commandUpdateOperacion.CommandText =
                @"SELECT SUM(FamiliasXF3101.Estado) - COUNT(FamiliasXF3101.Estado) * 15 AS IsAllProcesado FROM F3101 INNER JOIN
        FamiliasXF3101 ON F3101.Id = FamiliasXF3101.IdF3101 WHERE (F3101.Id = " +
        operacion.IdOperacion + ")";

            DbDataReader dr = null;

            try
            {
                conexion.Open();

                dr = commandUpdateOperacion.ExecuteReader();
                if (dr.Read())
                {
                    if (!(dr["IsAllProcesado"] is DBNull) &&
                        Convert.ToInt32(dr["IsAllProcesado"]) == 0)
                    {

                        UpdateOperacionTo(operacion.IdOperacion);
                    }
                }
                else
                {

                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("Da->updateProcesadoOK() Error: " +
                    e.Message);
                throw new Exception(e.Message);
            }
            finally
            {

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.updateOperacionOk() FIN.");
            }
        }

        /// <summary>
        /// Marca Toda la operacion con Estado 15.
        /// </summary>
        private static void UpdateOperacionTo(int idOperacion)
        {
            // Sets the operation to state 15 and overwrites FechaCreacion with the server time;
            // the affected row count is not checked. It is called only from the two
            // updateOperacionOk methods, after they find every family at 15.
            MyLog.getLog().Debug("DA.UpdateOperacionTo() INI.");
            DbConnection conexion = Base.getConexion();
            DbCommand commandUpdateOperacion;

            commandUpdateOperacion = Base.getNewCommand();

            commandUpdateOperacion.Connection = conexion;

            commandUpdateOperacion.CommandType = CommandType.Text;
            commandUpdateOperacion.CommandText =
                @"UPDATE F3101 SET  Estado = 15, FechaCreacion = "
            + myGetDate() +
            @"  WHERE Id = " + idOperacion + @" ";

            try
            {
                conexion.Open();

                int rowActualizados = commandUpdateOperacion.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("Da->UpdateOperacionTo: " +
                    e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.UpdateOperacionTo() FIN.");
            }
        }
        /// <summary>
        /// Marca la familia con Estado 10.
        /// </summary>
        public static void updateProcesadoOK(ItemFamilia f)
        {
            // Marks one family with state 10 and records FechaProcesado. isProccess treats 10 like
            // 15 as already processed, and loadItemFamilia no longer loads the family.
            MyLog.getLog().Debug("DA.updateProcesadoOK() INI.");
           DbConnection conexion = Base.getConexion();
            DbCommand commandUpdateOK;

            commandUpdateOK = Base.getNewCommand();

            commandUpdateOK.Connection = conexion;

            commandUpdateOK.CommandType = CommandType.Text;
            commandUpdateOK.CommandText =
                @"UPDATE FamiliasXF3101 SET Estado = 10 ,    FechaProcesado =  "+
            myGetDate() +
            @"  WHERE IdF3101 = " + f.parent.IdOperacion +
            @" AND    Id = " + f.Id + @"";
            MyLog.getLog().Info(" updateProcesadoOK : " +
                commandUpdateOK.CommandText);
            
            try
            {
                conexion.Open();

                int rowActualizados = commandUpdateOK.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("Da->updateProcesadoOK() Error: " +
                    e.Message);
                throw new Exception(e.Message);
            }
            finally
            {
                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.updateProcesadoOK() INI.");
            }
        }
        
       
        /// <summary>
        /// Inserta un error por cada item de la operacion.
        /// </summary>
        /// <param name="codigo">codigo de error para la tabla LogError</param>
        /// <param name="descripcion">Descripcion de error que se mostrarà en la interfaz valor por defecto = "" </param>
        /// <param name="operacion">operacion con los item dentro. </param>
        /// <see>Insert</see>
        public static void InsertError(int codigo, string descripcion, Operacion operacion)
        {
            // Writes one LogError row per family returned by operacion.getFamilia(). Each row uses
            // its own connection and there is no transaction, so a failure midway leaves the rows
            // already written. An operation with no families writes nothing.
            List<ItemFamilia> listItem = operacion.getFamilia();
            foreach (ItemFamilia item in listItem)
            {
                // Every family gets the same code and description; item.Id is the FamiliasXF3101
                // Id the LogError row is linked to.
                InsertError(codigo, descripcion, item.Id);
            }
        }

        /// <summary>
        /// Inserta en la tabla LogError un nuevo registro con los siguientes parametros
        /// </summary>
        /// <param name="codigo">Codigo de error</param>
        /// <param name="descripcion">Descripciòn de error por defecto ""</param>
        /// <param name="IdFamilia">Id de la familia</param>
        /// <see>Insert</see>
        public static void InsertError(int codigo, string descripcion, int IdFamilia)
        {
            // Adds one LogError row for a family, timestamped by the server; fillFamiliaLogById
            // later shows the newest of these rows. Code, description and family id are bound as
            // parameters rather than written into the text.
            MyLog.getLog().Debug("DA.InsertError() INI");
            
            DbConnection conexion = Base.getConexion();
            DbCommand commandInsertError = Base.getNewCommand();

            commandInsertError.Connection = conexion;

            commandInsertError.CommandType = CommandType.Text;
            // Code and description are also logged on their own lines at Info level, before the
            // statement text.
            MyLog.getLog().Info(codigo);
            MyLog.getLog().Info(descripcion);
            commandInsertError.CommandText =
            @"INSERT INTO LogError
            (Codigo,
            Descripcion,
            IdFamilia,
            FechaLog )
            VALUES
            (@codigo,
            @descripcion,
            @idfamilia,
            " + myGetDate() + ")";
            
            MyLog.getLog().Info("DA->InsertError(): "+
                commandInsertError.CommandText);
            
            try
            {
                conexion.Open();
                // Parameters are added after Open; they only need to be in place before
                // ExecuteNonQuery. Their order matches the placeholders in the text, for providers
                // that bind by position.
                commandInsertError.Parameters.Add(Base.getParameter("@codigo", codigo));
                commandInsertError.Parameters.Add(Base.getParameter("@descripcion", descripcion));
                commandInsertError.Parameters.Add(Base.getParameter("@idfamilia", IdFamilia));
                
                int rows  = commandInsertError.ExecuteNonQuery();
  
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("DA->InsertError() Error: " + e.Message);
                throw new Exception(e.Message);
            }
            finally
            {
                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.InsertError() FIN");
            }
        }

        /// <summary>
        /// Indica si hay algun error.-
        /// </summary>
        /// <returns>Falso si no hay error.</returns>
        public static bool hasError()
        {
            // Returns true if any family row of any operation is in state 5. Families in the other
            // failure states, 7 and 8, are not counted.
            DbConnection conexionError;
            string sql;
            int cantError = 0;
            DbDataReader dr = null;
            conexionError = Base.getConexion();
            MyLog.getLog().Debug("DA.hasError INI.");

            try
            {
                conexionError.Open();
                sql = @"SELECT COUNT(Id) AS Cantidad FROM FamiliasXF3101 WHERE (Estado = 5)";

                DbCommand comandoSelect = Base.getCommand(sql,conexionError);


                dr = comandoSelect.ExecuteReader();

                cantError = 0;
                // COUNT without GROUP BY returns one row even on an empty table, holding 0.
                // cantError therefore ends as the count, or stays 0 if no row came back.
                if (dr.Read())
                {
                   cantError = Convert.ToInt32(dr["Cantidad"]);
                }
                if (cantError == 0)
                    return false;
                else
                    return true;
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("Da->hasError() Error:" + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexionError.State == System.Data.ConnectionState.Open)
                    conexionError.Close();
                MyLog.getLog().Debug("DA.hasError FIN.");
            }
        }

        /// <summary>
        /// Busca las familias que pertenecen a la operacion ya procesadas.
        /// Si la familia pertenece a la operacion se la agrega a la operacion.
        /// </summary>
        /// <param name="oper">operacion a buscar</param>
        public static void loadItemFamiliaFinalizadas(Operacion oper)
        {
            // Appends every family of the operation to oper, whatever its state. Each item's
            // parent is set to oper, so the per-family update methods can read the operation Id
            // from it. Items already in oper are not cleared first, so a second call adds the same
            // families again.
            MyLog.getLog().Debug("DA.loadItemFamilia() INI.");
            string sql;

            DbConnection conexion = Base.getConexion();
            DbDataReader dr = null;

            try
            {
                conexion.Open();
                sql = @"SELECT Id, IdF3101, Familia, Path, Estado,
                        FechaProcesado, EsFinal, Ticket
                        FROM FamiliasXF3101
                        WHERE (IdF3101 = " + oper.IdOperacion +
                        ") ORDER BY FamiliasXF3101.Id, FamiliasXF3101.EsFinal ";
                
                DbCommand commandSelect = Base.getCommand(sql,conexion);

                dr = commandSelect.ExecuteReader();
                    
                while (dr.Read())
                {
                        ItemFamilia item = new ItemFamilia();
                        item.Id = Convert.ToInt32(dr["Id"]);
                        item.FullPath = dr["Path"].ToString();
                        item.Estado = Convert.ToInt32(dr["Estado"]);
                        item.EsFinal = Convert.ToInt32(dr["EsFinal"]);
                        item.Familia = dr["Familia"].ToString();
                        item.parent = oper;
                    // oper.add puts the item into the operation's family list, in the query's
                    // order by family Id.
                    oper.add(item);
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("Da->loadItemFamilia() Error: " + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
               MyLog.getLog().Debug("DA.loadItemFamilia() FIN.");
            }

        }
        /// <summary>
        /// Busca las familias que pertenecen a la operacion.
        /// Si la familia pertenece a la operacion se la agrega a la operacion.
        /// </summary>
        /// <param name="oper">operacion a buscar</param>
        public static void loadItemFamilia(Operacion oper)
        {
            // Same as loadItemFamiliaFinalizadas, but limited to families in states 0, 2, 5 and 8,
            // the ones still to process. Families in 7, 10 or 15 are left out.
            MyLog.getLog().Debug("DA.loadItemFamilia() INI.");
            string sql;

            DbConnection conexion = Base.getConexion();
            DbDataReader dr = null;

            try
            {
                conexion.Open();
                sql = @"SELECT Id, IdF3101, Familia, Path, Estado,
                        FechaProcesado, EsFinal, Ticket
                        FROM FamiliasXF3101
                        WHERE (IdF3101 = " + oper.IdOperacion +
                        @") AND
                        (Estado in (0,2,5,8))"+
                        "ORDER BY FamiliasXF3101.Id, FamiliasXF3101.EsFinal ";
                
                DbCommand commandSelect = Base.getCommand(sql,conexion);

                dr = commandSelect.ExecuteReader();
                    
                while (dr.Read())
                {
                        ItemFamilia item = new ItemFamilia();
                        item.Id = Convert.ToInt32(dr["Id"]);
                        item.FullPath = dr["Path"].ToString();
                        item.Estado = Convert.ToInt32(dr["Estado"]);
                        item.EsFinal = Convert.ToInt32(dr["EsFinal"]);
                        item.Familia = dr["Familia"].ToString();
                        item.parent = oper;
                    oper.add(item);
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("Da->loadItemFamilia() Error: " + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
               MyLog.getLog().Debug("DA.loadItemFamilia() FIN.");
            }

        }

        /// <summary>
        /// Resetea el ultimo Id obtenido para volver a buscar
        /// en la base de datos.
        /// </summary>
        public static void resetF3101ProximoPendiente()
        {
            // Setting LastId to 0 makes the next claim consider every positive Id again, including
            // rows skipped earlier in the pass.
            LastId = 0;
        }

        public static List<Operacion> getPendientesARatificar()
        {

            // Returns every operation in states 15, 19, 20 or 21, ordered by Id, each with all its
            // families loaded by loadItemFamiliaFinalizadas. Loading families opens a further
            // connection per operation while this reader stays open. An empty result gives an
            // empty list, not null.
            MyLog.getLog().Debug("DA.getPendientesARatificar() INI");
            string sql;


            DbConnection conexion = Base.getConexion();
            Operacion oper;
            List <Operacion> listOperacion = new List<Operacion>();
            DbDataReader dr = null;

            try
            {
                conexion.Open();
                                
                // F3101.* makes the column set depend on the table. The reads below expect at
                // least Id, NroOperacion, Raiz, Estado and ErrorRatificacion.
                sql = "SELECT F3101.* FROM F3101  WHERE (F3101.Estado in (15, 19, 20, 21)) " +
                    "ORDER BY F3101.Id , F3101.FechaCreacion";
                
                DbCommand commandSelect = Base.getCommand(sql,conexion);

                dr = commandSelect.ExecuteReader();

                MyLog.getLog().Debug(sql);

                while (dr.Read())
                {

                    oper = new Operacion();
                    oper.IdOperacion = Convert.ToInt32(dr["Id"]);
                    oper.NroOperacion = dr["NroOperacion"].ToString();
                    oper.Raiz = dr["Raiz"].ToString();
                    oper.Estado = Convert.ToInt32(dr["Estado"]);
                    // ErrorRatificacion is read only by this method; a NULL value becomes an empty
                    // string.
                    oper.ErrorRatificacion = dr["ErrorRatificacion"].ToString();
                    
                    loadItemFamiliaFinalizadas(oper);
                  
                        listOperacion.Add(oper);
                    
               }

                return listOperacion;

                

            }
            catch (Exception e)
            {
                MyLog.getLog().Error("Da->getPendientesARatificar() Error: " + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("Da->getPendientesARatificar() Fin");
            }
        }
        /// <summary>
        /// Obtiene las operaicones con algun estado pendiente.
        /// </summary>
        /// <returns>Proximo ID</returns>
        public static Operacion getF3101ProximoPendiente()
        {
            // Claims the next operation through getNewF3101Id and returns it with its unfinished
            // families, or null when nothing was claimed. The connection opened here is used only
            // for the read after the claim, which manages its own connections.
            MyLog.getLog().Debug("DA.getF3101ProximoPendiente() INI");
            string sql;


            DbConnection conexion = Base.getConexion();
            
            int nroF3101Proximo;
            Operacion oper;
            
            DbDataReader dr = null;
           
            try
            {
                conexion.Open();
                // The claim must run first, because the query below filters on the claimed Id.
                nroF3101Proximo = getNewF3101Id();

                // When the claim returns -1, the query asks for Id = -1, finds nothing, and null
                // is returned. The INNER JOIN also yields no row for an operation without
                // families, so such an operation is claimed but null is returned for it.
                sql = "SELECT F3101.Id, F3101.NroOperacion, F3101.FechaCreacion, F3101.Raiz, F3101.Estado, F3101.Listado,"+
                "        SUM(FamiliasXF3101.SizeFile) AS SizeOperacion FROM F3101 INNER JOIN"+
                "         FamiliasXF3101 ON F3101.Id = FamiliasXF3101.IdF3101 WHERE (F3101.id = "+nroF3101Proximo+") GROUP BY F3101.Id, F3101.NroOperacion, F3101.FechaCreacion, F3101.Raiz,"+
                "        F3101.Estado, F3101.Listado ORDER BY F3101.FechaCreacion, SUM(FamiliasXF3101.SizeFile) ";
                             
                
                DbCommand commandSelect = Base.getCommand(sql,conexion);

                dr = commandSelect.ExecuteReader();

                MyLog.getLog().Debug(sql);
                if (dr.Read())
                {
                    oper = new Operacion();
                    oper.IdOperacion = Convert.ToInt32(dr["Id"]);
                    oper.NroOperacion = dr["NroOperacion"].ToString();
                    oper.Raiz = dr["Raiz"].ToString();
                    oper.Estado = Convert.ToInt32(dr["Estado"]);
                    // loadItemFamilia attaches only families in 0, 2, 5 or 8, so families finished
                    // in an earlier run are not processed again.
                    loadItemFamilia(oper);
                    return oper;
                }
                else
                {
                    return null;
                }

            }
            catch (Exception e)
            {
                MyLog.getLog().Error("Da->getF3101ProximoPendiente() Error: " + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
               MyLog.getLog().Debug("Da->getF3101ProximoPendiente() Fin");
            }
        }
        
        /// <summary>
        /// Obtiene la operacion y sus respectivos item con estado pendiente 0.
        /// </summary>
        /// <returns>List con los elemento</returns>
        public static List<Operacion> getF3101Pendientes()
        {
            // Lists every operation in state 0 or 5 together with its unfinished families. The SQL
            // order by Id is replaced by listOperacion.Sort(), which uses Operacion's own
            // comparison.
            MyLog.getLog().Debug("DA.getF3101Pendientes() INI.");
            string sql;


            DbConnection conexion = Base.getConexion();
            List<Operacion> listOperacion = new List<Operacion>();
            
            DbDataReader dr = null;
            Operacion oper;

            try
            {
                conexion.Open();
                sql = "SELECT Id, NroOperacion, FechaCreacion, Raiz, Estado "+ 
                "FROM F3101 WHERE (F3101.Estado in (0,5)) ORDER BY F3101.Id ";
                

                DbCommand commandSelect = Base.getCommand(sql,conexion);
              
                dr = commandSelect.ExecuteReader();

                if (listOperacion.Count > 0)
                {
                    MyLog.getLog().Error(
                        "La coleccion listOperacion posee elemento no deberia");
                    listOperacion.Clear();
                }

                while (dr.Read())
                {
                    oper = new Operacion();
                    oper.IdOperacion = Convert.ToInt32(dr["Id"]);
                    oper.NroOperacion = dr["NroOperacion"].ToString();
                    oper.Raiz = dr["Raiz"].ToString();
                    oper.Estado = Convert.ToInt32(dr["Estado"]);

                    // Each operation's families are loaded through a separate connection while
                    // this reader is open.
                    loadItemFamilia(oper);

                    listOperacion.Add(oper);
                }
                listOperacion.Sort();
                return listOperacion;

            }
            catch (Exception e)
            {
                MyLog.getLog().Error("Da->getF3101Pendientes() Error: " + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.getF3101Pendientes() FIN.");
            }
        }
        /// <summary>
        /// Obtiene toda la lista de operaciones con sus respectivas familias
        /// que se encuentren con Error
        /// </summary>
        /// <returns>List con las operaciones.</returns>
        public static List<F3101> getAllsF3101Error()
        {
            // Returns one F3101 object per family row, not per operation, for families in states
            // 2, 5, 7, 8 or 10, highest family Id first. Operation fields repeat on every row of
            // the same operation.
            MyLog.getLog().Debug("DA.getAllsF3101Error() INI.");
            string sql;


            DbConnection conexion = Base.getConexion();
            List<F3101> listF3101 = new List<F3101>();
            
            DbDataReader dr = null;
            try
            {
                conexion.Open();

                sql = @"SELECT F3101.Id AS IdF3101, F3101.NroOperacion, FamiliasXF3101.Id as FamiliasXF3101Id  , FamiliasXF3101.Path,
       FamiliasXF3101.Estado, FamiliasXF3101.EsFinal,
       FamiliasXF3101.Id AS IdFamilias, FamiliasXF3101.Familia FROM F3101 INNER JOIN
       FamiliasXF3101 ON F3101.Id = FamiliasXF3101.IdF3101 WHERE  "+
       "(FamiliasXF3101.Estado in (2, 5, 7, 8, 10 ))"+
       "ORDER BY FamiliasXF3101.Id DESC";
                
                DbCommand commandSelect = Base.getCommand(sql,conexion);

                dr = commandSelect.ExecuteReader();

                while (dr.Read())
                {
                    F3101 f3101 = new F3101();
                    // FamiliasXF3101Id and IdFamilias are the same column under two aliases, so Id
                    // and IdFamilias hold equal values in every object built here.
                    f3101.Id = Convert.ToInt32(dr["FamiliasXF3101Id"]);
                    f3101.IdF3101 = Convert.ToInt32(dr["IdF3101"]);
                    f3101.NroOperacion = dr["NroOperacion"].ToString();
                    f3101.FullPath = dr["Path"].ToString();
                    f3101.Estado = Convert.ToInt32(dr["Estado"]);
                    f3101.EsFinal = Convert.ToInt32(dr["EsFinal"]);

                    f3101.IdFamilias = Convert.ToInt32(dr["IdFamilias"]);
                    f3101.Familia = dr["Familia"].ToString();

                    listF3101.Add(f3101);
                }

                return listF3101;

            }
            catch (Exception e)
            {
                MyLog.getLog().Error("DA->getAllsF3101Error() Error:" + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
               MyLog.getLog().Debug("DA.getAllsF3101Error() FIN.");
            }
        }
        
        /// <summary>
        /// Obtiene toda la lista de operaciones con sus respectivas familias
        /// que se encuentren Pendientes
        /// </summary>
        /// <returns>List con las operaciones.</returns>
        public static List<F3101> getAllsF3101Pendientes()
        {
            // Lists families still at state 0 whose operation is not in state 2, the claimed
            // state. Each family becomes one F3101 object, highest family Id first.
            MyLog.getLog().Debug("DA.getAllsF3101Pendientes() INI.");
            string sql;


            DbConnection conexion = Base.getConexion();
            List<F3101> listF3101 = new List<F3101>();
            
            DbDataReader dr = null;
            try
            {
                conexion.Open();

                sql = @"SELECT F3101.Id AS IdF3101, F3101.NroOperacion, FamiliasXF3101.Id as FamiliasXF3101Id  , FamiliasXF3101.Path,
       FamiliasXF3101.Estado, FamiliasXF3101.EsFinal,
       FamiliasXF3101.Id AS IdFamilias, FamiliasXF3101.Familia FROM F3101 INNER JOIN
       FamiliasXF3101 ON F3101.Id = FamiliasXF3101.IdF3101 WHERE  " +
       "(F3101.Estado <> 2) and (FamiliasXF3101.Estado = 0) " +
       "ORDER BY FamiliasXF3101.Id DESC";
                
                DbCommand commandSelect = Base.getCommand(sql,conexion);

                dr = commandSelect.ExecuteReader();

                while (dr.Read())
                {
                    F3101 f3101 = new F3101();
                    f3101.Id = Convert.ToInt32(dr["FamiliasXF3101Id"]);
                    f3101.IdF3101 = Convert.ToInt32(dr["IdF3101"]);
                    f3101.NroOperacion = dr["NroOperacion"].ToString();
                    f3101.FullPath = dr["Path"].ToString();
                    f3101.Estado = Convert.ToInt32(dr["Estado"]);
                    f3101.EsFinal = Convert.ToInt32(dr["EsFinal"]);

                    f3101.IdFamilias = Convert.ToInt32(dr["IdFamilias"]);
                    f3101.Familia = dr["Familia"].ToString();

                    listF3101.Add(f3101);
                }

                return listF3101;

            }
            catch (Exception e)
            {
                MyLog.getLog().Error("DA->getAllsPendientes() Error:" + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
               MyLog.getLog().Debug("DA.getAllsF3101Pendientes() FIN.");
            }
        }
        /// <summary>
        /// Obtiene toda la lista de operaciones con sus respectivas familias
        /// que sean activas.
        /// </summary>
        /// <returns>List con las operaciones.</returns>
        public static List<F3101> getActivasF3101()
        {
            // An empty NroOperacion skips all filtering, so the flags passed here have no effect.
            return getActivasF3101("", false, false, false,false);
        }
        /// <summary>
        /// Obtiene toda la lista de operaciones con sus respectivas familias
        /// que sean activas.
        /// </summary>
        /// <returns>List con las operaciones.</returns>
        public static List<F3101> getActivasF3101(
            string NroOperacion, bool exacta, bool empieze, 
            bool termine, bool contenga)
        {
            // Lists families of operations in an active state, optionally filtered by operation
            // number. With a non-empty number, exacta takes precedence, contenga comes next, and
            // otherwise termine puts a % in front and empieze one at the end. Example for 123:
            // exacta gives = 123; contenga gives %123%; termine alone gives %123; empieze alone
            // gives 123%; both give %123%; none gives LIKE 123.
            MyLog.getLog().Debug("DA.getActivasF3101() INI.");
            string sql;


            DbConnection conexion = Base.getConexion();
            List<F3101> listF3101 = new List<F3101>();
            
            DbDataReader dr = null;
            try
            {
                String listaStringEstados;
                // The state list is a constant written into the SQL text, and it filters the
                // parent F3101 row. Family rows come back in any state.
                listaStringEstados = "0, 2, 5, 7, 8, 10, 15, 19, 20, 21, 25, 26";
                string parametroOperacion = null;
                conexion.Open();

                sql = @"SELECT F3101.Id AS IdF3101, F3101.Raiz, F3101.NroOperacion, F3101.TipoDocumentacion, F3101.NroTicketEntregaAdicional,
       FamiliasXF3101.Id as FamiliasXF3101Id  , FamiliasXF3101.Path,
       FamiliasXF3101.Estado, FamiliasXF3101.EsFinal,
       FamiliasXF3101.Id AS IdFamilias, FamiliasXF3101.Familia FROM F3101 INNER JOIN
       FamiliasXF3101 ON F3101.Id = FamiliasXF3101.IdF3101 ";

                // Only the empty string disables the filter. A null NroOperacion takes the else
                // branch, where exacta binds an empty string and contenga builds %%.
                if (NroOperacion == "")
                {
                    sql += "WHERE (F3101.Estado in (" + listaStringEstados + ")) ";
                }
                else
                {
                    if (exacta==true)
                    {
                        sql += "WHERE (F3101.Estado in (" + listaStringEstados + ")) " +
                            "AND (F3101.NroOperacion = @nroOperacion) ";
                        parametroOperacion = NroOperacion ?? "";
                    }
                    else
                    {
                        string operacionBuscar = "";
	                    if(contenga==true)
	                    {
		                    operacionBuscar = operacionBuscar + "%" +
                                NroOperacion + "%";   
	                    }
	                    else
	                    {
		                    if (termine ==true)
		                    {
			                    operacionBuscar += "%";
		                    }
		                    operacionBuscar += NroOperacion;

		                    if (empieze==true)
		                    {
			                    operacionBuscar += "%";
                            }

                        }
                    // Every non-exact search uses LIKE, so a % or _ typed into NroOperacion also
                    // acts as a wildcard.
                    sql += "WHERE (F3101.Estado in (" + listaStringEstados + ")) " +
                            "AND (F3101.NroOperacion like @nroOperacion) ";
                    parametroOperacion = operacionBuscar;


                    }

                }
                
                sql+= "Order by FamiliasXF3101.Id desc";
                
                 DbCommand commandSelect = Base.getCommand(sql,conexion);
                // The parameter is added only when a filter put a placeholder in the text.
                if (parametroOperacion != null)
                    commandSelect.Parameters.Add(Base.getParameter("@nroOperacion", parametroOperacion));

                dr = commandSelect.ExecuteReader();

                while (dr.Read())
                {
                    F3101 f3101 = new F3101();
                    f3101.Id = Convert.ToInt32(dr["FamiliasXF3101Id"]);
                    f3101.IdF3101 = Convert.ToInt32(dr["IdF3101"]);
                    f3101.NroOperacion = dr["NroOperacion"].ToString();
                    // TipoDocumentacion 000 is shown as a complete file. Any other value,
                    // including NULL (read as an empty string), is shown as additional
                    // documentation.
                    if (dr["TipoDocumentacion"].ToString() == "000")
                    {
                        f3101.TipoDocumentacion = "Leg. Completo";
                    }
                    else
                    {
                        f3101.TipoDocumentacion = "Doc. Adicional";
                    }
                    
                    // A NULL or empty ticket number is shown as --.
                    if (dr["NroTicketEntregaAdicional"].ToString().Length > 0)
                    {
                        f3101.NroTicketEntregaAdicional =
                        dr["NroTicketEntregaAdicional"].ToString();
                    }
                    else
                    {
                        f3101.NroTicketEntregaAdicional = "--";
                    }
                    f3101.Raiz = dr["Raiz"].ToString();
                    f3101.FullPath = dr["Path"].ToString();
                    f3101.Estado = Convert.ToInt32(dr["Estado"]);
                    f3101.EsFinal = Convert.ToInt32(dr["EsFinal"]);

                    f3101.IdFamilias = Convert.ToInt32(dr["IdFamilias"]);
                    f3101.Familia = dr["Familia"].ToString();

                    listF3101.Add(f3101);
                }

                return listF3101;

            }
            catch (Exception e)
            {
                MyLog.getLog().Error("DA->getActivasF3101() Error: " + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
               MyLog.getLog().Debug("DA.getActivasF3101() FIN.");
            }
        }

        public static List<F3101> getInconsistenciasF3101()
        {
            // Lists families of operations still marked 2, the claimed state, whose own state is
            // one of 0, 2, 5, 6, 7, 10 or 15. Each family becomes one F3101 object, highest family
            // Id first.
            MyLog.getLog().Debug("DA.getInconsistenciasF3101() INI.");
            string sql;


            DbConnection conexion = Base.getConexion();
            List<F3101> listF3101 = new List<F3101>();
            
            DbDataReader dr = null;
            try
            {
                conexion.Open();

                sql = @"SELECT F3101.Id AS IdF3101, F3101.NroOperacion, F3101.TipoDocumentacion, F3101.NroTicketEntregaAdicional,
       FamiliasXF3101.Id as FamiliasXF3101Id  , FamiliasXF3101.Path,
       FamiliasXF3101.Estado, FamiliasXF3101.EsFinal,
       FamiliasXF3101.Id AS IdFamilias, FamiliasXF3101.Familia FROM F3101 INNER JOIN
       FamiliasXF3101 ON F3101.Id = FamiliasXF3101.IdF3101 WHERE (F3101.Estado in (2)) AND FamiliasXF3101.Estado in (0,2,5,6,7,10,15)" +
       "Order by FamiliasXF3101.Id desc";
                
                 DbCommand commandSelect = Base.getCommand(sql,conexion);

                dr = commandSelect.ExecuteReader();

                while (dr.Read())
                {
                    F3101 f3101 = new F3101();
                    f3101.Id = Convert.ToInt32(dr["FamiliasXF3101Id"]);
                    f3101.IdF3101 = Convert.ToInt32(dr["IdF3101"]);
                    f3101.NroOperacion = dr["NroOperacion"].ToString();
                    f3101.FullPath = dr["Path"].ToString();
                    f3101.Estado = Convert.ToInt32(dr["Estado"]);
                    f3101.EsFinal = Convert.ToInt32(dr["EsFinal"]);

                    f3101.IdFamilias = Convert.ToInt32(dr["IdFamilias"]);
                    f3101.Familia = dr["Familia"].ToString();

                    listF3101.Add(f3101);
                }

                return listF3101;

            }
            catch (Exception e)
            {
                MyLog.getLog().Error("DA->getInconsistenciasF3101() Error: " + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
               MyLog.getLog().Debug("DA.getInconsistenciasF3101() FIN.");
            }
        }

        public static List<F3101> getRatificadas()
        {
        // Lists every family in state 25, whatever the state of its operation, as one F3101 object
        // per family, highest family Id first.
        MyLog.getLog().Debug("DA.getRatificadas() INI.");
            string sql;


            DbConnection conexion = Base.getConexion();
            List<F3101> listF3101 = new List<F3101>();
            
            DbDataReader dr = null;
            try
            {
                conexion.Open();

                sql = @"SELECT F3101.Id AS IdF3101, F3101.NroOperacion, F3101.TipoDocumentacion, F3101.NroTicketEntregaAdicional,
       FamiliasXF3101.Id as FamiliasXF3101Id  , FamiliasXF3101.Path,
       FamiliasXF3101.Estado, FamiliasXF3101.EsFinal,
       FamiliasXF3101.Id AS IdFamilias, FamiliasXF3101.Familia FROM F3101 INNER JOIN
       FamiliasXF3101 ON F3101.Id = FamiliasXF3101.IdF3101 WHERE FamiliasXF3101.Estado in (25) Order by FamiliasXF3101.Id desc";
                
                 DbCommand commandSelect = Base.getCommand(sql,conexion);

                dr = commandSelect.ExecuteReader();

                while (dr.Read())
                {
                    F3101 f3101 = new F3101();
                    f3101.Id = Convert.ToInt32(dr["FamiliasXF3101Id"]);
                    f3101.IdF3101 = Convert.ToInt32(dr["IdF3101"]);
                    f3101.NroOperacion = dr["NroOperacion"].ToString();
                    f3101.FullPath = dr["Path"].ToString();
                    f3101.Estado = Convert.ToInt32(dr["Estado"]);
                    f3101.EsFinal = Convert.ToInt32(dr["EsFinal"]);

                    f3101.IdFamilias = Convert.ToInt32(dr["IdFamilias"]);
                    f3101.Familia = dr["Familia"].ToString();

                    listF3101.Add(f3101);
                }

                return listF3101;

            }
            catch (Exception e)
            {
                MyLog.getLog().Error("DA->getRatificadas() Error: " + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
               MyLog.getLog().Debug("DA.getRatificadas() FIN.");
            }
        }
        public static List<F3101> getNoRatificadas()
        {
            // Same as getRatificadas, for families in state 26.
            MyLog.getLog().Debug("DA.getNoRatificadas() INI.");
            string sql;


            DbConnection conexion = Base.getConexion();
            List<F3101> listF3101 = new List<F3101>();

            DbDataReader dr = null;
            try
            {
                conexion.Open();

                sql = @"SELECT F3101.Id AS IdF3101, F3101.NroOperacion, F3101.TipoDocumentacion, F3101.NroTicketEntregaAdicional,
       FamiliasXF3101.Id as FamiliasXF3101Id  , FamiliasXF3101.Path,
       FamiliasXF3101.Estado, FamiliasXF3101.EsFinal,
       FamiliasXF3101.Id AS IdFamilias, FamiliasXF3101.Familia FROM F3101 INNER JOIN
       FamiliasXF3101 ON F3101.Id = FamiliasXF3101.IdF3101 WHERE FamiliasXF3101.Estado in (26) Order by FamiliasXF3101.Id desc";

                DbCommand commandSelect = Base.getCommand(sql, conexion);

                dr = commandSelect.ExecuteReader();

                while (dr.Read())
                {
                    F3101 f3101 = new F3101();
                    f3101.Id = Convert.ToInt32(dr["FamiliasXF3101Id"]);
                    f3101.IdF3101 = Convert.ToInt32(dr["IdF3101"]);
                    f3101.NroOperacion = dr["NroOperacion"].ToString();
                    f3101.FullPath = dr["Path"].ToString();
                    f3101.Estado = Convert.ToInt32(dr["Estado"]);
                    f3101.EsFinal = Convert.ToInt32(dr["EsFinal"]);

                    f3101.IdFamilias = Convert.ToInt32(dr["IdFamilias"]);
                    f3101.Familia = dr["Familia"].ToString();

                    listF3101.Add(f3101);
                }

                return listF3101;

            }
            catch (Exception e)
            {
                MyLog.getLog().Error("DA->getNoRatificadas() Error: " + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.getNoRatificadas() FIN.");
            }
        }
        public static List<F3101> getPendientesRatificacionByLegajo(string NroLegajo)
        {
            // Lists all families of the operations whose NroOperacion equals the given value
            // exactly, with no state filter. A null value is bound as an empty string.
            MyLog.getLog().Debug("DA.getPendientesRatificacion() INI.");
            string sql;


            DbConnection conexion = Base.getConexion();
            List<F3101> listF3101 = new List<F3101>();
            
            DbDataReader dr = null;
            try
            {
                conexion.Open();

                sql = @"SELECT F3101.Id AS IdF3101, F3101.NroOperacion, F3101.TipoDocumentacion, F3101.NroTicketEntregaAdicional,
       FamiliasXF3101.Id as FamiliasXF3101Id  , FamiliasXF3101.Path,
       FamiliasXF3101.Estado, FamiliasXF3101.EsFinal,
       FamiliasXF3101.Id AS IdFamilias, FamiliasXF3101.Familia FROM F3101 INNER JOIN
       FamiliasXF3101 ON F3101.Id = FamiliasXF3101.IdF3101 WHERE F3101.NroOperacion = @nroLegajo Order by FamiliasXF3101.Id desc";
                
                 DbCommand commandSelect = Base.getCommand(sql,conexion);
                commandSelect.Parameters.Add(Base.getParameter("@nroLegajo", NroLegajo ?? ""));

                dr = commandSelect.ExecuteReader();

                while (dr.Read())
                {
                    F3101 f3101 = new F3101();
                    f3101.Id = Convert.ToInt32(dr["FamiliasXF3101Id"]);
                    f3101.IdF3101 = Convert.ToInt32(dr["IdF3101"]);
                    f3101.NroOperacion = dr["NroOperacion"].ToString();
                    f3101.FullPath = dr["Path"].ToString();
                    f3101.Estado = Convert.ToInt32(dr["Estado"]);
                    f3101.EsFinal = Convert.ToInt32(dr["EsFinal"]);

                    f3101.IdFamilias = Convert.ToInt32(dr["IdFamilias"]);
                    f3101.Familia = dr["Familia"].ToString();

                    listF3101.Add(f3101);
                }

                return listF3101;

            }
            catch (Exception e)
            {
                MyLog.getLog().Error("DA->getPendientesRatificacion() Error: " + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
               MyLog.getLog().Debug("DA.getPendientesRatificacion() FIN.");
            }
        }
        public static List<F3101> getPendientesRatificacion()
        {
            // Lists families in state 15 or 20 whose operation is in 15, 20 or 21, highest family
            // Id first.
            MyLog.getLog().Debug("DA.getPendientesRatificacion() INI.");
            string sql;


            DbConnection conexion = Base.getConexion();
            List<F3101> listF3101 = new List<F3101>();

            DbDataReader dr = null;
            try
            {
                conexion.Open();

                sql = @"SELECT F3101.Id AS IdF3101, F3101.NroOperacion, F3101.TipoDocumentacion, F3101.NroTicketEntregaAdicional,
       FamiliasXF3101.Id as FamiliasXF3101Id  , FamiliasXF3101.Path,
       FamiliasXF3101.Estado, FamiliasXF3101.EsFinal,
       FamiliasXF3101.Id AS IdFamilias, FamiliasXF3101.Familia FROM F3101 INNER JOIN
       FamiliasXF3101 ON F3101.Id = FamiliasXF3101.IdF3101 WHERE (F3101.Estado in (15,20, 21) ) AND FamiliasXF3101.Estado in (15,20) Order by FamiliasXF3101.Id desc";

                DbCommand commandSelect = Base.getCommand(sql, conexion);

                dr = commandSelect.ExecuteReader();

                while (dr.Read())
                {
                    F3101 f3101 = new F3101();
                    f3101.Id = Convert.ToInt32(dr["FamiliasXF3101Id"]);
                    f3101.IdF3101 = Convert.ToInt32(dr["IdF3101"]);
                    f3101.NroOperacion = dr["NroOperacion"].ToString();
                    f3101.FullPath = dr["Path"].ToString();
                    f3101.Estado = Convert.ToInt32(dr["Estado"]);
                    f3101.EsFinal = Convert.ToInt32(dr["EsFinal"]);

                    f3101.IdFamilias = Convert.ToInt32(dr["IdFamilias"]);
                    f3101.Familia = dr["Familia"].ToString();

                    listF3101.Add(f3101);
                }

                return listF3101;

            }
            catch (Exception e)
            {
                MyLog.getLog().Error("DA->getPendientesRatificacion() Error: " + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                MyLog.getLog().Debug("DA.getPendientesRatificacion() FIN.");
            }
        }


        public static List<F3101> getAllsF3101()
        {
            // Lists every family of every operation with no filter, as one F3101 object per
            // family, highest family Id first.
            MyLog.getLog().Debug("DA.getAllsF3101() INI.");
            string sql;


            DbConnection conexion = Base.getConexion();
            List<F3101> listF3101 = new List<F3101>();
            
            DbDataReader dr = null;
            try
            {
                conexion.Open();

                sql = @"SELECT F3101.Id AS IdF3101, F3101.NroOperacion, F3101.TipoDocumentacion, F3101.NroTicketEntregaAdicional,
       FamiliasXF3101.Id as FamiliasXF3101Id  , FamiliasXF3101.Path,
       FamiliasXF3101.Estado, FamiliasXF3101.EsFinal,
       FamiliasXF3101.Id AS IdFamilias, FamiliasXF3101.Familia FROM F3101 INNER JOIN
       FamiliasXF3101 ON F3101.Id = FamiliasXF3101.IdF3101 Order by FamiliasXF3101.Id desc";
                
                 DbCommand commandSelect = Base.getCommand(sql,conexion);

                dr = commandSelect.ExecuteReader();

                while (dr.Read())
                {
                    F3101 f3101 = new F3101();
                    f3101.Id = Convert.ToInt32(dr["FamiliasXF3101Id"]);
                    f3101.IdF3101 = Convert.ToInt32(dr["IdF3101"]);
                    f3101.NroOperacion = dr["NroOperacion"].ToString();
                    f3101.FullPath = dr["Path"].ToString();
                    f3101.Estado = Convert.ToInt32(dr["Estado"]);
                    f3101.EsFinal = Convert.ToInt32(dr["EsFinal"]);

                    f3101.IdFamilias = Convert.ToInt32(dr["IdFamilias"]);
                    f3101.Familia = dr["Familia"].ToString();

                    listF3101.Add(f3101);
                }

                return listF3101;

            }
            catch (Exception e)
            {
                MyLog.getLog().Error("DA->getAllsF3101() Error: " + e.ToString());
                throw new Exception(e.Message);
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
               MyLog.getLog().Debug("DA.getAllsF3101() FIN.");
            }
        }
        
        /// <summary>
        /// Devuelve True si la conexion es satisfactoria
        /// </summary>
        /// <returns>True o False</returns>
        public static bool checkConnection()
        {
            // Returns true when a connection opens and a one-row query on F3101 runs. The rows are
            // never read, so an empty table still counts as success. A DbException is logged and
            // gives false; any other exception propagates to the caller.
            string sql;
            MyLog.getLog().Debug("DA->checkConnection() INI.");
            
            DbConnection conexion=Base.getConexion();
            DbDataReader dr = null;
            try
            {
                conexion.Open();

                // TOP 1 keeps the probe to at most one row, and the syntax is accepted by both SQL
                // Server and Access.
                sql = "SELECT Top 1 Id FROM F3101 ";
                MyLog.getLog().Debug(sql);

                DbCommand commandSelect = Base.getCommand(sql,conexion);

                dr = commandSelect.ExecuteReader();
                // The reader is closed and set to null right away, so the finally block does not
                // close it again.
                dr.Close();
                dr = null;
                return true;
            }
            catch (DbException e)
            {
                MyLog.getLog().Error("DA->checkConnetion() Error:" + e.ToString());
                return false;
            }
            finally
            {
                if (dr != null)
                    dr.Close();

                if (conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
                // Unlike the other methods, this one also disposes the connection, after Close.
                conexion.Dispose();
                MyLog.getLog().Debug("DA->checkConnetion() Fin");
            }
        }
    }
}
