namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// The ten configurable fields of a folder, for the folders whose client reference is
    /// Referencia (imports from a sheet). A field left null is not changed
    /// (SeguimientoEstado1DA.UpdateCampos).
    /// </summary>
    public class SeguimientoEstado1Campos
    {
        public string Referencia { get; set; }
        public string Campo1 { get; set; }
        public string Campo2 { get; set; }
        public string Campo3 { get; set; }
        public string Campo4 { get; set; }
        public string Campo5 { get; set; }
        public string Campo6 { get; set; }
        public string Campo7 { get; set; }
        public string Campo8 { get; set; }
        public string Campo9 { get; set; }
        public string Campo10 { get; set; }
    }
}
