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
    /// Reads and writes the Vendedor table of the AlphaGenerica database. Reads log an error and
    /// return null; writes log the error and pass it on to the screen that asked.
    /// </summary>
    public static class VendedorDA
    {
        private const string SELECT = "SELECT Id, Codigo, Nombre, Domicilio, Nivel FROM Vendedor";

        private static Vendedor read(SqlDataReader reader)
        {
            Vendedor value = new Vendedor();
            value.Id = HelperDataReader.getDecimal(reader, "Id");
            value.Codigo = HelperDataReader.getString(reader, "Codigo");
            value.Nombre = HelperDataReader.getString(reader, "Nombre");
            value.Domicilio = HelperDataReader.getString(reader, "Domicilio");
            value.Nivel = HelperDataReader.getString(reader, "Nivel");
            return value;
        }

        private static List<Vendedor> select(string method, string sql, params SqlParameter[] parameters)
        {
            try
            {
                List<Vendedor> list = new List<Vendedor>();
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
                MyLog.getLog().Error("VendedorDA->" + method + ": " + ex.Message);
                return null;
            }
        }

        private static object execute(string method, string sql, Vendedor value, params SqlParameter[] parameters)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    if (value != null)
                    {
                        command.Parameters.AddWithValue("@Codigo", HelperDataReader.toParameter(value.Codigo));
                        command.Parameters.AddWithValue("@Nombre", HelperDataReader.toParameter(value.Nombre));
                        command.Parameters.AddWithValue("@Domicilio", HelperDataReader.toParameter(value.Domicilio));
                        command.Parameters.AddWithValue("@Nivel", HelperDataReader.toParameter(value.Nivel));
                    }
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    return command.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("VendedorDA->" + method + ": " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Every row, in Nombre order. The list that asks passes itself; it does not narrow the rows.
        /// </summary>
        public static List<Vendedor> SelectBy(ICRUD form)
        {
            return select("SelectBy", SELECT + " ORDER BY Nombre");
        }

        /// <summary>
        /// The row with that Id, or null when there is none.
        /// </summary>
        public static Vendedor VendedorSelectById(decimal id)
        {
            List<Vendedor> list = select("VendedorSelectById", SELECT + " WHERE Id = @id", new SqlParameter("@id", id));
            return list != null && list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Adds the row (its Id is given by the database, whatever the object holds), sets the
        /// new Id on the object and returns it.
        /// </summary>
        public static int VendedorInsert(Vendedor value)
        {
            object id = execute("VendedorInsert", "INSERT INTO Vendedor (Codigo, Nombre, Domicilio, Nivel) VALUES (@Codigo, @Nombre, @Domicilio, @Nivel); SELECT SCOPE_IDENTITY()", value);
            value.Id = Convert.ToDecimal(id);
            return Convert.ToInt32(id);
        }

        public static void VendedorUpDate(Vendedor value)
        {
            execute("VendedorUpDate", "UPDATE Vendedor SET Codigo = @Codigo, Nombre = @Nombre, Domicilio = @Domicilio, Nivel = @Nivel WHERE Id = @id", value, new SqlParameter("@id", value.Id));
        }

        public static void VendedorDeleteById(decimal id)
        {
            execute("VendedorDeleteById", "DELETE FROM Vendedor WHERE Id = @id", null, new SqlParameter("@id", id));
        }

        /// <summary>
        /// The seller or buyer with exactly that name, or null when there is none.
        /// </summary>
        public static Vendedor SelectByNombre(string nombre)
        {
            List<Vendedor> list = select("SelectByNombre", SELECT + " WHERE Nombre = @nombre", new SqlParameter("@nombre", HelperDataReader.toParameter(nombre)));
            return list != null && list.Count > 0 ? list[0] : null;
        }
    }
}
