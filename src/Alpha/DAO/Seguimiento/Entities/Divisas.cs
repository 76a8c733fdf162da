using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A currency (table Divisas), by its customs code (e.g. DOL): ISO code and symbol for the mails.
    /// </summary>
    public class Divisas
    {
        public string ID { get; set; }
        public string Descripcion { get; set; }
        public string ISOMoneda { get; set; }
        public string SimboloMoneda { get; set; }

        public override string ToString()
        {
            return ID + " - " + Descripcion;
        }
    }
}
