/*
 * Builds the Crystal Reports cover-sheet report for a folder id, choosing the layout and the data
 * query by client number, report variant and, for one client, company. getReporteCaratula fetches
 * a DataTable through SeguimientoEstado1DA, binds it with SetDataSource and returns the report.
 * For client 5278 it also opens a printer form showing a second report and writes both reports to
 * PDF through guardarPdf, which reads its on/off switch and destination folder from configuration
 * on every call.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Seguimiento.Reportes;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Alpha.Seguimiento
{
    public static class FactoryReporteCaratula
    {
        /// <summary>
        /// Exports a report as a PDF whose name is a prefix plus the Carpeta column of the table's
        /// first row, so the table needs at least one row with that column. For example, prefix
        /// "CARATULA " and Carpeta 123 give "CARATULA 123.pdf" in the configured folder.
        /// ExportarPdfCaratula defaults to true, so the export is attempted unless configuration
        /// turns it off.
        /// </summary>
        private static void guardarPdf(System.Data.DataTable dtCaratula, CrystalDecisions.CrystalReports.Engine.ReportClass reporteCaratula, string pre)
        {
            try
            {
                ParametrosConfiguracionDA pa = SqlFactoryDA.getParametrosConfiguracionDA();
                Boolean flag = pa.getBooleanValue("ExportarPdfCaratula", true);
                if (flag)
                {
                    String directorioDestino = pa.getStringValue("PathExportacionCaratula", "");

                    // The warning does not return from the method, so the steps below still run.
                    if (!Directory.Exists(directorioDestino))
                    {
                        MessageBox.Show("No se posee acceso a la carpeta detino " + directorioDestino +
                            "  para los pdfs de las Caratulas", "Error de Acceso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    System.Data.DataRow r = dtCaratula.Rows[0];
                    String archivo = pre + r["Carpeta"].ToString();
                    directorioDestino = Path.Combine(directorioDestino, archivo + ".pdf");
                    // An existing file with the same name is deleted first, so the export writes a
                    // new file in its place.
                    if (File.Exists(directorioDestino)) File.Delete(directorioDestino);
                    reporteCaratula.ExportToDisk(ExportFormatType.PortableDocFormat, directorioDestino);
                }
            }catch(Exception e)
            {
                // Every exception raised in the method, such as an empty table at Rows[0] or a
                // failed export, ends up here and is shown in two message boxes: a general one and
                // the full exception text. Nothing is rethrown, so callers never see the failure.
                MessageBox.Show("No se posee acceso a la carpeta detino para los pdfs de las Caratulas", "Error de Acceso",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                MessageBox.Show(e.ToString(), "Error de Acceso",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

            }


        }

        /// <summary>
        /// id selects the folder whose data is loaded, idcliente selects the branch, reporte picks
        /// a layout variant inside some branches, and idempresa matters only for client 5278. Every
        /// branch assigns a newly built report, so the return value is never null.
        /// </summary>
        public static ReportClass getReporteCaratula(int id, int idcliente, int reporte, int idempresa)
        {

            System.Data.DataTable dtCaratula;
            CrystalDecisions.CrystalReports.Engine.ReportClass reporteCaratula;
            switch (idcliente)
            {
                // Client 7786: reporte 1 and 2 pick the first two layouts, and any other value,
                // including 0 or a negative number, picks Caratula_7786C. All three use the same
                // query.
                case 7786:
                    if (reporte == 1)
                    {
                        dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                        reporteCaratula = new Caratula_7786();
                        reporteCaratula.SetDataSource(dtCaratula);
                    }
                    else if (reporte == 2)
                    {
                        dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                        reporteCaratula = new Caratula_7786B();
                        reporteCaratula.SetDataSource(dtCaratula);
                    }
                    else
                    {
                        dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                        reporteCaratula = new Caratula_7786C();
                        reporteCaratula.SetDataSource(dtCaratula);

                    }
                    break;
                case 1508:
                    dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                    reporteCaratula = new Caratula_1508();
                    reporteCaratula.SetDataSource(dtCaratula);
                    break;
                // Client 5278: idempresa 1 selects the plain layouts and any other value selects
                // the "b" layouts. Besides the returned cover, a second report is built on a
                // separate fetch of the same id and shown in a frmCaratulaPrinter. Both reports
                // are exported with guardarPdf, the second report first.
                case 5278:
                    if (idempresa == 1)
                    {
                        dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                        reporteCaratula = new Caratula_5278();
                        reporteCaratula.SetDataSource(dtCaratula);

                        System.Data.DataTable dtTriplicado = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);

                        ReportClass reporteTriplicado = new Caratula4_5278();
                        reporteTriplicado.SetDataSource(dtTriplicado);
                        frmCaratulaPrinter frmC = new frmCaratulaPrinter();
                        frmC.MyReporte.ReportSource = reporteTriplicado;

                        guardarPdf(dtTriplicado, reporteTriplicado, "TIPLICADO ");

                        // Show does not block, so the method goes on to the second export and
                        // returns while the printer form is still open.
                        frmC.Show();

                        // The file name comes from dtTriplicado, which is loaded by the same call
                        // with the same id as the cover's own table.
                        guardarPdf(dtTriplicado, reporteCaratula, "CARATULA ");
                    }
                    else
                    {
                        dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                        reporteCaratula = new Caratula_5278b();
                        reporteCaratula.SetDataSource(dtCaratula);

                        System.Data.DataTable dtTriplicado = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);

                        ReportClass reporteTriplicado = new Caratula4_5278b();
                        reporteTriplicado.SetDataSource(dtTriplicado);
                        frmCaratulaPrinter frmC = new frmCaratulaPrinter();
                        frmC.MyReporte.ReportSource = reporteTriplicado;

                        guardarPdf(dtTriplicado, reporteTriplicado, "TIPLICADO ");

                        frmC.Show();

                        guardarPdf(dtTriplicado, reporteCaratula, "CARATULA ");

                    }
                    break;
                // Client 1186: reporte 1 and 2 use the import and export layouts over
                // getSeguimientoEstado1Reporte, while 3 and any other value use the generic
                // crCaratula over getCaratulaRPT.
                case 1186:
                    dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                    switch (reporte)
                    {
                        case 1:
                            dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                            reporteCaratula = new Caratula_Importacion_1186();
                            break;
                        case 2:
                            dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                            reporteCaratula = new Caratula_Exportacion_1186();
                            break;
                        case 3:
                            dtCaratula = SeguimientoEstado1DA.getCaratulaRPT(id);
                            reporteCaratula = new crCaratula();
                            reporteCaratula.SetDataSource(dtCaratula);
                            break;

                        default:
                            dtCaratula = SeguimientoEstado1DA.getCaratulaRPT(id);
                            reporteCaratula = new crCaratula();
                            reporteCaratula.SetDataSource(dtCaratula);
                            break;
                    }
                    // This call binds the table chosen by the inner switch for every variant. It
                    // is the only binding the import and export layouts get, because those cases
                    // set no data source themselves.
                    reporteCaratula.SetDataSource(dtCaratula);
                    break;
                case 8633:
                    // Clients 8633 and 9343 share the getSeguimientoReporteAlritro query and
                    // differ only in layout.
                    dtCaratula = SeguimientoEstado1DA.getSeguimientoReporteAlritro(id);
                    reporteCaratula = new Caratula_8633();
                    reporteCaratula.SetDataSource(dtCaratula);
                    break;
                case 9343:
                    dtCaratula = SeguimientoEstado1DA.getSeguimientoReporteAlritro(id);
                    reporteCaratula = new Caratula_9343();
                    reporteCaratula.SetDataSource(dtCaratula);
                    break;
                // Client 383 has the same structure as client 1186, with its own import and export
                // layouts.
                case 383:
                    dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                    switch (reporte)
                    {
                        case 1:
                            dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                            reporteCaratula = new crCaratula_Importacion_383();
                            break;
                        case 2:
                            dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                            reporteCaratula = new crCaratula_Exportacion_383();
                            break;
                        case 3:
                            dtCaratula = SeguimientoEstado1DA.getCaratulaRPT(id);
                            reporteCaratula = new crCaratula();
                            reporteCaratula.SetDataSource(dtCaratula);
                            break;

                        default:
                            dtCaratula = SeguimientoEstado1DA.getCaratulaRPT(id);
                            reporteCaratula = new crCaratula();
                            reporteCaratula.SetDataSource(dtCaratula);
                            break;
                    }
                    reporteCaratula.SetDataSource(dtCaratula);
                    break;
                // Client 800 has the same structure as client 1186, with its own import and export
                // layouts.
                case 800:
                    dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                    switch (reporte)
                    {
                        case 1:
                            dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                            reporteCaratula = new crCaratula_Importacion_800();
                            break;
                        case 2:
                            dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                            reporteCaratula = new crCaratula_Exportacion_800();
                            break;
                        case 3:
                            dtCaratula = SeguimientoEstado1DA.getCaratulaRPT(id);
                            reporteCaratula = new crCaratula();
                            reporteCaratula.SetDataSource(dtCaratula);
                            break;

                        default:
                            dtCaratula = SeguimientoEstado1DA.getCaratulaRPT(id);
                            reporteCaratula = new crCaratula();
                            reporteCaratula.SetDataSource(dtCaratula);
                            break;
                    }
                    reporteCaratula.SetDataSource(dtCaratula);
                    break;
                // Any other client: reporte 1 and 2 reuse client 383's import and export layouts,
                // and every other value uses crCaratula2. All variants here read
                // getSeguimientoEstado1Reporte, whereas the client branches above switch to
                // getCaratulaRPT for variant 3.
                default:

                    switch (reporte)
                    {
                        case 1:
                            dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                            reporteCaratula = new crCaratula_Importacion_383();
                            break;
                        case 2:
                            dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                            reporteCaratula = new crCaratula_Exportacion_383();
                            break;
                        case 3:
                            dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                            reporteCaratula = new crCaratula2();
                            break;
                        default:
                            dtCaratula = SeguimientoEstado1DA.getSeguimientoEstado1Reporte(id);
                            reporteCaratula = new crCaratula2();
                            break;
                    }
                    reporteCaratula.SetDataSource(dtCaratula);
                    break;
            }
            // The caller receives the report with its data bound and decides how to show or print
            // it. Client 5278 is the only case that also opens a form of its own.
            return reporteCaratula;
        }

    }
}
