using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A reference of a folder (table SeguimientoReferencias): its name (Referencia, usually one
    /// of the Referencias catalog), its value (Descripcion) and a note.
    /// </summary>
    public class SeguimientoReferencias
    {
        public int Id { get; set; }
        public int IdSeguimiento { get; set; }
        public string Referencia { get; set; }
        public string Descripcion { get; set; }
        public string Observacion { get; set; }
        public DateTime FechaCreacion { get; set; }
        public decimal UsuarioIdCreacion { get; set; }
        public DateTime FechaModificacion { get; set; }
        public decimal UsuarioIdModificacion { get; set; }
        public decimal GrupoId { get; set; }

        public override string ToString()
        {
            return Referencia;
        }
    }
}
