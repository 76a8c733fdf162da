using System;
using System.Collections.Generic;
using System.Data;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// The tracking folders (table SeguimientoEstado1).
    /// </summary>
    public static class SeguimientoEstado1DA
    {
        public static List<SeguimientoEstado1> SelectAll()
        {
            return DbMap.Select<SeguimientoEstado1>("SELECT * FROM SeguimientoEstado1 ORDER BY Id");
        }

        public static SeguimientoEstado1 SeguimientoEstado1SelectById(int id)
        {
            return DbMap.First<SeguimientoEstado1>("SELECT * FROM SeguimientoEstado1 WHERE Id = @Id", "@Id", id);
        }

        public static SeguimientoEstado1 SelectByIdFirst(int id)
        {
            return SeguimientoEstado1SelectById(id);
        }

        /// <summary>
        /// The first folder whose number is carpeta (spaces around it ignored); null when none.
        /// </summary>
        public static SeguimientoEstado1 SelectByCarpeta(string carpeta)
        {
            if (string.IsNullOrEmpty(carpeta) || carpeta.Trim().Length == 0)
                return null;
            return DbMap.First<SeguimientoEstado1>("SELECT * FROM SeguimientoEstado1 WHERE Carpeta = @Carpeta ORDER BY Id", "@Carpeta", carpeta.Trim());
        }

        /// <summary>
        /// Saves every field of the folder; gives the rows saved, -1 on error.
        /// </summary>
        public static int SeguimientoEstado1UpDate(SeguimientoEstado1 seguimiento)
        {
            seguimiento.FechaModificacion = System.DateTime.Now;
            return DbMap.UpdateAll("SeguimientoEstado1", seguimiento);
        }

        /// <summary>
        /// Adds the folder (dated now unless the caller gave its dates); gives its new Id (also set
        /// on it), -1 on error.
        /// </summary>
        public static int SeguimientoEstado1Insert(SeguimientoEstado1 seguimiento)
        {
            if (seguimiento.FechaCreacion == DateTime.MinValue)
                seguimiento.FechaCreacion = DateTime.Now;
            if (seguimiento.FechaModificacion == DateTime.MinValue)
                seguimiento.FechaModificacion = seguimiento.FechaCreacion;
            int id = DbMap.InsertAll("SeguimientoEstado1", seguimiento);
            if (id > 0)
                seguimiento.Id = id;
            return id;
        }
        /// <summary>
        /// The first top folder (no parent) whose number is carpeta or whose client reference is
        /// vuestraReferencia; null when none.
        /// </summary>
        public static SeguimientoEstado1 SelectByCarpetaOVuestraReferencia(string carpeta, string vuestraReferencia)
        {
            return DbMap.First<SeguimientoEstado1>("SELECT * FROM SeguimientoEstado1 WHERE (Carpeta = @Carpeta OR VuestraReferencia = @VuestraReferencia) " +
                "AND (ParentId IS NULL OR ParentId = 0) ORDER BY Id", "@Carpeta", carpeta, "@VuestraReferencia", vuestraReferencia);
        }

        /// <summary>
        /// The registered folders (declaration on stage 4 or on the DJAI stage) not yet refreshed
        /// from the RET process; an empty list when none.
        /// </summary>
        public static List<SeguimientoEstado1> SelectParaActualizarDesdeRet()
        {
            return DbMap.Select<SeguimientoEstado1>("SELECT s.* FROM SeguimientoEstado1 s INNER JOIN SeguimientoOperaciones o ON o.Id = s.Id " +
                "WHERE s.ActualizadoDesdeRet = 0 AND o.FlagOficializado = 1 ORDER BY s.Id") ?? new List<SeguimientoEstado1>();
        }

        /// <summary>
        /// The folders of a report: created from fechaIni to the end of the day fechaFin, of the
        /// group, operation and client, registered or not; -1 and null leave a filter out.
        /// </summary>
        public static List<SeguimientoEstado1> FilterBy(DateTime? fechaIni, DateTime? fechaFin, decimal grupoId, int idOperacion, decimal idCliente, bool? oficializado)
        {
            string sql = "SELECT s.* FROM SeguimientoEstado1 s INNER JOIN SeguimientoOperaciones o ON o.Id = s.Id WHERE 1 = 1";
            List<object> p = new List<object>();
            if (fechaIni != null) { sql += " AND s.FechaCreacion >= @Desde"; p.Add("@Desde"); p.Add(fechaIni.Value); }
            if (fechaFin != null) { sql += " AND s.FechaCreacion < @Hasta"; p.Add("@Hasta"); p.Add(fechaFin.Value.Date.AddDays(1)); }
            if (grupoId != -1) { sql += " AND s.GrupoId = @GrupoId"; p.Add("@GrupoId"); p.Add(grupoId); }
            if (idOperacion != -1) { sql += " AND s.IdOperacion = @IdOperacion"; p.Add("@IdOperacion"); p.Add(idOperacion); }
            if (idCliente != -1) { sql += " AND s.IdCliente = @IdCliente"; p.Add("@IdCliente"); p.Add(idCliente); }
            if (oficializado != null) { sql += " AND o.FlagOficializado = @Flag"; p.Add("@Flag"); p.Add(oficializado.Value ? 1 : 0); }
            return DbMap.Select<SeguimientoEstado1>(sql + " ORDER BY s.Carpeta, s.Id", p.ToArray());
        }
    

        /// <summary>
        /// The folders numbered carpeta (spaces around it ignored) of the branch and service; an
        /// empty list when none or on error.
        /// </summary>
        public static List<SeguimientoEstado1> SelectByCarpeta(string carpeta, int codigoEstablecimiento, int idServicio)
        {
            return DbMap.Select<SeguimientoEstado1>("SELECT * FROM SeguimientoEstado1 WHERE Carpeta = @Carpeta AND CodigoEstablecimiento = @CodigoEstablecimiento " +
                "AND IdServicio = @IdServicio ORDER BY Id", "@Carpeta", (carpeta ?? "").Trim(), "@CodigoEstablecimiento", codigoEstablecimiento,
                "@IdServicio", idServicio) ?? new List<SeguimientoEstado1>();
        }

        /// <summary>
        /// The first folder with that transport data; null when none or datosTransporte is blank.
        /// </summary>
        public static SeguimientoEstado1 SelectByDatosTransporte(string datosTransporte)
        {
            if (string.IsNullOrEmpty(datosTransporte) || datosTransporte.Trim().Length == 0)
                return null;
            return DbMap.First<SeguimientoEstado1>("SELECT * FROM SeguimientoEstado1 WHERE DatosTransporte = @DatosTransporte ORDER BY Id",
                "@DatosTransporte", datosTransporte.Trim());
        }

        /// <summary>
        /// The first folder with that client reference; null when none or the reference is blank.
        /// </summary>
        public static SeguimientoEstado1 SelectByVuestraReferencia(string vuestraReferencia)
        {
            List<SeguimientoEstado1> list = SelectListByVuestraReferencia(vuestraReferencia);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Every folder with that client reference; an empty list when none, the reference is blank
        /// or on error.
        /// </summary>
        public static List<SeguimientoEstado1> SelectListByVuestraReferencia(string vuestraReferencia)
        {
            if (string.IsNullOrEmpty(vuestraReferencia) || vuestraReferencia.Trim().Length == 0)
                return new List<SeguimientoEstado1>();
            return DbMap.Select<SeguimientoEstado1>("SELECT * FROM SeguimientoEstado1 WHERE VuestraReferencia = @VuestraReferencia ORDER BY Id",
                "@VuestraReferencia", vuestraReferencia.Trim()) ?? new List<SeguimientoEstado1>();
        }

        /// <summary>
        /// The folders of the client (-1: every client) that have a client reference, newest first;
        /// an empty list when none or on error.
        /// </summary>
        public static List<SeguimientoEstado1> SelectConVuestraReferencia(int idCliente)
        {
            return DbMap.Select<SeguimientoEstado1>("SELECT * FROM SeguimientoEstado1 WHERE VuestraReferencia IS NOT NULL AND VuestraReferencia <> '' " +
                "AND (@IdCliente = -1 OR IdCliente = @IdCliente) ORDER BY Id DESC", "@IdCliente", idCliente) ?? new List<SeguimientoEstado1>();
        }

        /// <summary>
        /// The first folder with that client reference that is not a SIMI (the definitive
        /// declaration opened for it); null when none.
        /// </summary>
        public static SeguimientoEstado1 SelectSimisByVuestraReferenciaNotSIMIS(string vuestraReferencia)
        {
            if (string.IsNullOrEmpty(vuestraReferencia) || vuestraReferencia.Trim().Length == 0)
                return null;
            return DbMap.First<SeguimientoEstado1>("SELECT * FROM SeguimientoEstado1 WHERE VuestraReferencia = @VuestraReferencia " +
                "AND (IdSubRegimen IS NULL OR IdSubRegimen NOT LIKE 'SIMI%') ORDER BY Id", "@VuestraReferencia", vuestraReferencia.Trim());
        }

        /// <summary>
        /// Writes the configurable fields given (not null) in campos on the folder; gives the rows
        /// saved, 0 when no field is given, -1 on error.
        /// </summary>
        public static int UpdateCampos(SeguimientoEstado1Campos campos, SeguimientoEstado1 seguimiento)
        {
            string[] valores = { campos.Campo1, campos.Campo2, campos.Campo3, campos.Campo4, campos.Campo5,
                campos.Campo6, campos.Campo7, campos.Campo8, campos.Campo9, campos.Campo10 };
            List<string> sets = new List<string>();
            List<object> p = new List<object>();
            for (int i = 0; i < valores.Length; i++)
            {
                if (valores[i] == null)
                    continue;
                sets.Add("Campo" + (i + 1) + " = @Campo" + (i + 1));
                p.Add("@Campo" + (i + 1));
                p.Add(valores[i]);
            }
            if (sets.Count == 0)
                return 0;
            p.Add("@FechaModificacion"); p.Add(DateTime.Now);
            p.Add("@Id"); p.Add(seguimiento.Id);
            return DbMap.Execute("UPDATE SeguimientoEstado1 SET " + string.Join(", ", sets) + ", FechaModificacion = @FechaModificacion WHERE Id = @Id", p.ToArray());
        }

        /// <summary>
        /// Where the folder's documents are kept on disk.
        /// </summary>
        public static int UpdatePathCarpetaDocumentos(string path, int id)
        {
            return DbMap.Execute("UPDATE SeguimientoEstado1 SET PathCarpetaDocumentos = @Path WHERE Id = @Id", "@Path", path, "@Id", id);
        }

        /// <summary>
        /// Removes the folder with its references; gives the folder rows removed, -1 on error.
        /// </summary>
        public static int SeguimientoEstado1DeleteById(int id)
        {
            DbMap.Execute("DELETE FROM SeguimientoReferencias WHERE IdSeguimiento = @Id", "@Id", id);
            return DbMap.Execute("DELETE FROM SeguimientoEstado1 WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// The folders opened under parentId; an empty list when none or on error.
        /// </summary>
        public static List<SeguimientoEstado1> SelectByParentId(int parentId)
        {
            return DbMap.Select<SeguimientoEstado1>("SELECT * FROM SeguimientoEstado1 WHERE ParentId = @ParentId ORDER BY Id",
                "@ParentId", parentId) ?? new List<SeguimientoEstado1>();
        }

        /// <summary>
        /// The group's top folders (no parent) whose sub-regime starts with one of the three
        /// destinations (e.g. SEDI, SIMI, SIRA), whose number, client reference or client holds
        /// busqueda (null: any), created from fechaIni to the end of the day fechaFin (null: open).
        /// </summary>
        public static List<SeguimientoEstado1> SelectAllPadres(decimal grupoId, string destinacion1, string destinacion2, string destinacion3,
            string busqueda, DateTime? fechaIni, DateTime? fechaFin)
        {
            string sql = "SELECT * FROM SeguimientoEstado1 WHERE (ParentId IS NULL OR ParentId = 0) AND GrupoId = @GrupoId " +
                "AND (IdSubRegimen LIKE @D1 OR IdSubRegimen LIKE @D2 OR IdSubRegimen LIKE @D3)";
            List<object> p = new List<object> { "@GrupoId", grupoId, "@D1", (destinacion1 ?? "") + "%", "@D2", (destinacion2 ?? "") + "%", "@D3", (destinacion3 ?? "") + "%" };
            if (!string.IsNullOrEmpty(busqueda) && busqueda.Trim().Length > 0)
            {
                sql += " AND (Carpeta LIKE @Busqueda OR VuestraReferencia LIKE @Busqueda OR Cliente LIKE @Busqueda)";
                p.Add("@Busqueda"); p.Add("%" + busqueda.Trim() + "%");
            }
            if (fechaIni != null) { sql += " AND FechaCreacion >= @Desde"; p.Add("@Desde"); p.Add(fechaIni.Value.Date); }
            if (fechaFin != null) { sql += " AND FechaCreacion < @Hasta"; p.Add("@Hasta"); p.Add(fechaFin.Value.Date.AddDays(1)); }
            return DbMap.Select<SeguimientoEstado1>(sql + " ORDER BY Id DESC", p.ToArray()) ?? new List<SeguimientoEstado1>();
        }

        /// <summary>
        /// SelectAllPadres with no dates.
        /// </summary>
        public static List<SeguimientoEstado1> SelectAllPadres(decimal grupoId, string busqueda, string destinacion1, string destinacion2, string destinacion3)
        {
            return SelectAllPadres(grupoId, destinacion1, destinacion2, destinacion3, busqueda, null, null);
        }

        private const string REPORTE =
            "SELECT s.*, e.Razon_Social AS Establecimiento, sv.Nombre AS Servicio, o.Nombre AS Operacion, c.Codigo AS CondicionVenta, " +
            "e4.NumeroOficializacion, e4.FechaOficializacion, e4.Canal " +
            "FROM SeguimientoEstado1 s LEFT JOIN Establecimientos e ON e.Codigo = s.CodigoEstablecimiento " +
            "LEFT JOIN Servicios sv ON sv.ID = s.IdServicio LEFT JOIN Operaciones o ON o.Id = s.IdOperacion " +
            "LEFT JOIN CondicionVenta c ON c.Id = s.IdCondicionVenta LEFT JOIN SeguimientoEstado4 e4 ON e4.Id = s.Id WHERE s.Id = @Id";

        /// <summary>
        /// The folder's cover sheet data (its header with the names of its branch, service,
        /// operation and sale condition, and its declaration); null on error.
        /// </summary>
        public static DataTable getSeguimientoEstado1Reporte(int id)
        {
            return DbMap.Table("SeguimientoEstado1", REPORTE, "@Id", id);
        }

        /// <summary>
        /// The cover sheet data of the generic layout (crCaratula).
        /// </summary>
        public static DataTable getCaratulaRPT(int id)
        {
            return DbMap.Table("Caratula", REPORTE, "@Id", id);
        }

        /// <summary>
        /// The cover sheet data with the folder's references joined in one text (Referencias).
        /// </summary>
        public static DataTable getSeguimientoReporteAlritro(int id)
        {
            DataTable table = DbMap.Table("SeguimientoEstado1", REPORTE, "@Id", id);
            if (table == null)
                return null;
            table.Columns.Add("Referencias", typeof(string));
            List<SeguimientoReferencias> referencias = SeguimientoReferenciasDA.SelectByIdSeguimiento(id) ?? new List<SeguimientoReferencias>();
            List<string> textos = referencias.ConvertAll(r => r.Referencia + ": " + r.Descripcion);
            foreach (DataRow row in table.Rows)
                row["Referencias"] = string.Join("\n", textos);
            return table;
        }
    }
}
