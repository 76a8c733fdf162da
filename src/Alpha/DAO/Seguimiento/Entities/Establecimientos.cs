using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A branch of the office (table Establecimientos); Codigo keys the folder counters.
    /// </summary>
    public class Establecimientos
    {
        public int Id { get; set; }
        public int Codigo { get; set; }
        public string Razon_Social { get; set; }
        public string Prefijo { get; set; }
        public string Cuit { get; set; }
        public decimal Creadopor { get; set; }
        public DateTime? Creadoel { get; set; }
        public decimal Modificadopor { get; set; }
        public DateTime? Modificadoel { get; set; }

        public override string ToString()
        {
            return Razon_Social;
        }
    }
}
