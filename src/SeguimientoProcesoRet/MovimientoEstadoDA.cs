using System;
using Alpha.DAO.Seguimiento;
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace SeguimientoProcesoRet
{
    /// <summary>
    /// Reads the customs state changes of a declaration from MOVIMIENTO_ESTADOS.
    /// </summary>
    public static class MovimientoEstadoDA
    {
        /// <summary>
        /// Client number the screens set before reading; the queries here read every client's
        /// movements, so it changes nothing.
        /// </summary>
        public static int nrocliente = 0;

        private static List<MovimientoEstado> select(string method, string where, string despacho, string codigo)
        {
            List<MovimientoEstado> list = new List<MovimientoEstado>();
            string sql = "SELECT IDN_DESPACHO, CODIGO_ESTADO, DESCRIPCION, FECHA_MOV_ESTADO FROM MOVIMIENTO_ESTADOS " + where;
            try
            {
                using (SqlConnection cn = ProcesoRetDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@Despacho", DbValue.Param(despacho));
                    if (codigo != null) cmd.Parameters.AddWithValue("@Codigo", codigo);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            MovimientoEstado m = new MovimientoEstado();
                            m.IDN_DESPACHO = DbValue.getString(dr, "IDN_DESPACHO");
                            m.Codigo = DbValue.getString(dr, "CODIGO_ESTADO");
                            m.Descripcion = DbValue.getString(dr, "DESCRIPCION");
                            m.FechaMovEstado = DbValue.getDateTime(dr, "FECHA_MOV_ESTADO");
                            list.Add(m);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[MovimientoEstadoDA " + method + "]: " + sql + "\n" + ex.Message);
            }
            return list;
        }

        /// <summary>
        /// The latest movement with this state code, or null.
        /// </summary>
        private static MovimientoEstado getUltimo(string method, string despacho, string codigo)
        {
            List<MovimientoEstado> list = select(method,
                "WHERE IDN_DESPACHO = @Despacho AND CODIGO_ESTADO = @Codigo ORDER BY FECHA_MOV_ESTADO DESC", despacho, codigo);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>The latest release authorization (AUTO) of the declaration, or null.</summary>
        public static MovimientoEstado getEstadoAUTO(string despacho)
        {
            return getUltimo("getEstadoAUTO", despacho, "AUTO");
        }

        /// <summary>The latest cancellation (CANC) of the declaration, or null.</summary>
        public static MovimientoEstado getEstadoCANC(string despacho)
        {
            return getUltimo("getEstadoCANC", despacho, "CANC");
        }

        /// <summary>Every movement of the declaration, oldest first.</summary>
        public static List<MovimientoEstado> getListaEstados(string despacho)
        {
            return select("getListaEstados", "WHERE IDN_DESPACHO = @Despacho ORDER BY FECHA_MOV_ESTADO", despacho, null);
        }
    }
}
