namespace Alpha.DAO.Seguimiento
{
    public static class SeguimientoEstado7DA
    {
        /// <summary>
        /// Adds the stage row of the folder (Id = the folder's Id); gives the rows added, -1 on error.
        /// </summary>
        public static int SeguimientoEstado7Insert(SeguimientoEstado7 estado)
        {
            return DbMap.InsertWithId("SeguimientoEstado7", estado);
        }
    }
}
