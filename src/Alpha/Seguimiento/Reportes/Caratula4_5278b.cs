using CrystalDecisions.CrystalReports.Engine;

namespace Alpha.Seguimiento.Reportes
{
    /// <summary>
    /// Triplicate cover sheet of client 5278, other establishments.
    /// A plain report: it holds the data given with SetDataSource; the viewer and the PDF export
    /// list that data under the title below.
    /// </summary>
    public class Caratula4_5278b : ReportClass
    {
        public Caratula4_5278b()
        {
            Title = "Carátula - Triplicado";
        }
    }
}
