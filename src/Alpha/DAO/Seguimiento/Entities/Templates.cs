using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A task template (table Templates).
    /// </summary>
    public class Templates
    {
        public int Id { get; set; }
        public string Nombre { get; set; }

        public override string ToString()
        {
            return Nombre;
        }
    }
}
