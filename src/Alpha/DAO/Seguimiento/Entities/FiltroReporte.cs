using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// What a report is run on: -1 in GrupoId, OperacionId or AgenteId and null in the dates or in
    /// Oficializado mean "all".
    /// </summary>
    public class FiltroReporte
    {
        public int IdReporte { get; set; }
        public decimal GrupoId { get; set; }
        public decimal AgenteId { get; set; }
        public int OperacionId { get; set; }
        public bool? Oficializado { get; set; }
        public DateTime? FechaCreacionIni { get; set; }
        public DateTime? FechaCreacionFin { get; set; }
        public DateTime? FechaOficIni { get; set; }
        public DateTime? FechaOficFin { get; set; }
        public bool Tradicional { get; set; }

        public FiltroReporte()
        {
            IdReporte = -1;
            GrupoId = -1;
            AgenteId = -1;
            OperacionId = -1;
        }
    }
}
