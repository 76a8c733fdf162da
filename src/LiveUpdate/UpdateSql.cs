using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Log;

namespace LiveUpdate
{
    /// <summary>
    /// Keeps the databases' schema up to date. Each database records the update scripts applied
    /// to it in table VersionBaseDatos (its version is the highest). The scripts are
    /// &lt;PathLiveUpdateSql&gt;/Seguimiento/NNN_description.sql for the tracking database and
    /// .../Generica/NNN_description.sql for AlphaGenerica, NNN being the version they bring; they are
    /// plain T-SQL with GO lines between batches.
    /// </summary>
    public class UpdateSql
    {
        private static readonly Regex GO = new Regex(@"^\s*GO\s*$", RegexOptions.IgnoreCase | RegexOptions.Multiline);
        private static readonly Regex NUMBER = new Regex(@"^(\d+)");

        /// <summary>The tracking database's version; -1 when it cannot be read.</summary>
        public int getVersionSeguimiento()
        {
            return getVersion(Configuracion.ConnectionString);
        }

        /// <summary>The AlphaGenerica database's version; -1 when it cannot be read.</summary>
        public int getVersionGenerica()
        {
            return getVersion(Configuracion.ConnectionStringGenerica);
        }

        private static int getVersion(string connectionString)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                using (SqlCommand command = new SqlCommand("SELECT MAX(Version) FROM VersionBaseDatos", connection))
                {
                    connection.Open();
                    object version = command.ExecuteScalar();
                    return version == null || version is DBNull ? 0 : Convert.ToInt32(version);
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("[UpdateSql.getVersion]: " + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Applies, in order and with a window showing the progress, the scripts later than the
        /// given versions (a version of -1, unknown, gets none). Each script runs in one transaction
        /// together with its VersionBaseDatos row. True when a script failed: the databases are then
        /// left at the last script that worked, and the program should not start.
        /// </summary>
        public bool getFrmUpdate(int versionSeguimiento, int versionGenerica)
        {
            string folder = Settings.PathLiveUpdateSql;
            List<KeyValuePair<int, string>> seguimiento = pending(Path.Combine(folder, "Seguimiento"), versionSeguimiento);
            List<KeyValuePair<int, string>> generica = pending(Path.Combine(folder, "Generica"), versionGenerica);
            int total = seguimiento.Count + generica.Count;
            if (total == 0)
                return false;

            frmUpdateSql frm = new frmUpdateSql();
            frm.Show();
            try
            {
                int done = 0;
                foreach (KeyValuePair<int, string> script in seguimiento)
                {
                    frm.setEstado("Seguimiento: " + Path.GetFileName(script.Value), done++, total);
                    if (!apply(Configuracion.ConnectionString, script))
                        return true;
                }
                foreach (KeyValuePair<int, string> script in generica)
                {
                    frm.setEstado("Generica: " + Path.GetFileName(script.Value), done++, total);
                    if (!apply(Configuracion.ConnectionStringGenerica, script))
                        return true;
                }
                return false;
            }
            finally
            {
                frm.Close();
            }
        }

        // The scripts of the folder whose number is later than version, by number.
        private static List<KeyValuePair<int, string>> pending(string folder, int version)
        {
            List<KeyValuePair<int, string>> scripts = new List<KeyValuePair<int, string>>();
            if (version < 0 || !Directory.Exists(folder))
                return scripts;
            foreach (string file in Directory.GetFiles(folder, "*.sql"))
            {
                Match number = NUMBER.Match(Path.GetFileName(file));
                if (number.Success && int.Parse(number.Groups[1].Value) > version)
                    scripts.Add(new KeyValuePair<int, string>(int.Parse(number.Groups[1].Value), file));
            }
            scripts.Sort((a, b) => a.Key.CompareTo(b.Key));
            return scripts;
        }

        private static bool apply(string connectionString, KeyValuePair<int, string> script)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                    using (SqlTransaction transaction = connection.BeginTransaction())
                    {
                        foreach (string batch in GO.Split(File.ReadAllText(script.Value)))
                        {
                            if (batch.Trim() == "")
                                continue;
                            using (SqlCommand command = new SqlCommand(batch, connection, transaction))
                            {
                                command.CommandTimeout = 0;
                                command.ExecuteNonQuery();
                            }
                        }
                        using (SqlCommand command = new SqlCommand("INSERT INTO VersionBaseDatos (Version, Script) VALUES (@Version, @Script)", connection, transaction))
                        {
                            command.Parameters.AddWithValue("@Version", script.Key);
                            command.Parameters.AddWithValue("@Script", Path.GetFileName(script.Value));
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                }
                MyLog.getLog().Info("[UpdateSql] Aplicado " + script.Value);
                return true;
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("[UpdateSql] Falló " + script.Value + ": " + e.Message);
                return false;
            }
        }
    }
}
