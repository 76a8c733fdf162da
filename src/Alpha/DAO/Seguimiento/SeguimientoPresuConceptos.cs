namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A cost line of a quote (table SeguimientoPresuConceptos): net, VAT and total in pesos (P) and dollars (D); IdTipoDeCambio 1 takes the quote's first exchange rate, any other its second.
    /// </summary>
    public class SeguimientoPresuConceptos
    {
        public int Id { get; set; }
        public int IdPresupuesto { get; set; }
        public string Conceptos { get; set; }
        public decimal ValorNetoP { get; set; }
        public decimal ValorNetoD { get; set; }
        public decimal ValorIvaP { get; set; }
        public decimal ValorIvaD { get; set; }
        public decimal ValorP { get; set; }
        public decimal ValorD { get; set; }
        public int Gravado { get; set; }
        public int IdTipoDeCambio { get; set; }
        public int Visible { get; set; }
        public int Pesos { get; set; }
        public decimal Iva { get; set; }
        public string CategoriaConcepto { get; set; }
    }
}
