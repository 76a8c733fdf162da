using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// The data of service tab 5 of a folder (table SeguimientoServicio5): one row a folder, Id = the
    /// folder's Id.
    /// </summary>
    public class SeguimientoServicio5
    {
        public int Id { get; set; }
        public string Carpeta { get; set; }
        public DateTime FechaCreacion { get; set; }
        public decimal UsuarioIdCreacion { get; set; }
        public DateTime FechaModificacion { get; set; }
        public decimal UsuarioIdModificacion { get; set; }
        public decimal GrupoId { get; set; }
        public string NumeroOficializacion { get; set; }
        public DateTime? FechaOficializacion { get; set; }
    }
}
