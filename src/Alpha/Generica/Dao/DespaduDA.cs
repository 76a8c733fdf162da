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
    /// Reads and writes the Despadu table of the AlphaGenerica database. Reads log an error and
    /// return null; writes log the error and pass it on to the screen that asked.
    /// </summary>
    public static class DespaduDA
    {
        private const string SELECT = "SELECT Id, Cuit, Nombre FROM Despadu";

        private static Despadu read(SqlDataReader reader)
        {
            Despadu value = new Despadu();
            value.Id = HelperDataReader.getDecimal(reader, "Id");
            value.Cuit = HelperDataReader.getString(reader, "Cuit");
            value.Nombre = HelperDataReader.getString(reader, "Nombre");
            return value;
        }

        private static List<Despadu> select(string method, string sql, params SqlParameter[] parameters)
        {
            try
            {
                List<Despadu> list = new List<Despadu>();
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
                MyLog.getLog().Error("DespaduDA->" + method + ": " + ex.Message);
                return null;
            }
        }

        private static object execute(string method, string sql, Despadu value, params SqlParameter[] parameters)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    if (value != null)
                    {
                        command.Parameters.AddWithValue("@Cuit", HelperDataReader.toParameter(value.Cuit));
                        command.Parameters.AddWithValue("@Nombre", HelperDataReader.toParameter(value.Nombre));
                    }
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    return command.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("DespaduDA->" + method + ": " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Every row, in Nombre order. The list that asks passes itself; it does not narrow the rows.
        /// </summary>
        public static List<Despadu> SelectBy(ICRUD form)
        {
            return select("SelectBy", SELECT + " ORDER BY Nombre");
        }

        public static List<Despadu> SelectAll()
        {
            return select("SelectAll", SELECT + " ORDER BY Nombre");
        }

        /// <summary>
        /// The row with that Id, or null when there is none.
        /// </summary>
        public static Despadu DespaduSelectById(decimal id)
        {
            List<Despadu> list = select("DespaduSelectById", SELECT + " WHERE Id = @id", new SqlParameter("@id", id));
            return list != null && list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Adds the row (its Id is given by the database, whatever the object holds), sets the
        /// new Id on the object and returns it.
        /// </summary>
        public static int DespaduInsert(Despadu value)
        {
            object id = execute("DespaduInsert", "INSERT INTO Despadu (Cuit, Nombre) VALUES (@Cuit, @Nombre); SELECT SCOPE_IDENTITY()", value);
            value.Id = Convert.ToDecimal(id);
            return Convert.ToInt32(id);
        }

        public static void DespaduUpDate(Despadu value)
        {
            execute("DespaduUpDate", "UPDATE Despadu SET Cuit = @Cuit, Nombre = @Nombre WHERE Id = @id", value, new SqlParameter("@id", value.Id));
        }

        public static void DespaduDeleteById(decimal id)
        {
            execute("DespaduDeleteById", "DELETE FROM Despadu WHERE Id = @id", null, new SqlParameter("@id", id));
        }

        /// <summary>
        /// The broker with that tax number, or null when there is none.
        /// </summary>
        public static Despadu SelectByCuit(string cuit)
        {
            List<Despadu> list = select("SelectByCuit", SELECT + " WHERE Cuit = @cuit", new SqlParameter("@cuit", HelperDataReader.toParameter(cuit)));
            return list != null && list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// The broker with exactly that name, or null when there is none.
        /// </summary>
        public static Despadu SelectByNombre(string nombre)
        {
            List<Despadu> list = select("SelectByNombre", SELECT + " WHERE Nombre = @nombre", new SqlParameter("@nombre", HelperDataReader.toParameter(nombre)));
            return list != null && list.Count > 0 ? list[0] : null;
        }
    }
}
