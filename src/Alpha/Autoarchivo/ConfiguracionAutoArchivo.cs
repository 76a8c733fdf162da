/*
 * Supplies auto-archive settings through lazily initialised static fields. The connection string,
 * application path and "contable" flag are each read once and cached for the process. Connection
 * builds a fresh SqlConnection from the cached string on every call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Data.Common;
using Alpha.Util.Log;


namespace Alpha.Autoarchivo
{
    /// <summary>
    /// All members are static, so the cached values are shared by every caller in the process.
    /// </summary>
    public class ConfiguracionAutoArchivo {


        private static AppSettingsReader _confReader = null;
        private static String _connectionString = null;
        private static String _AppPath = null;
        /// <summary>
        /// A value of -1 means "not read yet" for the Contable property.
        /// </summary>
        private static int _contable = -1;
        private static SqlConnection _connection = null;

        /// <summary>
        /// Creates the AppSettingsReader on first use only; Contable needs it before calling
        /// GetValue.
        /// </summary>
        private static void confReader() {
            if (ConfiguracionAutoArchivo._confReader == null) {
                ConfiguracionAutoArchivo._confReader = new AppSettingsReader();
            }
        }

        public static String ConnectionString {
            get {
                confReader();
                // The string is cached only once the parameter source returns a non-null value, so
                // a null result is fetched again on the next access.
                if (ConfiguracionAutoArchivo._connectionString == null) {
                    ConfiguracionAutoArchivo._connectionString = Alpha.DAO.Seguimiento.ParametrosDA.Parametro.ConnectionStringAutoArchivo;
                }

                return ConfiguracionAutoArchivo._connectionString;
            }
        }

        /// <summary>
        /// Each access creates a new, unopened SqlConnection and overwrites the field. The caller
        /// must open and dispose it.
        /// </summary>
        public static SqlConnection Connection {
            get {
                try {
                    confReader();
                    ConfiguracionAutoArchivo._connection = new SqlConnection(ConfiguracionAutoArchivo.ConnectionString);
                    return ConfiguracionAutoArchivo._connection;
                } catch (Exception e) {
                    MyLog.getLog().Error("Configuracion.Connection() " + e.Message);
                    if (_connection != null) {
                        if (_connection.State == ConnectionState.Open) {
                            _connection.Close();
                        }
                        _connection.Dispose();
                    }
                    _connection = null;
                    return null;
                }
            }
        }

        /// <summary>
        /// Captures the current directory on the first call; later changes to the working directory
        /// are not reflected.
        /// </summary>
        public static String getAppPath() {
            if (_AppPath == null) {
                _AppPath = System.Environment.CurrentDirectory;
            }
            return _AppPath;
        }

        public static bool Contable {
            get {
                confReader();
                if (_contable == -1) {
                    // Reads the "contable" app setting as an int on first access.
                    _contable = (int)_confReader.GetValue("contable", typeof(int));
                }
                // Only the value 1 yields true; any other integer yields false.
                return _contable == 1 ? true : false;
            }
        }


    }

}
