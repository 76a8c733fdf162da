using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// The import declaration (DJAI / SIMI / SIRA) stage of a folder (table SeguimientoEstadoDjai):
    /// one row a folder, Id = the folder's Id; EstadoDjai is an EstadosDjai.Id.
    /// </summary>
    public class SeguimientoEstadoDjai
    {
        public int Id { get; set; }
        public string Carpeta { get; set; }
        public DateTime FechaCreacion { get; set; }
        public decimal UsuarioIdCreacion { get; set; }
        public DateTime FechaModificacion { get; set; }
        public decimal UsuarioIdModificacion { get; set; }
        public decimal GrupoId { get; set; }
        public string DJAI { get; set; }
        public DateTime? FechaOficializacion { get; set; }
        public int EstadoDjai { get; set; }
        public string Descripcion { get; set; }
        public DateTime? FechaAprobacion { get; set; }
    }
}
