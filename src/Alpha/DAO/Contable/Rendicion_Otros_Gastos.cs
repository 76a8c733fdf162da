namespace Alpha.DAO.Contable
{
    /// <summary>A line of the account rendered to the client for a folder's other expenses.</summary>
    public class Rendicion_Otros_Gastos
    {
        public string Concepto { get; set; }
        public decimal Total { get; set; }
    }
}
