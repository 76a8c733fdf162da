namespace Alpha.DAO.Seguimiento
{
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
    }
}
