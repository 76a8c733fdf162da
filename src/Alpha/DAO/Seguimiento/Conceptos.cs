using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A cost concept quotes carry (table Conceptos): whether it bears VAT and at which rate (percent).
    /// </summary>
    public class Conceptos
    {
        public int Id { get; set; }
        public string Concepto { get; set; }
        public int Gravado { get; set; }
        public decimal Iva { get; set; }

        public override string ToString()
        {
            return Concepto;
        }
    }
}
