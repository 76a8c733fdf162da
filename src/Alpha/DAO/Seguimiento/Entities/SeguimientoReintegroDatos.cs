using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// The tracking of one dispatch's refund: its state and remark (table SeguimientoReintegroDatos).
    /// </summary>
    public class SeguimientoReintegroDatos
    {
        public int Id { get; set; }
        public string Despacho { get; set; }
        public int IdEstadoReintegro { get; set; }
        public string ObservacionReintegro { get; set; }
        public DateTime FechaCreacion { get; set; }
        public DateTime FechaActualizado { get; set; }
        public DateTime? FechaModificado { get; set; }
    }
}
