using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A country of origin or destination (table OrigenDestino), by its customs code. Lists of
    /// them sort by description.
    /// </summary>
    public class OrigenDestino : IComparable<OrigenDestino>
    {
        public string ID { get; set; }
        public string Descripcion { get; set; }

        public override string ToString()
        {
            return ID + " - " + Descripcion;
        }

        public int CompareTo(OrigenDestino other)
        {
            return other == null ? 1 : string.Compare(Descripcion, other.Descripcion, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
