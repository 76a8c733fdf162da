namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A user-defined report of a service (table Reportes). CacheSql keeps the SELECT ... FROM its
    /// columns compose once Compiled is 1 (set back to 0 when its columns change).
    /// </summary>
    public class Reportes
    {
        public int Id { get; set; }
        public int IdServicio { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public int Compiled { get; set; }
        public string CacheSql { get; set; }

        public override string ToString()
        {
            return Nombre;
        }
    }
}
