namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A state of a guarantee (table EstadoGarantia), with the state's name at AFIP.
    /// </summary>
    public class EstadoGarantia
    {
        public int ID { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string EstadoAfip { get; set; }

        public override string ToString()
        {
            return Nombre;
        }
    }
}
