using System;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// One row of the Usuarios table: a person who signs in, the group and level they belong to
    /// and the SMTP account their mails go out through. Usuarioid is the same number as
    /// Generadorid (UsuariosDA keeps them equal); other tables refer to a user by it.
    /// </summary>
    public class Usuarios
    {
        /// <summary>
        /// NivelUsuario.ID of the administrators and of the chiefs of operations.
        /// </summary>
        public const decimal NIVEL_ADMINISTRADOR = 1;
        public const decimal NIVEL_JEFE_OPERACIONES = 2;

        private decimal _Generadorid = 0;
        private decimal _Creadopor = 0;
        private DateTime _Creadoel = DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = DateTime.Now;
        private decimal _Usuarioid = 0;
        private decimal _NivelId = 0;
        private decimal _Grupoid = 0;
        private string _UsuarioNombre = null;
        private string _Email = null;
        private string _UsuarioSmartID = null;
        private string _UsuarioPassord = null;
        private DateTime _VencimientoPassword = DateTime.Now;
        private string _UsuarioSmtp = null;
        private string _PasswordSmtp = null;
        private string _SmtpServer = null;
        private int _SmtpPuerto = 0;
        private int _SmtpEnableSsl = 0;

        public decimal Generadorid { get { return _Generadorid; } set { _Generadorid = value; } }
        public decimal Creadopor { get { return _Creadopor; } set { _Creadopor = value; } }
        public DateTime Creadoel { get { return _Creadoel; } set { _Creadoel = value; } }
        public decimal Modificadopor { get { return _Modificadopor; } set { _Modificadopor = value; } }
        public DateTime Modificadoel { get { return _Modificadoel; } set { _Modificadoel = value; } }
        public decimal Usuarioid { get { return _Usuarioid; } set { _Usuarioid = value; } }
        public decimal NivelId { get { return _NivelId; } set { _NivelId = value; } }
        /// <summary>
        /// The group the user works in; chiefs may switch it for the session (GruposDA.setGrupoToAdmin).
        /// </summary>
        public decimal Grupoid { get { return _Grupoid; } set { _Grupoid = value; } }
        public string UsuarioNombre { get { return _UsuarioNombre; } set { _UsuarioNombre = value; } }
        public string Email { get { return _Email; } set { _Email = value; } }
        /// <summary>
        /// The name typed at sign-in.
        /// </summary>
        public string UsuarioSmartID { get { return _UsuarioSmartID; } set { _UsuarioSmartID = value; } }
        /// <summary>
        /// The password, kept as typed (the user screen shows it back in its text box).
        /// </summary>
        public string UsuarioPassord { get { return _UsuarioPassord; } set { _UsuarioPassord = value; } }
        public DateTime VencimientoPassword { get { return _VencimientoPassword; } set { _VencimientoPassword = value; } }
        public string UsuarioSmtp { get { return _UsuarioSmtp; } set { _UsuarioSmtp = value; } }
        public string PasswordSmtp { get { return _PasswordSmtp; } set { _PasswordSmtp = value; } }
        public string SmtpServer { get { return _SmtpServer; } set { _SmtpServer = value; } }
        public int SmtpPuerto { get { return _SmtpPuerto; } set { _SmtpPuerto = value; } }
        /// <summary>
        /// 1 when mail goes out over SSL, 0 otherwise.
        /// </summary>
        public int SmtpEnableSsl { get { return _SmtpEnableSsl; } set { _SmtpEnableSsl = value; } }

        public bool esAdmin()
        {
            return _NivelId == NIVEL_ADMINISTRADOR;
        }

        /// <summary>
        /// Administrators and chiefs of operations: they see every group's work and may switch group.
        /// </summary>
        public bool esAlMenosJefeOperaciones()
        {
            return _NivelId == NIVEL_ADMINISTRADOR || _NivelId == NIVEL_JEFE_OPERACIONES;
        }

        public override string ToString()
        {
            return _UsuarioNombre;
        }
    }
}
