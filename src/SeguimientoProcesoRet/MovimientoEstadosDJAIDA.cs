using System;
using Alpha.DAO.Seguimiento;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace SeguimientoProcesoRet
{
    /// <summary>
    /// State history of the import intentions (DJAI), table MOVIMIENTO_ESTADOS_DJAI. States are
    /// the customs codes the tracking system's DJAI states map to (EstadosDjai.Equivalencia);
    /// SALI means approved ("salida").
    /// </summary>
    public static class MovimientoEstadosDJAIDA
    {
        /// <summary>
        /// Records a state of the intention. fecha is "yyyyMMddHHmmss"; procesado is "0" until the
        /// RET process has sent it. Returns the rows inserted, -1 on error.
        /// </summary>
        public static int Insert(string djai, string estado, string fecha, string procesado)
        {
            string sql = "INSERT INTO MOVIMIENTO_ESTADOS_DJAI (DJAI, ESTADO, FECHA, PROCESADO) VALUES (@Djai, @Estado, @Fecha, @Procesado)";
            try
            {
                using (SqlConnection cn = ProcesoRetDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@Djai", DbValue.Param(djai));
                    cmd.Parameters.AddWithValue("@Estado", DbValue.Param(estado));
                    cmd.Parameters.AddWithValue("@Fecha", DbValue.Param(fecha));
                    cmd.Parameters.AddWithValue("@Procesado", DbValue.Param(procesado));
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[MovimientoEstadosDJAIDA Insert]: " + sql + "\n" + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// "SI" when the intention's latest state is SALI (approved, so it can be used for a
        /// declaration), "NO" otherwise, including when it has no states.
        /// </summary>
        public static string disponiblidad(string djai)
        {
            string sql = "SELECT TOP 1 ESTADO FROM MOVIMIENTO_ESTADOS_DJAI WHERE DJAI = @Djai ORDER BY FECHA DESC, ID DESC";
            try
            {
                using (SqlConnection cn = ProcesoRetDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@Djai", DbValue.Param(djai));
                    object estado = cmd.ExecuteScalar();
                    return (estado != null && estado != DBNull.Value && Convert.ToString(estado).Trim() == "SALI") ? "SI" : "NO";
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[MovimientoEstadosDJAIDA disponiblidad]: " + sql + "\n" + ex.Message);
                return "NO";
            }
        }
    }
}
