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
    /// Reads and writes the Operativos table of the AlphaGenerica database. Reads log an error and
    /// return null; writes log the error and pass it on to the screen that asked.
    /// </summary>
    public static class OperativosDA
    {
        private const string SELECT = "SELECT Id, Nombre FROM Operativos";

        private static Operativos read(SqlDataReader reader)
        {
            Operativos value = new Operativos();
            value.Id = HelperDataReader.getDecimal(reader, "Id");
            value.Nombre = HelperDataReader.getString(reader, "Nombre");
            return value;
        }

        private static List<Operativos> select(string method, string sql, params SqlParameter[] parameters)
        {
            try
            {
                List<Operativos> list = new List<Operativos>();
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
                MyLog.getLog().Error("OperativosDA->" + method + ": " + ex.Message);
                return null;
            }
        }

        private static object execute(string method, string sql, Operativos value, params SqlParameter[] parameters)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    if (value != null)
                    {
                        command.Parameters.AddWithValue("@Nombre", HelperDataReader.toParameter(value.Nombre));
                    }
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    return command.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("OperativosDA->" + method + ": " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Every row, in Nombre order. The list that asks passes itself; it does not narrow the rows.
        /// </summary>
        public static List<Operativos> SelectBy(ICRUD form)
        {
            return select("SelectBy", SELECT + " ORDER BY Nombre");
        }

        /// <summary>
        /// The row with that Id, or null when there is none.
        /// </summary>
        public static Operativos OperativosSelectById(decimal id)
        {
            List<Operativos> list = select("OperativosSelectById", SELECT + " WHERE Id = @id", new SqlParameter("@id", id));
            return list != null && list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Adds the row (its Id is given by the database, whatever the object holds), sets the
        /// new Id on the object and returns it.
        /// </summary>
        public static int OperativosInsert(Operativos value)
        {
            object id = execute("OperativosInsert", "INSERT INTO Operativos (Nombre) VALUES (@Nombre); SELECT SCOPE_IDENTITY()", value);
            value.Id = Convert.ToDecimal(id);
            return Convert.ToInt32(id);
        }

        public static void OperativosUpDate(Operativos value)
        {
            execute("OperativosUpDate", "UPDATE Operativos SET Nombre = @Nombre WHERE Id = @id", value, new SqlParameter("@id", value.Id));
        }

        public static void OperativosDeleteById(decimal id)
        {
            execute("OperativosDeleteById", "DELETE FROM Operativos WHERE Id = @id", null, new SqlParameter("@id", id));
        }

    }
}
