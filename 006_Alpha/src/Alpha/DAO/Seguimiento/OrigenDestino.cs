using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A country of origin or destination (table OrigenDestino), by its customs code.
    /// </summary>
    public class OrigenDestino
    {
        public string ID { get; set; }
        public string Descripcion { get; set; }

        public override string ToString()
        {
            return ID + " - " + Descripcion;
        }
    }
}
