using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A non-automatic licence (LNA) of a folder (table SeguimientoEstadoLna); a folder can have
    /// several. EstadoLna is an EstadosLna.Id. IdSeguimiento is the DJAI folder it was added to;
    /// SeguimientoEstadoDjaiLna links it to other DJAI folders.
    /// </summary>
    public class SeguimientoEstadoLna
    {
        public int Id { get; set; }
        public int IdSeguimiento { get; set; }
        public string NroTramite { get; set; }
        public string NroLicencia { get; set; }
        public int EstadoLna { get; set; }
        public DateTime? FechaPresentacion { get; set; }
        public DateTime? FechaAprobacion { get; set; }
        public string Carpeta { get; set; }
        public string LNA { get; set; }
        public string Descripcion { get; set; }
        public DateTime? FechaEstado { get; set; }
        public int Block { get; set; }
        public decimal UserBlock { get; set; }
        public decimal GrupoId { get; set; }
        public DateTime FechaCreacion { get; set; }
        public decimal UsuarioIdCreacion { get; set; }
        public DateTime FechaModificacion { get; set; }
        public decimal UsuarioIdModificacion { get; set; }
    }
}
