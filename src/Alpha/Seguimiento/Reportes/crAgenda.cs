using CrystalDecisions.CrystalReports.Engine;

namespace Alpha.Seguimiento.Reportes
{
    /// <summary>
    /// Task agenda by operation (frmListAgenda2.frmPrint).
    /// A plain report: it holds the data given with SetDataSource; the viewer and the PDF export
    /// list that data under the title below.
    /// </summary>
    public class crAgenda : ReportClass
    {
        public crAgenda()
        {
            Title = "Agenda de Tareas";
        }
    }
}
