using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Stage 11 of a folder (accounting), table SeguimientoEstado11: one row a folder, Id = the folder's Id.
    /// </summary>
    public class SeguimientoEstado11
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
