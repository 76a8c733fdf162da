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

        public static SeguimientoEstado12 SeguimientoEstado12SelectById(int id)
        {
            return DbMap.First<SeguimientoEstado12>("SELECT * FROM SeguimientoEstado12 WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Saves the stage row of the folder; gives the rows saved, -1 on error.
        /// </summary>
        public static int SeguimientoEstado12UpDate(SeguimientoEstado12 estado)
        {
            return DbMap.UpdateAll("SeguimientoEstado12", estado);
        }

        public static int SeguimientoEstado12DeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM SeguimientoEstado12 WHERE Id = @Id", "@Id", id);
        }
    }
}
