using System;
using System.Data.SqlClient;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util.Log;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Full backup of a database with BACKUP DATABASE ... TO DISK. The file is named after the
    /// database and the time, e.g. AlphaSeguimiento_20240131_184500.bak, and is written by the
    /// server into the folder of the setting "PathBackup" (ParametrosConfiguracion, a folder as the
    /// server sees it); without that setting, into the server's default backup folder.
    /// </summary>
    public static class BackupDA
    {
        /// <summary>
        /// Backs up the tracking database; false (and the error logged) when it cannot be done.
        /// </summary>
        public static bool doBackup()
        {
            return doBackup(Configuracion.ConnectionString);
        }

        /// <summary>
        /// Backs up the database of the connection string (its Initial Catalog).
        /// </summary>
        public static bool doBackup(string connectionString)
        {
            try
            {
                string database = new SqlConnectionStringBuilder(connectionString).InitialCatalog;
                string file = database + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".bak";
                string folder = SqlFactoryDA.getParametrosConfiguracionDA().getStringValue("PathBackup", "").Trim();
                if (folder.Length > 0)
                {
                    string separator = folder.Contains("\\") ? "\\" : "/";
                    file = folder.TrimEnd('\\', '/') + separator + file;
                }

                using (SqlConnection connection = new SqlConnection(connectionString))
                using (SqlCommand command = new SqlCommand("BACKUP DATABASE [" + database.Replace("]", "]]") + "] TO DISK = @Archivo WITH INIT", connection))
                {
                    command.Parameters.AddWithValue("@Archivo", file);
                    command.CommandTimeout = 0;
                    connection.Open();
                    command.ExecuteNonQuery();
                }
                MyLog.getLog().Info("Backup de " + database + " en " + file);
                return true;
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("[BackupDA.doBackup]: " + e.Message);
                return false;
            }
        }
    }
}
