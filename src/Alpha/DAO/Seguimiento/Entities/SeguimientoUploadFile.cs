using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// One file sent to the reception server (table SeguimientoUploadFile): its name, who sent it and
    /// when, the remark, and for a folder's upload the folder and the dispatch it belongs to.
    /// </summary>
    public class SeguimientoUploadFile
    {
        public int Id { get; set; }
        public string FileName { get; set; }
        public DateTime Fecha { get; set; }
        public decimal UsuarioId { get; set; }
        public decimal GrupoId { get; set; }
        public string Observacion { get; set; }
        public int IdSeguimiento { get; set; }
        public string SubRegimen { get; set; }
        public string NroDespacho { get; set; }
    }
}
