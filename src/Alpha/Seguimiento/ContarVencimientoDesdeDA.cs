/*
 * Supplies the fixed choices for the date a due date is counted from, codes 0 to 3, built in code
 * on each call. getAlls returns all four in code order, and SelectById rebuilds one of them from
 * its code.
 */
using System.Collections.Generic;

namespace Alpha.Seguimiento
{
    public static class ContarVencimientoDesdeDA
    {
        /// <summary>
        /// Each call builds new objects, so callers may change the returned items without affecting
        /// later calls.
        /// </summary>
        public static List<ContarVencimientoDesde> getAlls()
        {
            List<ContarVencimientoDesde> retorno = new List<ContarVencimientoDesde>();

            ContarVencimientoDesde l = new ContarVencimientoDesde();
            l.Codigo = 0;
            l.Nombre = "Fecha Creacion Carpeta";
            retorno.Add(l);

            l = new ContarVencimientoDesde();
            l.Codigo = 1;
            l.Nombre = "Fecha Oficialización";
            retorno.Add(l);

            l = new ContarVencimientoDesde();
            l.Codigo = 2;
            l.Nombre = "Fecha Arribo";
            retorno.Add(l);

            l = new ContarVencimientoDesde();
            l.Codigo = 3;
            l.Nombre = "Fecha Creación de la Tarea";
            retorno.Add(l);

            return retorno;
        }
        /// <summary>
        /// Codes 0 to 3 give the matching name. Any other code returns a new object with Codigo 0
        /// and Nombre null, not a null reference, so an unknown code looks like code 0 with no
        /// name.
        /// </summary>
        public static ContarVencimientoDesde SelectById(int codigo)
        {
            ContarVencimientoDesde retorno = new ContarVencimientoDesde();

            if (codigo == 0)
            {
                retorno.Codigo = codigo;
                retorno.Nombre = "Fecha Creacion Carpeta";
            }
            if (codigo == 1)
            {
                retorno.Codigo = codigo;
                retorno.Nombre = "Fecha Oficialización";
            }

            if (codigo == 2)
            {
                retorno.Codigo = codigo;
                retorno.Nombre = "Fecha Arribo";
            }

            if (codigo == 3)
            {
                retorno.Codigo = codigo;
                retorno.Nombre = "Fecha Creación de la Tarea";
            }
            return retorno;
        }
    }
}
