namespace Alpha.DAO.Seguimiento
{
    public static class SeguimientoEstado11DA
    {
        /// <summary>
        /// Adds the stage row of the folder (Id = the folder's Id); gives the rows added, -1 on error.
        /// </summary>
        public static int SeguimientoEstado11Insert(SeguimientoEstado11 estado)
        {
            return DbMap.InsertWithId("SeguimientoEstado11", estado);
        }
    }
}
