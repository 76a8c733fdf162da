/*
 * Holds the saved follow-up of one guarantee line, named by Despacho and NRO_LINEA; its flags,
 * type, state and dates match fields of the same names in SeguimientoGarantias, which shows them
 * in the details list.
 */
using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// The follow-up of one guarantee line: documents handed in, AFIP dates, type and state
    /// (table SeguimientoGarantiasDatos, one row a dispatch and line).
    /// </summary>
    public class SeguimientoGarantiasDatos
    {
        public int Id { get; set; }
        public int IdSeguimiento { get; set; }
        public string Despacho { get; set; }
        public string NRO_LINEA { get; set; }
        public int? IdCompania { get; set; }
        /// <summary>
        /// The document flags are plain ints, so a row cannot leave them null; IdCompania,
        /// IdTipoGarantia and IdEstadoGarantia can.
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
        public DateTime? FechaDeEntrega { get; set; }
        public DateTime? FechaDeCumplido { get; set; }
        public DateTime? FechaCopiaParcial { get; set; }
        public DateTime? VencimientoPresentacionCO { get; set; }
        public DateTime? FechaPostLibramiento { get; set; }
        public DateTime? FechaRatificacion { get; set; }
        /// <summary>
        /// All three timestamps are nullable, so a row can lack any of them.
        /// </summary>
        public DateTime? FechaCreacion { get; set; }
        public DateTime? FechaModificado { get; set; }
        public DateTime? FechaActualizado { get; set; }
    }
}
