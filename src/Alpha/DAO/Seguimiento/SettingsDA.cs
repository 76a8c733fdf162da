/*
 * Reads and saves one screen setting per Windows user. SelectByFirst finds a row by its three-part
 * key. SettingsInsert adds a new row and copies its Id back. SettingsUpDate rewrites Value on the
 * row with that Id, so the object must first come from a read or an insert.
 */
namespace Alpha.DAO.Seguimiento
{
    public static class SettingsDA
    {
        /// <summary>
        /// The user's value for the screen's key, or null when none is kept.
        /// </summary>
        public static Settings SelectByFirst(string nameComputer, string formName, string key)
        {
            // Key is bracketed because KEY is a reserved word in SQL Server.
            return DbMap.First<Settings>("SELECT * FROM Settings WHERE NameComputer = @NameComputer AND FormName = @FormName AND [Key] = @Key",
                "@NameComputer", nameComputer, "@FormName", formName, "@Key", key);
        }

        public static int SettingsInsert(Settings settings)
        {
            int id = DbMap.Insert("INSERT INTO Settings (NameComputer, FormName, [Key], Value) VALUES (@NameComputer, @FormName, @Key, @Value)",
                "@NameComputer", settings.NameComputer, "@FormName", settings.FormName, "@Key", settings.Key, "@Value", settings.Value);
            // The Id is set only on a positive result, so a failed insert leaves the object's Id
            // as it was.
            if (id > 0)
                settings.Id = id;
            return id;
        }

        public static int SettingsUpDate(Settings settings)
        {
            // Only Value changes; the stored NameComputer, FormName and Key stay as they are.
            return DbMap.Execute("UPDATE Settings SET Value = @Value WHERE Id = @Id", "@Value", settings.Value, "@Id", settings.Id);
        }
    }
}
