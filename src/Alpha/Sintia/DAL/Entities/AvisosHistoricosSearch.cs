using System;

namespace Alpha.Sintia.DAL.Entities
{
    /// <summary>
    /// Filter of the notice search. Interno, identificador_externo and Factura_nro are
    /// alternatives (a notice matching any of those given is kept); a state flag set to 1 keeps
    /// only notices at that step; the dates bound FechaCreado. Null or 0 means "any".
    /// </summary>
    public class AvisosHistoricosSearch
    {
        public string Interno { get; set; }
        public string identificador_externo { get; set; }
        public string Factura_nro { get; set; }
        public int SolicitudInformacion { get; set; }
        public int RespuestaInformacion { get; set; }
        public int EnviadaFirma { get; set; }
        public int RecibidaFirmada { get; set; }
        public int Presentada { get; set; }
        public int Intervenida { get; set; }
        public DateTime? FechaCreadoDesde { get; set; }
        public DateTime? FechaCreadoHasta { get; set; }
    }
}
