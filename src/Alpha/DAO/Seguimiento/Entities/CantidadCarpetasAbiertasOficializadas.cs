namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// One row of the status reports: the folders of one client (site, CUIT) counted as open and
    /// as registered. The Total* names are the grid columns that drill down to their folders
    /// (frmListCantidadesDetalleCampos gets the column name as ColumnaDetalle).
    /// </summary>
    public class CantidadCarpetasAbiertasOficializadas
    {
        public int CodigoEstablecimiento { get; set; }
        public string Cuit { get; set; }
        /// <summary>The client (importer or exporter) by name.</summary>
        public string IMPORTADOR_EXPORTADOR { get; set; }
        /// <summary>Active folders not registered yet.</summary>
        public int TotalAbiertas { get; set; }
        /// <summary>Open folders with an import-declaration (DJAI/SIMI) stage.</summary>
        public int TotalDjaiAbiertas { get; set; }
        /// <summary>Open folders with neither a customs nor a DJAI stage yet.</summary>
        public int TotalPreAlertaAbiertas { get; set; }
        /// <summary>Registered through the DJAI stage (no customs declaration number).</summary>
        public int TotalDjaiOficializadas { get; set; }
        public int TotalImpoOficializadas { get; set; }
        public int TotalExpoOficializadas { get; set; }
        public int TotalOficializadas { get; set; }
    }
}
