namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A kind of delay of an operation (table Demoras): before or after its officialization, and
    /// whether it applies to interventions.
    /// </summary>
    public class Demoras
    {
        public int Id { get; set; }
        public string Demora { get; set; }
        public string Descripcion { get; set; }
        public int? PostOficializacion { get; set; }
        public int? AplicaIntervencion { get; set; }
    }
}
