using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Stage 12 of a folder (closing), table SeguimientoEstado12: one row a folder, Id = the folder's Id.
    /// </summary>
    public class SeguimientoEstado12
    {
        public int Id { get; set; }
        public string Carpeta { get; set; }
        public DateTime FechaCreacion { get; set; }
        public decimal UsuarioIdCreacion { get; set; }
        public DateTime FechaModificacion { get; set; }
        public decimal UsuarioIdModificacion { get; set; }
        public decimal GrupoId { get; set; }
        public string Descripcion { get; set; }
    }
}
