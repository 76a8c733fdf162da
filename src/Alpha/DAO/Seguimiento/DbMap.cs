using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Alpha.Util.Log;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Plain ADO.NET over Configuracion.Connection for the DA classes: runs a parameterised
    /// statement (values given as name, value pairs) and copies each row into an entity, column to
    /// the public property or field of the same name. Errors are logged; reads then give null and
    /// writes -1, as the DA classes promise their callers.
    /// </summary>
    public static class DbMap
    {
        public static SqlCommand Command(SqlConnection connection, string sql, object[] parameters)
        {
            SqlCommand command = new SqlCommand(sql, connection);
            for (int i = 0; i + 1 < parameters.Length; i += 2)
                command.Parameters.AddWithValue((string)parameters[i], DbValue.Param(parameters[i + 1]));
            return command;
        }

        public static List<T> Select<T>(string sql, params object[] parameters) where T : new()
        {
            return SelectIn<T>(Configuracion.ConnectionString, sql, parameters);
        }

        /// <summary>
        /// Select on another database (e.g. Configuracion.ConnectionStringGenerica).
        /// </summary>
        public static List<T> SelectIn<T>(string connectionString, string sql, params object[] parameters) where T : new()
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                    using (SqlCommand command = Command(connection, sql, parameters))
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        List<T> list = new List<T>();
                        while (reader.Read())
                            list.Add(Read<T>(reader));
                        return list;
                    }
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("[" + typeof(T).Name + " DA]:" + sql + "\n" + e.Message);
                return null;
            }
        }

        /// <summary>
        /// The rows of a parameterised SELECT as a DataTable named tableName; null on error.
        /// </summary>
        public static DataTable Table(string tableName, string sql, params object[] parameters)
        {
            try
            {
                using (SqlConnection connection = Configuracion.Connection)
                using (SqlCommand command = Command(connection, sql, parameters))
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    DataTable table = new DataTable(tableName);
                    adapter.Fill(table);
                    return table;
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("[DA Table]:" + sql + "\n" + e.Message);
                return null;
            }
        }

        public static T First<T>(string sql, params object[] parameters) where T : class, new()
        {
            List<T> list = Select<T>(sql, parameters);
            return list != null && list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Runs an INSERT, UPDATE or DELETE; gives the rows touched, or -1 on error.
        /// </summary>
        public static int Execute(string sql, params object[] parameters)
        {
            try
            {
                using (SqlConnection connection = Configuracion.Connection)
                {
                    connection.Open();
                    using (SqlCommand command = Command(connection, sql, parameters))
                        return command.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("[DA Execute]:" + sql + "\n" + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Runs an INSERT and gives the identity it created (read with @@IDENTITY on the same
        /// connection), or -1 on error.
        /// </summary>
        public static int Insert(string sql, params object[] parameters)
        {
            try
            {
                using (SqlConnection connection = Configuracion.Connection)
                {
                    connection.Open();
                    using (SqlCommand command = Command(connection, sql, parameters))
                        command.ExecuteNonQuery();
                    using (SqlCommand command = new SqlCommand("SELECT @@IDENTITY", connection))
                        return Convert.ToInt32(command.ExecuteScalar());
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("[DA Insert]:" + sql + "\n" + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// First column of the first row, or null when there is none or on error.
        /// </summary>
        public static object Scalar(string sql, params object[] parameters)
        {
            try
            {
                using (SqlConnection connection = Configuracion.Connection)
                {
                    connection.Open();
                    using (SqlCommand command = Command(connection, sql, parameters))
                    {
                        object value = command.ExecuteScalar();
                        return value is DBNull ? null : value;
                    }
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("[DA Scalar]:" + sql + "\n" + e.Message);
                return null;
            }
        }

        /// <summary>
        /// INSERT of every public property of the entity but Id (each a column of the table of
        /// the same name); gives the new Id, or -1 on error.
        /// </summary>
        public static int InsertAll(string table, object entity)
        {
            List<string> columns = new List<string>();
            List<object> parameters = new List<object>();
            foreach (PropertyInfo property in entity.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.Name == "Id" || !property.CanRead || !property.CanWrite)
                    continue;
                columns.Add(property.Name);
                parameters.Add("@" + property.Name);
                parameters.Add(columnValue(property.GetValue(entity, null)));
            }
            return Insert("INSERT INTO " + table + " ([" + string.Join("], [", columns) + "]) VALUES (@" +
                string.Join(", @", columns) + ")", parameters.ToArray());
        }

        /// <summary>
        /// INSERT of every public property of the entity, Id included (tables keyed by the
        /// folder's Id); gives the rows added, or -1 on error.
        /// </summary>
        public static int InsertWithId(string table, object entity)
        {
            List<string> columns = new List<string>();
            List<object> parameters = new List<object>();
            foreach (PropertyInfo property in entity.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || !property.CanWrite)
                    continue;
                columns.Add(property.Name);
                parameters.Add("@" + property.Name);
                parameters.Add(columnValue(property.GetValue(entity, null)));
            }
            return Execute("INSERT INTO " + table + " ([" + string.Join("], [", columns) + "]) VALUES (@" +
                string.Join(", @", columns) + ")", parameters.ToArray());
        }

        /// <summary>
        /// UPDATE of every public property of the entity but Id, on the row of its Id; gives the
        /// rows saved, or -1 on error.
        /// </summary>
        public static int UpdateAll(string table, object entity)
        {
            List<string> sets = new List<string>();
            List<object> parameters = new List<object>();
            foreach (PropertyInfo property in entity.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || !property.CanWrite)
                    continue;
                if (property.Name != "Id")
                    sets.Add("[" + property.Name + "] = @" + property.Name);
                parameters.Add("@" + property.Name);
                parameters.Add(columnValue(property.GetValue(entity, null)));
            }
            return Execute("UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE Id = @Id", parameters.ToArray());
        }

        // A date never set (DateTime.MinValue) is stored as NULL.
        private static object columnValue(object value)
        {
            return value is DateTime && (DateTime)value == DateTime.MinValue ? null : value;
        }

        /// <summary>
        /// Copies the row's columns into a new T by name (case ignored); columns without a member
        /// and members without a column are skipped.
        /// </summary>
        public static T Read<T>(IDataRecord r) where T : new()
        {
            T entity = new T();
            Type type = typeof(T);
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
            for (int i = 0; i < r.FieldCount; i++)
            {
                object value = r.IsDBNull(i) ? null : r.GetValue(i);
                string name = r.GetName(i);
                PropertyInfo property = type.GetProperty(name, flags);
                if (property != null && property.CanWrite)
                {
                    property.SetValue(entity, ToType(value, property.PropertyType), null);
                    continue;
                }
                FieldInfo field = type.GetField(name, flags);
                if (field != null)
                    field.SetValue(entity, ToType(value, field.FieldType));
            }
            return entity;
        }

        private static object ToType(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (target.IsInstanceOfType(value))
                return value;
            if (target == typeof(bool))
                return System.Convert.ToInt32(value) != 0;
            return System.Convert.ChangeType(value, target);
        }
    }
}
