using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Alpha.Util.Log;

namespace LiveUpdate
{
    public static class Helper
    {
        /// <summary>
        /// True when newVersion is later than currentVersion ("1.2" is "1.2.0.0"); false when
        /// either is not a version.
        /// </summary>
        public static bool HasNewVersion(string currentVersion, string newVersion)
        {
            Version current, offered;
            if (!Version.TryParse((currentVersion ?? "").Trim(), out current) || !Version.TryParse((newVersion ?? "").Trim(), out offered))
            {
                MyLog.getLog().Warn("[LiveUpdate] Versión no válida: " + currentVersion + " / " + newVersion);
                return false;
            }
            return full(offered) > full(current);
        }

        private static Version full(Version v)
        {
            return new Version(v.Major, v.Minor, Math.Max(v.Build, 0), Math.Max(v.Revision, 0));
        }

        /// <summary>
        /// Downloads the file at url (http:// or file://) into a new folder under the temp folder,
        /// keeping its name; gives its path, or null when it cannot be downloaded.
        /// </summary>
        public static string Download(string url)
        {
            try
            {
                Uri uri = new Uri(url);
                string name = Path.GetFileName(uri.LocalPath);
                if (string.IsNullOrEmpty(name))
                    name = "update.exe";
                string folder = Path.Combine(Path.GetTempPath(), "AlphaUpdate_" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                string file = Path.Combine(folder, name);
                WebRequest request = WebRequest.Create(uri);
                request.Timeout = 30000;
                using (WebResponse response = request.GetResponse())
                using (Stream input = response.GetResponseStream())
                using (FileStream output = File.Create(file))
                {
                    input.CopyTo(output);
                }
                MyLog.getLog().Info("[LiveUpdate] Descargado " + url + " en " + file);
                return file;
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("[LiveUpdate] No se pudo descargar " + url + ": " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Downloads the installer and starts it; the user is told when either fails. True when it
        /// was started.
        /// </summary>
        public static bool DownloadAndExecute(string url)
        {
            string file = Download(url);
            if (file != null)
            {
                try
                {
                    ProcessStartInfo info = new ProcessStartInfo(file);
                    info.UseShellExecute = true;
                    info.WorkingDirectory = Path.GetDirectoryName(file);
                    Process.Start(info);
                    return true;
                }
                catch (Exception e)
                {
                    MyLog.getLog().Error("[LiveUpdate] No se pudo ejecutar " + file + ": " + e.Message);
                }
            }
            MessageBox.Show("No se pudo descargar o ejecutar la actualización desde " + url, "Update Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }
}
