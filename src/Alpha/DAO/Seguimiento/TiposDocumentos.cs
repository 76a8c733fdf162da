using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A kind of document filed in a folder (table TiposDocumentos).
    /// </summary>
    public class TiposDocumentos
    {
        public int Id { get; set; }
        public string Documento { get; set; }

        public override string ToString()
        {
            return Documento;
        }
    }
}
