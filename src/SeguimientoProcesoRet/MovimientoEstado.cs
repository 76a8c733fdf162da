using System;

namespace SeguimientoProcesoRet
{
    /// <summary>
    /// One state change of a declaration at customs (table MOVIMIENTO_ESTADOS), e.g. AUTO
    /// (release authorized) or CANC (cancelled).
    /// </summary>
    public class MovimientoEstado
    {
        public string IDN_DESPACHO { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public DateTime? FechaMovEstado { get; set; }
    }
}
