using System.Data;
using System.Data.SqlClient;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Hands out the one shared, open connection to the tracking database.
    /// </summary>
    public static class ManagerSQL
    {
        private static SqlConnection _connection;

        public static SqlConnection getConnection()
        {
            if (_connection == null)
                _connection = Configuracion.Connection;
            if (_connection.State != ConnectionState.Open)
                _connection.Open();
            return _connection;
        }
    }
}
