namespace Alpha.DAO.Contable
{
    /// <summary>A line of the account rendered to the client for a folder's third-party expenses.</summary>
    public class Rendicion_Gastos_Terceros
    {
        public string Concepto { get; set; }
        public decimal Total { get; set; }
    }
}
