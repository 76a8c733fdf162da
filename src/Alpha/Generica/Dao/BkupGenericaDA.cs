using Alpha.DAO.Seguimiento;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// Full backup of the AlphaGenerica database, written as the tracking database's backup is
    /// (BackupDA: same folder setting, file AlphaGenerica_yyyyMMdd_HHmmss.bak).
    /// </summary>
    public static class BkupGenericaDA
    {
        /// <summary>
        /// False (and the error logged) when the backup cannot be done.
        /// </summary>
        public static bool doBackup()
        {
            return BackupDA.doBackup(Configuracion.ConnectionStringGenerica);
        }
    }
}
