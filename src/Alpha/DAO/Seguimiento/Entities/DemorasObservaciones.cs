namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>A preset observation text of a kind of delay (table DemorasObservaciones).</summary>
    public class DemorasObservaciones
    {
        public int Id { get; set; }
        public int IdDemora { get; set; }
        public string Observaciones { get; set; }
    }
}
