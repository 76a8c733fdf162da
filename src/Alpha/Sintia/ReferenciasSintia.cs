namespace Alpha.Sintia
{
    /// <summary>A reference of a SINTIA folder: its kind and its value.</summary>
    public class ReferenciasSintia
    {
        public string Referencia { get; set; }
        public string Valor { get; set; }
    }
}
