using CrystalDecisions.CrystalReports.Engine;

namespace Alpha.Seguimiento.Reportes
{
    /// <summary>
    /// Cover sheet of client 7786, layout B (report type 2).
    /// A plain report: it holds the data given with SetDataSource; the viewer and the PDF export
    /// list that data under the title below.
    /// </summary>
    public class Caratula_7786B : ReportClass
    {
        public Caratula_7786B()
        {
            Title = "Carátula";
        }
    }
}
