namespace Alpha.Sintia.DAL.Entities
{
    /// <summary>
    /// A step of a notice; CampoEstado names the AvisosHistoricos flag that marks it.
    /// </summary>
    public class EstadosAvisosHistoricos
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
        public string CampoEstado { get; set; }

        /// <summary>Combo boxes show Descripcion.</summary>
        public override string ToString()
        {
            return Descripcion;
        }
    }
}
