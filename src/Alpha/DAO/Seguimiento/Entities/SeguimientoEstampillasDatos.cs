/*
 * Holds one dispatch's stamp dates and Urgente; SeguimientoEstampillas shows four of these fields.
 */
using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// The tax-stamp dates of one dispatch (table SeguimientoEstampillasDatos).
    /// </summary>
    public class SeguimientoEstampillasDatos
    {
        public int Id { get; set; }
        public string Despacho { get; set; }
        /// <summary>
        /// Dates are nullable: a stage not yet reached can stay null rather than a default date.
        /// </summary>
        public DateTime? FechaLiberacionPlaza { get; set; }
        public DateTime? FechaSolicitud { get; set; }
        public DateTime? FechaDeRetiro { get; set; }
        public DateTime? FechaSolicitudFinalizacion { get; set; }
        public DateTime? FechaDeFinalizacion { get; set; }
        public int Urgente { get; set; }
    }
}
