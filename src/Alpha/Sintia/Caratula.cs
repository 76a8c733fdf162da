namespace Alpha.Sintia
{
    /// <summary>
    /// A folder (interno) of the SINTIA customs system: client, broker, customs office, transport
    /// and the cost, freight and insurance figures with their currencies and dollar rates.
    /// Unset text reads as "" and unset amounts as 0, as SINTIA stores them.
    /// </summary>
    public class Caratula
    {
        /// <summary>The folder number, shared with the tracking system's Carpeta.</summary>
        public string NumeroInterno { get; set; }
        /// <summary>The client's own reference (VuestraReferencia in the tracking system).</summary>
        public string IdentificadorExterno { get; set; }
        public string CuitCliente { get; set; }
        public string CuitDespachante { get; set; }
        public string IdSubRegimen { get; set; }
        public string Aduana { get; set; }
        /// <summary>Code of the seller/buyer in SINTIA's table of sellers.</summary>
        public string Idvendedor { get; set; }
        /// <summary>Name of the seller/buyer as typed ("dato comprador").</summary>
        public string VendedorComprador { get; set; }
        public string CodigoCondicionVenta { get; set; }
        /// <summary>The establishment (company branch) code.</summary>
        public int Idempresa { get; set; }
        public string OrigenDestino { get; set; }
        public string Via { get; set; }

        public decimal Costos { get; set; }
        /// <summary>Amount to prorate, added to the costs by the screens that import a folder.</summary>
        public decimal Valoraprorratear { get; set; }
        public string IdDivisasCostos { get; set; }
        public decimal PaseDolarCostos { get; set; }
        public decimal Flete { get; set; }
        public string IdDivisaFlete { get; set; }
        public decimal PaseDolarFlete { get; set; }
        public decimal Seguro { get; set; }
        public string IdDivisasSeguro { get; set; }
        public decimal PaseDolarSeguro { get; set; }
        public decimal AjusteIncluir { get; set; }
        public decimal AjusteDeducir { get; set; }
    }
}
