using System;

namespace Alpha.DAO.Contable
{
    /// <summary>An invoice issued for a folder, e.g. "Factura" A 0001-00001234.</summary>
    public class Factura_Carpeta
    {
        public string ComprobanteNombre { get; set; }
        public string N_Comprobante_Letra { get; set; }
        public int N_Comprobante_Sucursal { get; set; }
        public int N_Comprobante { get; set; }
        public DateTime? F_Comprobante { get; set; }
        public decimal Total { get; set; }
    }
}
