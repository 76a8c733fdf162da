/*
 * Holds a code and display name for one choice of the date a due date is counted from; ToString
 * returns the name so list controls show it.
 */
namespace Alpha.Seguimiento
{
    public class ContarVencimientoDesde
    {
        private int _codigo;
        private string _nombre;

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

        public override string ToString(){
            return _nombre;
        }
    }
}
