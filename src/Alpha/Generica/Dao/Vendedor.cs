/*
 * Holds one Vendedor row in memory. Each property only reads and writes its own backing field, so
 * the strings stay null and Id stays 0 until VendedorDA.read or a caller sets them.
 */
using System;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// One seller or buyer named in a customs declaration.
    /// </summary>
    public class Vendedor
    {
        /// <summary>
        /// VendedorDA.VendedorInsert overwrites this with the key the database gives the new row;
        /// updates and deletes find the row by it.
        /// </summary>
        private decimal _Id = 0;
        public decimal Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private string _Codigo = null;
        public string Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        private string _Nombre = null;
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        private string _Domicilio = null;
        public string Domicilio
        {
            get { return _Domicilio; }
            set { _Domicilio = value; }
        }
        private string _Nivel = null;
        public string Nivel
        {
            get { return _Nivel; }
            set { _Nivel = value; }
        }
    }
}
