namespace Alpha.DAO.Seguimiento
{
    public static class SeguimientoEstado12DA
    {
        /// <summary>
        /// Adds the stage row of the folder (Id = the folder's Id); gives the rows added, -1 on error.
        /// </summary>
        public static int SeguimientoEstado12Insert(SeguimientoEstado12 estado)
        {
            return DbMap.InsertWithId("SeguimientoEstado12", estado);
        }
    }
}
