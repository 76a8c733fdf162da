using System.Collections.Generic;
using Alpha.Util.Crud;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// The documents filed in the folders (table SeguimientoDocumentos).
    /// </summary>
    public static class SeguimientoDocumentosDA
    {
        /// <summary>
        /// Records a document filed in a folder; gives its new Id, -1 on error.
        /// </summary>
        public static int SeguimientoDocumentosInsert(SeguimientoDocumentos documento)
        {
            int id = DbMap.InsertAll("SeguimientoDocumentos", documento);
            if (id > 0)
                documento.Id = id;
            return id;
        }

        public static SeguimientoDocumentos SeguimientoDocumentosSelectById(int id)
        {
            return DbMap.First<SeguimientoDocumentos>("SELECT * FROM SeguimientoDocumentos WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Saves every field of the document; gives the rows saved, -1 on error.
        /// </summary>
        public static int SeguimientoDocumentosUpDate(SeguimientoDocumentos documento)
        {
            return DbMap.UpdateAll("SeguimientoDocumentos", documento);
        }

        public static int SeguimientoDocumentosDeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM SeguimientoDocumentos WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// The folder's documents in the order they were filed; null on error.
        /// </summary>
        public static List<SeguimientoDocumentos> SelectByIdSeguimiento(int idSeguimiento)
        {
            return DbMap.Select<SeguimientoDocumentos>("SELECT * FROM SeguimientoDocumentos WHERE IdSeguimiento = @IdSeguimiento ORDER BY Id",
                "@IdSeguimiento", idSeguimiento);
        }

        /// <summary>
        /// The documents of the folder open in form (its getID()).
        /// </summary>
        public static List<SeguimientoDocumentos> SelectBy(ICRUD form)
        {
            return SelectByIdSeguimiento(form == null ? 0 : form.getID());
        }
    }
}
