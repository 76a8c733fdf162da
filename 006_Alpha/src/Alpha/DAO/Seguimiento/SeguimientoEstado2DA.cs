namespace Alpha.DAO.Seguimiento
{
    public static class SeguimientoEstado2DA
    {
        /// <summary>
        /// Adds the stage row of the folder (Id = the folder's Id); gives the rows added, -1 on error.
        /// </summary>
        public static int SeguimientoEstado2Insert(SeguimientoEstado2 estado)
        {
            return DbMap.InsertWithId("SeguimientoEstado2", estado);
        }
    }
}
