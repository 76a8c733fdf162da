/*
 * Holds one row of the Paises table in the shape PaisesDA reads and writes it: the generated key,
 * who created and last changed the row and when, and the country name.
 */
using System;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// One country row.
    /// </summary>
    public class Paises
    {
        /// <summary>
        /// Stays 0 on a new object until PaisesInsert stores the key the database gave, so an
        /// update of an unsaved object matches no row.
        /// </summary>
        private decimal _Generadorid = 0;
        public decimal Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }
        private decimal _Creadopor = 0;
        public decimal Creadopor
        {
            get { return _Creadopor; }
            set { _Creadopor = value; }
        }
        /// <summary>
        /// Creadoel and Modificadoel start at the moment the object is built.
        /// </summary>
        private DateTime _Creadoel = DateTime.Now;
        public DateTime Creadoel
        {
            get { return _Creadoel; }
            set { _Creadoel = value; }
        }
        private decimal _Modificadopor = 0;
        public decimal Modificadopor
        {
            get { return _Modificadopor; }
            set { _Modificadopor = value; }
        }
        private DateTime _Modificadoel = DateTime.Now;
        public DateTime Modificadoel
        {
            get { return _Modificadoel; }
            set { _Modificadoel = value; }
        }
        private string _Pais = null;
        public string Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }

        /// <summary>
        /// The text shown when the row is an item of a combo.
        /// </summary>
        public override string ToString()
        {
            // Returns null while Pais is unset, so a combo item for such an object shows no text.
            return _Pais;
        }
    }
}
