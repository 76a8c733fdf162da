namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A kind of task (table TipoTarea).
    /// </summary>
    public class TipoTarea
    {
        public int Id { get; set; }
        public string Nombre { get; set; }

        public override string ToString()
        {
            return Nombre;
        }
    }
}
