using CrystalDecisions.CrystalReports.Engine;

namespace Alpha.Seguimiento.Reportes
{
    /// <summary>
    /// Cover sheet of a tracking folder for clients without a layout of their own.
    /// A plain report: it holds the data given with SetDataSource; the viewer and the PDF export
    /// list that data under the title below.
    /// </summary>
    public class crCaratula2 : ReportClass
    {
        public crCaratula2()
        {
            Title = "Carátula";
        }
    }
}
