namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A duration a task may last (table TareaDuracionMinutos); Id is the number of minutes.
    /// </summary>
    public class TareaDuracionMinutos
    {
        public int Id { get; set; }
        public int Minutos { get; set; }
        public string Descripcion { get; set; }

        public override string ToString()
        {
            return Descripcion;
        }
    }
}
