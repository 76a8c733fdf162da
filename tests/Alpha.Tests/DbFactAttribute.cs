using System;
using System.Data.SqlClient;
using System.Net.Sockets;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// A test that needs the SQL Server stand-in named by App.config's connection strings; it is
    /// skipped (with the reason shown) when nothing answers on that host and port.
    /// </summary>
    public sealed class DbFactAttribute : FactAttribute
    {
        private static string _skip;
        private static bool _probed;

        public DbFactAttribute()
        {
            if (!_probed)
            {
                _skip = probe();
                _probed = true;
            }
            if (_skip != null) Skip = _skip;
        }

        private static string probe()
        {
            string dataSource = new SqlConnectionStringBuilder(Alpha.DAO.Seguimiento.Configuracion.ConnectionString).DataSource;
            string[] parts = dataSource.Split(',');
            string host = parts[0];
            int port = parts.Length > 1 ? int.Parse(parts[1]) : 1433;
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    if (client.ConnectAsync(host, port).Wait(2000) && client.Connected) return null;
                }
            }
            catch (Exception)
            {
            }
            return "no SQL Server stand-in answers on " + dataSource;
        }
    }
}
