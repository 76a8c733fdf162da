using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// An operation of a service (table Operaciones); its prefix and suffix decorate folder numbers.
    /// </summary>
    public class Operaciones
    {
        public int Id { get; set; }
        public int IdServicio { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string Prefijo { get; set; }
        public string Sufijo { get; set; }
        public int Enable { get; set; }
        public int Estado { get; set; }
        public int Baja { get; set; }

        public override string ToString()
        {
            return Nombre;
        }

        /// <summary>
        /// The same operation (same Id), whichever read gave it: a combo finds an operation read
        /// afresh among its items.
        /// </summary>
        public override bool Equals(object obj)
        {
            Operaciones other = obj as Operaciones;
            return other != null && other.Id == Id;
        }

        public override int GetHashCode()
        {
            return Id;
        }
    }
}
