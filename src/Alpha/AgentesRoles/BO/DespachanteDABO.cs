/*
 * Converts Despadu records from DespaduDA into DespachanteBO objects, either one by id or all as a
 * list. Each conversion copies Cuit and Nombre and narrows Id to int.
 */
using System.Collections.Generic;

namespace Alpha.AgentesRoles.BO
{
    public class DespachanteDABO: IDespachanteDABO
    {
        #region METODOS
        /// <summary>
        /// Returns null when DespaduSelectById returns null, so callers must check before reading
        /// properties.
        /// </summary>
        public DespachanteBO selectById(int id)
        {
             Alpha.Generica.Dao.Despadu oDespachante = Alpha.Generica.Dao.DespaduDA.DespaduSelectById(id);
             DespachanteBO oDespachanteBO = null;
             if (oDespachante != null)
             {
                 oDespachanteBO = new DespachanteBO();
                 oDespachanteBO.Cuit = oDespachante.Cuit;
                 // An explicit cast is needed because DespachanteBO.Id is an int; the conversion
                 // happens here, not in the data layer.
                 oDespachanteBO.Id = (int)oDespachante.Id;
                 oDespachanteBO.Nombre = oDespachante.Nombre;
             }
            return oDespachanteBO;
        }


        /// <summary>
        /// Builds a new list with the same length and order as the one SelectAll returns. An empty
        /// source gives an empty list, never null, and foreach needs the source list itself to be
        /// non-null.
        /// </summary>
        public List<DespachanteBO> selectAll()
        {                        
            List<Alpha.Generica.Dao.Despadu> oDespachantes = Alpha.Generica.Dao.DespaduDA.SelectAll();
            DespachanteBO oDespachanteBO = null;
            List<DespachanteBO> oDespachantesBO = new List<DespachanteBO>();

            foreach (Alpha.Generica.Dao.Despadu despachante in oDespachantes)
            {
                // A new object per record, so reusing the variable does not make list entries
                // share one instance.
                oDespachanteBO = new DespachanteBO();
                oDespachanteBO.Cuit = despachante.Cuit;
                oDespachanteBO.Id = (int)despachante.Id;
                oDespachanteBO.Nombre = despachante.Nombre;
                oDespachantesBO.Add(oDespachanteBO);
            }
            
           
            return oDespachantesBO;
        }

        #endregion
       
    }
}
