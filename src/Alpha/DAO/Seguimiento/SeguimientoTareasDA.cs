using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Tasks of the folders (table SeguimientoTareas, Carpeta joined from SeguimientoEstado1).
    /// Lists give null when the database cannot be read. Tasks given de baja are never listed.
    /// </summary>
    public static class SeguimientoTareasDA
    {
        private const string SELECT =
            "SELECT t.*, s.Carpeta FROM SeguimientoTareas t INNER JOIN SeguimientoEstado1 s ON s.Id = t.IdSeguimiento ";

        private static List<ITareas> asTareas(List<SeguimientoTareas> list)
        {
            return list == null ? null : list.ConvertAll<ITareas>(t => t);
        }

        public static SeguimientoTareas SeguimientoTareasSelectById(int id)
        {
            return DbMap.First<SeguimientoTareas>(SELECT + "WHERE t.Id = @Id", "@Id", id);
        }

        /// <summary>
        /// The agenda's search. -1 (or null) leaves a filter out; carpeta and busqueda match any
        /// part; with a period (datePart "d", "ww", "m" or "yy" and its count) only tasks due from
        /// fecha to the end of the period are listed.
        /// </summary>
        public static List<ITareas> TareasSelectBySearch(int idSeguimiento, int idEstado, int idTipoTarea, string carpeta,
            DateTime fecha, string datePart, int cantidad, string busqueda, int? finalizado, int? idSeguimientoTareas, int? idServicio)
        {
            string sql = SELECT + "WHERE t.Baja = 0";
            List<object> p = new List<object>();
            if (idSeguimiento != -1) { sql += " AND t.IdSeguimiento = @IdSeguimiento"; p.Add("@IdSeguimiento"); p.Add(idSeguimiento); }
            if (idEstado != -1) { sql += " AND t.IdEstado = @IdEstado"; p.Add("@IdEstado"); p.Add(idEstado); }
            if (idTipoTarea != -1) { sql += " AND t.IDTipoTarea = @IDTipoTarea"; p.Add("@IDTipoTarea"); p.Add(idTipoTarea); }
            if (carpeta != null) { sql += " AND s.Carpeta LIKE @Carpeta"; p.Add("@Carpeta"); p.Add("%" + carpeta + "%"); }
            if (busqueda != null)
            {
                sql += " AND (t.Nombre LIKE @Busqueda OR t.Descripcion LIKE @Busqueda OR t.Referencia LIKE @Busqueda)";
                p.Add("@Busqueda"); p.Add("%" + busqueda + "%");
            }
            if (finalizado != null) { sql += " AND t.Finalizado = @Finalizado"; p.Add("@Finalizado"); p.Add(finalizado.Value); }
            if (idSeguimientoTareas != null) { sql += " AND t.IdSeguimientoTareas = @IdSeguimientoTareas"; p.Add("@IdSeguimientoTareas"); p.Add(idSeguimientoTareas.Value); }
            if (idServicio != null) { sql += " AND t.IdServicio = @IdServicio"; p.Add("@IdServicio"); p.Add(idServicio.Value); }
            if (!string.IsNullOrEmpty(datePart) && cantidad >= 0)
            {
                sql += " AND t.FechaFin >= @Desde AND t.FechaFin < @Hasta";
                p.Add("@Desde"); p.Add(fecha.Date);
                p.Add("@Hasta"); p.Add(finDelPeriodo(fecha.Date, datePart, cantidad));
            }
            return asTareas(DbMap.Select<SeguimientoTareas>(sql + " ORDER BY t.FechaFin, t.Id", p.ToArray()));
        }

        private static DateTime finDelPeriodo(DateTime desde, string datePart, int cantidad)
        {
            switch (datePart.Trim().ToLowerInvariant())
            {
                case "ww": case "wk": case "week": return desde.AddDays(7 * cantidad + 1);
                case "m": case "mm": case "month": return desde.AddMonths(cantidad).AddDays(1);
                case "yy": case "yyyy": case "year": return desde.AddYears(cantidad).AddDays(1);
                default: return desde.AddDays(cantidad + 1);
            }
        }

        /// <summary>
        /// Unfinished tasks with a due date already past, of the folders of the group.
        /// </summary>
        public static List<ITareas> SelectVencidas(decimal idGrupo)
        {
            return asTareas(DbMap.Select<SeguimientoTareas>(SELECT +
                "WHERE t.Baja = 0 AND t.Finalizado = 0 AND t.ConVencimiento = 1 AND t.FechaFin < @Ahora AND s.GrupoId = @GrupoId ORDER BY t.FechaFin",
                "@Ahora", DateTime.Now, "@GrupoId", idGrupo));
        }

        /// <summary>
        /// Overdue unfinished tasks that ask for a mail and have not had it yet.
        /// </summary>
        public static List<ITareas> SelectVencidasXEmail()
        {
            return asTareas(DbMap.Select<SeguimientoTareas>(SELECT +
                "WHERE t.Baja = 0 AND t.Finalizado = 0 AND t.EnviaMail = 1 AND t.SendMail = 0 AND t.ConVencimiento = 1 AND t.FechaFin < @Ahora ORDER BY t.FechaFin",
                "@Ahora", DateTime.Now));
        }

        /// <summary>
        /// Tasks not discarded, of every folder (finished ones included).
        /// </summary>
        public static List<ITareas> SelectAllActivas()
        {
            return asTareas(DbMap.Select<SeguimientoTareas>(SELECT + "WHERE t.Baja = 0 AND t.Descartar = 0 ORDER BY t.FechaFin, t.Id"));
        }

        /// <summary>
        /// Tasks of the folder open in form (its getID()), or, with no folder, of every folder of
        /// the group.
        /// </summary>
        public static List<ITareas> SelectBy(ICRUD form, decimal grupoId)
        {
            if (form != null && form.getID() > 0)
                return asTareas(DbMap.Select<SeguimientoTareas>(SELECT +
                    "WHERE t.Baja = 0 AND t.Descartar = 0 AND t.IdSeguimiento = @IdSeguimiento ORDER BY t.FechaFin, t.Id", "@IdSeguimiento", form.getID()));
            return asTareas(DbMap.Select<SeguimientoTareas>(SELECT +
                "WHERE t.Baja = 0 AND t.Descartar = 0 AND s.GrupoId = @GrupoId ORDER BY t.FechaFin, t.Id", "@GrupoId", grupoId));
        }

        /// <summary>
        /// The folder's tasks of stage idEstado and kind idTipoTarea (1 interventions, 2
        /// certifications, 3 tasks; 0 every kind), not discarded; grupoId is not a filter (the folder's tasks are
        /// its group's). An empty list when none or on error.
        /// </summary>
        public static List<ITareas> SelectBy(int idSeguimiento, int idEstado, int idTipoTarea, decimal grupoId)
        {
            return asTareas(DbMap.Select<SeguimientoTareas>(SELECT +
                "WHERE t.Baja = 0 AND t.Descartar = 0 AND t.IdSeguimiento = @IdSeguimiento AND t.IdEstado = @IdEstado " +
                "AND (@IDTipoTarea = 0 OR t.IDTipoTarea = @IDTipoTarea) ORDER BY t.FechaFin, t.Id",
                "@IdSeguimiento", idSeguimiento, "@IdEstado", idEstado, "@IDTipoTarea", idTipoTarea)) ?? new List<ITareas>();
        }

        /// <summary>
        /// The same with the group before the kind, as the task tabs call it after a task is
        /// finished or removed; kind 0 lists every kind.
        /// </summary>
        public static List<ITareas> SelectBy(int idSeguimiento, int idEstado, decimal grupoId, int idTipoTarea)
        {
            return SelectBy(idSeguimiento, idEstado, idTipoTarea, grupoId);
        }

        public static List<ITareas> SelectByIdSeguimientoActivasSinFinalizadas(int idSeguimiento)
        {
            return asTareas(DbMap.Select<SeguimientoTareas>(SELECT +
                "WHERE t.Baja = 0 AND t.Finalizado = 0 AND t.IdSeguimiento = @IdSeguimiento ORDER BY t.Id", "@IdSeguimiento", idSeguimiento));
        }

        /// <summary>
        /// The first task of the folder made from the task definition (for reports).
        /// </summary>
        public static SeguimientoTareas SelectByReporte(int idSeguimiento, int idSeguimientoTareas, int baja)
        {
            return DbMap.First<SeguimientoTareas>(SELECT +
                "WHERE t.IdSeguimiento = @IdSeguimiento AND t.IdSeguimientoTareas = @IdSeguimientoTareas AND t.Baja = @Baja ORDER BY t.Id",
                "@IdSeguimiento", idSeguimiento, "@IdSeguimientoTareas", idSeguimientoTareas, "@Baja", baja);
        }

        /// <summary>
        /// Saves what a user or a mailer changes on a task; gives the rows saved, -1 on error.
        /// </summary>
        public static int SeguimientoTareasUpDate(ITareas t)
        {
            return DbMap.Execute("UPDATE SeguimientoTareas SET Nombre = @Nombre, Descripcion = @Descripcion, Referencia = @Referencia, " +
                "FechaInicio = @FechaInicio, FechaFin = @FechaFin, Finalizado = @Finalizado, FechaFinalizado = @FechaFinalizado, " +
                "Pospuesto = @Pospuesto, FechaPospuesto = @FechaPospuesto, Descartar = @Descartar, AlertaVencimiento = @AlertaVencimiento, " +
                "Reportar = @Reportar, EnviaMail = @EnviaMail, ConVencimiento = @ConVencimiento, ResultadoBoolean = @ResultadoBoolean, " +
                "SendMail = @SendMail, SendMailSummary = @SendMailSummary, FechaModificacion = @FechaModificacion, " +
                "UsuarioIdModificacion = @UsuarioIdModificacion WHERE Id = @Id",
                "@Nombre", t.Nombre, "@Descripcion", t.Descripcion, "@Referencia", t.Referencia,
                "@FechaInicio", t.FechaInicio, "@FechaFin", t.FechaFin, "@Finalizado", t.Finalizado, "@FechaFinalizado", t.FechaFinalizado,
                "@Pospuesto", t.Pospuesto, "@FechaPospuesto", fecha(t.FechaPospuesto), "@Descartar", t.Descartar,
                "@AlertaVencimiento", t.AlertaVencimiento, "@Reportar", t.Reportar, "@EnviaMail", t.EnviaMail,
                "@ConVencimiento", t.ConVencimiento, "@ResultadoBoolean", t.ResultadoBoolean, "@SendMail", t.SendMail,
                "@SendMailSummary", t.SendMailSummary, "@FechaModificacion", DateTime.Now,
                "@UsuarioIdModificacion", t.UsuarioIdModificacion, "@Id", t.Id);
        }

        /// <summary>
        /// Adds a task to its folder; gives its new Id (also set on it), -1 on error.
        /// </summary>
        public static int SeguimientoTareasInsert(SeguimientoTareas t)
        {
            t.FechaCreacion = DateTime.Now;
            t.FechaModificacion = t.FechaCreacion;
            int id = DbMap.Insert("INSERT INTO SeguimientoTareas (IdSeguimiento, IdSeguimientoTareas, IdEstado, IdServicio, IDTipoTarea, " +
                "Nombre, Descripcion, Referencia, FechaCreacion, FechaInicio, FechaFin, Finalizado, FechaFinalizado, IngresarFechaFinalizado, " +
                "Pospuesto, Descartar, FechaModificacion, UsuarioIdCreacion, UsuarioIdModificacion, GrupoId, AlertaVencimiento, Reportar, " +
                "EnviaMail, ConVencimiento, Booleana, ResultadoBoolean, IdTipoDocumento, GuardarTipoDocumento) VALUES (@IdSeguimiento, " +
                "@IdSeguimientoTareas, @IdEstado, @IdServicio, @IDTipoTarea, @Nombre, @Descripcion, @Referencia, @FechaCreacion, @FechaInicio, " +
                "@FechaFin, @Finalizado, @FechaFinalizado, @IngresarFechaFinalizado, @Pospuesto, @Descartar, @FechaModificacion, " +
                "@UsuarioIdCreacion, @UsuarioIdModificacion, @GrupoId, @AlertaVencimiento, @Reportar, @EnviaMail, @ConVencimiento, @Booleana, " +
                "@ResultadoBoolean, @IdTipoDocumento, @GuardarTipoDocumento)",
                "@IdSeguimiento", t.IdSeguimiento, "@IdSeguimientoTareas", t.IdSeguimientoTareas, "@IdEstado", t.IdEstado,
                "@IdServicio", t.IdServicio, "@IDTipoTarea", t.IDTipoTarea, "@Nombre", t.Nombre, "@Descripcion", t.Descripcion,
                "@Referencia", t.Referencia, "@FechaCreacion", t.FechaCreacion, "@FechaInicio", t.FechaInicio, "@FechaFin", t.FechaFin,
                "@Finalizado", t.Finalizado, "@FechaFinalizado", t.FechaFinalizado, "@IngresarFechaFinalizado", t.IngresarFechaFinalizado,
                "@Pospuesto", t.Pospuesto, "@Descartar", t.Descartar, "@FechaModificacion", t.FechaModificacion,
                "@UsuarioIdCreacion", t.UsuarioIdCreacion, "@UsuarioIdModificacion", t.UsuarioIdModificacion, "@GrupoId", t.GrupoId,
                "@AlertaVencimiento", t.AlertaVencimiento, "@Reportar", t.Reportar, "@EnviaMail", t.EnviaMail,
                "@ConVencimiento", t.ConVencimiento, "@Booleana", t.Booleana, "@ResultadoBoolean", t.ResultadoBoolean,
                "@IdTipoDocumento", t.IdTipoDocumento, "@GuardarTipoDocumento", t.GuardarTipoDocumento);
            if (id > 0)
                t.Id = id;
            return id;
        }

        /// <summary>
        /// Gives the task de baja (it is no longer listed anywhere); gives the rows changed, -1 on
        /// error.
        /// </summary>
        public static int SeguimientoTareasDeleteById(int id, decimal usuarioId)
        {
            return DbMap.Execute("UPDATE SeguimientoTareas SET Baja = 1, FechaModificacion = @FechaModificacion, " +
                "UsuarioIdModificacion = @UsuarioIdModificacion WHERE Id = @Id",
                "@FechaModificacion", DateTime.Now, "@UsuarioIdModificacion", usuarioId, "@Id", id);
        }

        /// <summary>
        /// The pending tasks of every folder, folder by folder, for the agenda report (crAgenda):
        /// one row a task with its folder, client, type and dates. An empty table when they cannot
        /// be read.
        /// </summary>
        public static DataTable getTareasXOperacion()
        {
            DataTable table = new DataTable("Agenda");
            try
            {
                using (SqlConnection connection = Configuracion.Connection)
                using (SqlCommand command = new SqlCommand("SELECT s.Carpeta, s.Cliente, t.Nombre AS Tarea, t.Descripcion, tt.Nombre AS Tipo, " +
                    "t.FechaInicio AS Inicio, t.FechaFin AS Vencimiento FROM SeguimientoTareas t " +
                    "INNER JOIN SeguimientoEstado1 s ON s.Id = t.IdSeguimiento LEFT JOIN TipoTarea tt ON tt.Id = t.IDTipoTarea " +
                    "WHERE t.Baja = 0 AND t.Descartar = 0 AND t.Finalizado = 0 ORDER BY s.Carpeta, t.FechaFin, t.Id", connection))
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(table);
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("[SeguimientoTareasDA.getTareasXOperacion]:" + e.Message);
            }
            return table;
        }

        // A date never set (DateTime.MinValue) is stored as NULL.
        internal static object fecha(DateTime value)
        {
            return value == DateTime.MinValue ? (object)null : value;
        }
    }
}
