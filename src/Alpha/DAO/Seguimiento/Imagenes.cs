using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// An image kept in the database under a tag, e.g. "Logo" or "Logo<branch>" for the quote logo
    /// (table Imagenes).
    /// </summary>
    public class Imagenes
    {
        public int Id { get; set; }
        public string Tag { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public byte[] Imagen { get; set; }
    }
}
