/*
 * Holds one TiposDocumentosdeIdentidad row. TiposDocumentosdeIdentidadDA fills it with read and
 * writes it back with its insert and update. Numbers start at 0, text at null, and both timestamps
 * at the moment the object is built, so a new object sent to insert carries those values for any
 * field left unset.
 */
using System;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// One kind of identity document (CUIT, DNI...).
    /// </summary>
    public class TiposDocumentosdeIdentidad
    {
        private decimal _Generadorid = 0;
        public decimal Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }
        private string _Creadopor = null;
        public string Creadopor
        {
            get { return _Creadopor; }
            set { _Creadopor = value; }
        }
        private DateTime _Creadoel = DateTime.Now;
        public DateTime Creadoel
        {
            get { return _Creadoel; }
            set { _Creadoel = value; }
        }
        private string _Modificadopor = null;
        public string Modificadopor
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
        private decimal _Documentoid = 0;
        public decimal Documentoid
        {
            get { return _Documentoid; }
            set { _Documentoid = value; }
        }
        private string _DocumentoNombre = null;
        public string DocumentoNombre
        {
            get { return _DocumentoNombre; }
            set { _DocumentoNombre = value; }
        }
        private decimal _CodigoAfip = 0;
        public decimal CodigoAfip
        {
            get { return _CodigoAfip; }
            set { _CodigoAfip = value; }
        }
        /// <summary>
        /// A 16-bit value read with getInt16, so it holds only -32768 to 32767.
        /// </summary>
        private short _CodigoFE = 0;
        public short CodigoFE
        {
            get { return _CodigoFE; }
            set { _CodigoFE = value; }
        }

        /// <summary>
        /// The text shown when the row is an item of a combo.
        /// </summary>
        public override string ToString()
        {
            // Null when DocumentoNombre was never set.
            return _DocumentoNombre;
        }
    }
}
