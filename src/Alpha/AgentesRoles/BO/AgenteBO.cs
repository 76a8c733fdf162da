/*
 * Holds one agent record as a flat set of read-write properties, each backed by a private field
 * with a default, so the object can be filled one field at a time and passed around with no
 * database access. Nothing here checks, converts or links values: every setter stores exactly what
 * it receives. AgentesDABO builds instances by copying every property from a data-layer Agentes
 * record. The defaults below therefore only show through on instances created and filled
 * elsewhere.
 */
using System;

namespace Alpha.AgentesRoles.BO
{
    public class AgenteBO: IAgenteBO
    {
        #region ATRIBUTOS
        /// <summary>
        /// Numeric fields start at 0, so on an unfilled instance a 0 cannot be told apart from a
        /// source value that really was 0.
        /// </summary>
        private decimal _Generadorid = 0;
        private decimal _Creadopor = 0;
        /// <summary>
        /// Read from the local clock when the instance is constructed, not when it is stored, so
        /// each new object gets its own time. Modificadoel below reads the clock separately, so the
        /// two can differ by a few ticks.
        /// </summary>
        private DateTime _Creadoel = DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = DateTime.Now;
        private decimal _Codigo = 0;
        /// <summary>
        /// Text fields default to null, so callers that read Nombre or the other strings of an
        /// unfilled instance must handle null.
        /// </summary>
        private string _Nombre = null;
        private string _Tipo = null;
        private string _Direccion = null;
        private string _Ciudad = null;
        private decimal _Id_Provincia = 0;
        private string _Codigo_Postal = null;
        private decimal _Id_Pais = 0;
        private string _Telefonos = null;
        private string _Faxes = null;
        private string _Celulares = null;
        private string _Mails = null;
        private string _WebPage = null;
        /// <summary>
        /// Unlike every other string field, this one starts as an empty string. On a fresh
        /// instance, Otros_Datos can be appended to or measured without a null check.
        /// </summary>
        private string _Otros_Datos = "";
        private decimal _Id_Documento = 0;
        private string _Documento_Numero = null;
        private decimal _Id_CondIVA = 0;
        private decimal _Id_Cond_Vta = 0;
        private decimal _Id_Cond_Comercial = 0;
        private string _Cod_Centro_TE_SRA = null;
        private string _Cod_IETS = null;
        private string _Cod_Centro_TE_SENASA = null;
        private string _Cod_Banco_Semen_SRA = null;
        private string _Cod_Banco_Semen_SENASA = null;
        private string _Cod_Centro_IA = null;
        private string _Cod_CABIA = null;
        private string _IB_Situacion = null;
        private string _Jurisdiccion = null;
        private decimal _InsRg830 = 0;
        private decimal _Id_Regimen_IG = 0;
        private decimal _Id_Servicio_Fijo = 0;
        /// <summary>
        /// Amounts and percentages are stored as given: no rounding, scaling or range is applied. A
        /// percentage therefore keeps whatever convention the caller used.
        /// </summary>
        private decimal _Precio_Servicio_Fijo = 0;
        private decimal _Id_Servicio_Calculado = 0;
        private decimal _Porcentaje_Servicio_Calculado = 0;
        private decimal _Tipo_Calculo_Servicio_Calculado = 0;
        private decimal _Modo_Rendicion_Terceros = 0;
        /// <summary>
        /// The _B fields form a second set next to Id_Servicio_Calculado, Id_Servicio_Fijo and
        /// Precio_Servicio_Fijo. Nothing in this class ties the two sets together or keeps them
        /// consistent.
        /// </summary>
        private decimal _Id_Servicio_Calculado_B = 0;
        private decimal _Id_Servicio_Fijo_B = 0;
        private decimal _Precio_Servicio_Fijo_B = 0;
        private decimal _Id_Moneda_Precio_Minimo = 0;
        #endregion

