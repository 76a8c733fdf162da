namespace Alpha.DAO.Seguimiento
{
    public static class SeguimientoEstado6DA
    {
        /// <summary>
        /// Adds the stage row of the folder (Id = the folder's Id); gives the rows added, -1 on error.
        /// </summary>
        public static int SeguimientoEstado6Insert(SeguimientoEstado6 estado)
        {
            return DbMap.InsertWithId("SeguimientoEstado6", estado);
        }
    }
}
