namespace Alpha.Generica.Dao
{
    /// <summary>
    /// A user row with the names of its group and level, as the user list shows it.
    /// </summary>
    public class UsuariosEx : Usuarios
    {
        private string _GrupoNombre = null;
        private string _NivelDescripcion = null;

        public string GrupoNombre { get { return _GrupoNombre; } set { _GrupoNombre = value; } }
        public string NivelDescripcion { get { return _NivelDescripcion; } set { _NivelDescripcion = value; } }
    }
}
