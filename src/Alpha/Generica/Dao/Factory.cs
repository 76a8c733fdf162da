using Alpha.Util.Log;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// The signed-in user and their rights. getLoginByUsuario checks a name and password and, when
    /// they match, keeps that user for the rest of the session; getUsuarios hands it out (the
    /// same object each time, so a group switched with GruposDA.setGrupoToAdmin stays switched).
    /// </summary>
    public static class Factory
    {
        private static Usuarios _usuario = null;

        /// <summary>
        /// The user whose UsuarioSmartID is usuario and whose password is exactly clave, who becomes
        /// the signed-in user; null (and nobody signed in anew) when either does not match.
        /// </summary>
        public static Usuarios getLoginByUsuario(string usuario, string clave)
        {
            if (string.IsNullOrEmpty(usuario) || clave == null)
                return null;

            Usuarios encontrado = UsuariosDA.SelectByUsuarioSmartID(usuario.Trim());
            if (encontrado == null || encontrado.UsuarioPassord == null || !string.Equals(encontrado.UsuarioPassord, clave, System.StringComparison.Ordinal))
            {
                MyLog.getLog().Info("Ingreso rechazado para el usuario " + usuario);
                return null;
            }

            _usuario = encontrado;
            MyLog.getLog().Info("Ingreso del usuario " + usuario);
            return _usuario;
        }

        /// <summary>
        /// The signed-in user, or null before anyone has signed in.
        /// </summary>
        public static Usuarios getUsuarios()
        {
            return _usuario;
        }

        /// <summary>
        /// The signed-in user's rights on the module. A user without a row for the module, or no
        /// signed-in user, gets a profile with every right off ("0"), so that callers can test the
        /// flags directly.
        /// </summary>
        public static AccesosPerfiles getAccesosPerfilesPorModulo(int idModulo)
        {
            AccesosPerfiles acceso = null;
            if (_usuario != null)
            {
                acceso = Alpha.Users.DTO.AccesosPerfilesDA.SelectByUsuarioidModulo(_usuario.Usuarioid, idModulo);
            }
            if (acceso == null)
            {
                acceso = new AccesosPerfiles();
                acceso.Usuarioid = _usuario == null ? 0 : _usuario.Usuarioid;
                acceso.ModuloID = idModulo;
                acceso.ModuloAcceso = "0";
                acceso.Alta = "0";
                acceso.Modificacion = "0";
                acceso.Baja = "0";
                acceso.Consulta = "0";
                acceso.Autorizacion = "0";
            }
            return acceso;
        }
    }
}
