namespace Alpha.Sintia.DAL.Entities
{
    /// <summary>Transfer state of a header handed to a client's system.</summary>
    public enum IETipoTransferencia
    {
        /// <summary>Not transferred yet.</summary>
        DORNENIANone = 0
    }
}
