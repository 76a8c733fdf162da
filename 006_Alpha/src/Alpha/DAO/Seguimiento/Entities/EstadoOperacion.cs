using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A folder state (SeguimientoEstado1.Estado) and whether its screens stay editable (Enable 1)
    /// (table EstadoOperacion).
    /// </summary>
    public class EstadoOperacion
    {
        public int Id { get; set; }
        public int Estado { get; set; }
        public string Descripcion { get; set; }
        public int Enable { get; set; }

        public override string ToString()
        {
            return Descripcion;
        }
    }
}
