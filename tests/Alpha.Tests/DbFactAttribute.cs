using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Net.Sockets;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// A test that needs the SQL Server stand-in: skipped (and shown as skipped) when nothing
    /// listens at the server of the AlphaSeguimiento connection string.
    /// </summary>
    public class DbFactAttribute : FactAttribute
    {
        private static bool? _available;

        public DbFactAttribute()
        {
            if (!Available())
                Skip = "SQL Server stand-in not listening";
        }

        public static bool Available()
        {
            if (_available == null)
            {
                try
                {
                    var builder = new SqlConnectionStringBuilder(
                        ConfigurationManager.ConnectionStrings["AlphaSeguimiento"].ConnectionString);
                    string[] hostPort = builder.DataSource.Split(',');
                    using (var client = new TcpClient())
                    {
                        var connect = client.BeginConnect(hostPort[0], hostPort.Length > 1 ? int.Parse(hostPort[1]) : 1433, null, null);
                        _available = connect.AsyncWaitHandle.WaitOne(2000) && client.Connected;
                    }
                }
                catch (Exception)
                {
                    _available = false;
                }
            }
            return _available.Value;
        }
    }
}
