/*
 * Plain data object for one operator record, with a decimal Id starting at 0 and a Nombre string
 * starting at null.
 */
using System;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// One operator who handles the goods.
    /// </summary>
    public class Operativos
    {
        private decimal _Id = 0;
        public decimal Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private string _Nombre = null;
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
    }
}
