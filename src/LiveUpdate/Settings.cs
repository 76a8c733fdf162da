using System;
using System.IO;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;

namespace LiveUpdate
{
    /// <summary>
    /// Where the updates come from, read from the named settings of the tracking database
    /// (ParametrosConfiguracion): "UrlLiveUpdate", the address of the update site (http:// or
    /// file://), by default the folder LiveUpdate beside the program; "PathLiveUpdateSql", the folder
    /// of the database update scripts, by default the folder UpdateSql beside the program. An empty
    /// value, or a database that cannot be read, gives the default.
    /// </summary>
    internal static class Settings
    {
        public static string UrlLiveUpdate
        {
            get { return get("UrlLiveUpdate", new Uri(Path.Combine(Configuracion.getAppPath(), "LiveUpdate")).AbsoluteUri); }
        }

        public static string PathLiveUpdateSql
        {
            get { return get("PathLiveUpdateSql", Path.Combine(Configuracion.getAppPath(), "UpdateSql")); }
        }

        private static string get(string clave, string defaultValue)
        {
            string valor = SqlFactoryDA.getParametrosConfiguracionDA().getStringValue(clave, null);
            return valor == null || valor.Trim() == "" ? defaultValue : valor.Trim();
        }
    }
}
