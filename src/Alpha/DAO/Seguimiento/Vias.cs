using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A transport route: sea, air, land... (table Vias).
    /// </summary>
    public class Vias
    {
        public string ID { get; set; }
        public string Descripcion { get; set; }

        public override string ToString()
        {
            return Descripcion;
        }
    }
}
