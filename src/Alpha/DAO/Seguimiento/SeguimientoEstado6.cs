using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Stage 6 of a folder (the declaration registered for a service), table SeguimientoEstado6: one row a folder, Id = the folder's Id.
    /// </summary>
    public class SeguimientoEstado6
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
