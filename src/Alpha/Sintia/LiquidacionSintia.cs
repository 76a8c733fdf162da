namespace Alpha.Sintia
{
    /// <summary>
    /// A settlement line of a SINTIA folder: the concept (code and name), the amount and PGC,
    /// whether it is paid ("P"), guaranteed ("G") or cancelled ("C"); PGC may be null.
    /// </summary>
    public class LiquidacionSintia
    {
        public string Idconcepto { get; set; }
        public string Concepto { get; set; }
        public decimal Valor { get; set; }
        public string PGC { get; set; }
    }
}
