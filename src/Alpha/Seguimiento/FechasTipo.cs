/*
 * A selectable date type: an integer code plus a display name, with ToString returning the name so
 * combo boxes and lists show it. The two-argument constructor sets both fields; the empty one
 * leaves Codigo 0 and Nombre null.
 */
namespace Alpha.Seguimiento
{
    public class FechasTipo
    {
        private int _codigo;
        private string _nombre;

        #region Constructor

        public FechasTipo()
        {

        }
        public FechasTipo(int codigo, string nombre)
        {
            _codigo = codigo;
            _nombre = nombre;
        }
        #endregion

        #region Propiedades
        public int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }
        #endregion

        public override string ToString()
        {
            return _nombre;
        }
    }
}
