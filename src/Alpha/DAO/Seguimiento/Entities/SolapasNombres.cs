using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A tab of the tracking window as one service shows it: the tab (table SolapasNombres: key
    /// SolapaSeguimiento, caption Label, stage Estado) with the service's settings for it (table
    /// SolapasServicios: IdServicio, Visible, Orden, SolapaDefault). Sorted by Orden.
    /// </summary>
    public class SolapasNombres : IComparable
    {
        public int Id { get; set; }
        public string SolapaSeguimiento { get; set; }
        public string SolapaTemplate { get; set; }
        public string Label { get; set; }
        public int Estado { get; set; }
        public int IdServicio { get; set; }
        public int Visible { get; set; }
        public int Orden { get; set; }
        public int SolapaDefault { get; set; }

        public int CompareTo(object obj)
        {
            SolapasNombres other = obj as SolapasNombres;
            if (other == null)
                return 1;
            return Orden.CompareTo(other.Orden);
        }

        public override string ToString()
        {
            return Label;
        }
    }
}
