namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A value a screen keeps for one Windows user (table Settings): key FormName + Key, per
    /// NameComputer (the user's Windows name).
    /// </summary>
    public class Settings
    {
        public int Id { get; set; }
        public string NameComputer { get; set; }
        public string FormName { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
