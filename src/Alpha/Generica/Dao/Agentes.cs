/*
 * Holds one agent row as plain get/set properties over private fields, with no checks or logic of
 * its own. Numeric columns are decimal and start at 0. These include the key, the audit ids and
 * references such as Id_Provincia, Id_Pais, Id_Documento and the condition and service ids. Text
 * columns start null. Creadoel and Modificadoel start at DateTime.Now, taken when each object is
 * built. So an unset reference reads as 0, not null, and cannot be told apart from a stored 0.
 */
using System;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// One agent row: a client or supplier with its address, tax data and billing settings.
    /// </summary>
    public class Agentes
    {
        /// <summary>
        /// The row key; it stays 0 on a new object until something sets it.
        /// </summary>
        private decimal _Generadorid = 0;
        public decimal Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }
        /// <summary>
        /// Decimal like the other ids; 0 when unset.
        /// </summary>
        private decimal _Creadopor = 0;
        public decimal Creadopor
        {
            get { return _Creadopor; }
            set { _Creadopor = value; }
        }
        /// <summary>
        /// Set per object to the local time of construction, not to a fixed value, so two new
        /// objects can differ. DateTime.Now is local time, not UTC.
        /// </summary>
        private DateTime _Creadoel = DateTime.Now;
        public DateTime Creadoel
        {
            get { return _Creadoel; }
            set { _Creadoel = value; }
        }
        /// <summary>
        /// 0 until set, like Creadopor.
        /// </summary>
        private decimal _Modificadopor = 0;
        public decimal Modificadopor
        {
            get { return _Modificadopor; }
            set { _Modificadopor = value; }
        }
        /// <summary>
        /// Starts at the construction time, like Creadoel, and changes only when assigned.
        /// </summary>
        private DateTime _Modificadoel = DateTime.Now;
        public DateTime Modificadoel
        {
            get { return _Modificadoel; }
            set { _Modificadoel = value; }
        }
        /// <summary>
        /// Decimal, not text, so a numeric code keeps no leading zeros.
        /// </summary>
        private decimal _Codigo = 0;
        public decimal Codigo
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
        /// <summary>
        /// Free text; nothing here limits it to particular values.
        /// </summary>
        private string _Tipo = null;
        public string Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }
        private string _Direccion = null;
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        private string _Ciudad = null;
        public string Ciudad
        {
            get { return _Ciudad; }
            set { _Ciudad = value; }
        }
        /// <summary>
        /// Decimal reference; 0 when no value has been given.
        /// </summary>
        private decimal _Id_Provincia = 0;
        public decimal Id_Provincia
        {
            get { return _Id_Provincia; }
            set { _Id_Provincia = value; }
        }
        /// <summary>
        /// Text, so leading zeros and letters in a postal code are kept.
        /// </summary>
        private string _Codigo_Postal = null;
        public string Codigo_Postal
        {
            get { return _Codigo_Postal; }
            set { _Codigo_Postal = value; }
        }
        private decimal _Id_Pais = 0;
        public decimal Id_Pais
        {
            get { return _Id_Pais; }
            set { _Id_Pais = value; }
        }
        /// <summary>
        /// Each of the contact fields from here to WebPage is a single string. Nothing here splits
        /// or checks it.
        /// </summary>
        private string _Telefonos = null;
        public string Telefonos
        {
            get { return _Telefonos; }
            set { _Telefonos = value; }
        }
        private string _Faxes = null;
        public string Faxes
        {
            get { return _Faxes; }
            set { _Faxes = value; }
        }
        private string _Celulares = null;
        public string Celulares
        {
            get { return _Celulares; }
            set { _Celulares = value; }
        }
        private string _Mails = null;
        public string Mails
        {
            get { return _Mails; }
            set { _Mails = value; }
        }
        private string _WebPage = null;
        public string WebPage
        {
            get { return _WebPage; }
            set { _WebPage = value; }
        }
        private string _Otros_Datos = null;
        public string Otros_Datos
        {
            get { return _Otros_Datos; }
            set { _Otros_Datos = value; }
        }
        /// <summary>
        /// The document kind as a decimal reference, paired with the number text in
        /// Documento_Numero.
        /// </summary>
        private decimal _Id_Documento = 0;
        public decimal Id_Documento
        {
            get { return _Id_Documento; }
            set { _Id_Documento = value; }
        }
        /// <summary>
        /// Text, so leading zeros and separators are kept as typed.
        /// </summary>
        private string _Documento_Numero = null;
        public string Documento_Numero
        {
            get { return _Documento_Numero; }
            set { _Documento_Numero = value; }
        }
        /// <summary>
        /// The condition references here and below are decimal and start at 0.
        /// </summary>
        private decimal _Id_CondIVA = 0;
        public decimal Id_CondIVA
        {
            get { return _Id_CondIVA; }
            set { _Id_CondIVA = value; }
        }
        private decimal _Id_Cond_Vta = 0;
        public decimal Id_Cond_Vta
        {
            get { return _Id_Cond_Vta; }
            set { _Id_Cond_Vta = value; }
        }
        private decimal _Id_Cond_Comercial = 0;
        public decimal Id_Cond_Comercial
        {
            get { return _Id_Cond_Comercial; }
            set { _Id_Cond_Comercial = value; }
        }
        /// <summary>
        /// These code fields down to Cod_CABIA are null until set, and nothing here checks their
        /// format.
        /// </summary>
        private string _Cod_Centro_TE_SRA = null;
        public string Cod_Centro_TE_SRA
        {
            get { return _Cod_Centro_TE_SRA; }
            set { _Cod_Centro_TE_SRA = value; }
        }
        private string _Cod_IETS = null;
        public string Cod_IETS
        {
            get { return _Cod_IETS; }
            set { _Cod_IETS = value; }
        }
        private string _Cod_Centro_TE_SENASA = null;
        public string Cod_Centro_TE_SENASA
        {
            get { return _Cod_Centro_TE_SENASA; }
            set { _Cod_Centro_TE_SENASA = value; }
        }
        private string _Cod_Banco_Semen_SRA = null;
        public string Cod_Banco_Semen_SRA
        {
            get { return _Cod_Banco_Semen_SRA; }
            set { _Cod_Banco_Semen_SRA = value; }
        }
        private string _Cod_Banco_Semen_SENASA = null;
        public string Cod_Banco_Semen_SENASA
        {
            get { return _Cod_Banco_Semen_SENASA; }
            set { _Cod_Banco_Semen_SENASA = value; }
        }
        private string _Cod_Centro_IA = null;
        public string Cod_Centro_IA
        {
            get { return _Cod_Centro_IA; }
            set { _Cod_Centro_IA = value; }
        }
        private string _Cod_CABIA = null;
        public string Cod_CABIA
        {
            get { return _Cod_CABIA; }
            set { _Cod_CABIA = value; }
        }
        /// <summary>
        /// Text, null when unset.
        /// </summary>
        private string _IB_Situacion = null;
        public string IB_Situacion
        {
            get { return _IB_Situacion; }
            set { _IB_Situacion = value; }
        }
        private string _Jurisdiccion = null;
        public string Jurisdiccion
        {
            get { return _Jurisdiccion; }
            set { _Jurisdiccion = value; }
        }
        /// <summary>
        /// Decimal with a default of 0, like the numeric fields around it.
        /// </summary>
        private decimal _InsRg830 = 0;
        public decimal InsRg830
        {
            get { return _InsRg830; }
            set { _InsRg830 = value; }
        }
        private decimal _Id_Regimen_IG = 0;
        public decimal Id_Regimen_IG
        {
            get { return _Id_Regimen_IG; }
            set { _Id_Regimen_IG = value; }
        }
        /// <summary>
        /// The service references and their price are independent decimals, each 0 until set.
        /// </summary>
        private decimal _Id_Servicio_Fijo = 0;
        public decimal Id_Servicio_Fijo
        {
            get { return _Id_Servicio_Fijo; }
            set { _Id_Servicio_Fijo = value; }
        }
        /// <summary>
        /// Decimal keeps exact decimal digits for money, with no binary rounding.
        /// </summary>
        private decimal _Precio_Servicio_Fijo = 0;
        public decimal Precio_Servicio_Fijo
        {
            get { return _Precio_Servicio_Fijo; }
            set { _Precio_Servicio_Fijo = value; }
        }
        private decimal _Id_Servicio_Calculado = 0;
        public decimal Id_Servicio_Calculado
        {
            get { return _Id_Servicio_Calculado; }
            set { _Id_Servicio_Calculado = value; }
        }
        /// <summary>
        /// No range is enforced, so any decimal, including a negative one, is accepted.
        /// </summary>
        private decimal _Porcentaje_Servicio_Calculado = 0;
        public decimal Porcentaje_Servicio_Calculado
        {
            get { return _Porcentaje_Servicio_Calculado; }
            set { _Porcentaje_Servicio_Calculado = value; }
        }
        private decimal _Tipo_Calculo_Servicio_Calculado = 0;
        public decimal Tipo_Calculo_Servicio_Calculado
        {
            get { return _Tipo_Calculo_Servicio_Calculado; }
            set { _Tipo_Calculo_Servicio_Calculado = value; }
        }
        private decimal _Modo_Rendicion_Terceros = 0;
        public decimal Modo_Rendicion_Terceros
        {
            get { return _Modo_Rendicion_Terceros; }
            set { _Modo_Rendicion_Terceros = value; }
        }
        /// <summary>
        /// A second, separate set of service fields; each has its own default of 0 and none follows
        /// the first set.
        /// </summary>
        private decimal _Id_Servicio_Calculado_B = 0;
        public decimal Id_Servicio_Calculado_B
        {
            get { return _Id_Servicio_Calculado_B; }
            set { _Id_Servicio_Calculado_B = value; }
        }
        private decimal _Id_Servicio_Fijo_B = 0;
        public decimal Id_Servicio_Fijo_B
        {
            get { return _Id_Servicio_Fijo_B; }
            set { _Id_Servicio_Fijo_B = value; }
        }
        private decimal _Precio_Servicio_Fijo_B = 0;
        public decimal Precio_Servicio_Fijo_B
        {
            get { return _Precio_Servicio_Fijo_B; }
            set { _Precio_Servicio_Fijo_B = value; }
        }
        /// <summary>
        /// Decimal reference; 0 when unset.
        /// </summary>
        private decimal _Id_Moneda_Precio_Minimo = 0;
        public decimal Id_Moneda_Precio_Minimo
        {
            get { return _Id_Moneda_Precio_Minimo; }
            set { _Id_Moneda_Precio_Minimo = value; }
        }
        private decimal _Id_Cliente_Alpha = 0;
        public decimal Id_Cliente_Alpha
        {
            get { return _Id_Cliente_Alpha; }
            set { _Id_Cliente_Alpha = value; }
        }
        /// <summary>
        /// The capital L in Id_CLiente_Externo is part of the name, so code that maps fields by
        /// name must use it as it is.
        /// </summary>
        private decimal _Id_CLiente_Externo = 0;
        public decimal Id_CLiente_Externo
        {
            get { return _Id_CLiente_Externo; }
            set { _Id_CLiente_Externo = value; }
        }
        /// <summary>
        /// Text, so the value is kept exactly as given.
        /// </summary>
        private string _NroCliente_DelCliente = null;
        public string NroCliente_DelCliente
        {
            get { return _NroCliente_DelCliente; }
            set { _NroCliente_DelCliente = value; }
        }
        /// <summary>
        /// Text, not a bool. It is null until set, and nothing here limits it to particular
        /// letters.
        /// </summary>
        private string _EstadoActivoSN = null;
        public string EstadoActivoSN
        {
            get { return _EstadoActivoSN; }
            set { _EstadoActivoSN = value; }
        }
    }
}
