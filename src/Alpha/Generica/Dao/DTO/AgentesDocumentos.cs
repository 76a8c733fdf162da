/*
 * Carries one agent document's values: each sits in a private field behind a plain get/set
 * property with no checks or conversions, so whatever is set, null strings and zero ids included,
 * is read back unchanged.
 */
using System;

namespace Alpha.Generica.Dao.DTO
{
    /// <summary>
    /// A document kept for an agent: the file copied under RootPath\Path (Path relative to the
    /// documents folder), its checksum and its description.
    /// </summary>
    public class AgentesDocumentos
    {
        /// <summary>
        /// The decimal ids and the type number start at 0, so a new object reads as having none of
        /// them set until they are assigned.
        /// </summary>
        private decimal _GeneradorId = 0;
        public decimal GeneradorId
        {
            get { return _GeneradorId; }
            set { _GeneradorId = value; }
        }
        private decimal _IdAgente = 0;
        public decimal IdAgente
        {
            get { return _IdAgente; }
            set { _IdAgente = value; }
        }
        private int _IdTipoDocumento = 0;
        public int IdTipoDocumento
        {
            get { return _IdTipoDocumento; }
            set { _IdTipoDocumento = value; }
        }
        /// <summary>
        /// Text fields start null, not empty, so code that concatenates or compares them must allow
        /// for null.
        /// </summary>
        private string _Nombre = null;
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        private string _Descripcion = null;
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        private string _Path = null;
        public string Path
        {
            get { return _Path; }
            set { _Path = value; }
        }
        private string _RootPath = null;
        public string RootPath
        {
            get { return _RootPath; }
            set { _RootPath = value; }
        }
        private string _Md5 = null;
        public string Md5
        {
            get { return _Md5; }
            set { _Md5 = value; }
        }
        private string _Referencia = null;
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }
        /// <summary>
        /// Both dates default to the moment the object is built, so an unset date cannot be told
        /// from a real one taken then; for example, an object built at 10:00 reads 10:00 for both
        /// until they are set.
        /// </summary>
        private DateTime _FechaOriginal = DateTime.Now;
        public DateTime FechaOriginal
        {
            get { return _FechaOriginal; }
            set { _FechaOriginal = value; }
        }
        private DateTime _FechaCopia = DateTime.Now;
        public DateTime FechaCopia
        {
            get { return _FechaCopia; }
            set { _FechaCopia = value; }
        }
    }
}
