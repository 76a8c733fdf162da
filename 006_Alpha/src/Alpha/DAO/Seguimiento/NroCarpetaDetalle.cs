namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A new folder number: the text (NroCapeta) and, for the yearly schemes, its year and
    /// counter.
    /// </summary>
    public class NroCarpetaDetalle
    {
        public string NroCapeta { get; set; }
        public int Anio { get; set; }
        public int IdCarpeta { get; set; }
    }
}
