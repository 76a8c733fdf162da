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

        public static SeguimientoEstado7 SeguimientoEstado7SelectById(int id)
        {
            return DbMap.First<SeguimientoEstado7>("SELECT * FROM SeguimientoEstado7 WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Saves every field of the stage row of the folder; gives the rows saved, -1 on error.
        /// </summary>
        public static int SeguimientoEstado7UpDate(SeguimientoEstado7 estado)
        {
            return DbMap.UpdateAll("SeguimientoEstado7", estado);
        }

        public static int SeguimientoEstado7DeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM SeguimientoEstado7 WHERE Id = @Id", "@Id", id);
        }
    }
}
