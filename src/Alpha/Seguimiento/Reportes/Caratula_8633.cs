using CrystalDecisions.CrystalReports.Engine;

namespace Alpha.Seguimiento.Reportes
{
    /// <summary>
    /// Cover sheet of client 8633.
    /// A plain report: it holds the data given with SetDataSource; the viewer and the PDF export
    /// list that data under the title below.
    /// </summary>
    public class Caratula_8633 : ReportClass
    {
        public Caratula_8633()
        {
            Title = "Carátula";
        }
    }
}
