/*
 * Builds tracking reports for one report definition in two ways. getSql assembles a SQL query from
 * the report's column definitions, caches its SELECT/FROM part on the report record, and adds a
 * WHERE clause from the filter on each call. xls writes a spreadsheet instead, fetching each cell
 * through the data-access classes. xls reads the state set through IdReporte, ListSeguimiento and
 * FullPath, so those must be assigned before it runs. Both paths sort the report's columns and put
 * Carpeta first. xls raises GenerateProgress as it goes and calls getCantidadDiasHabiles for
 * working-day formula cells.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using Alpha.Util.Log;
using XLSExportDemo;
using System.Drawing;
using System.IO;
using Alpha.DAO.Seguimiento;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento.Object;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Sintia;
using SeguimientoProcesoRet;
using Alpha.DAO.Contable;

namespace Alpha.BO.Seguimiento
{
    /// <summary>
    /// Holds the settings for one xls run; getSql and getCantidadDiasHabiles work only from their
    /// arguments and don't read these fields.
    /// </summary>
    public class GenerarReportes
    {
        /// <summary>
        /// Report whose column definitions xls loads; it stays -1 until IdReporte is set.
        /// </summary>
        int _idReporte = -1;
        /// <summary>
        /// Tracking rows to export. xls writes one sheet row per entry in list order and reads
        /// Count up front, so the list must be assigned before xls runs.
        /// </summary>
        List<SeguimientoEstado1> _listSeguimiento = null;
        /// <summary>
        /// Target path for the workbook; xls creates the file there or overwrites an existing one.
        /// </summary>
        String _fullPath = null;
        int _idOperacion = -1;
        decimal _idAgente = -1;

        public int IdReporte
        {
            get { return _idReporte; }
            set { _idReporte = value; }
        }

        public List<SeguimientoEstado1> ListSeguimiento
        {
            get { return _listSeguimiento; }
            set { _listSeguimiento = value; }
        }

        public String FullPath
        {
            get { return _fullPath; }
            set { _fullPath = value; }
        }

        public int IdOperacion
        {
            get
            {
                return _idOperacion;
            }
        }

        public decimal IdAgente
        {
            set { _idAgente = value; }
            get { return _idAgente; }
        }

        public static int getCantidadDiasHabiles(DateTime fechaIni, DateTime fechaFin)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "getCantidadDiasHabiles";
                        // Gives the procedure up to 90 seconds before the command times out.
                        cmd.CommandTimeout = 90;
                        int signo = 1;
                        // Swaps reversed arguments: with fechaIni on day 20 and fechaFin on day 5,
                        // @fechaIni receives day 5 and @fechaFin day 20.
                        if (fechaFin >= fechaIni)
                        {
                            cmd.Parameters.AddWithValue("@fechaIni", fechaIni);
                            cmd.Parameters.AddWithValue("@fechaFin", fechaFin);
                            signo = 1;
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@fechaIni", fechaFin);
                            cmd.Parameters.AddWithValue("@fechaFin", fechaIni);
                            signo = 1;
                        }

                        // A ReturnValue parameter receives the integer the procedure passes to
                        // RETURN; it is filled once ExecuteNonQuery completes.
                        SqlParameter paramRet = cmd.Parameters.Add("@Return", SqlDbType.Int);
                        paramRet.Direction = ParameterDirection.ReturnValue;
                        cmd.ExecuteNonQuery();
                        // A negative return is reported as -1, the same value the catch block
                        // returns, so callers see one failure value.
                        if (Convert.ToInt32(paramRet.Value) < 0)
                        {
                            MyLog.getLog().Error("Error");
                            return -1;
                        }
                        else
                        {
                            return ((int)paramRet.Value) * signo;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Because of the message box, a failure during xls shows a dialog for each failing
                // cell before that cell receives -1.
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "GenerarReporte->getCantidadDiasHabiles");
                return -1;
            }
        }

        /// <summary>
        /// Alternates the background of data rows between two configured colors. Odd row numbers
        /// use ReporteCol1Color and even ones ReporteCol2Color, so the first data row (row 1) gets
        /// the first color and row 2 the second. The header row uses its own color and doesn't come
        /// through here.
        /// </summary>
        private ExcelColor getRowColor(int row)
        {
            if ((row % 2) == 1)
            {
                return ExcelColor.getColorByIndex((ushort)ParametrosDA.Parametro.ReporteCol1Color);
            }
            else
            {
                return ExcelColor.getColorByIndex((ushort)ParametrosDA.Parametro.ReporteCol2Color);

            }
        }

        /// <summary>
        /// Caps a name at 90 characters for use in a column alias. A 100-character task name keeps
        /// its first 90, and a shorter name is returned unchanged. The name must not be null, since
        /// Length is read first. getSql appends suffixes such as ".Referencia" after the cut, so
        /// the final alias can be longer than 90.
        /// </summary>
        public string formatNameField(String name)
        {
            if (name.Length > 90)
            {
                return name.Substring(0, 90);
            }
            else
                return name;
        }

        /// <summary>
        /// Doubles each single quote so the text fits inside the '...' alias literals getSql
        /// writes; a task named X'Y yields X''Y. Null passes through as null.
        /// </summary>
        private static string quoteAlias(String name)
        {
            if (name == null)
                return name;
            return name.Replace("'", "''");
        }


        /// <summary>
        /// Returns the SQL for a report. When the report record's Compiled flag is 0, it builds
        /// SELECT DISTINCT with one expression per column plus the joins. It then stores that text
        /// in CacheSql, sets Compiled to 1 and saves the record. Any other Compiled value reuses
        /// CacheSql as it is. The WHERE clause is rebuilt from the filter on every call and
        /// appended, so only the filter-independent part is cached.
        /// </summary>
        public string getSql(FiltroReporte reporte)
        {
            String select = "";
            String sqlresult = "";
            // Columns and the table list are loaded on every call, even when the cached SQL ends
            // up being used; task and formula lookups happen only while building.
            List<ReporteColumnas> columnas = ReporteColumnasDA.SelectByIdReporte(reporte.IdReporte);
            List<ReportesTablas> tablas = ReportesTablasDA.SelectAll();
            Reportes estructura = SqlFactoryDA.getReportesDA().selectById(reporte.IdReporte);
            // Once cached, changes to the report's columns or to ReportesTablas don't reach the
            // SQL until Compiled is back at 0.
            if (estructura.Compiled == 0)
            {

                select = "";
                int i = 0;
                i++;
                columnas.Sort();
                // Carpeta always comes first, matching the first sheet column in xls. It also
                // keeps the list non-empty before the trailing ", " is cut.
                select = "AlphaSeguimiento.dbo.SeguimientoOperaciones.Carpeta, ";
                foreach (ReporteColumnas columna in columnas)
                {
                    // Template for a per-operation task value: {0} is the view column, {1} the
                    // task id and {2} the alias. TOP 1 keeps the subquery scalar when several
                    // non-deleted rows (baja = 0) match the operation and task. For type 13 on
                    // task 7 named Revision, it becomes a subquery on Referencia with
                    // IdSeguimientoTareas = 7, aliased 'Revision.Referencia'.
                    String sqlSentence = "(SELECT TOP 1 AlphaSeguimiento.dbo.SeguimientoTareasVista.{0} FROM AlphaSeguimiento.dbo.SeguimientoTareasVista WHERE AlphaSeguimiento.dbo.SeguimientoTareasVista.IdSeguimiento = AlphaSeguimiento.dbo.SeguimientoOperaciones.Id and AlphaSeguimiento.dbo.SeguimientoTareasVista.baja = 0 and AlphaSeguimiento.dbo.SeguimientoTareasVista.IdSeguimientoTareas = {1}) as '{2}', ";
                    StringBuilder sb = new StringBuilder();
                    // Types 11, 12, 13 and 15 fill the shared template with FechaFinalizado,
                    // FechaFin, Referencia and Descripcion, each with its own alias suffix. sb is
                    // new for each column, so only that column's fragment is appended.
                    if (columna.IdTipoColumna == 11)
                    {
                        Tareas tarea = SqlFactoryDA.getTareasDA().selectById(columna.IdColumna);
                        sb.AppendFormat(sqlSentence, "FechaFinalizado", columna.IdColumna, quoteAlias(formatNameField(tarea.Nombre) + ".FechaFinalizado"));
                        select += sb.ToString();
                    }
                    if (columna.IdTipoColumna == 12)
                    {
                        Tareas tarea = SqlFactoryDA.getTareasDA().selectById(columna.IdColumna);
                        sb.AppendFormat(sqlSentence, "FechaFin", columna.IdColumna, quoteAlias(formatNameField(tarea.Nombre) + ".Fecha Vencimiento"));
                        select += sb.ToString();
                    }
                    if (columna.IdTipoColumna == 13)
                    {
                        Tareas tarea = SqlFactoryDA.getTareasDA().selectById(columna.IdColumna);
                        sb.AppendFormat(sqlSentence, "Referencia", columna.IdColumna, quoteAlias(formatNameField(tarea.Nombre) + ".Referencia"));
                        select += sb.ToString();
                    }
                    if (columna.IdTipoColumna == 14)
                    {
                        // Type 14 uses its own subquery, joining the task row to TiposDocumentos
                        // through IdTipoDocumento to return the document name; {0} is the task id
                        // and {1} the alias.
                        String sqlSentenceTipoDoc = "(SELECT TOP 1 TiposDocumentos.Documento FROM AlphaSeguimiento.dbo.SeguimientoTareas inner join TiposDocumentos on   AlphaSeguimiento.dbo.SeguimientoTareas.IdTipoDocumento = TiposDocumentos.Id WHERE AlphaSeguimiento.dbo.SeguimientoTareas.IdSeguimiento = AlphaSeguimiento.dbo.SeguimientoOperaciones.Id and baja = 0  and AlphaSeguimiento.dbo.SeguimientoTareas.IdSeguimientoTareas = {0}) as '{1}', ";
                        StringBuilder sb2 = new StringBuilder();
                        Tareas tarea = SqlFactoryDA.getTareasDA().selectById(columna.IdColumna);
                        sb2.AppendFormat(sqlSentenceTipoDoc, columna.IdColumna, quoteAlias(formatNameField(tarea.Nombre) + ".Documento"));
                        select += sb2.ToString();
                    }
                    if (columna.IdTipoColumna == 15)
                    {
                        Tareas tarea = SqlFactoryDA.getTareasDA().selectById(columna.IdColumna);
                        sb.AppendFormat(sqlSentence, "Descripcion", columna.IdColumna, quoteAlias(formatNameField(tarea.Nombre) + ".Descripcion"));
                        select += sb.ToString();
                    }
                    if (columna.IdTipoColumna == 16)
                    {
                        // Type 16 returns the Resultados description whose Codigo matches the
                        // task's ResultadoBoolean, aliased with ".Resultado"; xls gives this type
                        // no column.
                        String sqlSentenceTipoDoc = "(SELECT TOP 1 Resultados.Descripcion FROM AlphaSeguimiento.dbo.SeguimientoTareas inner join Resultados on   AlphaSeguimiento.dbo.SeguimientoTareas.ResultadoBoolean = Resultados.Codigo WHERE AlphaSeguimiento.dbo.SeguimientoTareas.IdSeguimiento = AlphaSeguimiento.dbo.SeguimientoOperaciones.Id and baja = 0  and AlphaSeguimiento.dbo.SeguimientoTareas.IdSeguimientoTareas = {0}) as '{1}', ";
                        StringBuilder sb2 = new StringBuilder();
                        Tareas tarea = SqlFactoryDA.getTareasDA().selectById(columna.IdColumna);
                        sb2.AppendFormat(sqlSentenceTipoDoc, columna.IdColumna, quoteAlias(formatNameField(tarea.Nombre) + ".Resultado"));
                        select += sb2.ToString();
                    }
                    if (columna.IdTipoColumna == 2)
                    {
                        // Type 2 selects a field from another database directly as
                        // Database.dbo.Table.Field, with no alias. For the name to resolve, that
                        // table must be among the FROM sources built below.
                        ReporteSistemasColumna columnaSistema = ReporteSistemasColumnaDA.ReporteSistemasColumnaSelectById(columna.IdColumna);
                        select = select + columnaSistema.BaseDatos + ".dbo." + columnaSistema.NombreTabla + "." + columnaSistema.NombreCampo + ", ";
                    }
                    if (columna.IdTipoColumna == 100)
                    {
                        // Formula columns build two unaliased scalar subqueries, one per field of
                        // the ReportesFormulas row. A field of type 11 reads FechaFinalizado and
                        // one of type 12 reads FechaFin, for the task in IdColumnaCampo1 or
                        // IdColumnaCampo2.
                        String sqlSentenceColumnaFormula = "(SELECT TOP 1 AlphaSeguimiento.dbo.SeguimientoTareasVista.{0} FROM AlphaSeguimiento.dbo.SeguimientoTareasVista WHERE AlphaSeguimiento.dbo.SeguimientoTareasVista.IdSeguimiento = AlphaSeguimiento.dbo.SeguimientoOperaciones.Id and AlphaSeguimiento.dbo.SeguimientoTareasVista.baja = 0 and AlphaSeguimiento.dbo.SeguimientoTareasVista.IdSeguimientoTareas = {1})";
                        StringBuilder sbColumnaFormula = new StringBuilder();
                        StringBuilder sbColumnaFormula2 = new StringBuilder();
                        String columnaFormula = "";
                        String columnaFormula2 = "";
                        ReportesFormulas reportForm = ReportesFormulasDA.ReportesFormulasSelectById(columna.IdColumna);
                        if (reportForm.IdTipoColumnaCampo1 == 11)
                        {
                            sbColumnaFormula.AppendFormat(sqlSentenceColumnaFormula, "FechaFinalizado", reportForm.IdColumnaCampo1);
                            columnaFormula = sbColumnaFormula.ToString();
                        }
                        if (reportForm.IdTipoColumnaCampo1 == 12)
                        {
                            sbColumnaFormula.AppendFormat(sqlSentenceColumnaFormula, "FechaFin", reportForm.IdColumnaCampo1);
                            columnaFormula = sbColumnaFormula.ToString();
                        }

                        if (reportForm.IdTipoColumanCampo2 == 11)
                        {
                            sbColumnaFormula2.AppendFormat(sqlSentenceColumnaFormula, "FechaFinalizado", reportForm.IdColumnaCampo2);
                            columnaFormula2 = sbColumnaFormula2.ToString();
                        }
                        if (reportForm.IdTipoColumanCampo2 == 12)
                        {
                            sbColumnaFormula2.AppendFormat(sqlSentenceColumnaFormula, "FechaFin", reportForm.IdColumnaCampo2);
                            columnaFormula2 = sbColumnaFormula2.ToString();
                        }

                        // The two dates go to the database function
                        // getCantidadDiasHabilesEntreFechas, aliased with the formula's
                        // CampoNombre.
                        select = select + " AlphaSeguimiento.dbo.getCantidadDiasHabilesEntreFechas(" + columnaFormula + " , " + columnaFormula2 + ") as '" + quoteAlias(reportForm.CampoNombre) + "', ";
                    }
                    if (columna.IdTipoColumna == 101)
                    {
                        // Same field resolution as type 100, but the dates feed DATEDIFF(day,
                        // first, second). That counts day boundaries crossed from the first date
                        // to the second, so it is negative when the second date is earlier.
                        String sqlSentenceColumnaFormula = "(SELECT TOP 1 AlphaSeguimiento.dbo.SeguimientoTareasVista.{0} FROM AlphaSeguimiento.dbo.SeguimientoTareasVista WHERE AlphaSeguimiento.dbo.SeguimientoTareasVista.IdSeguimiento = AlphaSeguimiento.dbo.SeguimientoOperaciones.Id and AlphaSeguimiento.dbo.SeguimientoTareasVista.baja = 0 and AlphaSeguimiento.dbo.SeguimientoTareasVista.IdSeguimientoTareas = {1})";
                        StringBuilder sbColumnaFormula = new StringBuilder();
                        StringBuilder sbColumnaFormula2 = new StringBuilder();
                        String columnaFormula = "";
                        String columnaFormula2 = "";
                        ReportesFormulas reportForm = ReportesFormulasDA.ReportesFormulasSelectById(columna.IdColumna);
                        if (reportForm.IdTipoColumnaCampo1 == 11)
                        {
                            sbColumnaFormula.AppendFormat(sqlSentenceColumnaFormula, "FechaFinalizado", reportForm.IdColumnaCampo1);
                            columnaFormula = sbColumnaFormula.ToString();
                        }
                        if (reportForm.IdTipoColumnaCampo1 == 12)
                        {
                            sbColumnaFormula.AppendFormat(sqlSentenceColumnaFormula, "FechaFin", reportForm.IdColumnaCampo1);
                            columnaFormula = sbColumnaFormula.ToString();
                        }

                        if (reportForm.IdTipoColumanCampo2 == 11)
                        {
                            sbColumnaFormula2.AppendFormat(sqlSentenceColumnaFormula, "FechaFinalizado", reportForm.IdColumnaCampo2);
                            columnaFormula2 = sbColumnaFormula2.ToString();
                        }
                        if (reportForm.IdTipoColumanCampo2 == 12)
                        {
                            sbColumnaFormula2.AppendFormat(sqlSentenceColumnaFormula, "FechaFin", reportForm.IdColumnaCampo2);
                            columnaFormula2 = sbColumnaFormula2.ToString();
                        }

                        select = select + "  DATEDIFF (day, " + columnaFormula + " , " + columnaFormula2 + ")  as '" + quoteAlias(reportForm.CampoNombre) + "', ";
                    }
                    i++;
                }




                String tilSentence = "";
                // FROM starts at SeguimientoOperaciones, inner-joined to SeguimientoEstado1 and
                // SeguimientoEstado4 on ID, so only operations with a row in both appear.
                tilSentence += " AlphaSeguimiento.dbo.SeguimientoOperaciones INNER JOIN AlphaSeguimiento.dbo.SeguimientoEstado1 ON AlphaSeguimiento.dbo.SeguimientoOperaciones.ID = AlphaSeguimiento.dbo.SeguimientoEstado1.ID ";
                tilSentence += " INNER JOIN AlphaSeguimiento.dbo.SeguimientoEstado4 ON AlphaSeguimiento.dbo.SeguimientoOperaciones.ID = AlphaSeguimiento.dbo.SeguimientoEstado4.ID ";
                // Every ReportesTablas row is left-joined, whether or not this report uses it.
                // System 3 joins ProcesoXml on Despacho = DESPACHO, 4 joins Alpha2000 on Carpeta =
                // Interno, and 5 joins AlphaContable on Carpeta. Other system ids add no join.
                // Operations with no match are kept, with those columns NULL.
                foreach (ReportesTablas tabla in tablas)
                {
                    if (tabla.IdSistemas == 3)
                    {
                        tilSentence = tilSentence + " Left Join ProcesoXml.dbo." + tabla.Tabla + "  on  AlphaSeguimiento.dbo.SeguimientoOperaciones.Despacho = ProcesoXml.dbo." + tabla.Tabla + ".DESPACHO  ";

                    }

                    if (tabla.IdSistemas == 4)
                    {
                        tilSentence = tilSentence + " Left Join Alpha2000.dbo." + tabla.Tabla + " on  AlphaSeguimiento.dbo.SeguimientoOperaciones.Carpeta = Alpha2000.dbo." + tabla.Tabla + ".Interno  ";
                    }
                    if (tabla.IdSistemas == 5)
                    {
                        tilSentence = tilSentence + " Left Join  AlphaContable.dbo." + tabla.Tabla + " on  AlphaSeguimiento.dbo.SeguimientoOperaciones.Carpeta = AlphaContable.dbo." + tabla.Tabla + ".Carpeta  ";
                    }



                }

                // Drops the trailing ", " every fragment ends with; with only Carpeta,
                // "...Carpeta, " becomes "...Carpeta".
                select = select.Substring(0, select.Length - 2);
                // DISTINCT collapses identical result rows, such as those a left join repeats when
                // a joined table has several matching rows with equal selected values.
                sqlresult = "SELECT DISTINCT " + select + " FROM " + tilSentence;
                estructura.Compiled = 1;
                estructura.CacheSql = sqlresult;
                // Persists the new cache and the flag through the reports data-access object, so
                // later calls for this report take the cached branch.
                SqlFactoryDA.getReportesDA().update(estructura);

            }
            else
            {
                sqlresult = estructura.CacheSql;
            }

            // firstRule records whether a condition is already present, so " AND " goes only
            // between conditions. With a group and an operation, the text reads "(...GrupoId = 3)
            // AND (...IdOperacion = 9) ".
            String where = "";

            bool firstRule = false;
            // A value of -1 in GrupoId or OperacionId means no filter on that field.
            if (reporte.GrupoId != -1)
            {
                where = "(AlphaSeguimiento.dbo.SeguimientoOperaciones.GrupoId = " + reporte.GrupoId.ToString() + ") ";
                firstRule = true;
            }
            if (reporte.OperacionId != -1)
            {
                if (firstRule) where += " AND ";
                where = where + "(AlphaSeguimiento.dbo.SeguimientoEstado1.IdOperacion  = " + reporte.OperacionId.ToString() + ") ";
                firstRule = true;

            }
            // Nullable filters apply only when set. Oficializado true matches FlagOficializado 1,
            // and false matches 0.
            if (reporte.Oficializado != null)
            {
                if (firstRule) where += " AND ";
                where = where + "(AlphaSeguimiento.dbo.SeguimientoOperaciones.FlagOficializado = " + ((bool)(reporte.Oficializado) == true ? "1" : "0") + ") ";
                firstRule = true;
            }
            // Start bounds keep the time of day and use the unseparated yyyyMMdd form, which SQL
            // Server reads the same under any language setting.
            if (reporte.FechaCreacionIni != null)
            {
                if (firstRule) where += " AND ";
                DateTime fecha = ((DateTime)reporte.FechaCreacionIni);
                String sfecha = fecha.ToString("yyyyMMdd HH:mm:ss");
                where = where + "(AlphaSeguimiento.dbo.SeguimientoOperaciones.FechaCreacion  >= '" + sfecha + "') ";
                firstRule = true;
            }
            // End bounds move to midnight of the following day so the whole chosen day is
            // included. An end value on day D at 14:30 becomes D+1 00:00:00, compared with <=.
            if (reporte.FechaCreacionFin != null)
            {
                if (firstRule) where += " AND ";
                DateTime fecha = ((DateTime)reporte.FechaCreacionFin);
                fecha = fecha.AddDays(1);
                String sfecha = fecha.ToString("yyyyMMdd 00:00:00");
                where = where + "(AlphaSeguimiento.dbo.SeguimientoOperaciones.FechaCreacion <= '" + sfecha + "') ";
                firstRule = true;
            }
            if (reporte.FechaOficIni != null)
            {
                if (firstRule) where += " AND ";
                DateTime fecha = ((DateTime)reporte.FechaOficIni);
                String sfecha = fecha.ToString("yyyyMMdd HH:mm:ss");
                where = where + "(AlphaSeguimiento.dbo.SeguimientoOperaciones.FechaOficializacion  >= '" + sfecha + "') ";
                firstRule = true;
            }
            // Same end-of-day rule, applied to FechaOficializacion.
            if (reporte.FechaOficFin != null)
            {
                if (firstRule) where += " AND ";
                DateTime fecha = ((DateTime)reporte.FechaOficFin);
                fecha = fecha.AddDays(1);
                String sfecha = fecha.ToString("yyyyMMdd 00:00:00");
                where = where + "(AlphaSeguimiento.dbo.SeguimientoOperaciones.FechaOficializacion <= '" + sfecha + "') ";
                firstRule = true;
            }
            // With no filter, the cached SQL is returned unchanged; otherwise " WHERE " joins it
            // to the conditions.
            if (!String.IsNullOrEmpty(where))
            {
                return sqlresult + " WHERE " + where;
            }
            return sqlresult;
        }

        /// <summary>
        /// Handler signature for GenerateProgress. xls builds each args object from the row count,
        /// the column count and the number of cells processed so far.
        /// </summary>
        public delegate void CopyProgressEventHandler(object sender, GenerateProgressEventArgs e);

        public event CopyProgressEventHandler GenerateProgress;

        /// <summary>
        /// Raises GenerateProgress only when a handler is attached. Handlers run synchronously
        /// inside xls, so a slow handler slows the export.
        /// </summary>
        protected void InvokeGenerateProgress(GenerateProgressEventArgs e)
        {
            if (GenerateProgress != null)
            {
                GenerateProgress(this, e);
            }
        }
        /// <summary>
        /// Writes the spreadsheet for _idReporte. Row 0 holds the headers, then each entry in
        /// _listSeguimiento gets one row, with Carpeta in column 0 and one cell per report column.
        /// Each value is fetched per cell through the data-access classes, and the file at
        /// _fullPath is then created or overwritten. Progress is raised once with count 0, then
        /// after each row-column pair, up to rows times columns.
        /// </summary>
        public void xls()
        {
            int count = 0;
            int total = 0;
            List<ReporteColumnas> columnas = ReporteColumnasDA.SelectByIdReporte(_idReporte);
            GenerateProgressEventArgs evento = new GenerateProgressEventArgs(_listSeguimiento.Count, columnas.Count, 0);
            InvokeGenerateProgress(evento);

            ExcelDocument xls = new ExcelDocument();
            xls.UserName = "Seguimiento Alpha";
            // Text is written in the current culture's ANSI code page, so the sheet's encoding
            // follows the machine's regional settings.
            xls.CodePage = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ANSICodePage;



            int col = 0;
            // Header column 0 is always Carpeta, matching the first expression getSql selects;
            // header cells are bold Tahoma 10, centred, on ReporteHeadColor.
            xls[0, col].Value = "Carpeta";
            xls[0, col].Font = new Font("Tahoma", 10, FontStyle.Bold);
            xls[0, col].ForeColor = ExcelColor.Black;
            xls[0, col].Alignment = Alignment.Centered;
            xls[0, col].BackColor = ExcelColor.getColorByIndex((ushort)ParametrosDA.Parametro.ReporteHeadColor);
            col++;
            // Sorting uses ReporteColumnas's own ordering, as getSql does, so the header and every
            // data row walk the columns in the same order.
            columnas.Sort();
            total = _listSeguimiento.Count * columnas.Count;

            foreach (ReporteColumnas columna in columnas)
            {

                // Type 16 gets no header cell, and the data loop has no branch for it, so both
                // leave col where it is. Every other type takes one styled header cell. Its label
                // comes from the task name plus a suffix, the system column's Nombre or the
                // formula's CampoNombre; types with no label branch, such as 1, get an empty one.
                if (columna.IdTipoColumna == 16)
                    continue;
                if (columna.IdTipoColumna == 11)
                {
                    Tareas tarea = SqlFactoryDA.getTareasDA().selectById(columna.IdColumna);
                    xls[0, col].Value = tarea.Nombre + " Fecha Finalizado";
                }
                if (columna.IdTipoColumna == 12)
                {
                    Tareas tarea = SqlFactoryDA.getTareasDA().selectById(columna.IdColumna);
                    xls[0, col].Value = tarea.Nombre + " Fecha Vencimiento";
                }
                if (columna.IdTipoColumna == 13)
                {
                    Tareas tarea = SqlFactoryDA.getTareasDA().selectById(columna.IdColumna);
                    xls[0, col].Value = tarea.Nombre + " Nro Referencia";
                }
                if (columna.IdTipoColumna == 14)
                {
                    Tareas tarea = SqlFactoryDA.getTareasDA().selectById(columna.IdColumna);
                    xls[0, col].Value = tarea.Nombre + " Tipo Documento";
                }
                if (columna.IdTipoColumna == 15)
                {
                    Tareas tarea = SqlFactoryDA.getTareasDA().selectById(columna.IdColumna);
                    xls[0, col].Value = tarea.Nombre + " Descripcion";

                }
                if (columna.IdTipoColumna == 2)
                {
                    ReporteSistemasColumna columnaSistema = ReporteSistemasColumnaDA.ReporteSistemasColumnaSelectById(columna.IdColumna);
                    xls[0, col].Value = columnaSistema.Nombre;
                }
                // As in getSql, column 100 counts working days and column 101 calendar days.
                if (columna.IdTipoColumna == 100)
                {
                    ReportesFormulas columnaFormula = ReportesFormulasDA.ReportesFormulasSelectById(columna.IdColumna);
                    xls[0, col].Value = columnaFormula.CampoNombre;
                }
                if (columna.IdTipoColumna == 101)
                {
                    ReportesFormulas columnaFormula = ReportesFormulasDA.ReportesFormulasSelectById(columna.IdColumna);
                    xls[0, col].Value = columnaFormula.CampoNombre;
                }
                xls[0, col].Font = new Font("Tahoma", 10, FontStyle.Bold);
                xls[0, col].ForeColor = ExcelColor.Black;
                xls[0, col].Alignment = Alignment.Centered;
                xls[0, col].BackColor = ExcelColor.getColorByIndex((ushort)ParametrosDA.Parametro.ReporteHeadColor);
                col++;
            }

            // Data starts at row 1 under the header, and getRowColor(fil) alternates the
            // background per row.
            int fil = 1;
            foreach (SeguimientoEstado1 menu in _listSeguimiento)
            {
                col = 0;
                // The tracking entry's Carpeta fills column 0 of each row.
                xls[fil, col].Value = menu.Carpeta;
                xls[fil, col].Font = new Font("Tahoma", 10, FontStyle.Regular);
                xls[fil, col].ForeColor = ExcelColor.Black;
                xls[fil, col].BackColor = getRowColor(fil);
                col++;
                foreach (ReporteColumnas columna in columnas)
                {
                    // count goes up before the type checks, so a type 16 column still counts
                    // toward progress although it writes nothing.
                    count++;
                    evento = new GenerateProgressEventArgs(_listSeguimiento.Count, columnas.Count, count);
                    InvokeGenerateProgress(evento);

                    xls[fil, col].Font = new Font("Tahoma", 10, FontStyle.Regular);
                    xls[fil, col].ForeColor = ExcelColor.Black;
                    // Style is applied before the type branches, so even a cell left without a
                    // value keeps the row's font and background.
                    xls[fil, col].BackColor = getRowColor(fil);

                    // Types 1 and 11 show the task's FechaFinalizado when the task is finished
                    // (Finalizado == 1). They show "-" when the task row exists but isn't
                    // finished, and "N/A" when SelectByReporte returns null. The value is the
                    // DateTime's ToString text under the current culture, with a date format set
                    // on the cell.
                    if (columna.IdTipoColumna == 1)
                    {
                        SeguimientoTareas seg = SeguimientoTareasDA.SelectByReporte(menu.Id, columna.IdColumna, 0);
                        if (seg != null)
                        {
                            if (seg.Finalizado == 1)
                            {
                                xls[fil, col].Format = "dd/mm/yyyy h:mm:ss am/pm";
                                xls[fil, col].Value = seg.FechaFinalizado.ToString();
                                xls[fil, col].Format = "dd/mm/yyyy h:mm:ss am/pm";
                            }
                            else
                            {
                                xls[fil, col].Value = "-";
                            }
                        }
                        else
                        {
                            xls[fil, col].Value = "N/A";
                        }
                        col++;
                    }
                    if (columna.IdTipoColumna == 11)
                    {
                        SeguimientoTareas seg = SeguimientoTareasDA.SelectByReporte(menu.Id, columna.IdColumna, 0);
                        if (seg != null)
                        {
                            if (seg.Finalizado == 1)
                            {
                                xls[fil, col].Format = "dd/mm/yyyy h:mm:ss am/pm";
                                xls[fil, col].Value = seg.FechaFinalizado.ToString();
                                xls[fil, col].Format = "dd/mm/yyyy h:mm:ss am/pm";
                            }
                            else
                            {
                                xls[fil, col].Value = "-";
                            }
                        }
                        else
                        {
                            xls[fil, col].Value = "N/A";
                        }
                        col++;
                    }

                    // Type 12 shows FechaFin only when the task has ConVencimiento == 1, otherwise
                    // "-".
                    if (columna.IdTipoColumna == 12)
                    {
                        SeguimientoTareas seg = SeguimientoTareasDA.SelectByReporte(menu.Id, columna.IdColumna, 0);
                        if (seg != null)
                        {
                            if (seg.ConVencimiento == 1)
                            {
                                xls[fil, col].Format = "dd/mm/yyyy h:mm:ss am/pm";
                                xls[fil, col].Value = seg.FechaFin.ToString();
                                xls[fil, col].Format = "dd/mm/yyyy h:mm:ss am/pm";
                            }
                            else
                            {
                                xls[fil, col].Value = "-";
                            }
                        }
                        else
                        {
                            xls[fil, col].Value = "N/A";
                        }
                        col++;
                    }
                    // Type 13 writes an empty cell, not "-", when Referencia is null.
                    if (columna.IdTipoColumna == 13)
                    {
                        SeguimientoTareas seg = SeguimientoTareasDA.SelectByReporte(menu.Id, columna.IdColumna, 0);
                        if (seg != null)
                        {
                            if (seg.Referencia != null)
                            {
                                xls[fil, col].Value = seg.Referencia.ToString();
                            }
                            else
                            {
                                xls[fil, col].Value = "";
                            }
                        }
                        else
                        {
                            xls[fil, col].Value = "N/A";
                        }
                        col++;
                    }

                    // Type 14 shows the document name when GuardarTipoDocumento == 1 and the type
                    // id resolves. An unresolved id leaves "", and a task that doesn't store a
                    // document shows "-".
                    if (columna.IdTipoColumna == 14)
                    {
                        SeguimientoTareas seg = SeguimientoTareasDA.SelectByReporte(menu.Id, columna.IdColumna, 0);
                        if (seg != null)
                        {
                            if (seg.GuardarTipoDocumento == 1)
                            {
                                TiposDocumentos tipodo = TiposDocumentosDA.TiposDocumentosSelectById(seg.IdTipoDocumento);
                                if (tipodo != null)
                                {
                                    xls[fil, col].Value = tipodo.Documento;
                                }
                                else
                                {
                                    xls[fil, col].Value = "";
                                }
                            }
                            else
                            {
                                xls[fil, col].Value = "-";
                            }
                        }
                        else
                        {
                            xls[fil, col].Value = "N/A";
                        }
                        col++;
                    }

                    // Type 15 writes Descripcion as stored, including null.
                    if (columna.IdTipoColumna == 15)
                    {
                        SeguimientoTareas seg = SeguimientoTareasDA.SelectByReporte(menu.Id, columna.IdColumna, 0);
                        if (seg != null)
                        {
                            xls[fil, col].Value = seg.Descripcion;
                        }
                        else
                        {
                            xls[fil, col].Value = "N/A";
                        }
                        col++;
                    }

                    // Type 101 resolves two dates. A field of type 11 takes FechaFinalizado when
                    // the task is finished; type 12 takes FechaFin when IngresarFechaFinalizado ==
                    // 1. Otherwise the date stays null. A missing formula row gives "N/A", and a
                    // missing date gives "--".
                    if (columna.IdTipoColumna == 101)
                    {
                        ReportesFormulas reportForm = ReportesFormulasDA.ReportesFormulasSelectById(columna.IdColumna);
                        DateTime? fecha1 = null;
                        DateTime? fecha2 = null;
                        if (reportForm != null)
                        {
                            if (reportForm.IdTipoColumnaCampo1 == 11)
                            {
                                SeguimientoTareas seg = SeguimientoTareasDA.SelectByReporte(menu.Id, reportForm.IdColumnaCampo1, 0);
                                if (seg != null)
                                {
                                    if (seg.Finalizado == 1)
                                    {
                                        fecha1 = seg.FechaFinalizado;
                                    }
                                    else
                                    {
                                        fecha1 = null;
                                    }
                                }
                                else
                                {
                                    fecha1 = null;
                                }
                            }
                            if (reportForm.IdTipoColumnaCampo1 == 12)
                            {
                                SeguimientoTareas seg = SeguimientoTareasDA.SelectByReporte(menu.Id, reportForm.IdColumnaCampo1, 0);
                                if (seg != null)
                                {
                                    if (seg.IngresarFechaFinalizado == 1)
                                    {
                                        fecha1 = seg.FechaFin;
                                    }
                                    else
                                    {
                                        fecha1 = null;
                                    }
                                }
                                else
                                {
                                    fecha1 = null;
                                }
                            }

                            if (reportForm.IdTipoColumanCampo2 == 11)
                            {
                                SeguimientoTareas seg = SeguimientoTareasDA.SelectByReporte(menu.Id, reportForm.IdColumnaCampo2, 0);
                                if (seg != null)
                                {
                                    if (seg.Finalizado == 1)
                                    {
                                        fecha2 = seg.FechaFinalizado;
                                    }
                                    else
                                    {
                                        fecha2 = null;
                                    }
                                }
                                else
                                {
                                    fecha2 = null;
                                }
                            }

                            if (reportForm.IdTipoColumanCampo2 == 12)
                            {
                                SeguimientoTareas seg = SeguimientoTareasDA.SelectByReporte(menu.Id, reportForm.IdColumnaCampo2, 0);
                                if (seg != null)
                                {
                                    if (seg.IngresarFechaFinalizado == 1)
                                    {
                                        fecha2 = seg.FechaFin;
                                    }
                                    else
                                    {
                                        fecha2 = null;
                                    }
                                }
                                else
                                {
                                    fecha2 = null;
                                }
                            }
                            if (fecha1 != null && fecha2 != null)
                            {
                                DateTime f1 = (DateTime)fecha1;
                                DateTime f2 = (DateTime)fecha2;
                                // The difference counts whole 24-hour days and drops the sign.
                                // From day 10 at 18:00 to day 12 at 06:00 is 1 day 12 hours, so 1;
                                // reversed it is -1, written as 1.
                                var ff = (f2 - f1);
                                int nn = ff.Days;
                                if (nn < 0) nn = nn * -1;
                                xls[fil, col].Value = nn.ToString();
                            }
                            else
                            {
                                xls[fil, col].Value = "--";
                            }
                        }
                        else
                        {
                            xls[fil, col].Value = "N/A";
                        }
                        col++;
                    }
                    // Type 100 resolves its dates the same way, then calls getCantidadDiasHabiles,
                    // so each such cell makes a database round trip. The cell gets the integer
                    // count, or -1 if that call fails.
                    if (columna.IdTipoColumna == 100)
                    {
                        ReportesFormulas reportForm = ReportesFormulasDA.ReportesFormulasSelectById(columna.IdColumna);
                        DateTime? fecha1 = null;
                        DateTime? fecha2 = null;
                        if (reportForm != null)
                        {
                            if (reportForm.IdTipoColumnaCampo1 == 11)
                            {
                                SeguimientoTareas seg = SeguimientoTareasDA.SelectByReporte(menu.Id, reportForm.IdColumnaCampo1, 0);
                                if (seg != null)
                                {
                                    if (seg.Finalizado == 1)
                                    {
                                        fecha1 = seg.FechaFinalizado;
                                    }
                                    else
                                    {
                                        fecha1 = null;
                                    }
                                }
                                else
                                {
                                    fecha1 = null;
                                }
                            }
                            if (reportForm.IdTipoColumnaCampo1 == 12)
                            {
                                SeguimientoTareas seg = SeguimientoTareasDA.SelectByReporte(menu.Id, reportForm.IdColumnaCampo1, 0);
                                if (seg != null)
                                {
                                    if (seg.IngresarFechaFinalizado == 1)
                                    {
                                        fecha1 = seg.FechaFin;
                                    }
                                    else
                                    {
                                        fecha1 = null;
                                    }
                                }
                                else
                                {
                                    fecha1 = null;
                                }
                            }

                            if (reportForm.IdTipoColumanCampo2 == 11)
                            {
                                SeguimientoTareas seg = SeguimientoTareasDA.SelectByReporte(menu.Id, reportForm.IdColumnaCampo2, 0);
                                if (seg != null)
                                {
                                    if (seg.Finalizado == 1)
                                    {
                                        fecha2 = seg.FechaFinalizado;
                                    }
                                    else
                                    {
                                        fecha2 = null;
                                    }
                                }
                                else
                                {
                                    fecha2 = null;
                                }
                            }

                            if (reportForm.IdTipoColumanCampo2 == 12)
                            {
                                SeguimientoTareas seg = SeguimientoTareasDA.SelectByReporte(menu.Id, reportForm.IdColumnaCampo2, 0);
                                if (seg != null)
                                {
                                    if (seg.IngresarFechaFinalizado == 1)
                                    {
                                        fecha2 = seg.FechaFin;
                                    }
                                    else
                                    {
                                        fecha2 = null;
                                    }
                                }
                                else
                                {
                                    fecha2 = null;
                                }
                            }
                            if (fecha1 != null && fecha2 != null)
                            {
                                // getCantidadDiasHabiles orders the two dates itself, so either
                                // order gives the same count.
                                xls[fil, col].Value = getCantidadDiasHabiles((DateTime)fecha1, (DateTime)fecha2);
                            }
                            else
                            {
                                xls[fil, col].Value = "--";
                            }
                        }
                        else
                        {
                            xls[fil, col].Value = "N/A";
                        }
                        col++;
                    }
                    // Type 2 reads a field from the system named by IdSistema. System 2 is read by
                    // tracking Id, 3 by the operation's NumeroOficializacion from
                    // SeguimientoEstado4, and 4 and 5 by Carpeta. Systems 3, 4 and 5 are consulted
                    // only when their enable parameter equals 1. When disabled, or when the lookup
                    // returns null, the cell shows that system's "N/A" text; any other IdSistema
                    // leaves the cell empty.
                    if (columna.IdTipoColumna == 2)
                    {
                        ReporteSistemasColumna columnaSistema = ReporteSistemasColumnaDA.ReporteSistemasColumnaSelectById(columna.IdColumna);
                        if (columnaSistema.IdSistema == 2)
                        {
                            xls[fil, col].Value = SeguimientoCampos.getCampo(columnaSistema.NombreTabla, columnaSistema.NombreCampo, menu.Id);
                        }
                        if (columnaSistema.IdSistema == 3)
                        {
                            if (Convert.ToInt32(ParametrosDA.Parametro.ProcesoRetEnable) == 1)
                            {

                                SeguimientoEstado4 estado4 = SeguimientoEstado4DA.SeguimientoEstado4SelectById(menu.Id);
                                String datos = ProcesoRetCampos.getCampos(columnaSistema.NombreTabla, columnaSistema.NombreCampo, estado4.NumeroOficializacion);
                                if (datos != null)
                                {
                                    xls[fil, col].Value = datos;
                                }
                                else
                                {
                                    xls[fil, col].Value = "ProcesoRet N/A";
                                }
                            }
                            else
                            {
                                xls[fil, col].Value = "ProcesoRet N/A";
                            }

                        }
                        if (columnaSistema.IdSistema == 4)
                        {
                            if (Convert.ToInt32(ParametrosDA.Parametro.SintiaEnable) == 1)
                            {
                                String datos = SintiaCampos.getCampos(columnaSistema.NombreTabla, columnaSistema.NombreCampo, menu.Carpeta);
                                if (datos != null)
                                {
                                    xls[fil, col].Value = datos;
                                }
                                else
                                {
                                    xls[fil, col].Value = "Sintia N/A";
                                }
                            }
                            else
                            {
                                xls[fil, col].Value = "Sintia N/A";
                            }

                        }

                        if (columnaSistema.IdSistema == 5)
                        {
                            if (Convert.ToInt32(ParametrosDA.Parametro.ContableEnable) == 1)
                            {
                                String datos = ContableCampos.getCampos(columnaSistema.NombreTabla, columnaSistema.NombreCampo, menu.Carpeta);
                                if (datos != null)
                                {
                                    xls[fil, col].Value = datos;
                                }
                                else
                                {
                                    xls[fil, col].Value = "Contable N/A";
                                }
                            }
                            else
                            {
                                xls[fil, col].Value = "Contable N/A";
                            }

                        }
                        // The column advances once for the type 2 branch, whichever system
                        // matched.
                        col++;
                    }
                }
                // Moves to the next sheet row after all columns of this tracking entry are
                // written.
                fil++;
            }

            // FileMode.Create replaces any existing file at the path, and the stream is closed
            // after Save has written the workbook.
            FileStream fs = new FileStream(_fullPath, FileMode.Create);
            xls.Save(fs);
            fs.Close();
        }
    }
}
