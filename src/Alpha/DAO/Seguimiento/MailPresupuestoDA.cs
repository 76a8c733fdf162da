using System.Collections.Generic;
using System;
using System.Data;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// The quotes as they were mailed (table MailPresupuesto and its line tables).
    /// </summary>
    public static class MailPresupuestoDA
    {
        /// <summary>
        /// Every mailed budget, newest first (frmListMailPresupuesto).
        /// </summary>
        public static List<MailPresupuesto> SelectAll()
        {
            return DbMap.Select<MailPresupuesto>("SELECT * FROM MailPresupuesto ORDER BY Id DESC");
        }

        public static MailPresupuesto MailPresupuestoSelectById(int id)
        {
            return DbMap.First<MailPresupuesto>("SELECT * FROM MailPresupuesto WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Keeps a copy of the quote as it is now, with its lines and the html sent (procedure
        /// BO_PresupuestoMailInsert); gives the new Id, or -1 when the quote does not exist or on error.
        /// </summary>
        public static int MailPresupuestoInsert(int idPresupuesto, string htmlSend, int enviado, decimal usuarioId, decimal grupoId)
        {
            try
            {
                using (SqlConnection connection = Configuracion.Connection)
                using (SqlCommand command = new SqlCommand("BO_PresupuestoMailInsert", connection))
                {
                    connection.Open();
                    command.CommandType = CommandType.StoredProcedure;
                    SqlParameter result = command.Parameters.Add("@Result", SqlDbType.Int);
                    result.Direction = ParameterDirection.Output;
                    command.Parameters.AddWithValue("@IdPresupuesto", idPresupuesto);
                    command.Parameters.AddWithValue("@HtmlSend", DbValue.Param(htmlSend));
                    command.Parameters.AddWithValue("@Enviado", enviado);
                    command.Parameters.AddWithValue("@UsuarioIdCreacion", usuarioId);
                    command.Parameters.AddWithValue("@GrupoId", grupoId);
                    command.ExecuteNonQuery();
                    return result.Value == DBNull.Value ? -1 : Convert.ToInt32(result.Value);
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("[MailPresupuestoDA MailPresupuestoInsert]:" + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Deletes the mailed quote with its lines; gives the rows of the quote deleted, -1 on error.
        /// </summary>
        public static int MailPresupuestoDeleteById(int id)
        {
            DbMap.Execute("DELETE FROM MailPresupuestoConceptos WHERE IdPresupuestoMail = @Id", "@Id", id);
            DbMap.Execute("DELETE FROM MailPresupuestoLiquidacion WHERE IdPresupuestoMail = @Id", "@Id", id);
            DbMap.Execute("DELETE FROM MailPresupuestoReferencia WHERE IdPresupuestoMail = @Id", "@Id", id);
            return DbMap.Execute("DELETE FROM MailPresupuesto WHERE Id = @Id", "@Id", id);
        }
    }
}
