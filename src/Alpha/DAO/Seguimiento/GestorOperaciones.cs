using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Stage locks of a folder (table SeguimientoBloqueos): the folder screen (frmTabs) takes the
    /// signed-in user's lock on the stage tab it shows and releases it when the user leaves it;
    /// a stage screen opened while another user holds that stage's lock opens read-only.
    /// </summary>
    public static class GestorOperaciones
    {
        private static decimal usuarioActual()
        {
            Alpha.Generica.Dao.Usuarios usuario = Alpha.Generica.Dao.Factory.getUsuarios();
            return usuario == null ? 0 : usuario.Usuarioid;
        }

        /// <summary>
        /// Whether another user than the signed-in one holds the lock of the folder's stage.
        /// </summary>
        public static bool isBlock(int idSeguimiento, int estado)
        {
            return Convert.ToInt32(DbMap.Scalar("SELECT COUNT(*) FROM SeguimientoBloqueos WHERE IdSeguimiento = @IdSeguimiento AND Estado = @Estado AND UsuarioId <> @UsuarioId",
                "@IdSeguimiento", idSeguimiento, "@Estado", estado, "@UsuarioId", usuarioActual())) > 0;
        }

        /// <summary>
        /// Takes the user's lock of the folder's stage, unless someone already holds it.
        /// </summary>
        public static void Block(int idSeguimiento, decimal usuarioId, int estado)
        {
            int tomados = Convert.ToInt32(DbMap.Scalar("SELECT COUNT(*) FROM SeguimientoBloqueos WHERE IdSeguimiento = @IdSeguimiento AND Estado = @Estado",
                "@IdSeguimiento", idSeguimiento, "@Estado", estado));
            if (tomados == 0)
                DbMap.Execute("INSERT INTO SeguimientoBloqueos (IdSeguimiento, Estado, UsuarioId, Fecha) VALUES (@IdSeguimiento, @Estado, @UsuarioId, @Fecha)",
                    "@IdSeguimiento", idSeguimiento, "@Estado", estado, "@UsuarioId", usuarioId, "@Fecha", DateTime.Now);
        }

        /// <summary>
        /// Releases the user's lock of the folder's stage (another user's lock stays).
        /// </summary>
        public static void unBlock(int idSeguimiento, decimal usuarioId, int estado)
        {
            DbMap.Execute("DELETE FROM SeguimientoBloqueos WHERE IdSeguimiento = @IdSeguimiento AND Estado = @Estado AND UsuarioId = @UsuarioId",
                "@IdSeguimiento", idSeguimiento, "@Estado", estado, "@UsuarioId", usuarioId);
        }
    }
}
