/*
 * Supplies dispatch types from fixed codes and names, with no data source behind them. getById
 * resolves a single code, while getSuspensivas and getAlls return new lists on each call.
 */
using System.Collections.Generic;

namespace Alpha.Seguimiento
{
    public static class TipoDespachoDA
    {
        /// <summary>
        /// Only "I", "E" and "O" are recognised, and the match is case-sensitive. Any other code,
        /// including "T", "X", "Z", "C", a lowercase letter or null, returns null, so callers must
        /// check the result.
        /// </summary>
        public static TipoDespacho getById(string codigo)
        {
            TipoDespacho retorno = null;
            if (codigo == "I")
            {
                retorno = new TipoDespacho();
                retorno.Codigo = "I";
                retorno.Nombre = "Importación";
            }
            if (codigo == "E")
            {
                retorno = new TipoDespacho();
                retorno.Codigo = "E";
                retorno.Nombre = "Exportación";
            }
            if (codigo == "O")
            {
                retorno = new TipoDespacho();
                retorno.Codigo = "O";
                retorno.Nombre = "SIMI";
            }
            return retorno;
        }
        /// <summary>
        /// Returns the three suspensive types, T, Z and C. None of them resolves through getById.
        /// </summary>
        public static List<TipoDespacho> getSuspensivas()
        {
            List<TipoDespacho> retorno = new List<TipoDespacho>();
            TipoDespacho td;

            td = new TipoDespacho();
            td.Codigo = "T";
            td.Nombre = "Temporales";
            retorno.Add(td);

            td = new TipoDespacho();
            td.Codigo = "Z";
            td.Nombre = "Zona Franca";
            retorno.Add(td);

            td = new TipoDespacho();
            td.Codigo = "C";
            td.Nombre = "Copia";
            retorno.Add(td);
            return retorno;
        }
        /// <summary>
        /// Returns five types in this order: I, E, O, T, X. Here T has a different name than in
        /// getSuspensivas, and Z and C appear only in getSuspensivas.
        /// </summary>
        public static List<TipoDespacho> getAlls()
        {
            List<TipoDespacho> retorno = new List<TipoDespacho>();
            TipoDespacho td;

            td = new TipoDespacho();
            td.Codigo = "I";
            td.Nombre = "Importación";
            retorno.Add(td);

            td = new TipoDespacho();
            td.Codigo = "E";
            td.Nombre = "Exportación";
            retorno.Add(td);

            td = new TipoDespacho();
            td.Codigo = "O";
            td.Nombre = "SIMI";
            retorno.Add(td);


            td = new TipoDespacho();
            td.Codigo = "T";
            td.Nombre = "Suspensivas/Temporal";
            retorno.Add(td);

            td = new TipoDespacho();
            td.Codigo = "X";
            td.Nombre = "Otros";
            retorno.Add(td);
            return retorno;
        }
    }
}
