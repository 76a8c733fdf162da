/*
 * Produces a CarpetaEngine holding a folder number wrapped in service and operation affixes. The
 * Establecimientos overload gets the raw number from the int overload and then concatenates
 * service prefix, operation prefix, number, operation suffix and service suffix back into Carpeta.
 * The int overload generates a number only when Parametro.NroCliente is 4464; for other clients
 * Carpeta keeps whatever the CarpetaEngine constructor gives it.
 */
using Alpha.DAO.Seguimiento;
using static Alpha.DAO.Seguimiento.ParametrosDA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;

namespace Alpha.BO.Seguimiento
{
    public static class CarpetasEngineBO
    {
        /// <summary>
        /// establecimiento.Codigo is read first, and servicio and operacion are dereferenced inside
        /// the check, so all three must be non-null. Example: PrefijoCodigo "S", Prefijo "E",
        /// number "45" and null suffixes give "SE45"; a null Carpeta concatenates as empty, giving
        /// "SE".
        /// </summary>
        public static CarpetaEngine getNroCarpeta(Establecimientos establecimiento, Servicios servicio, Operaciones operacion) 
        {            
            string sufCarpeta = "", prefCarpeta = "", prefOperacion = "", sufOperacion = "";

            CarpetaEngine carpeta = CarpetasEngineBO.getNroCarpeta(establecimiento.Codigo, servicio, operacion);

            if (establecimiento != null) 
            {
                if (servicio.PrefijoCodigo != null)
                    prefCarpeta = servicio.PrefijoCodigo;
                if (servicio.SufijoCodigo != null)
                    sufCarpeta = servicio.SufijoCodigo;

                if(operacion.Prefijo != null)
                    prefOperacion = operacion.Prefijo;
                if (operacion.Sufijo != null)
                    sufOperacion = operacion.Sufijo;                
            }
            
            carpeta.Carpeta = prefCarpeta + prefOperacion + carpeta.Carpeta + sufOperacion + sufCarpeta;
            return carpeta;
        }

        public static CarpetaEngine getNroCarpeta(int codigoEstablecimiento, Servicios servicio, Operaciones operacion) 
        {
            CarpetaEngine carpeta = new CarpetaEngine();
            
            
    
                switch (Parametro.NroCliente)
                {
                    // Only "I", "E" and "A" map to 1, 2 and 3; unlike CarpetasBO, an empty prefix
                    // gets no number here.
                    case 4464:
                        if (operacion != null)
                        {
                            if (operacion.Prefijo == "I")
                            {
                                carpeta.Carpeta = CarpetaDA.getNroCarpetaDravaRio(codigoEstablecimiento, 1);                                
                            }
                            if (operacion.Prefijo == "E")
                            {
                                carpeta.Carpeta = CarpetaDA.getNroCarpetaDravaRio(codigoEstablecimiento, 2);
                            }
                            if (operacion.Prefijo == "A")
                            {
                                carpeta.Carpeta = CarpetaDA.getNroCarpetaDravaRio(codigoEstablecimiento, 3);
                            }
                        }
                        break;
                    
                }
            
            return carpeta;
        }

    }
}
