namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A state of an import declaration (table EstadosDjai).
    /// </summary>
    public class EstadosDjai
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
        public string Equivalencia { get; set; }
        public decimal? IdEstadoProcesoRet { get; set; }

        public override string ToString()
        {
            return Descripcion;
        }
    }
}
