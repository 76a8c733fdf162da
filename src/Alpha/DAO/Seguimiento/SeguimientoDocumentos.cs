using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A document filed in a folder (table SeguimientoDocumentos): the copy kept under FullPath, its
    /// kind (TiposDocumentos) and the SHA-1 of the file (md5).
    /// </summary>
    public class SeguimientoDocumentos
    {
        public int Id { get; set; }
        public int IdSeguimiento { get; set; }
        public int IdTipoDocumento { get; set; }
        public string Nombre { get; set; }
        public string Referencia { get; set; }
        public string Descripcion { get; set; }
        public DateTime FechaOriginal { get; set; }
        public DateTime FechaCopia { get; set; }
        public string FullPath { get; set; }
        public string md5 { get; set; }
    }
}
