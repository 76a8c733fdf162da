namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A tab of the tracking window (table SolapasNombres), whatever service shows it.
    /// </summary>
    public class SolapasNombresV2
    {
        public int Id { get; set; }
        public string SolapaSeguimiento { get; set; }
        public string SolapaTemplate { get; set; }
        public string Label { get; set; }
        public int Estado { get; set; }

        public override string ToString()
        {
            return Label;
        }
    }
}
