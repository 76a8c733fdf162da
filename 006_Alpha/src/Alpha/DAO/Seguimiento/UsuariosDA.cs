using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Reads the users (AlphaGenerica database) that tasks and mails name.
    /// </summary>
    public static class UsuariosDA
    {
        /// <summary>
        /// The user, or one with an empty name when the id names nobody (a task's grid cell then
        /// stays blank).
        /// </summary>
        public static Usuarios SelectFirstByUsuarioid(decimal usuarioid)
        {
            List<Usuarios> list = DbMap.SelectIn<Usuarios>(Configuracion.ConnectionStringGenerica,
                "SELECT Usuarioid, UsuarioNombre, Grupoid, Email FROM Usuarios WHERE Usuarioid = @Usuarioid", "@Usuarioid", usuarioid);
            return list != null && list.Count > 0 ? list[0] : new Usuarios { Usuarioid = usuarioid, UsuarioNombre = "" };
        }

        public static List<Usuarios> SelectByGrupoid(decimal grupoid)
        {
            return DbMap.SelectIn<Usuarios>(Configuracion.ConnectionStringGenerica,
                "SELECT Usuarioid, UsuarioNombre, Grupoid, Email FROM Usuarios WHERE Grupoid = @Grupoid ORDER BY UsuarioNombre", "@Grupoid", grupoid);
        }
    }
}
