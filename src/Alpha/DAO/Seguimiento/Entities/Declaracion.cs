using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A customs declaration by its number (table Declaracion): the dates of its presented,
    /// authorized and cancelled states and its expiry dates (SIMI, LNA, LA).
    /// </summary>
    public class Declaracion
    {
        public int Id { get; set; }
        public string NroDespacho { get; set; }
        public DateTime? FechaEstadoPRES { get; set; }
        public DateTime? FechaEstadoAUTO { get; set; }
        public DateTime? FechaEstadoCANC { get; set; }
        public DateTime? FechaVencimiento { get; set; }
        public DateTime? FechaVencimiendoLNA { get; set; }
        public DateTime? FechaVencimiendoLA { get; set; }
    }
}
