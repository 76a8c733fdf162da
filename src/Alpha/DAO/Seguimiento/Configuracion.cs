using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Connection strings of the program's databases, read from the connectionStrings section of
    /// the application's config file.
    /// </summary>
    public static class Configuracion
    {
        private static string get(string name)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            return settings == null ? null : settings.ConnectionString;
        }

        public static string ConnectionString { get { return get("AlphaSeguimiento"); } }
        public static string ConnectionStringGenerica { get { return get("AlphaGenerica"); } }
        public static string ConnectionStringProcesoRet { get { return get("ProcesoRet"); } }
        public static string ConnectionStringContable { get { return get("AlphaContable"); } }
        public static string ConnectionStringSintia { get { return get("Sintia"); } }

        /// <summary>
        /// A new, closed connection to the tracking database; the caller opens and disposes it.
        /// </summary>
        public static SqlConnection Connection
        {
            get { return new SqlConnection(ConnectionString); }
        }

        /// <summary>
        /// The folder of the program, without a trailing separator.
        /// </summary>
        public static string getAppPath()
        {
            return Path.GetDirectoryName(typeof(Configuracion).Assembly.Location);
        }
    }
}
