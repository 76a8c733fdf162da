using System;
using System.Collections.Generic;
using System.Data;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SeguimientoOperacionesDA
    {
        public SeguimientoOperaciones selectById(int id)
        {
            return DbMap.First<SeguimientoOperaciones>("SELECT * FROM SeguimientoOperaciones WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// The folder the declaration is registered in; null when it is in none.
        /// </summary>
        public SeguimientoOperaciones getCarpetaByDespacho(string despacho)
        {
            return DbMap.First<SeguimientoOperaciones>("SELECT * FROM SeguimientoOperaciones WHERE Despacho = @Despacho ORDER BY Id",
                "@Despacho", despacho);
        }

        /// <summary>
        /// The registered folders that have no "Despacho" document filed yet (the declaration's PDF
        /// is then copied in); an empty list when none.
        /// </summary>
        public List<SeguimientoOperaciones> SelectParaAdjuntarPdfsOficializados()
        {
            return DbMap.Select<SeguimientoOperaciones>("SELECT * FROM SeguimientoOperaciones o WHERE o.FlagOficializado = 1 AND NOT EXISTS " +
                "(SELECT 1 FROM SeguimientoDocumentos d INNER JOIN TiposDocumentos td ON td.Id = d.IdTipoDocumento " +
                "WHERE d.IdSeguimiento = o.Id AND td.Documento = 'Despacho') ORDER BY o.Id") ?? new List<SeguimientoOperaciones>();
        }

        /// <summary>
        /// The folders the operations list shows for the filter, newest first, as a table with the
        /// view's columns plus Aduana, NroReferencia, DatosTransporte, FechaArribo and
        /// FechaVencimientoForzoso of the folder; null on error. Text fields match anywhere in the
        /// value; the date range covers whole days.
        /// </summary>
        public DataTable SearchBy2(Search search)
        {
            List<object> p = new List<object>();
            string sql = "SELECT o.*, s1.Aduana, s1.NroReferencia, s1.DatosTransporte, s1.FechaArribo, s1.FechaVencimientoForzoso " +
                "FROM SeguimientoOperaciones o INNER JOIN SeguimientoEstado1 s1 ON s1.Id = o.Id WHERE 1 = 1";
            if (search.listaoperaciones != 0) { sql += " AND o.Estado <> @ListaOperaciones"; p.Add("@ListaOperaciones"); p.Add(search.listaoperaciones); }
            if (search.codigoEstablecimiento != null) { sql += " AND o.CodigoEstablecimiento = @CodigoEstablecimiento"; p.Add("@CodigoEstablecimiento"); p.Add(search.codigoEstablecimiento.Value); }
            if (search.idServicio != null) { sql += " AND o.IdServicio = @IdServicio"; p.Add("@IdServicio"); p.Add(search.idServicio.Value); }
            if (search.aduana != null) { sql += " AND s1.Aduana = @Aduana"; p.Add("@Aduana"); p.Add(search.aduana); }
            if (search.cliente != null) { sql += " AND o.Cliente LIKE @Cliente"; p.Add("@Cliente"); p.Add("%" + search.cliente + "%"); }
            if (search.oficializada != null) { sql += " AND o.FlagOficializado = @Oficializada"; p.Add("@Oficializada"); p.Add(search.oficializada.Value); }
            if (search.idGrupo != null) { sql += " AND o.GrupoId = @IdGrupo"; p.Add("@IdGrupo"); p.Add(search.idGrupo.Value); }
            if (search.carpeta != null) { sql += " AND o.Carpeta LIKE @Carpeta"; p.Add("@Carpeta"); p.Add("%" + search.carpeta + "%"); }
            if (search.vuestraReferencia != null) { sql += " AND o.VuestraReferencia LIKE @VuestraReferencia"; p.Add("@VuestraReferencia"); p.Add("%" + search.vuestraReferencia + "%"); }
            if (search.referencias != null) { sql += " AND s1.NroReferencia LIKE @Referencias"; p.Add("@Referencias"); p.Add("%" + search.referencias + "%"); }
            if (search.datosTransporte != null) { sql += " AND s1.DatosTransporte LIKE @DatosTransporte"; p.Add("@DatosTransporte"); p.Add("%" + search.datosTransporte + "%"); }
            if (search.search != null)
            {
                sql += " AND (o.Carpeta LIKE @Search OR o.VuestraReferencia LIKE @Search OR o.Cliente LIKE @Search OR o.Despacho LIKE @Search" +
                    " OR s1.NroReferencia LIKE @Search OR s1.DatosTransporte LIKE @Search)";
                p.Add("@Search"); p.Add("%" + search.search + "%");
            }
            string fecha = columnaFecha(search.tipoFechaId);
            if (search.fechaCreacionInicio != null) { sql += " AND " + fecha + " >= @Desde"; p.Add("@Desde"); p.Add(search.fechaCreacionInicio.Value.Date); }
            if (search.fechaCreacionFin != null) { sql += " AND " + fecha + " < @Hasta"; p.Add("@Hasta"); p.Add(search.fechaCreacionFin.Value.Date.AddDays(1)); }
            sql += " ORDER BY o.Id DESC";
            return DbMap.Table("SeguimientoOperaciones", sql, p.ToArray());
        }

        /// <summary>
        /// The column of the date kind (FechasTipo.Codigo): 2 arrival, 4 registration, 5 forced
        /// expiry; the creation date for null and for kinds the folder keeps no column of.
        /// </summary>
        private static string columnaFecha(int? tipoFechaId)
        {
            switch (tipoFechaId)
            {
                case 2: return "s1.FechaArribo";
                case 4: return "o.FechaOficializacion";
                case 5: return "s1.FechaVencimientoForzoso";
                default: return "o.FechaCreacion";
            }
        }

        /// <summary>
        /// The folders of the destination (subregime) whose declaration is not registered yet, that
        /// a registered declaration of that destination can be linked to; an empty list when none.
        /// </summary>
        public List<SeguimientoOperaciones> SelectByICSinOficializar(string destinacion)
        {
            return DbMap.Select<SeguimientoOperaciones>("SELECT * FROM SeguimientoOperaciones WHERE IdSubRegimen = @Destinacion " +
                "AND FlagOficializado = 0 ORDER BY Id", "@Destinacion", destinacion) ?? new List<SeguimientoOperaciones>();
        }

        /// <summary>
        /// The child folders of the folder parentId with the destination (subregime), whose own
        /// declaration is not registered yet; an empty list when none.
        /// </summary>
        public List<SeguimientoOperaciones> SelectByParentIdOficializadas(int parentId, string destinacion)
        {
            return DbMap.Select<SeguimientoOperaciones>("SELECT * FROM SeguimientoOperaciones WHERE ParentId = @ParentId " +
                "AND IdSubRegimen = @Destinacion AND FlagOficializado = 0 ORDER BY Id",
                "@ParentId", parentId, "@Destinacion", destinacion) ?? new List<SeguimientoOperaciones>();
        }
    }
}
