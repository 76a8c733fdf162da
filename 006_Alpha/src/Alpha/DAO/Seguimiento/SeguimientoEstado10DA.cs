namespace Alpha.DAO.Seguimiento
{
    public static class SeguimientoEstado10DA
    {
        /// <summary>
        /// Adds the stage row of the folder (Id = the folder's Id); gives the rows added, -1 on error.
        /// </summary>
        public static int SeguimientoEstado10Insert(SeguimientoEstado10 estado)
        {
            return DbMap.InsertWithId("SeguimientoEstado10", estado);
        }
    }
}
