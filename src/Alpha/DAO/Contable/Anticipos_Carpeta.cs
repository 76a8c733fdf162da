using System;

namespace Alpha.DAO.Contable
{
    /// <summary>An advance the client paid for a folder.</summary>
    public class Anticipos_Carpeta
    {
        public DateTime? F_Comprobante { get; set; }
        public int N_Comprobante { get; set; }
        public decimal Total { get; set; }
    }
}
