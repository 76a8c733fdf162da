using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A customs office (table Aduanas), by its code.
    /// </summary>
    public class Aduanas
    {
        public string ID { get; set; }
        public string Descripcion { get; set; }

        public override string ToString()
        {
            return ID + " - " + Descripcion;
        }
    }
}
