using CrystalDecisions.CrystalReports.Engine;

namespace Alpha.Seguimiento.Reportes
{
    /// <summary>
    /// Import cover sheet of client 800.
    /// A plain report: it holds the data given with SetDataSource; the viewer and the PDF export
    /// list that data under the title below.
    /// </summary>
    public class crCaratula_Importacion_800 : ReportClass
    {
        public crCaratula_Importacion_800()
        {
            Title = "Carátula de Importación";
        }
    }
}
