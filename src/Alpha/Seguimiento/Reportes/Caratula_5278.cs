using CrystalDecisions.CrystalReports.Engine;

namespace Alpha.Seguimiento.Reportes
{
    /// <summary>
    /// Cover sheet of client 5278, establishment 1.
    /// A plain report: it holds the data given with SetDataSource; the viewer and the PDF export
    /// list that data under the title below.
    /// </summary>
    public class Caratula_5278 : ReportClass
    {
        public Caratula_5278()
        {
            Title = "Carátula";
        }
    }
}
