namespace Alpha.DAO.Seguimiento
{
    public static class SeguimientoEstado3DA
    {
        /// <summary>
        /// Adds the stage row of the folder (Id = the folder's Id); gives the rows added, -1 on error.
        /// </summary>
        public static int SeguimientoEstado3Insert(SeguimientoEstado3 estado)
        {
            return DbMap.InsertWithId("SeguimientoEstado3", estado);
        }
    }
}
