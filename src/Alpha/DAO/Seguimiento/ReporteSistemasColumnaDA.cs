/*
 * Keeps the catalog of system columns that reports can show, with select, insert, update and
 * delete on ReporteSistemasColumna. It also finds a table's fields that are not in the catalog
 * yet. To do that it asks ReportesTablasDA for the system's database name, gathers the field names
 * already stored for that system and table, and reads the live table's column names through a
 * separate connection. Only the names absent from the catalog come back, ready to be stored with
 * ReporteSistemasColumnaInsert.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace Alpha.DAO.Seguimiento
{
    public static class ReporteSistemasColumnaDA
    {
        /// <summary>
        /// The column list of the insert. Its order matches the VALUES placeholders and the
        /// parameters passed with them.
        /// </summary>
        private const string Columns = "IdSistema, Nombre, BaseDatos, NombreTabla, NombreCampo, IdTabla, IdTipoColumna, Visible";

        public static ReporteSistemasColumna ReporteSistemasColumnaSelectById(int id)
        {
            return DbMap.First<ReporteSistemasColumna>("SELECT * FROM ReporteSistemasColumna WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// The columns stored for a table; visible null gives them all, else those with that Visible.
        /// </summary>
        public static List<ReporteSistemasColumna> SelectBy(int idTabla, int? visible)
        {
            // A null visible means no Visible filter, so hidden and visible columns of the table
            // both come back.
            if (visible == null)
                return DbMap.Select<ReporteSistemasColumna>("SELECT * FROM ReporteSistemasColumna WHERE IdTabla = @IdTabla ORDER BY Nombre",
                    "@IdTabla", idTabla);
            return DbMap.Select<ReporteSistemasColumna>("SELECT * FROM ReporteSistemasColumna WHERE IdTabla = @IdTabla AND Visible = @Visible ORDER BY Nombre",
                "@IdTabla", idTabla, "@Visible", visible.Value);
        }

        /// <summary>
        /// The columns of every table with that Visible (report definitions list the visible ones).
        /// </summary>
        public static List<ReporteSistemasColumna> SelectByVisible(int visible)
        {
            // Sorting by IdSistema first groups the columns by system before ordering them by
            // name.
            return DbMap.Select<ReporteSistemasColumna>("SELECT * FROM ReporteSistemasColumna WHERE Visible = @Visible ORDER BY IdSistema, Nombre",
                "@Visible", visible);
        }

        /// <summary>
        /// The field names of a table of a system's database not stored yet as report columns of it,
        /// read from the table's own result columns (SELECT TOP 0). Null on error.
        /// </summary>
        public static List<string> SelectCamposDisponiblesTabla(int idSistema, string tabla)
        {
            // This call sits outside the try, so a failure while getting the database name is not
            // turned into null here.
            string baseDatos = ReportesTablasDA.SelectNombreDBSistema(idSistema);
            try
            {
                List<string> stored = new List<string>();
                List<ReporteSistemasColumna> existing = DbMap.Select<ReporteSistemasColumna>(
                    "SELECT * FROM ReporteSistemasColumna WHERE IdSistema = @IdSistema AND NombreTabla = @NombreTabla",
                    "@IdSistema", idSistema, "@NombreTabla", tabla);
                // Existing rows are matched by IdSistema and NombreTabla, not by IdTabla. Their
                // field names are upper-cased so the later check ignores case.
                if (existing != null)
                    foreach (ReporteSistemasColumna c in existing)
                        stored.Add(c.NombreCampo.ToUpperInvariant());
                List<string> campos = new List<string>();
                // A separate connection is opened and closed for this read, instead of the shared
                // one from ManagerSQL.
                using (SqlConnection connection = new SqlConnection(Configuracion.ConnectionString))
                {
                    connection.Open();
                    // Table names come from ReportesTablas, written by the administrator.
                    using (SqlCommand command = new SqlCommand("SELECT TOP 0 * FROM " + baseDatos + ".dbo.[" + tabla + "]", connection))
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        // TOP 0 returns no rows but still gives the result's column names.
                        // Example: with Fecha already stored and the table holding FECHA and
                        // Importe, FECHA is skipped because the check ignores case, and only
                        // Importe is returned. The second test keeps each name once.
                        for (int i = 0; i < reader.FieldCount; i++)
                            if (!stored.Contains(reader.GetName(i).ToUpperInvariant()) && !campos.Contains(reader.GetName(i)))
                                campos.Add(reader.GetName(i));
                    }
                }
                return campos;
            }
            catch (System.Exception e)
            {
                MyLog.getLog().Error("[ReporteSistemasColumnaDA.SelectCamposDisponiblesTabla]: " + tabla + "\n" + e.Message);
                // Every error inside the try, including a failed open or an unknown table, is
                // logged with the table name and gives null.
                return null;
            }
        }

        /// <summary>Gives the new Id, or -1 on error.</summary>
        public static int ReporteSistemasColumnaInsert(ReporteSistemasColumna c)
        {
            // DbMap.Insert returns the new Id. Selected is not saved because it is a plain field
            // and only exists on screen.
            return DbMap.Insert("INSERT INTO ReporteSistemasColumna (" + Columns + ") VALUES (@IdSistema, @Nombre, @BaseDatos, @NombreTabla, @NombreCampo, @IdTabla, @IdTipoColumna, @Visible)",
                "@IdSistema", c.IdSistema, "@Nombre", c.Nombre, "@BaseDatos", c.BaseDatos, "@NombreTabla", c.NombreTabla,
                "@NombreCampo", c.NombreCampo, "@IdTabla", c.IdTabla, "@IdTipoColumna", c.IdTipoColumna, "@Visible", c.Visible);
        }

        public static int ReporteSistemasColumnaUpDate(ReporteSistemasColumna c)
        {
            // Overwrites every stored column of the row with this Id. As with insert, Selected is
            // not written.
            return DbMap.Execute("UPDATE ReporteSistemasColumna SET IdSistema = @IdSistema, Nombre = @Nombre, BaseDatos = @BaseDatos, NombreTabla = @NombreTabla, " +
                "NombreCampo = @NombreCampo, IdTabla = @IdTabla, IdTipoColumna = @IdTipoColumna, Visible = @Visible WHERE Id = @Id",
                "@IdSistema", c.IdSistema, "@Nombre", c.Nombre, "@BaseDatos", c.BaseDatos, "@NombreTabla", c.NombreTabla,
                "@NombreCampo", c.NombreCampo, "@IdTabla", c.IdTabla, "@IdTipoColumna", c.IdTipoColumna, "@Visible", c.Visible, "@Id", c.Id);
        }

        public static int ReporteSistemasColumnaDeleteById(int id)
        {
            // Only this row is deleted. ReporteColumnas rows that point at it through IdColumna
            // are left as they are.
            return DbMap.Execute("DELETE FROM ReporteSistemasColumna WHERE Id = @Id", "@Id", id);
        }
    }
}
