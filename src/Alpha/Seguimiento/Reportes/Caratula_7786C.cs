using CrystalDecisions.CrystalReports.Engine;

namespace Alpha.Seguimiento.Reportes
{
    /// <summary>
    /// Cover sheet of client 7786, layout C (other report types).
    /// A plain report: it holds the data given with SetDataSource; the viewer and the PDF export
    /// list that data under the title below.
    /// </summary>
    public class Caratula_7786C : ReportClass
    {
        public Caratula_7786C()
        {
            Title = "Carátula";
        }
    }
}
