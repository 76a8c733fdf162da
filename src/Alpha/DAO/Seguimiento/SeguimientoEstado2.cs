using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Stage 2 of a folder (documents received), table SeguimientoEstado2: one row a folder, Id = the folder's Id.
    /// </summary>
    public class SeguimientoEstado2
    {
        public int Id { get; set; }
        public string Carpeta { get; set; }
        public DateTime FechaCreacion { get; set; }
        public decimal UsuarioIdCreacion { get; set; }
        public DateTime FechaModificacion { get; set; }
        public decimal UsuarioIdModificacion { get; set; }
        public decimal GrupoId { get; set; }
        public string NroDocTransporte { get; set; }
        public string NombreTransporte { get; set; }
        public string NroOrdenCompra { get; set; }
        public string NroReferencia { get; set; }
        public string Descripcion { get; set; }
    }
}
