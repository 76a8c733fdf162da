using System;

namespace Alpha.Sintia.DAL.Entities
{
    /// <summary>
    /// A folder header handed to the client's JBA system through the SINTIA database (table
    /// JBACaratula); Transferido is 0 until that system has taken it.
    /// </summary>
    public class JBACaratula
    {
        public int ID { get; set; }
        public string Interno { get; set; }
        /// <summary>Estimated arrival, as text.</summary>
        public string ETA { get; set; }
        public string MedioTransporte { get; set; }
        public string NombreImpoExpo { get; set; }
        public string CuitImpoExpo { get; set; }
        public string PaisOrigen { get; set; }
        public string PaisDestino { get; set; }
        public int Transferido { get; set; }
        public DateTime FechaCreacion { get; set; }
        public string CodigoSubProducto { get; set; }
    }
}
