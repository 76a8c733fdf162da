namespace Alpha.DAO.Contable
{
    /// <summary>
    /// A receipt that paid (part of) an invoice of a folder: the invoice, the receipt, the
    /// receipt's total and the amount it cancelled on that invoice.
    /// </summary>
    public class Facturacion_Recibos_Cancelatorios
    {
        public string TipoComprobante { get; set; }
        public int ComprobanteNumero { get; set; }
        public int ReciboNumero { get; set; }
        public decimal TotalRecibo { get; set; }
        public decimal ImporteCancelado { get; set; }
    }
}
