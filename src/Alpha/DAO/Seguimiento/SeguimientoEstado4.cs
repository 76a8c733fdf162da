using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Stage 4 of a folder, its customs declaration (table SeguimientoEstado4): one row a folder,
    /// Id = the folder's Id. EstadoOficializacion is 1 once the declaration is registered
    /// (NumeroOficializacion, FechaOficializacion).
    /// </summary>
    public class SeguimientoEstado4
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
        public int EstadoOficializacion { get; set; }
        public string Canal { get; set; }
    }
}
