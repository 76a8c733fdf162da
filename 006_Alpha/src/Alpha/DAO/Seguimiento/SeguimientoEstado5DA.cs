namespace Alpha.DAO.Seguimiento
{
    public static class SeguimientoEstado5DA
    {
        /// <summary>
        /// Adds the stage row of the folder (Id = the folder's Id); gives the rows added, -1 on error.
        /// </summary>
        public static int SeguimientoEstado5Insert(SeguimientoEstado5 estado)
        {
            return DbMap.InsertWithId("SeguimientoEstado5", estado);
        }
    }
}
