namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A state of a non-automatic licence (table EstadosLna).
    /// </summary>
    public class EstadosLna
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }

        public override string ToString()
        {
            return Descripcion;
        }
    }
}
