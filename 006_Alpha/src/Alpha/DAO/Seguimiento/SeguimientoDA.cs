using System;
using System.Data;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Opening folders and giving them their tasks.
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
            SeguimientoPresupuesto p = SeguimientoPresupuestoDA.SeguimientoPresupuestoSelectById(idPresupuesto);
            if (p == null)
                return -1;
            SeguimientoEstado1 s = new SeguimientoEstado1
            {
                Carpeta = nroCarpeta, CarpetaBase = nroCarpeta, Estado = 10, IdServicio = p.IdServicio, IdOperacion = p.IdOperacion,
                IdSubRegimen = p.IdSubRegimen, CodigoEstablecimiento = p.CodigoEstablecimiento, GrupoId = grupoId,
                IdCliente = p.IdCliente, Cliente = p.Cliente, Cuit = p.Cuit, eMail = p.eMail, Telefono = p.Telefono, Contacto = p.Contacto,
                Despachante = p.Despachante, VendedorComprador = p.VendedorComprador, VuestraReferencia = p.VuestraReferencia,
                Descripcion = p.Descripcion, Mercaderia = p.Mercaderia, Giro = p.Giro, Aduana = p.Aduana, OrigenDestino = p.OrigenDestino,
                Via = p.Via, MedioTransporte = p.MedioTransporte, DatosTransporte = p.DatosTransporte, FechaArribo = p.FechaArribo,
                IdCondicionVenta = p.IdCondicionVenta, IdDivisasCostos = p.IdDivisasCostos, IdDivisaFlete = p.IdDivisaFlete,
                IdDivisasSeguro = p.IdDivisasSeguro, Costos = p.Costos, Flete = p.Flete, Seguro = p.Seguro,
                PaseDolarCostos = p.PaseDolarCostos, PaseDolarFlete = p.PaseDolarFlete, PaseDolarSeguro = p.PaseDolarSeguro,
                AjusteIncluir = p.AjusteIncluir, AjusteDeducir = p.AjusteDeducir, BaseImponible = p.BaseImponible, BaseIva = p.BaseIva,
                TipoDeCambio = p.TipoDeCambio, UsuarioIdCreacion = usuarioId, UsuarioIdModificacion = usuarioId
            };
            int id = SeguimientoEstado1DA.SeguimientoEstado1Insert(s);
            if (id <= 0)
                return -1;
            if (procedure("BO_SeguimientoCrearEtapas", "@Id", id, "@Carpeta", nroCarpeta, "@UsuarioId", usuarioId, "@GrupoId", grupoId) != 0)
                return -1;
            p.IdSeguimiento = id;
            p.Carpeta = nroCarpeta;
            SeguimientoPresupuestoDA.SeguimientoPresupuestoUpDate(p);
            return id;
        }

        /// <summary>
        /// Adds to the folder the tasks of its operation's template (BO_SeguimientoSetTareas); 0
        /// when done, another value when the folder does not exist or on error.
        /// </summary>
        public static int SetTareas(int idSeguimiento, decimal usuarioId, decimal grupoId)
        {
            return procedure("BO_SeguimientoSetTareas", "@IdSeguimiento", idSeguimiento, "@UsuarioId", usuarioId, "@GrupoId", grupoId);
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
