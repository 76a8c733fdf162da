namespace Alpha.DAO.Seguimiento
{
    public static class SeguimientoEstado3DA
    {
        /// <summary>
        /// Adds the stage row of the folder (Id = the folder's Id); gives the rows added, -1 on error.
        /// </summary>
        public static int SeguimientoEstado3Insert(SeguimientoEstado3 estado)
        {
            return DbMap.InsertWithId("SeguimientoEstado3", estado);
        }

        public static SeguimientoEstado3 SeguimientoEstado3SelectById(int id)
        {
            return DbMap.First<SeguimientoEstado3>("SELECT * FROM SeguimientoEstado3 WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Saves the stage row of the folder; gives the rows saved, -1 on error.
        /// </summary>
        public static int SeguimientoEstado3UpDate(SeguimientoEstado3 estado)
        {
            return DbMap.UpdateAll("SeguimientoEstado3", estado);
        }

        public static int SeguimientoEstado3DeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM SeguimientoEstado3 WHERE Id = @Id", "@Id", id);
        }
    }
}
