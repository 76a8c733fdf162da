namespace Alpha.DAO.Contable
{
    /// <summary>A line of the account rendered to the client for a folder's customs duties.</summary>
    public class Rendicion_Gravamenes_Aduaneros
    {
        public string Concepto { get; set; }
        public decimal Total { get; set; }
    }
}
