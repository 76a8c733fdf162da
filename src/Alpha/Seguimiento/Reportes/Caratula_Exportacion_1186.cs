using CrystalDecisions.CrystalReports.Engine;

namespace Alpha.Seguimiento.Reportes
{
    /// <summary>
    /// Export cover sheet of client 1186.
    /// A plain report: it holds the data given with SetDataSource; the viewer and the PDF export
    /// list that data under the title below.
    /// </summary>
    public class Caratula_Exportacion_1186 : ReportClass
    {
        public Caratula_Exportacion_1186()
        {
            Title = "Carátula de Exportación";
        }
    }
}
