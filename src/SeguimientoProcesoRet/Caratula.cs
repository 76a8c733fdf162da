using System;

namespace SeguimientoProcesoRet
{
    /// <summary>
    /// A registered customs declaration (row of CARATULA_CARATULA in the ProcesoXml database),
    /// read by the tracking screens to fill a folder's header and to link the declaration to it.
    /// Amounts not set in the row read as 0; dates not set read as null.
    /// </summary>
    public class Caratula : IComparable<Caratula>, IComparable
    {
        /// <summary>Declaration number.</summary>
        public string Despacho { get; set; }
        /// <summary>The broker's own folder number (interno) the declaration was made under.</summary>
        public string IdentificadorPropio { get; set; }
        /// <summary>Subregime code (IC04, IDA4, SIMI...).</summary>
        public string Destinacion { get; set; }
        /// <summary>"I" import, "E" export, "O" other (SIMI intentions).</summary>
        public string TIPO_IMPO_EXPO { get; set; }
        public DateTime? FechaOficializacion { get; set; }
        public string CuitCliente { get; set; }
        public string CuitDespachante { get; set; }
        public string VendedorComprador { get; set; }
        public string OrigenDestino { get; set; }
        public string Via { get; set; }
        public string MedioTransporte { get; set; }
        public string NombreTransporte { get; set; }
        public string NroDocTransporte { get; set; }
        public string Aduana { get; set; }
        public string AduanaDestino { get; set; }
        public DateTime? FechaArribo { get; set; }
        public string NroReferencia { get; set; }
        public string NroOrdenCompra { get; set; }
        public string CodigoCondicionVenta { get; set; }

        public decimal Costos { get; set; }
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
        public decimal TipoDeCambio { get; set; }
        public decimal BaseImponible { get; set; }

        /// <summary>FOB amount in the currency DivisasFob; PaseDivADol converts it to dollars.</summary>
        public decimal MontoFob { get; set; }
        public string DivisasFob { get; set; }
        public decimal PaseDivADol { get; set; }

        /// <summary>
        /// Orders by officialization date (declarations without one first), then by number.
        /// Any declaration comes after null.
        /// </summary>
        public int CompareTo(Caratula other)
        {
            if (other == null) return 1;
            int result = Nullable.Compare(FechaOficializacion, other.FechaOficializacion);
            if (result != 0) return result;
            return string.CompareOrdinal(Despacho, other.Despacho);
        }

        int IComparable.CompareTo(object obj)
        {
            return CompareTo(obj as Caratula);
        }
    }
}
