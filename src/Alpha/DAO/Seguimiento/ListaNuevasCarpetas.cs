using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A folder number that another system created for a client (table ListaNuevasCarpetas),
    /// waiting to be opened as a tracking folder here. Estado 0 = still to open, 1 = opened.
    /// </summary>
    public class ListaNuevasCarpetas
    {
        public int Id { get; set; }
        public string NroCarpeta { get; set; }
        /// <summary>CUIT of the client, by which the folder screens find the agent.</summary>
        public string Cuit { get; set; }
        public DateTime FechaCreacion { get; set; }
        public int Estado { get; set; }
    }
}
