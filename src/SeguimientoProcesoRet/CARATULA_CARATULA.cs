using System;

namespace SeguimientoProcesoRet
{
    /// <summary>
    /// The raw columns of a CARATULA_CARATULA row that the tracking system reads to find a
    /// declaration's PDF.
    /// </summary>
    public class CARATULA_CARATULA
    {
        public string DESPACHO { get; set; }
        public string CUIT_DESPACHANTE { get; set; }
        public DateTime? FECHA_OFICIALIZACION { get; set; }
        /// <summary>Full path of the PDF the customs system printed for the declaration.</summary>
        public string UbicacionPDF { get; set; }
    }
}
