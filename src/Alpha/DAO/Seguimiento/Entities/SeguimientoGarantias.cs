/*
 * Holds a guarantee line of a dispatch; from IdCompania on, each field except EstadoGarantia has a
 * same-named counterpart in SeguimientoGarantiasDatos, so the details list can show the saved
 * follow-up beside the line's own data.
 */
using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A guarantee line of a dispatch (table SeguimientoGarantias); in the details list it also
    /// carries the follow-up saved for it in SeguimientoGarantiasDatos.
    /// </summary>
    public class SeguimientoGarantias
    {
        public int Id { get; set; }
        public string Carpeta { get; set; }
        public string NRO_LINEA { get; set; }
        public string NRO_GARANTIA { get; set; }
        public string CODIGO_MOTIVO { get; set; }
        /// <summary>
        /// The affected amount is text, not a number.
        /// </summary>
        public string MONTO_AFECTADO { get; set; }
        public string IDN_DESPACHO { get; set; }
        public int? IdCompania { get; set; }
        /// <summary>
        /// Unlike the nullable IdCompania, IdTipoGarantia and IdEstadoGarantia, these document
        /// flags are plain ints and cannot hold null.
        /// </summary>
        public int InstBancaria { get; set; }
        public int PriceList { get; set; }
        public int Catalago { get; set; }
        public int DeclaracionExpo { get; set; }
        public int Muestra { get; set; }
        public int Parcial2 { get; set; }
        public DateTime? FechaMemoAfip { get; set; }
        public DateTime? FechaPresentacionDescargo { get; set; }
        public int? IdTipoGarantia { get; set; }
        public int? IdEstadoGarantia { get; set; }
        /// <summary>
        /// The state's text beside its IdEstadoGarantia; SeguimientoGarantiasDatos keeps only the
        /// id.
        /// </summary>
        public string EstadoGarantia { get; set; }
        public DateTime? FechaDeEntrega { get; set; }
        public DateTime? FechaDeCumplido { get; set; }
        public DateTime? FechaCopiaParcial { get; set; }
        public DateTime? VencimientoPresentacionCO { get; set; }
        public DateTime? FechaPostLibramiento { get; set; }
        public DateTime? FechaRatificacion { get; set; }
        public DateTime? FechaModificado { get; set; }
    }
}
