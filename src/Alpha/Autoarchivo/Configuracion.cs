/*
 * Exposes the auto-archive connection string under two property names, plus a settable flag.
 */
namespace Alpha.Autoarchivo {
    public static class Configuracion {
        /// <summary>
        /// Delegates to ConfiguracionAutoArchivo, so it returns the cached value read on first use.
        /// </summary>
        public static string SQLConnectionString {
            get { return ConfiguracionAutoArchivo.ConnectionString; }
        }

        /// <summary>
        /// Returns the same value as SQLConnectionString.
        /// </summary>
        public static string ACCESSConnectionString {
            get { return ConfiguracionAutoArchivo.ConnectionString; }
        }

        public static bool WorkSqlServer = true;

    }
}
