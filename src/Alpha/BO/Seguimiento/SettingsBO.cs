/*
 * Stores per-user settings and DevExpress grid layouts through SettingsDA, each row keyed by the
 * current Windows account name, a form name and a key. Every method finds the row with
 * SelectByFirst using those three values. Writes insert a new row when none is found and update
 * the found row otherwise. saveLayout and loadLayout move a grid layout between the GridView and
 * the stored Value as XML text, passing through a temporary file in each direction.
 */
using Alpha.DAO.Seguimiento;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Security.Principal;
using System.IO;
using DevExpress.Utils;

namespace Alpha.BO.Seguimiento
{
    public static class SettingsBO
    {
        /// <summary>
        /// True when a row exists for the current user, form and key; the stored value itself is
        /// not checked.
        /// </summary>
        public static bool existSetting(string formName, string key)
        {
            Settings settings = SettingsDA.SelectByFirst(WindowsIdentity.GetCurrent().Name.ToString(), formName, key);
            if (settings == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Insert-or-update. NameComputer gets the account name used in the lookup, so later calls
        /// with the same form and key find this row instead of inserting another.
        /// </summary>
        public static void setSetting(string formName, string key, string value)
        {
            Settings settings = SettingsDA.SelectByFirst(WindowsIdentity.GetCurrent().Name.ToString(), formName, key);
            if (settings == null)
            {
                settings = new Settings();
                settings.FormName = formName;
                settings.NameComputer = WindowsIdentity.GetCurrent().Name.ToString();
                settings.Key = key;
                settings.Value = value;
                SettingsDA.SettingsInsert(settings);
            }
            else
            {
                settings.Value = value;
                SettingsDA.SettingsUpDate(settings);
            }

        }

        /// <summary>
        /// Returns null when nothing is stored, so callers must check before reading Value.
        /// </summary>
        public static Settings getSetting(string formName, string key)
        {
            Settings settings = SettingsDA.SelectByFirst(WindowsIdentity.GetCurrent().Name.ToString(), formName, key);
            return settings;
        }


        public static void saveLayout(GridView gridView1, string formName, string keyname)
        {
            // SaveLayoutToXml is given a file path here, so the layout is written to a fresh temp
            // file and then read back whole as the string to store.
            string tempFile = System.IO.Path.GetTempFileName();
            gridView1.SaveLayoutToXml(tempFile);
            string layout = null;
            using (StreamReader rd2 = new StreamReader(tempFile))
            {
                layout = rd2.ReadToEnd();
            }

            Settings settings = SettingsDA.SelectByFirst(WindowsIdentity.GetCurrent().Name.ToString(), formName, keyname);
            if (settings == null)
            {
                settings = new Settings();
                settings.FormName = formName;
                settings.NameComputer = WindowsIdentity.GetCurrent().Name.ToString();
                settings.Key = keyname;
                settings.Value = layout;
                SettingsDA.SettingsInsert(settings);
            }
            else
            {
                settings.Value = layout;
                SettingsDA.SettingsUpDate(settings);
            }
        }

        /// <summary>
        /// Any exception from the lookup, the temp file or RestoreLayoutFromXml is swallowed, and
        /// the grid keeps its current layout.
        /// </summary>
        public static void loadLayout(GridView gridView1, string formName, string keyname)
        {
            try
            {
                Settings settings = SettingsDA.SelectByFirst(WindowsIdentity.GetCurrent().Name.ToString(), formName, keyname);
                string layout = "";
                if (settings != null)
                {
                    layout = settings.Value;
                }
                // A missing row leaves layout as "", which skips the restore.
                if (layout != "")
                {
                    string tempFile = System.IO.Path.GetTempFileName();
                    System.IO.StreamWriter sw2 = new System.IO.StreamWriter(tempFile);
                    sw2.WriteLine(layout);
                    sw2.Close();
                    sw2.Dispose();
                    gridView1.RestoreLayoutFromXml(tempFile);
                }
            }
            catch
            {
            }
        }

    }
}
