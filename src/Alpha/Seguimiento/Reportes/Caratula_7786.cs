using CrystalDecisions.CrystalReports.Engine;

namespace Alpha.Seguimiento.Reportes
{
    /// <summary>
    /// Cover sheet of client 7786, layout A (report type 1).
    /// A plain report: it holds the data given with SetDataSource; the viewer and the PDF export
    /// list that data under the title below.
    /// </summary>
    public class Caratula_7786 : ReportClass
    {
        public Caratula_7786()
        {
            Title = "Carátula";
        }
    }
}
