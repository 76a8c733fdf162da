/*
 * Turns data-layer Agentes records into AgenteBO objects, looking the record up either by a cuit
 * string or by a decimal id. Both methods call a static lookup on AgentesDA and return null when
 * that lookup returns null. Otherwise they copy all 45 AgenteBO properties one by one. The two
 * copy blocks are the same list in the same order. A property added to AgenteBO must be added to
 * both blocks, or one lookup path will leave it at its default.
 */
namespace Alpha.AgentesRoles.BO
{
    public class AgentesDABO : IAgentesDABO
    {
        #region METODOS
        /// <summary>
        /// The cuit string goes to SelectByCuit exactly as received, with no trimming, digit
        /// stripping or format check here. Callers must supply it in whatever form the data layer
        /// matches on.
        /// </summary>
        public AgenteBO selectByCuit(string cuit)
        {
            Alpha.Generica.Dao.Agentes oAgente = Alpha.Generica.Dao.AgentesDA.SelectByCuit(cuit);
            // Stays null unless SelectByCuit returns a record, so null is what callers get back
            // when no record is returned.
            AgenteBO oAgenteBO = null;

            if (oAgente != null)
            {
                oAgenteBO = new AgenteBO();
                oAgenteBO.Generadorid= oAgente.Generadorid;
                oAgenteBO.Creadopor=oAgente.Creadopor;
                // Overwrites the DateTime.Now default set at construction, so the object carries
                // the stored creation time rather than the time of the lookup.
                oAgenteBO.Creadoel=oAgente.Creadoel;
                oAgenteBO.Modificadopor=oAgente.Modificadopor;
                oAgenteBO.Modificadoel=oAgente.Modificadoel;
                oAgenteBO.Codigo=oAgente.Codigo;
                oAgenteBO.Nombre=oAgente.Nombre;
                oAgenteBO.Tipo=oAgente.Tipo;
                oAgenteBO.Direccion=oAgente.Direccion;
                oAgenteBO.Ciudad=oAgente.Ciudad;
                oAgenteBO.Id_Provincia=oAgente.Id_Provincia;
                oAgenteBO.Codigo_Postal=oAgente.Codigo_Postal;
                oAgenteBO.Id_Pais=oAgente.Id_Pais;
                oAgenteBO.Telefonos=oAgente.Telefonos;
                oAgenteBO.Faxes=oAgente.Faxes;
                oAgenteBO.Celulares=oAgente.Celulares;
                oAgenteBO.Mails=oAgente.Mails;
                oAgenteBO.WebPage=oAgente.WebPage;
                // Plain assignment replaces the empty-string default of Otros_Datos with the
                // source value, whatever that value is.
                oAgenteBO.Otros_Datos=oAgente.Otros_Datos;
                oAgenteBO.Id_Documento=oAgente.Id_Documento;
                oAgenteBO.Documento_Numero=oAgente.Documento_Numero;
                oAgenteBO.Id_CondIVA=oAgente.Id_CondIVA;
                oAgenteBO.Id_Cond_Vta=oAgente.Id_Cond_Vta;
                oAgenteBO.Id_Cond_Comercial=oAgente.Id_Cond_Comercial;
                oAgenteBO.Cod_Centro_TE_SRA=oAgente.Cod_Centro_TE_SRA;
                oAgenteBO.Cod_IETS=oAgente.Cod_IETS;
                oAgenteBO.Cod_Centro_TE_SENASA=oAgente.Cod_Centro_TE_SENASA;
                oAgenteBO.Cod_Banco_Semen_SRA=oAgente.Cod_Banco_Semen_SRA;
                oAgenteBO.Cod_Banco_Semen_SENASA=oAgente.Cod_Banco_Semen_SENASA;
                oAgenteBO.Cod_Centro_IA=oAgente.Cod_Centro_IA;
                oAgenteBO.Cod_CABIA=oAgente.Cod_CABIA;
                oAgenteBO.IB_Situacion=oAgente.IB_Situacion;
                oAgenteBO.Jurisdiccion=oAgente.Jurisdiccion;
                oAgenteBO.InsRg830=oAgente.InsRg830;
                oAgenteBO.Id_Regimen_IG=oAgente.Id_Regimen_IG;
                oAgenteBO.Id_Servicio_Fijo=oAgente.Id_Servicio_Fijo;
                oAgenteBO.Precio_Servicio_Fijo=oAgente.Precio_Servicio_Fijo;
                oAgenteBO.Id_Servicio_Calculado=oAgente.Id_Servicio_Calculado;
                oAgenteBO.Porcentaje_Servicio_Calculado=oAgente.Porcentaje_Servicio_Calculado;
                oAgenteBO.Tipo_Calculo_Servicio_Calculado=oAgente.Tipo_Calculo_Servicio_Calculado;
                oAgenteBO.Modo_Rendicion_Terceros=oAgente.Modo_Rendicion_Terceros;
                oAgenteBO.Id_Servicio_Calculado_B=oAgente.Id_Servicio_Calculado_B;
                oAgenteBO.Id_Servicio_Fijo_B=oAgente.Id_Servicio_Fijo_B;
                oAgenteBO.Precio_Servicio_Fijo_B=oAgente.Precio_Servicio_Fijo_B;
                // Last property of AgenteBO. After this line every field of the new object has
                // been taken from the record, and none keeps its default.
                oAgenteBO.Id_Moneda_Precio_Minimo=oAgente.Id_Moneda_Precio_Minimo;
                
            }
            return oAgenteBO;
        }
        /// <summary>
        /// Same mapping as selectByCuit, but keyed by the decimal id through AgentesSelectById.
        /// When that call returns null, this method returns null too.
        /// </summary>
        public AgenteBO selectById(decimal  id)
        {
            Alpha.Generica.Dao.Agentes oAgente = Alpha.Generica.Dao.AgentesDA.AgentesSelectById(id);
            AgenteBO oAgenteBO = null;

            if (oAgente != null)
            {
                oAgenteBO = new AgenteBO();
                oAgenteBO.Generadorid= oAgente.Generadorid;
                oAgenteBO.Creadopor=oAgente.Creadopor;
                // As in the cuit path, the construction-time timestamps are replaced by the values
                // held in the record.
                oAgenteBO.Creadoel=oAgente.Creadoel;
                oAgenteBO.Modificadopor=oAgente.Modificadopor;
                oAgenteBO.Modificadoel=oAgente.Modificadoel;
                oAgenteBO.Codigo=oAgente.Codigo;
                oAgenteBO.Nombre=oAgente.Nombre;
                oAgenteBO.Tipo=oAgente.Tipo;
                oAgenteBO.Direccion=oAgente.Direccion;
                oAgenteBO.Ciudad=oAgente.Ciudad;
                oAgenteBO.Id_Provincia=oAgente.Id_Provincia;
                oAgenteBO.Codigo_Postal=oAgente.Codigo_Postal;
                oAgenteBO.Id_Pais=oAgente.Id_Pais;
                oAgenteBO.Telefonos=oAgente.Telefonos;
                oAgenteBO.Faxes=oAgente.Faxes;
                oAgenteBO.Celulares=oAgente.Celulares;
                oAgenteBO.Mails=oAgente.Mails;
                oAgenteBO.WebPage=oAgente.WebPage;
                oAgenteBO.Otros_Datos=oAgente.Otros_Datos;
                oAgenteBO.Id_Documento=oAgente.Id_Documento;
                oAgenteBO.Documento_Numero=oAgente.Documento_Numero;
                oAgenteBO.Id_CondIVA=oAgente.Id_CondIVA;
                oAgenteBO.Id_Cond_Vta=oAgente.Id_Cond_Vta;
                oAgenteBO.Id_Cond_Comercial=oAgente.Id_Cond_Comercial;
                oAgenteBO.Cod_Centro_TE_SRA=oAgente.Cod_Centro_TE_SRA;
                oAgenteBO.Cod_IETS=oAgente.Cod_IETS;
                oAgenteBO.Cod_Centro_TE_SENASA=oAgente.Cod_Centro_TE_SENASA;
                oAgenteBO.Cod_Banco_Semen_SRA=oAgente.Cod_Banco_Semen_SRA;
                oAgenteBO.Cod_Banco_Semen_SENASA=oAgente.Cod_Banco_Semen_SENASA;
                oAgenteBO.Cod_Centro_IA=oAgente.Cod_Centro_IA;
                oAgenteBO.Cod_CABIA=oAgente.Cod_CABIA;
                oAgenteBO.IB_Situacion=oAgente.IB_Situacion;
                oAgenteBO.Jurisdiccion=oAgente.Jurisdiccion;
                oAgenteBO.InsRg830=oAgente.InsRg830;
                oAgenteBO.Id_Regimen_IG=oAgente.Id_Regimen_IG;
                oAgenteBO.Id_Servicio_Fijo=oAgente.Id_Servicio_Fijo;
                oAgenteBO.Precio_Servicio_Fijo=oAgente.Precio_Servicio_Fijo;
                oAgenteBO.Id_Servicio_Calculado=oAgente.Id_Servicio_Calculado;
                oAgenteBO.Porcentaje_Servicio_Calculado=oAgente.Porcentaje_Servicio_Calculado;
                oAgenteBO.Tipo_Calculo_Servicio_Calculado=oAgente.Tipo_Calculo_Servicio_Calculado;
                oAgenteBO.Modo_Rendicion_Terceros=oAgente.Modo_Rendicion_Terceros;
                oAgenteBO.Id_Servicio_Calculado_B=oAgente.Id_Servicio_Calculado_B;
                oAgenteBO.Id_Servicio_Fijo_B=oAgente.Id_Servicio_Fijo_B;
                oAgenteBO.Precio_Servicio_Fijo_B=oAgente.Precio_Servicio_Fijo_B;
                oAgenteBO.Id_Moneda_Precio_Minimo=oAgente.Id_Moneda_Precio_Minimo;
                
            }
            return oAgenteBO;
        }
        #endregion
    }
}