        #region PROPIEDADES
        /// <summary>
        /// Plain pass-through accessor, like every property below: no validation, change
        /// notification or lazy loading. Setting a property has no effect beyond writing its field.
        /// </summary>
        public decimal Generadorid
        {
            get { return this._Generadorid; }
            set { this._Generadorid = value; }
        }
        public decimal Creadopor
        {
            get { return this._Creadopor; }
            set { this._Creadopor = value; }
        }
        /// <summary>
        /// Settable, so a mapper can replace the construction-time default with the stored creation
        /// time, as AgentesDABO does.
        /// </summary>
        public DateTime Creadoel
        {
            get { return this._Creadoel; }
            set { this._Creadoel = value; }
        }
        public decimal Modificadopor
        {
            get { return this._Modificadopor; }
            set { this._Modificadopor = value; }
        }
        public DateTime Modificadoel
        {
            get { return this._Modificadoel; }
            set { this._Modificadoel = value; }
        }
        public decimal Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }
        public string Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }
        public string Tipo
        {
            get { return this._Tipo; }
            set { this._Tipo = value; }
        }
        public string Direccion
        {
            get { return this._Direccion; }
            set { this._Direccion = value; }
        }
        public string Ciudad
        {
            get { return this._Ciudad; }
            set { this._Ciudad = value; }
        }
        public decimal Id_Provincia
        {
            get { return this._Id_Provincia; }
            set { this._Id_Provincia = value; }
        }
        public string Codigo_Postal
        {
            get { return this._Codigo_Postal; }
            set { this._Codigo_Postal = value; }
        }
        public decimal Id_Pais
        {
            get { return this._Id_Pais; }
            set { this._Id_Pais = value; }
        }
        public string Telefonos
        {
            get { return this._Telefonos; }
            set { this._Telefonos = value; }
        }
        public string Faxes
        {
            get { return this._Faxes; }
            set { this._Faxes = value; }
        }
        public string Celulares
        {
            get { return this._Celulares; }
            set { this._Celulares = value; }
        }
        public string Mails
        {
            get { return this._Mails; }
            set { this._Mails = value; }
        }
        public string WebPage
        {
            get { return this._WebPage; }
            set { this._WebPage = value; }
        }
        /// <summary>
        /// Returns the empty-string default until set. After that it returns whatever was assigned,
        /// null included.
        /// </summary>
        public string Otros_Datos
        {
            get { return this._Otros_Datos; }
            set { this._Otros_Datos = value; }
        }
        public decimal Id_Documento
        {
            get { return this._Id_Documento; }
            set { this._Id_Documento = value; }
        }
        public string Documento_Numero
        {
            get { return this._Documento_Numero; }
            set { this._Documento_Numero = value; }
        }
        public decimal Id_CondIVA
        {
            get { return this._Id_CondIVA; }
            set { this._Id_CondIVA = value; }
        }
        public decimal Id_Cond_Vta
        {
            get { return this._Id_Cond_Vta; }
            set { this._Id_Cond_Vta = value; }
        }
        public decimal Id_Cond_Comercial
        {
            get { return this._Id_Cond_Comercial; }
            set { this._Id_Cond_Comercial = value; }
        }
        public string Cod_Centro_TE_SRA
        {
            get { return this._Cod_Centro_TE_SRA; }
            set { this._Cod_Centro_TE_SRA = value; }
        }
        public string Cod_IETS
        {
            get { return this._Cod_IETS; }
            set { this._Cod_IETS = value; }
        }
        public string Cod_Centro_TE_SENASA
        {
            get { return this._Cod_Centro_TE_SENASA; }
            set { this._Cod_Centro_TE_SENASA = value; }
        }
        public string Cod_Banco_Semen_SRA
        {
            get { return this._Cod_Banco_Semen_SRA; }
            set { this._Cod_Banco_Semen_SRA = value; }
        }
        public string Cod_Banco_Semen_SENASA
        {
            get { return this._Cod_Banco_Semen_SENASA; }
            set { this._Cod_Banco_Semen_SENASA = value; }
        }
        public string Cod_Centro_IA
        {
            get { return this._Cod_Centro_IA; }
            set { this._Cod_Centro_IA = value; }
        }
        public string Cod_CABIA
        {
            get { return this._Cod_CABIA; }
            set { this._Cod_CABIA = value; }
        }
        public string IB_Situacion
        {
            get { return this._IB_Situacion; }
            set { this._IB_Situacion = value; }
        }
        public string Jurisdiccion
        {
            get { return this._Jurisdiccion; }
            set { this._Jurisdiccion = value; }
        }
        public decimal InsRg830
        {
            get { return this._InsRg830; }
            set { this._InsRg830 = value; }
        }
        public decimal Id_Regimen_IG
        {
            get { return this._Id_Regimen_IG; }
            set { this._Id_Regimen_IG = value; }
        }
        public decimal Id_Servicio_Fijo
        {
            get { return this._Id_Servicio_Fijo; }
            set { this._Id_Servicio_Fijo = value; }
        }
        /// <summary>
        /// Accepts any decimal, including negative values, and nothing here relates it to
        /// Id_Servicio_Fijo or to the currency held in Id_Moneda_Precio_Minimo.
        /// </summary>
        public decimal Precio_Servicio_Fijo
        {
            get { return this._Precio_Servicio_Fijo; }
            set { this._Precio_Servicio_Fijo = value; }
        }
        public decimal Id_Servicio_Calculado
        {
            get { return this._Id_Servicio_Calculado; }
            set { this._Id_Servicio_Calculado = value; }
        }
        public decimal Porcentaje_Servicio_Calculado
        {
            get { return this._Porcentaje_Servicio_Calculado; }
            set { this._Porcentaje_Servicio_Calculado = value; }
        }
        public decimal Tipo_Calculo_Servicio_Calculado
        {
            get { return this._Tipo_Calculo_Servicio_Calculado; }
            set { this._Tipo_Calculo_Servicio_Calculado = value; }
        }
        public decimal Modo_Rendicion_Terceros
        {
            get { return this._Modo_Rendicion_Terceros; }
            set { this._Modo_Rendicion_Terceros = value; }
        }
        public decimal Id_Servicio_Calculado_B
        {
            get { return this._Id_Servicio_Calculado_B; }
            set { this._Id_Servicio_Calculado_B = value; }
        }
        public decimal Id_Servicio_Fijo_B
        {
            get { return this._Id_Servicio_Fijo_B; }
            set { this._Id_Servicio_Fijo_B = value; }
        }
        public decimal Precio_Servicio_Fijo_B
        {
            get { return this._Precio_Servicio_Fijo_B; }
            set { this._Precio_Servicio_Fijo_B = value; }
        }
        public decimal Id_Moneda_Precio_Minimo
        {
            get { return this._Id_Moneda_Precio_Minimo; }
            set { this._Id_Moneda_Precio_Minimo = value; }
        }
        #endregion
    }
}
