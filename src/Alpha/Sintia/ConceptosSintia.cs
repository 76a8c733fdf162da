namespace Alpha.Sintia
{
    /// <summary>A charge of a SINTIA folder, in pesos and/or in dollars.</summary>
    public class ConceptosSintia
    {
        public string Concepto { get; set; }
        public decimal Valorpeso { get; set; }
        public decimal Valordolar { get; set; }
    }
}
