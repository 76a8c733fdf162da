/*
 * Holds thirteen values: five decimals, two DateTimes and six strings. Each one is exposed through
 * a public property that reads and writes its backing field directly, with no validation or
 * conversion. Defaults come only from the field initializers, so the numbers start at 0 and the
 * strings start as null.
 */
using System;

namespace Alpha.Generica.Dao
{
    public class AccesosPerfiles
    {
		#region Campos

		private decimal _Generadorid =  0;
		private decimal _Creadopor =  0;
		/// <summary>
		/// DateTime.Now is evaluated separately for each field when the object is built. Until they
		/// are assigned, Creadoel and Modificadoel hold local construction time, possibly a tick
		/// apart, and not a stored value.
		/// </summary>
		private DateTime _Creadoel =  DateTime.Now;
		private decimal _Modificadopor =  0;
		private DateTime _Modificadoel =  DateTime.Now;
		private decimal _ModuloID =  0;
		/// <summary>
		/// The six string fields start as null rather than empty, so readers must handle null
		/// before they compare or trim them.
		/// </summary>
		private string _ModuloAcceso = null;
		private string _Alta = null;
		private string _Modificacion = null;
		private string _Baja = null;
		private string _Consulta = null;
		private string _Autorizacion = null;
		private decimal _Usuarioid =  0;

		#endregion

		#region Propiedades

		public decimal Generadorid
		{
			get
			{ return _Generadorid; }
			set
			{ _Generadorid = value; }
		}

		public decimal Creadopor
		{
			get
			{ return _Creadopor; }
			set
			{ _Creadopor = value; }
		}

		public DateTime Creadoel
		{
			get
			{ return _Creadoel; }
			set
			{ _Creadoel = value; }
		}

		public decimal Modificadopor
		{
			get
			{ return _Modificadopor; }
			set
			{ _Modificadopor = value; }
		}

		public DateTime Modificadoel
		{
			get
			{ return _Modificadoel; }
			set
			{ _Modificadoel = value; }
		}

		public decimal ModuloID
		{
			get
			{ return _ModuloID; }
			set
			{ _ModuloID = value; }
		}

		public string ModuloAcceso
		{
			get
			{ return _ModuloAcceso; }
			set
			{ _ModuloAcceso = value; }
		}

		public string Alta
		{
			get
			{ return _Alta; }
			set
			{ _Alta = value; }
		}

		public string Modificacion
		{
			get
			{ return _Modificacion; }
			set
			{ _Modificacion = value; }
		}

		public string Baja
		{
			get
			{ return _Baja; }
			set
			{ _Baja = value; }
		}

		public string Consulta
		{
			get
			{ return _Consulta; }
			set
			{ _Consulta = value; }
		}

		public string Autorizacion
		{
			get
			{ return _Autorizacion; }
			set
			{ _Autorizacion = value; }
		}

		public decimal Usuarioid
		{
			get
			{ return _Usuarioid; }
			set
			{ _Usuarioid = value; }
		}

		#endregion
	}
}
