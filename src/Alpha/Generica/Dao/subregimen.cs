using System;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// One customs sub-regime: its code, description, kind ("I" import, "E" export) and special kind ("S", "T"...).
    /// </summary>
    public class subregimen
    {
        private string _id = null;
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _descripcion = null;
        public string descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }
        private string _tipo = null;
        public string tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
        private string _extipo = null;
        public string extipo
        {
            get { return _extipo; }
            set { _extipo = value; }
        }
    }
}
