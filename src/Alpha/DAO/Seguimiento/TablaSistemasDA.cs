namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// The outside systems the tracking works with (table TablaSistemas).
    /// </summary>
    public static class TablaSistemasDA
    {
        /// <summary>
        /// The folder where the declarations lookup (Consulta Operaciones) leaves the PDF of each
        /// registered declaration; null when none is set.
        /// </summary>
        public static string getSalidaPdf()
        {
            object salida = DbMap.Scalar("SELECT TOP 1 SalidaPdf FROM TablaSistemas WHERE SalidaPdf IS NOT NULL ORDER BY Id");
            return salida == null ? null : salida.ToString();
        }
    }
}
