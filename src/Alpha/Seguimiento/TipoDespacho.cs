/*
 * A dispatch type with a string code and a display name; ToString returns the name so list
 * controls show it, and a new instance has both values null.
 */
namespace Alpha.Seguimiento
{
    public class TipoDespacho
    {
        private string _codigo;
        private string _nombre;

        public string Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }

        public override string ToString()
        {
            return _nombre;
        }
    }
}
