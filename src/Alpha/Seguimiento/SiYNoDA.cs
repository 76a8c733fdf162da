/*
 * Supplies the Si/No options as SiYNo objects. getByCodigo maps code 1 to "Si" and 0 to "No", and
 * getAlls returns both. Every call builds new instances.
 */
using System.Collections.Generic;

namespace Alpha.Seguimiento {
    public static class SiYNoDA {

        public static SiYNo getByCodigo(int codigo)
        {
            if (codigo == 1)
            {
                SiYNo si = new SiYNo();
                si.Codigo = 1;
                si.Nombre = "Si";
                return si;
            }
            else if (codigo == 0)
            {
                SiYNo no = new SiYNo();
                no.Codigo = 0;
                no.Nombre = "No";
                return no;
            }

            // Any other code, such as 2 or -1, returns null, so callers must check the result.
            return null;
        }

        /// <summary>
        /// The list order is Si (1) and then No (0).
        /// </summary>
        public static List<SiYNo> getAlls() {
                        SiYNo si = new SiYNo();
            si.Codigo = 1;
            si.Nombre = "Si";

            List<SiYNo> respuestas = new List<SiYNo>();
            respuestas.Add(si);

            SiYNo no = new SiYNo();
            no.Codigo = 0;
            no.Nombre = "No";

            respuestas.Add(no);

            return respuestas;
        }
    }
}
