using log4net;

namespace Alpha.Util.Log
{
    /// <summary>
    /// The program's log, configured from the log4net section of the application's config file.
    /// </summary>
    public static class MyLog
    {
        private static ILog _log;

        public static ILog getLog()
        {
            if (_log == null)
            {
                log4net.Config.XmlConfigurator.Configure();
                _log = LogManager.GetLogger("Alpha");
            }
            return _log;
        }

        /// <summary>
        /// A named log (e.g. "CREACION_CARPETAS", "Agentes"), under the same configuration.
        /// </summary>
        public static ILog getLog(string name)
        {
            getLog();
            return LogManager.GetLogger(name);
        }
    }
}
