/*
 * Records the official number and date of a dispatch on a tracking record in SQL Server.
 * DispararSimupSetOficializacionV2 starts from a folder and a dispatch. It loads the dispatch
 * header, requires the folder to exist for its destination, requires the dispatch not to be
 * recorded yet, and picks a free tracking id before it writes anything.
 * DispararSimupSetOficializacionV3 skips those checks and writes the values it is given. Both
 * paths write through UpdateDespacho, and every database helper reports failure as -1 instead of
 * throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Alpha.Generica.Dao;
using Alpha.Util;
using Alpha.Util.Log;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using SeguimientoProcesoRet;

namespace Alpha.BO.Seguimiento.SetOficializacion
{
    public class SimupOficializacion
    {
        /// <summary>
        /// The type decides the target table. "O" updates SeguimientoEstadoDjai through UpdateSira.
        /// Any other value, null included, updates SeguimientoEstado4 through UpdateDefinitiva. The
        /// method returns 0 on success and -1 on failure.
        /// </summary>
        private static int UpdateDespacho(string despacho, DateTime? fechaOficializacion, int idSeguimiento, string TipoImpoExpo)
        {
            try
            {
                // String equality is ordinal and case-sensitive, so "o" takes the UpdateDefinitiva
                // branch.
                if (TipoImpoExpo == "O")
                {
                    return UpdateSira(despacho, fechaOficializacion, idSeguimiento);
                }
                else
                {
                    return UpdateDefinitiva(despacho, fechaOficializacion, idSeguimiento);
                }

            }
            catch (Exception e)
            {
                MyLog.getLog().Error(e.ToString());
                return -1;
            }
        }

        /// <summary>
        /// The caller must have resolved the dispatch, date, tracking id and type already, because
        /// nothing is looked up here. If so is null, reading its members throws, and the catch
        /// turns that into false.
        /// </summary>
        public static bool  DispararSimupSetOficializacionV3(SimupOficializacones so)
        {
            MyLog.getLog().Debug("Inicio DispararSimupSetOficializacionV3");

            try
            {
                // UpdateDespacho returns only 0 or -1, so this test means the update succeeded.
                if (UpdateDespacho(so.NumeroDespacho, so.FechaOficializacion, so.IdSeguimiento, so.TipoImpoExpo) >= 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error DispararSimupSetOficializacionV2");
                MyLog.getLog().Error("Error:" + ex.Message);
                return false;
            }
            finally
            {
                MyLog.getLog().Debug("FIN DispararSimupSetOficializacionV2");
            }
        }

        /// <summary>
        /// Writes only when all three checks pass: at least one folder exists for the destination,
        /// the dispatch has zero existing rows, and a free tracking id greater than 0 exists. If
        /// any check fails, the method returns false without writing.
        /// </summary>
        public static bool DispararSimupSetOficializacionV2(String carpeta, string despacho)
        {
            MyLog.getLog().Debug("Inicio DispararSimupSetOficializacionV2");
            try
            {
                // If GetCaratula returns null, reading car.Destinacion throws, and the catch
                // returns false.
                Caratula car = CaratulaDA.GetCaratula(despacho);
                // The header's Destinacion is used as the subregime in every query below. A result
                // of -1 from an error fails the > 0 test the same way a missing folder does, so
                // both are logged as a missing folder.
                int cantidadCarpetas = CantidadCarpetas(carpeta, car.Destinacion);
                if (cantidadCarpetas > 0)
                {
                    int cantidadDespachos = CantidadDespacho(despacho, car.Destinacion);
                    // Only exactly 0 lets the method continue. For example, a dispatch already
                    // recorded once gives 1, and an error gives -1, and both end in false.
                    if (cantidadDespachos == 0)
                    {
                        // A result of 0 means no unregistered row exists and -1 means the query
                        // failed, and both skip the write. Destinacion is also passed to
                        // UpdateDespacho as the type, so a destination of "O" is written to the
                        // DJAI table.
                        int idSeguimiento = GetIdSeguimientoLibre(carpeta, car.Destinacion);
                        if (idSeguimiento > 0)
                        {
                            // The update result decides the outcome, so false is returned if the
                            // write failed.
                            return UpdateDespacho(despacho, car.FechaOficializacion, idSeguimiento, car.Destinacion) >= 0;
                        }
                    }

                }
                else
                {
                    MyLog.getLog().Debug("No existe la carpeta. ");
                }

                // This line is reached whenever any of the checks above fails.
                return false;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error DispararSimupSetOficializacionV2");
                MyLog.getLog().Error("Error:" + ex.Message);
                return false;
            }
            finally
            {
                MyLog.getLog().Debug("FIN DispararSimupSetOficializacionV2");
            }
        }

        /// <summary>
        /// Stores the dispatch as NumeroOficializacion on the SeguimientoEstado4 row whose Id
        /// matches. It also sets EstadoOficializacion to 1 and stamps FechaModificacion with the
        /// server time.
        /// </summary>
        public static int UpdateDefinitiva(string despacho, DateTime? fechaOficializacion, int idSeguimiento)
        {
            try
            {

                using (SqlConnection connection = Configuracion.Connection)
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();

                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        command.CommandText = @"UPDATE [SeguimientoEstado4]
		                                        SET
			                                       
			                                        [NumeroOficializacion] = @NumeroOficializacion,
			                                        [FechaOficializacion] = @FechaOficializacion,
			                                        [EstadoOficializacion] = 1,
			                                        [FechaModificacion] = getDate()
			
		                                        WHERE
			                                        [Id] = @IdSeguimiento ";

                        command.CommandTimeout = 90;
                        command.Parameters.AddWithValue("@NumeroOficializacion", despacho);
                        // A null date is passed as DBNull, so the column is stored as NULL.
                        command.Parameters.AddWithValue("@FechaOficializacion", (object)fechaOficializacion ?? DBNull.Value);
                        command.Parameters.AddWithValue("@IdSeguimiento", idSeguimiento);

                        // The affected-row count is ignored, so an id that matches no row still
                        // returns 0.
                        command.ExecuteNonQuery();

                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Stores the dispatch in the DJAI column of the matching SeguimientoEstadoDjai row and
        /// resets EstadoDjai to 0. The date and the modification stamp are handled as in
        /// UpdateDefinitiva.
        /// </summary>
        public static int UpdateSira(string despacho, DateTime? fechaOficializacion, int idSeguimiento)
        {
            try
            {

                using (SqlConnection connection = Configuracion.Connection)
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();

                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        command.CommandText = @"    UPDATE [SeguimientoEstadoDjai]
				                                    SET
					                                    [DJAI] = @NumeroOficializacion,
					                                    [FechaOficializacion] = @FechaOficializacion,
					                                    [FechaModificacion] = getDate(),
					                                    [EstadoDjai] = 0
				                                    WHERE
					                                    [ID] = @IdSeguimiento 
        
                                                ";
                        command.CommandTimeout = 90;
                        command.Parameters.AddWithValue("@NumeroOficializacion", despacho);
                        command.Parameters.AddWithValue("@FechaOficializacion", (object)fechaOficializacion ?? DBNull.Value);
                        command.Parameters.AddWithValue("@IdSeguimiento", idSeguimiento);

                        // Here too the row count is ignored, so 0 means only that no exception was
                        // thrown.
                        command.ExecuteNonQuery();

                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Reads the accion for a subregime. The result is the first row's value, 0 when no row
        /// exists or the value is NULL, and -1 on error. A stored accion of 0 therefore looks the
        /// same as a missing subregime.
        /// </summary>
        public static int GetSubRegimenAccion(string subregimen)
        {
            SqlDataReader reader = null;
            try
            {
                using (SqlConnection connection = Configuracion.Connection)
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();

                        command.Connection = connection;
                        command.CommandType = System.Data.CommandType.Text;
                        command.CommandText = "Select accion from SubRegimenAccion where IdSubRegimen = @IdSubRegimen";
                        command.CommandTimeout = 90;
                        command.Parameters.AddWithValue("@IdSubRegimen", subregimen);

                        reader = command.ExecuteReader();
                        // Only the first row is read, even if several rows share the same
                        // IdSubRegimen.
                        if (reader.Read())
                        {
                            if (!Convert.IsDBNull(reader["accion"]))
                            {
                                return (Convert.ToInt32(reader["accion"]));
                            }
                        }
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Returns the id of an unregistered SeguimientoOperaciones row for the folder and
        /// subregime, or 0 when none exists, or -1 on error. DispararSimupSetOficializacionV2 then
        /// writes to that id.
        /// </summary>
        public static int GetIdSeguimientoLibre(String carpeta, string subRegimen)
        {
            SqlDataReader reader = null;
            try
            {
                using (SqlConnection connection = Configuracion.Connection)
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();

                        command.Connection = connection;
                        command.CommandType = System.Data.CommandType.Text;
                        // TOP 1 has no ORDER BY, so when several rows match, the query does not
                        // fix which one is returned. Only rows whose Oficializado is 'no' are
                        // candidates.
                        command.CommandText = @"SELECT TOP 1 id AS IdSeguimiento 
                                                FROM SeguimientoOperaciones 
                                                WHERE  Carpeta = @Carpeta and IdSubRegimen = @IdSubRegimen AND Oficializado = 'no' ";
                        command.CommandTimeout = 90;
                        command.Parameters.AddWithValue("@Carpeta", carpeta);
                        command.Parameters.AddWithValue("@IdSubRegimen", subRegimen);
                        reader = command.ExecuteReader();
                        if (reader.Read())
                        {
                            if (!Convert.IsDBNull(reader["IdSeguimiento"]))
                            {
                                return (Convert.ToInt32(reader["IdSeguimiento"]));
                            }
                        }
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Counts the SeguimientoOperaciones rows that already carry this dispatch for the
        /// subregime. It returns -1 on error, and DispararSimupSetOficializacionV2 proceeds only on
        /// 0.
        /// </summary>
        public static int CantidadDespacho(String despacho, string subregimen)
        {
            SqlDataReader reader = null;
            try
            {
                using (SqlConnection connection = Configuracion.Connection)
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();

                        command.Connection = connection;
                        command.CommandType = System.Data.CommandType.Text;
                        // COUNT(*) always returns one non-NULL row, so the fallback return 0 below
                        // applies only if the read itself yields nothing.
                        command.CommandText = @"SELECT COUNT(*) AS CANTIDAD 
                                                FROM SeguimientoOperaciones 
                                                WHERE Despacho = @despacho and subregimen = @subregimen";
                        command.CommandTimeout = 90;
                        command.Parameters.AddWithValue("@despacho", despacho);
                        command.Parameters.AddWithValue("@subregimen", subregimen);
                        command.ExecuteNonQuery();
                        reader = command.ExecuteReader();
                        if (reader.Read())
                        {
                            if (!Convert.IsDBNull(reader["CANTIDAD"]))
                            {
                                return (Convert.ToInt32(reader["CANTIDAD"]));
                            }
                        }
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Counts the SeguimientoEstado1 rows for the folder and subregime, and returns -1 on
        /// error. DispararSimupSetOficializacionV2 treats any result above 0 as proof that the
        /// folder exists.
        /// </summary>
        public static int CantidadCarpetas(string carpeta, string subRegimen)
        {
            SqlDataReader reader = null;
            try
            {
                using (SqlConnection connection = Configuracion.Connection)
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();

                        command.Connection = connection;
                        command.CommandType = System.Data.CommandType.Text;
                        command.CommandText = @"SELECT   count(*) as CantidadCarpetas 
                                                    FROM SeguimientoEstado1 
                                                WHERE Carpeta = @Carpeta AND IdSubRegimen = @subregimen";
                        command.CommandTimeout = 90;
                        command.Parameters.AddWithValue("@Carpeta", carpeta);
                        command.Parameters.AddWithValue("@SubRegimen", subRegimen);
                        command.ExecuteNonQuery();
                        reader = command.ExecuteReader();
                        if (reader.Read())
                        {
                            if (!Convert.IsDBNull(reader["CantidadCarpetas"]))
                            {
                                return (Convert.ToInt32(reader["CantidadCarpetas"]));
                            }
                        }
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                return -1;
            }
        }
    }
}
