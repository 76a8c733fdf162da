using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A sale condition (Incoterm) (table CondicionVenta).
    /// </summary>
    public class CondicionVenta
    {
        public int Id { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }

        public override string ToString()
        {
            return Codigo + " - " + Descripcion;
        }
    }
}
