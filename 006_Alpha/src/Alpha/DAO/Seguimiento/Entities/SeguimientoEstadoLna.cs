using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A non-automatic licence (LNA) of a folder (table SeguimientoEstadoLna); a folder can have
    /// several. EstadoLna is an EstadosLna.Id.
    /// </summary>
    public class SeguimientoEstadoLna
    {
        public int Id { get; set; }
        public int IdSeguimiento { get; set; }
        public string NroTramite { get; set; }
        public string NroLicencia { get; set; }
        public int EstadoLna { get; set; }
        public DateTime? FechaPresentacion { get; set; }
        public DateTime? FechaAprobacion { get; set; }
    }
}
