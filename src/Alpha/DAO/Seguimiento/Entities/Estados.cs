using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A stage of a folder (table Estados).
    /// </summary>
    public class Estados
    {
        public int Id { get; set; }
        public string Nombre { get; set; }

        public override string ToString()
        {
            return Nombre;
        }
    }
}
