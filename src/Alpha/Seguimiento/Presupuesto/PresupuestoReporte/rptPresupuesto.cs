using CrystalDecisions.CrystalReports.Engine;

namespace Alpha.Seguimiento.Presupuesto.PresupuestoReporte
{
    /// <summary>
    /// Budget print (frmPresupuesto.frmPrint): the budget header as main data and four subreports,
    /// in the order the caller fills them: 0 charges, 1 settlement, 2 references, 3 totals.
    /// A plain report: it holds the data given with SetDataSource; the viewer and the PDF export
    /// list that data under the title and subreport names below.
    /// </summary>
    public class rptPresupuesto : ReportClass
    {
        public rptPresupuesto()
        {
            Title = "Presupuesto";
            AddSubreport("Conceptos");
            AddSubreport("Liquidación");
            AddSubreport("Referencias");
            AddSubreport("Totales");
        }
    }
}
