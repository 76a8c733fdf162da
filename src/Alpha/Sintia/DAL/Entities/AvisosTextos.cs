namespace Alpha.Sintia.DAL.Entities
{
    /// <summary>A standard notice text (table AvisosTextos).</summary>
    public class AvisosTextos
    {
        public int Id { get; set; }
        public string Texto { get; set; }
    }
}
