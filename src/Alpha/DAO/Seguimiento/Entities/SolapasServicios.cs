namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A tab (SolapaSeguimiento) a service shows (table SolapasServicios), in place Orden; at most
    /// one tab of a service is its default (SolapaDefault 1).
    /// </summary>
    public class SolapasServicios
    {
        public int Id { get; set; }
        public int IdServicio { get; set; }
        public string SolapaSeguimiento { get; set; }
        public int Visible { get; set; }
        public int Orden { get; set; }
        public int SolapaDefault { get; set; }
    }
}
