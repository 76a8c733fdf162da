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

        public static SeguimientoEstado11 SeguimientoEstado11SelectById(int id)
        {
            return DbMap.First<SeguimientoEstado11>("SELECT * FROM SeguimientoEstado11 WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Saves the stage row of the folder; gives the rows saved, -1 on error.
        /// </summary>
        public static int SeguimientoEstado11UpDate(SeguimientoEstado11 estado)
        {
            return DbMap.UpdateAll("SeguimientoEstado11", estado);
        }

        public static int SeguimientoEstado11DeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM SeguimientoEstado11 WHERE Id = @Id", "@Id", id);
        }
    }
}
