using System;

namespace Alpha.Sintia.DAL.Entities
{
    /// <summary>
    /// An intervention notice of a SINTIA folder (table AvisosHistoricos). Each state flag is 1
    /// once the notice reached that step.
    /// </summary>
    public class AvisosHistoricos
    {
        public int Id { get; set; }
        public string Interno { get; set; }
        public string identificador_externo { get; set; }
        public string Aviso { get; set; }
        public DateTime? FechaCreado { get; set; }
        public string Factura_nro { get; set; }
        public int SolicitudInformacion { get; set; }
        public int RespuestaInformacion { get; set; }
        public int EnviadaFirma { get; set; }
        public int RecibidaFirmada { get; set; }
        public int Presentada { get; set; }
        public int Intervenida { get; set; }
    }
}
