using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A declaration registered in SIMUP, waiting (Procesado 0) to be set on its folder (table
    /// SimupOficializacones); Procesado 10 once done.
    /// </summary>
    public class SimupOficializacones
    {
        public int Id { get; set; }
        public string Carpeta { get; set; }
        public string NumeroDespacho { get; set; }
        public DateTime? FechaOficializacion { get; set; }
        public string TipoImpoExpo { get; set; }
        public int IdSeguimiento { get; set; }
        public int Procesado { get; set; }
        public DateTime? FechaProceso { get; set; }
    }
}
