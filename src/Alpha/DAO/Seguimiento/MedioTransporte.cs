using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A means of transport of a route (table MedioTransporte); CodigoMaria is the route code the customs
    /// declarations carry.
    /// </summary>
    public class MedioTransporte
    {
        public int Id { get; set; }
        public string IdVia { get; set; }
        public string CodigoMaria { get; set; }
        public string Descripcion { get; set; }

        public override string ToString()
        {
            return Descripcion;
        }
    }
}
