namespace Alpha.DAO.Contable
{
    /// <summary>A customs duty billed for a folder: the invoice it went on, the concept, net amount and VAT.</summary>
    public class Facturacion_Gravamenes_Aduaneros
    {
        public string ComprobanteNombre { get; set; }
        public int N_Comprobante { get; set; }
        public string Concepto { get; set; }
        public decimal SubTotal { get; set; }
        public decimal IVA_Gral_orig { get; set; }
    }
}
