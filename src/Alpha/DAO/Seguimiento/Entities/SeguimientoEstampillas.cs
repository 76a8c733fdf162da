using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A dispatch whose tax stamps are followed (table SeguimientoEstampillas); the stamp dates are
    /// those kept for the dispatch in SeguimientoEstampillasDatos.
    /// </summary>
    public class SeguimientoEstampillas
    {
        public int Id { get; set; }
        public string CARPETA { get; set; }
        public string DESPACHO { get; set; }
        public string CLIENTE { get; set; }
        public DateTime? FechaSolicitud { get; set; }
        public DateTime? FechaLiberacionPlaza { get; set; }
        public DateTime? FechaDeFinalizacion { get; set; }
        public int Urgente { get; set; }
    }
}
