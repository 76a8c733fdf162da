using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A delay recorded on a folder (table SeguimientoDemoras): the kind of delay copied from
    /// Demoras (code, description, flags) and the user's observation.
    /// </summary>
    public class SeguimientoDemoras
    {
        public int Id { get; set; }
        public int IdSeguimiento { get; set; }
        public string Demoras { get; set; }
        public string Descripcion { get; set; }
        public string Observacion { get; set; }
        public int? PostOficializacion { get; set; }
        public int? AplicaIntervencion { get; set; }
        public decimal UsuarioIdCreacion { get; set; }
        public DateTime FechaCreacion { get; set; }
        public decimal UsuarioIdModificacion { get; set; }
        public DateTime FechaModificacion { get; set; }
        public decimal GrupoId { get; set; }
    }
}
