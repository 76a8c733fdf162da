using System;

namespace Alpha.Sintia.DAL.Entities
{
    /// <summary>
    /// A row of SINTIA's caratula table as the folder picker lists it.
    /// </summary>
    public class caratula
    {
        public string interno { get; set; }
        public string identificador_externo { get; set; }
        public string cuit_cliente { get; set; }
        public string idsubregimen { get; set; }
        public DateTime? fecha_creacion { get; set; }
    }
}
