namespace Alpha.DAO.Seguimiento
{
    public static class SeguimientoEstado10DA
    {
        /// <summary>
        /// Adds the stage row of the folder (Id = the folder's Id); gives the rows added, -1 on error.
        /// </summary>
        public static int SeguimientoEstado10Insert(SeguimientoEstado10 estado)
        {
            return DbMap.InsertWithId("SeguimientoEstado10", estado);
        }

        /// <summary>The stage row of the folder, or null.</summary>
        public static SeguimientoEstado10 SeguimientoEstado10SelectById(int id)
        {
            return DbMap.First<SeguimientoEstado10>("SELECT * FROM SeguimientoEstado10 WHERE Id = @Id", "@Id", id);
        }

        /// <summary>Saves the stage row; gives the rows saved, -1 on error.</summary>
        public static int SeguimientoEstado10UpDate(SeguimientoEstado10 estado)
        {
            return DbMap.UpdateAll("SeguimientoEstado10", estado);
        }

        public static int SeguimientoEstado10DeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM SeguimientoEstado10 WHERE Id = @Id", "@Id", id);
        }
    }
}
