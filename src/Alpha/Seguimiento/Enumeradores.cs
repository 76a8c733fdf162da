namespace Alpha.Seguimiento
{
    /// <summary>
    /// Named numbers of the status reports: the installation (ParametrosDA.Parametro.NroCliente)
    /// whose report has a report selector, and the reports of that selector in its order.
    /// </summary>
    public static class Enumeradores
    {
        public enum Clientes
        {
            DRAVARIO = 4464
        }

        /// <summary>The index of each report in cbo_ReporteSeleccionado.</summary>
        public enum Reportes
        {
            STATUS_DRAVARIO = 0,
            SIMI_FILE_MESUARA = 1
        }
    }
}
