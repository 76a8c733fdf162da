namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A state of a refund's tracking (table EstadoReintegro).
    /// </summary>
    public class EstadoReintegro
    {
        public int ID { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }

        public override string ToString()
        {
            return Nombre;
        }
    }
}
