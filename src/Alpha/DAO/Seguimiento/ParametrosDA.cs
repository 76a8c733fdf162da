using Alpha.Util.Log;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Reads and saves the Parametros row. Parametro is read once and kept; ReloadParamentros reads
    /// it again.
    /// </summary>
    public static class ParametrosDA
    {
        /// <summary>Values of Parametros.CopiarDatosPadre.</summary>
        public enum CopiarDatosPadre { NoCopiar = 0, Copiar = 1 }

        private static Parametros _parametro;

        /// <summary>
        /// The installation's settings, or null when the row cannot be read (read again on the next
        /// use).
        /// </summary>
        public static Parametros Parametro
        {
            get
            {
                if (_parametro == null)
                    _parametro = DbMap.First<Parametros>("SELECT TOP 1 * FROM Parametros ORDER BY Id");
                return _parametro;
            }
        }

        public static void ReloadParamentros()
        {
            _parametro = null;
            MyLog.getLog().Debug("ParametrosDA.ReloadParamentros()");
        }

        public static int getIsDebug()
        {
            return Parametro == null ? 0 : Parametro.IsDebug;
        }

        /// <summary>
        /// The row of that Id, read now (not the kept Parametro); null when there is none or it
        /// cannot be read.
        /// </summary>
        public static Parametros ParametrosSelectById(int id)
        {
            return DbMap.First<Parametros>("SELECT * FROM Parametros WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Saves every setting of the row (by its Id); Parametro is read again on its next use.
        /// Gives the rows saved, -1 on error.
        /// </summary>
        public static int ParametrosUpDate(Parametros parametros)
        {
            int rows = DbMap.UpdateAll("Parametros", parametros);
            if (rows > 0)
                _parametro = null;
            return rows;
        }
    }
}
