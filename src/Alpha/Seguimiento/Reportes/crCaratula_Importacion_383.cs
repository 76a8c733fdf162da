using CrystalDecisions.CrystalReports.Engine;

namespace Alpha.Seguimiento.Reportes
{
    /// <summary>
    /// Import cover sheet (layout of client 383, also the default for other clients).
    /// A plain report: it holds the data given with SetDataSource; the viewer and the PDF export
    /// list that data under the title below.
    /// </summary>
    public class crCaratula_Importacion_383 : ReportClass
    {
        public crCaratula_Importacion_383()
        {
            Title = "Carátula de Importación";
        }
    }
}
