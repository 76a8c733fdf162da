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
        /// Saves the exchange rate and the settings a screen may change; gives the rows saved, -1
        /// on error.
        /// </summary>
        public static int ParametrosUpDate(Parametros parametros)
        {
            int rows = DbMap.Execute(
                "UPDATE Parametros SET TipoDeCambio = @TipoDeCambio, PathDocumentos = @PathDocumentos, " +
                "MaxSizeAdjuntos = @MaxSizeAdjuntos WHERE Id = @Id",
                "@TipoDeCambio", parametros.TipoDeCambio, "@PathDocumentos", parametros.PathDocumentos,
                "@MaxSizeAdjuntos", parametros.MaxSizeAdjuntos, "@Id", parametros.Id);
            if (rows > 0)
                _parametro = parametros;
            return rows;
        }
    }
}
