using CrystalDecisions.CrystalReports.Engine;

namespace Alpha.Seguimiento.Reportes
{
    /// <summary>
    /// Export cover sheet of client 800.
    /// A plain report: it holds the data given with SetDataSource; the viewer and the PDF export
    /// list that data under the title below.
    /// </summary>
    public class crCaratula_Exportacion_800 : ReportClass
    {
        public crCaratula_Exportacion_800()
        {
            Title = "Carátula de Exportación";
        }
    }
}
