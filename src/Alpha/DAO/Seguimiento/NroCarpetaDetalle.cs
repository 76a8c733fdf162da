namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A new folder number (table NroCarpetaDetalle): the text (NroCapeta) and, for the yearly
    /// schemes, its year and counter. Usar: the row is kept, so the folder opened with it
    /// (IdSeguimiento) numbers its internal folders from its own counter
    /// (CarpetaDA.getProximoInternoXMesXAnioXEmpresaXServicioContador).
    /// </summary>
    public class NroCarpetaDetalle
    {
        public int Id { get; set; }
        public string NroCapeta { get; set; }
        public int Anio { get; set; }
        public int IdCarpeta { get; set; }
        public int? IdSeguimiento { get; set; }
        public bool Usar { get; set; }
    }
}
