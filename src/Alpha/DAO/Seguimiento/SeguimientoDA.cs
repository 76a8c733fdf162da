using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Util.Log;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Opening folders, their history and giving them their tasks.
    /// </summary>
    public static class SeguimientoDA
    {
        /// <summary>
        /// A new folder numbered nroCarpeta from the quote idPresupuesto (its client, operation and
        /// declaration data), with its stage and service rows, linked to the quote; gives the new
        /// folder's Id, -1 when the quote does not exist or on error.
        /// </summary>
        public static int CreateCarpeta(string nroCarpeta, int idPresupuesto, decimal usuarioId, decimal grupoId)
        {
            return CreateCarpeta(nroCarpeta, idPresupuesto, usuarioId, grupoId, null, null, null);
        }

        /// <summary>
        /// CreateCarpeta under parentId (null: a top folder), with the sub-product code and the
        /// base number carpetaBase (null or blank: nroCarpeta itself).
        /// </summary>
        public static int CreateCarpeta(string nroCarpeta, int idPresupuesto, decimal usuarioId, decimal grupoId,
            int? parentId, string codigoSubProducto, string carpetaBase)
        {
            SeguimientoPresupuesto p = SeguimientoPresupuestoDA.SeguimientoPresupuestoSelectById(idPresupuesto);
            if (p == null)
                return -1;
            SeguimientoEstado1 s = new SeguimientoEstado1();
            copiarPresupuesto(p, s);
            s.Carpeta = nroCarpeta;
            s.CarpetaBase = string.IsNullOrEmpty(carpetaBase) || carpetaBase.Trim().Length == 0 ? nroCarpeta : carpetaBase;
            s.ParentId = parentId;
            s.CodigoSubProducto = codigoSubProducto;
            s.Estado = 10;
            s.GrupoId = grupoId;
            s.UsuarioIdCreacion = usuarioId;
            s.UsuarioIdModificacion = usuarioId;
            int id = crear(s, usuarioId, grupoId);
            if (id <= 0)
                return -1;
            p.IdSeguimiento = id;
            p.Carpeta = nroCarpeta;
            SeguimientoPresupuestoDA.SeguimientoPresupuestoUpDate(p);
            return id;
        }

        /// <summary>
        /// A new folder under parentId with the parent's header, numbered as the parent with the
        /// next suffix of the parent ("1234-01", "1234-02"...); gives its Id, -1 when the parent does
        /// not exist or on error.
        /// </summary>
        public static int CreateCarpetaFromParentId(int parentId, decimal usuarioId, decimal grupoId)
        {
            SeguimientoEstado1 s = SeguimientoEstado1DA.SeguimientoEstado1SelectById(parentId);
            if (s == null)
                return -1;
            int n = CarpetaDA.getProximoContadorByCarpetaIC06(s.Carpeta, s.CodigoEstablecimiento, s.IdServicio);
            if (n < 0)
                return -1;
            s.Carpeta = s.Carpeta + "-" + n.ToString().PadLeft(2, '0');
            s.ParentId = parentId;
            s.IdNroInternoDetalle = null;
            s.Estado = 10;
            s.GrupoId = grupoId;
            s.FechaCreacion = DateTime.MinValue;
            s.FechaModificacion = DateTime.MinValue;
            s.UsuarioIdCreacion = usuarioId;
            s.UsuarioIdModificacion = usuarioId;
            return crear(s, usuarioId, grupoId);
        }

        // Adds the folder and its stage and service rows; gives its Id, -1 on error.
        private static int crear(SeguimientoEstado1 s, decimal usuarioId, decimal grupoId)
        {
            int id = SeguimientoEstado1DA.SeguimientoEstado1Insert(s);
            if (id <= 0)
                return -1;
            if (procedure("BO_SeguimientoCrearEtapas", "@Id", id, "@Carpeta", s.Carpeta, "@UsuarioId", usuarioId, "@GrupoId", grupoId) != 0)
                return -1;
            return id;
        }

        /// <summary>
        /// Overwrites the header of folder idSeguimiento with the quote idPresupuesto and links the
        /// quote to it; gives the rows saved, -1 when either does not exist or on error.
        /// </summary>
        public static int ImportarPresupuestoToCaratula(int idPresupuesto, int idSeguimiento, decimal usuarioId, decimal grupoId)
        {
            SeguimientoPresupuesto p = SeguimientoPresupuestoDA.SeguimientoPresupuestoSelectById(idPresupuesto);
            SeguimientoEstado1 s = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idSeguimiento);
            if (p == null || s == null)
                return -1;
            copiarPresupuesto(p, s);
            s.UsuarioIdModificacion = usuarioId;
            int ret = SeguimientoEstado1DA.SeguimientoEstado1UpDate(s);
            if (ret < 0)
                return -1;
            p.IdSeguimiento = idSeguimiento;
            p.Carpeta = s.Carpeta;
            p.UsuarioIdModificacion = usuarioId;
            p.FechaModificado = DateTime.Now;
            SeguimientoPresupuestoDA.SeguimientoPresupuestoUpDate(p);
            return ret;
        }

        // The quote's client, operation and declaration data on the folder.
        private static void copiarPresupuesto(SeguimientoPresupuesto p, SeguimientoEstado1 s)
        {
            s.IdServicio = p.IdServicio; s.IdOperacion = p.IdOperacion; s.IdSubRegimen = p.IdSubRegimen;
            s.CodigoEstablecimiento = p.CodigoEstablecimiento; s.IdCliente = p.IdCliente; s.Cliente = p.Cliente; s.Cuit = p.Cuit;
            s.eMail = p.eMail; s.Telefono = p.Telefono; s.Contacto = p.Contacto; s.Despachante = p.Despachante;
            s.VendedorComprador = p.VendedorComprador; s.VuestraReferencia = p.VuestraReferencia; s.Descripcion = p.Descripcion;
            s.Mercaderia = p.Mercaderia; s.Giro = p.Giro; s.Aduana = p.Aduana; s.OrigenDestino = p.OrigenDestino; s.Via = p.Via;
            s.MedioTransporte = p.MedioTransporte; s.DatosTransporte = p.DatosTransporte; s.FechaArribo = p.FechaArribo;
            s.IdCondicionVenta = p.IdCondicionVenta; s.IdDivisasCostos = p.IdDivisasCostos; s.IdDivisaFlete = p.IdDivisaFlete;
            s.IdDivisasSeguro = p.IdDivisasSeguro; s.Costos = p.Costos; s.Flete = p.Flete; s.Seguro = p.Seguro;
            s.PaseDolarCostos = p.PaseDolarCostos; s.PaseDolarFlete = p.PaseDolarFlete; s.PaseDolarSeguro = p.PaseDolarSeguro;
            s.AjusteIncluir = p.AjusteIncluir; s.AjusteDeducir = p.AjusteDeducir; s.BaseImponible = p.BaseImponible;
            s.BaseIva = p.BaseIva; s.TipoDeCambio = p.TipoDeCambio;
        }

        /// <summary>
        /// Records in SeguimientoEstado1History that the folder was opened ("ALTA"); gives the new
        /// row's Id, -1 when the folder does not exist or on error.
        /// </summary>
        public static int InsertHistory(int idSeguimiento)
        {
            return history(idSeguimiento, "ALTA");
        }

        /// <summary>
        /// Records in SeguimientoEstado1History that the folder's header was changed
        /// ("MODIFICACION").
        /// </summary>
        public static int UpdateHistory(int idSeguimiento)
        {
            return history(idSeguimiento, "MODIFICACION");
        }

        private static int history(int idSeguimiento, string accion)
        {
            SeguimientoEstado1 s = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idSeguimiento);
            if (s == null)
                return -1;
            return DbMap.Insert("INSERT INTO SeguimientoEstado1History (IdSeguimiento, Carpeta, Estado, IdSubRegimen, Cliente, VuestraReferencia, " +
                "Accion, Fecha, UsuarioId, GrupoId) VALUES (@IdSeguimiento, @Carpeta, @Estado, @IdSubRegimen, @Cliente, @VuestraReferencia, " +
                "@Accion, @Fecha, @UsuarioId, @GrupoId)", "@IdSeguimiento", s.Id, "@Carpeta", s.Carpeta, "@Estado", s.Estado,
                "@IdSubRegimen", s.IdSubRegimen, "@Cliente", s.Cliente, "@VuestraReferencia", s.VuestraReferencia, "@Accion", accion,
                "@Fecha", DateTime.Now, "@UsuarioId", s.UsuarioIdModificacion, "@GrupoId", s.GrupoId);
        }

        /// <summary>
        /// Ties the number-detail row to the folder opened with it.
        /// </summary>
        public static int updateNroCarpetaDetalle(int idNroCarpetaDetalle, int idSeguimiento)
        {
            return DbMap.Execute("UPDATE NroCarpetaDetalle SET IdSeguimiento = @IdSeguimiento WHERE Id = @Id",
                "@IdSeguimiento", idSeguimiento, "@Id", idNroCarpetaDetalle);
        }

        /// <summary>
        /// Gives the folder the number-detail row its internal folders count from.
        /// </summary>
        public static int updateSeguimientoEstado1(int idSeguimiento, int idNroCarpetaDetalle)
        {
            return DbMap.Execute("UPDATE SeguimientoEstado1 SET IdNroInternoDetalle = @IdNroInternoDetalle WHERE Id = @Id",
                "@IdNroInternoDetalle", idNroCarpetaDetalle, "@Id", idSeguimiento);
        }

        /// <summary>
        /// Adds to the folder the tasks of its operation's template (BO_SeguimientoSetTareas); 0
        /// when done, another value when the folder does not exist or on error.
        /// </summary>
        public static int SetTareas(int idSeguimiento, decimal usuarioId, decimal grupoId)
        {
            return procedure("BO_SeguimientoSetTareas", "@IdSeguimiento", idSeguimiento, "@UsuarioId", usuarioId, "@GrupoId", grupoId);
        }

        /// <summary>
        /// Adds to the folder the tasks of its operation's template that belong to stage idEstado
        /// (e.g. 15 for a new LNA, idRegistro); 0 when done, -1 when the folder does not exist or on
        /// error.
        /// </summary>
        public static int SetTareasByEstado(int idSeguimiento, int idRegistro, int idEstado, decimal usuarioId, decimal grupoId)
        {
            SeguimientoEstado1 s = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idSeguimiento);
            if (s == null)
                return -1;
            List<TemplatesTareas> tareas = DbMap.Select<TemplatesTareas>("SELECT * FROM TemplatesTareas WHERE IdTemplate = @IdTemplate AND IdEstado = @IdEstado " +
                "ORDER BY [Orden], Id", "@IdTemplate", s.IdOperacion, "@IdEstado", idEstado);
            if (tareas == null)
                return -1;
            foreach (TemplatesTareas t in tareas)
                if (insertarTarea(idSeguimiento, t.IdTarea, idEstado, usuarioId, grupoId) < 0)
                    return -1;
            return 0;
        }

        /// <summary>
        /// Task idTarea of the folder was finished: adds the tasks TareasAcciones fires from its
        /// definition (idSeguimientoTareas) for the folder's sub-regime, each in its stage; 0 when
        /// done, -1 when the folder does not exist or on error.
        /// </summary>
        public static int SetTareasAcciones(int idTarea, string carpeta, int idSeguimiento, int idSeguimientoTareas, decimal usuarioId, decimal grupoId)
        {
            SeguimientoEstado1 s = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idSeguimiento);
            if (s == null)
                return -1;
            List<TareasAcciones> acciones = DbMap.Select<TareasAcciones>("SELECT * FROM TareasAcciones WHERE IdTarea = @IdTarea AND IdAccion <> 0 " +
                "AND (IdSubRegimen IS NULL OR IdSubRegimen = @IdSubRegimen) ORDER BY Id", "@IdTarea", idSeguimientoTareas, "@IdSubRegimen", s.IdSubRegimen);
            if (acciones == null)
                return -1;
            foreach (TareasAcciones a in acciones)
                if (insertarTarea(idSeguimiento, a.IdAccion, a.IdEstado, usuarioId, grupoId) < 0)
                    return -1;
            return 0;
        }

        // BO_SeguimientoInsertarTarea: gives the new task's Id, 0 when it was not added (the folder
        // has it already), -1 on error.
        private static int insertarTarea(int idSeguimiento, int idTarea, int idEstado, decimal usuarioId, decimal grupoId)
        {
            try
            {
                using (SqlConnection connection = Configuracion.Connection)
                using (SqlCommand command = DbMap.Command(connection, "BO_SeguimientoInsertarTarea", new object[] {
                    "@IdSeguimiento", idSeguimiento, "@IdTarea", idTarea, "@IdEstado", idEstado, "@UsuarioId", usuarioId, "@GrupoId", grupoId }))
                {
                    connection.Open();
                    command.CommandType = CommandType.StoredProcedure;
                    SqlParameter id = command.Parameters.Add("@Id", SqlDbType.Int);
                    id.Direction = ParameterDirection.Output;
                    command.ExecuteNonQuery();
                    return id.Value == null || id.Value == DBNull.Value ? 0 : Convert.ToInt32(id.Value);
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("[SeguimientoDA BO_SeguimientoInsertarTarea]:" + e.Message);
                return -1;
            }
        }

        // Runs the procedure; gives its RETURN value, -1 on error.
        private static int procedure(string name, params object[] parameters)
        {
            try
            {
                using (SqlConnection connection = Configuracion.Connection)
                using (SqlCommand command = DbMap.Command(connection, name, parameters))
                {
                    connection.Open();
                    command.CommandType = CommandType.StoredProcedure;
                    SqlParameter result = command.Parameters.Add("@Return", SqlDbType.Int);
                    result.Direction = ParameterDirection.ReturnValue;
                    command.ExecuteNonQuery();
                    return result.Value == DBNull.Value ? -1 : Convert.ToInt32(result.Value);
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("[SeguimientoDA " + name + "]:" + e.Message);
                return -1;
            }
        }
    }
}
