// Stands in for CrystalDecisions.CrystalReports.Engine.ReportClass of Crystal Reports: the base of
// the project's report classes (crCaratula, rptPresupuesto...). It adds nothing to ReportDocument.
namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportClass : ReportDocument
    {
    }
}
