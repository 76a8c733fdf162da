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

        public static SeguimientoEstado5 SeguimientoEstado5SelectById(int id)
        {
            return DbMap.First<SeguimientoEstado5>("SELECT * FROM SeguimientoEstado5 WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Saves every field of the stage row of the folder; gives the rows saved, -1 on error.
        /// </summary>
        public static int SeguimientoEstado5UpDate(SeguimientoEstado5 estado)
        {
            return DbMap.UpdateAll("SeguimientoEstado5", estado);
        }

        public static int SeguimientoEstado5DeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM SeguimientoEstado5 WHERE Id = @Id", "@Id", id);
        }
    }
}
