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
    /// Reads and writes the Transporte table of the AlphaGenerica database. Reads log an error and
    /// return null; writes log the error and pass it on to the screen that asked.
    /// </summary>
    public static class TransporteDA
    {
        private const string SELECT = "SELECT Id, Cuit, Nombre FROM Transporte";

        private static Transporte read(SqlDataReader reader)
        {
            Transporte value = new Transporte();
            value.Id = HelperDataReader.getDecimal(reader, "Id");
            value.Cuit = HelperDataReader.getString(reader, "Cuit");
            value.Nombre = HelperDataReader.getString(reader, "Nombre");
            return value;
        }

        private static List<Transporte> select(string method, string sql, params SqlParameter[] parameters)
        {
            try
            {
                List<Transporte> list = new List<Transporte>();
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
                MyLog.getLog().Error("TransporteDA->" + method + ": " + ex.Message);
                return null;
            }
        }

        private static object execute(string method, string sql, Transporte value, params SqlParameter[] parameters)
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
                MyLog.getLog().Error("TransporteDA->" + method + ": " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Every row, in Nombre order. The list that asks passes itself; it does not narrow the rows.
        /// </summary>
        public static List<Transporte> SelectBy(ICRUD form)
        {
            return select("SelectBy", SELECT + " ORDER BY Nombre");
        }

        /// <summary>
        /// The row with that Id, or null when there is none.
        /// </summary>
        public static Transporte TransporteSelectById(decimal id)
        {
            List<Transporte> list = select("TransporteSelectById", SELECT + " WHERE Id = @id", new SqlParameter("@id", id));
            return list != null && list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Adds the row (its Id is given by the database, whatever the object holds), sets the
        /// new Id on the object and returns it.
        /// </summary>
        public static int TransporteInsert(Transporte value)
        {
            object id = execute("TransporteInsert", "INSERT INTO Transporte (Cuit, Nombre) VALUES (@Cuit, @Nombre); SELECT SCOPE_IDENTITY()", value);
            value.Id = Convert.ToDecimal(id);
            return Convert.ToInt32(id);
        }

        public static void TransporteUpDate(Transporte value)
        {
            execute("TransporteUpDate", "UPDATE Transporte SET Cuit = @Cuit, Nombre = @Nombre WHERE Id = @id", value, new SqlParameter("@id", value.Id));
        }

        public static void TransporteDeleteById(decimal id)
        {
            execute("TransporteDeleteById", "DELETE FROM Transporte WHERE Id = @id", null, new SqlParameter("@id", id));
        }

    }
}
