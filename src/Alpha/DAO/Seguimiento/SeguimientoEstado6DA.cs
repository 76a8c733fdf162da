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

        public static SeguimientoEstado6 SeguimientoEstado6SelectById(int id)
        {
            return DbMap.First<SeguimientoEstado6>("SELECT * FROM SeguimientoEstado6 WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Saves every field of the stage row of the folder; gives the rows saved, -1 on error.
        /// </summary>
        public static int SeguimientoEstado6UpDate(SeguimientoEstado6 estado)
        {
            return DbMap.UpdateAll("SeguimientoEstado6", estado);
        }

        public static int SeguimientoEstado6DeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM SeguimientoEstado6 WHERE Id = @Id", "@Id", id);
        }
    }
}
