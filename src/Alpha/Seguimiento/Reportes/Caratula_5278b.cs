using CrystalDecisions.CrystalReports.Engine;

namespace Alpha.Seguimiento.Reportes
{
    /// <summary>
    /// Cover sheet of client 5278, other establishments.
    /// A plain report: it holds the data given with SetDataSource; the viewer and the PDF export
    /// list that data under the title below.
    /// </summary>
    public class Caratula_5278b : ReportClass
    {
        public Caratula_5278b()
        {
            Title = "Carátula";
        }
    }
}
