/*
 * Carries one broker row for DespaduDA: Id stays 0 until DespaduInsert sets the new number, and
 * Cuit and Nombre start null, which DespaduDA writes as DBNull.
 */
using System;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// One customs broker.
    /// </summary>
    public class Despadu
    {
        private decimal _Id = 0;
        public decimal Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private string _Cuit = null;
        public string Cuit
        {
            get { return _Cuit; }
            set { _Cuit = value; }
        }
        private string _Nombre = null;
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
    }
}
