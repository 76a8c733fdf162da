using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A service the office offers (table Servicios); its prefix and suffix decorate folder numbers.
    /// </summary>
    public class Servicios
    {
        public int ID { get; set; }
        public string Nombre { get; set; }
        public string PrefijoCodigo { get; set; }
        public string SufijoCodigo { get; set; }
        public int TipoReporte { get; set; }
        public int Visible { get; set; }
        public int SolapaSeguimiento { get; set; }
        public int SolapaDefault { get; set; }
        public int Orden { get; set; }

        public override string ToString()
        {
            return Nombre;
        }
    }
}
