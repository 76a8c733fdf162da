namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A kind of guarantee (table TipoGarantia).
    /// </summary>
    public class TipoGarantia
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
