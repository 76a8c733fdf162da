using CrystalDecisions.CrystalReports.Engine;

namespace Alpha.Seguimiento.Reportes
{
    /// <summary>
    /// Cover sheet of a tracking folder (generic layout, data of getCaratulaRPT).
    /// A plain report: it holds the data given with SetDataSource; the viewer and the PDF export
    /// list that data under the title below.
    /// </summary>
    public class crCaratula : ReportClass
    {
        public crCaratula()
        {
            Title = "Carátula";
        }
    }
}
