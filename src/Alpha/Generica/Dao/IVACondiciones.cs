/*
 * Holds one record of plain values in private fields behind get/set properties, with no validation
 * or logic of its own. Decimal fields start at 0, text fields at null, and both dates at the local
 * time of construction. ToString is the only behaviour, giving the Condicion text.
 */
using System;

namespace Alpha.Generica.Dao {
	public class IVACondiciones {
		private decimal _Generadorid = 0;
		public decimal Generadorid {
			get { return _Generadorid; } 
			set { _Generadorid = value; }
		}
		private decimal _Creadopor = 0;
		public decimal Creadopor {
			get {return _Creadopor; } 
			set { _Creadopor = value; }
		}
		/// <summary>
		/// Each date default reads DateTime.Now on its own, so Creadoel and Modificadoel can differ
		/// slightly on a new object.
		/// </summary>
		private DateTime _Creadoel = DateTime.Now;
		public DateTime Creadoel {
			get {return _Creadoel; } 
			set { _Creadoel = value; }
		}
		private decimal _Modificadopor = 0;
		public decimal Modificadopor {
			get {return _Modificadopor; } 
			set { _Modificadopor = value; }
		}
		private DateTime _Modificadoel = DateTime.Now;
		public DateTime Modificadoel {
			get {return _Modificadoel; } 
			set { _Modificadoel = value; }
		}
		private decimal _CodigoId = 0;
		public decimal CodigoId {
			get {return _CodigoId; } 
			set { _CodigoId = value; }
		}
		/// <summary>
		/// All text properties stay null until assigned, so callers must allow for null.
		/// </summary>
		private string _Condicion = null;
		public string Condicion {
			get {return _Condicion; } 
			set { _Condicion = value; }
		}
		private string _Comprobante_Prov = null;
		public string Comprobante_Prov {
			get {return _Comprobante_Prov; } 
			set { _Comprobante_Prov = value; }
		}
		private string _Comprobante_Cli = null;
		public string Comprobante_Cli {
			get {return _Comprobante_Cli; } 
			set { _Comprobante_Cli = value; }
		}
		private decimal _CodigoAfip = 0;
		public decimal CodigoAfip {
			get {return _CodigoAfip; } 
			set { _CodigoAfip = value; }
		}
		private string _Condicion_Print = null;
		public string Condicion_Print {
			get { return _Condicion_Print; }
			set { _Condicion_Print = value; }
		}
		/// <summary>
		/// Returns null when Condicion was never set.
		/// </summary>
		public override string ToString() {
			return (_Condicion);
		}
	}
}
