using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// The certificates stage of a folder (table SeguimientoEstadoCertificados): one row a folder,
    /// Id = the folder's Id.
    /// </summary>
    public class SeguimientoEstadoCertificados
    {
        public int Id { get; set; }
        public string Carpeta { get; set; }
        public DateTime FechaCreacion { get; set; }
        public decimal UsuarioIdCreacion { get; set; }
        public DateTime FechaModificacion { get; set; }
        public decimal UsuarioIdModificacion { get; set; }
        public decimal GrupoId { get; set; }
    }
}
