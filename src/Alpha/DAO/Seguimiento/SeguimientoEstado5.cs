using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Stage 5 of a folder (release from customs), table SeguimientoEstado5: one row a folder, Id = the folder's Id.
    /// </summary>
    public class SeguimientoEstado5
    {
        public int Id { get; set; }
        public string Carpeta { get; set; }
        public DateTime FechaCreacion { get; set; }
        public decimal UsuarioIdCreacion { get; set; }
        public DateTime FechaModificacion { get; set; }
        public decimal UsuarioIdModificacion { get; set; }
        public decimal GrupoId { get; set; }
        public string Deposito { get; set; }
        public DateTime FechaLiberacion { get; set; }
        public string Transportista { get; set; }
        public string MedioTransporte { get; set; }
        public string Custoria { get; set; }
        public string Descripcion { get; set; }
        public int IdMedioTransporte { get; set; }
        public int IdOperativos { get; set; }
    }
}
