using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// One container of a folder (table DetalleSeguimientoContenedores): Id is the folder's Id,
    /// NroContenedor tells the containers of a folder apart.
    /// </summary>
    public class DetalleSeguimientoContenedores
    {
        public int Id { get; set; }
        public string NroContenedor { get; set; }
        public string NroPrecinto { get; set; }
        public string TipoContenedor { get; set; }
        public string Mercaderia { get; set; }
        public int? CantidadPallets { get; set; }
        public decimal? Unidades { get; set; }
        public decimal? PesoBruto { get; set; }
        public string PuertoDescarga { get; set; }
        public string NroBooking { get; set; }
        public DateTime? FechaCarga { get; set; }
        public int UsuarioIdCreacion { get; set; }
        public DateTime FechaCreacion { get; set; }
        public int UsuarioIdModificacion { get; set; }
        public DateTime FechaModificacion { get; set; }
        public int GrupoId { get; set; }
    }
}
