namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A user of the program as the tracking screens and mailers show it (table Usuarios of the
    /// AlphaGenerica database).
    /// </summary>
    public class Usuarios
    {
        public decimal Usuarioid { get; set; }
        public string UsuarioNombre { get; set; }
        public decimal Grupoid { get; set; }
        public string Email { get; set; }

        public override string ToString()
        {
            return UsuarioNombre;
        }
    }
}
