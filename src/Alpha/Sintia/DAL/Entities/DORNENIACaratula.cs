using System;

namespace Alpha.Sintia.DAL.Entities
{
    /// <summary>
    /// A folder header handed to the client's DORNENIA system through the SINTIA database
    /// (table DORNENIACaratula); Transferido holds an IETipoTransferencia.
    /// </summary>
    public class DORNENIACaratula
    {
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
    }
}
