namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A state a folder's operation can be in (table EstadoOperacion); Estado is the number the
    /// folders carry, and Enable 0 means the state blocks the operation's screens.
    /// </summary>
    public class EstadoOperacion
    {
        public int Id { get; set; }
        public int Estado { get; set; }
        public string Nombre { get; set; }
        public int Enable { get; set; }

        public override string ToString()
        {
            return Nombre;
        }
    }
}
