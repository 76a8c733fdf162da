/*
 * Looks up, adds, changes and deletes document kinds in TiposDocumentos through DbMap. Lookups go
 * by exact name, by Id, or over the whole table sorted by name. The insert copies the new Id onto
 * the object only when it is positive. Update and delete pass DbMap's result back unchanged.
 */
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class TiposDocumentosDA
    {
        /// <summary>
        /// The document kinds of that name; an empty list when none (null on error).
        /// </summary>
        public static List<TiposDocumentos> SelectByDocumento(string documento)
        {
            return DbMap.Select<TiposDocumentos>("SELECT * FROM TiposDocumentos WHERE Documento = @Documento ORDER BY Id", "@Documento", documento);
        }

        public static List<TiposDocumentos> SelectAll()
        {
            return DbMap.Select<TiposDocumentos>("SELECT * FROM TiposDocumentos ORDER BY Documento");
        }

        public static TiposDocumentos TiposDocumentosSelectById(int id)
        {
            return DbMap.First<TiposDocumentos>("SELECT * FROM TiposDocumentos WHERE Id = @Id", "@Id", id);
        }

        public static int TiposDocumentosInsert(TiposDocumentos tipo)
        {
            int id = DbMap.InsertAll("TiposDocumentos", tipo);
            // A result of zero or less leaves tipo.Id untouched, so callers have to check the
            // returned value.
            if (id > 0)
                tipo.Id = id;
            return id;
        }
    
        public static int TiposDocumentosUpDate(TiposDocumentos tipo)
        {
            return DbMap.UpdateAll("TiposDocumentos", tipo);
        }

        public static int TiposDocumentosDeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM TiposDocumentos WHERE Id = @Id", "@Id", id);
        }
    }
}
