/*
 * Builds lists of date types from fixed codes and names rather than from a data source. The add
 * methods change the list they receive and return that same list, so calls can be chained starting
 * from getEmpty or any other list. Each add method uses existe to skip a code that is already
 * present. getAlls and getFechaOfic return new fixed lists.
 */
using System;
using System.Collections.Generic;
using Alpha.Seguimiento;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento
{
    public static class FechasTipoDA
    {
        /// <summary>
        /// A linear search that compares Codigo only and ignores names, so an entry with the same
        /// code and a different name counts as present. An empty list gives false, and a null list
        /// throws when it is enumerated.
        /// </summary>
        public static Boolean existe(List<FechasTipo> listFechasTipo, FechasTipo fechaTipo)
        {
            foreach (FechasTipo fs in listFechasTipo)
            {
                 if (fs.Codigo == fechaTipo.Codigo)return true;
            }
            return false;
        }


        /// <summary>
        /// Example: addFechaArribo(addFechaCreacion(getEmpty())) yields codes 1 then 2. Calling
        /// addFechaCreacion on that result again leaves it unchanged, because code 1 is found.
        /// </summary>
        public static List<FechasTipo> addFechaCreacion(List<FechasTipo> listFechasTipo)
        {
            FechasTipo fechaTipo = new FechasTipo();
            fechaTipo.Codigo = 1;
            fechaTipo.Nombre = "Fecha de Creación";
            if (!existe(listFechasTipo, fechaTipo))listFechasTipo.Add(fechaTipo);
            return listFechasTipo;
        }

        public static List<FechasTipo> addFechaArribo(List<FechasTipo> listFechasTipo)
        {
            FechasTipo fechaTipo = new FechasTipo();
            fechaTipo.Codigo = 2;
            fechaTipo.Nombre = "Fecha de Arribo";
            if (!existe(listFechasTipo, fechaTipo))listFechasTipo.Add(fechaTipo);
            return listFechasTipo;

        }
        /// <summary>
        /// Code 3 comes only from this method; neither fixed list below includes it.
        /// </summary>
        public static List<FechasTipo> addFechaDeCarga(List<FechasTipo> listFechasTipo)
        {
            FechasTipo fechaTipo = new FechasTipo();
            fechaTipo.Codigo = 3;
            fechaTipo.Nombre = "Fecha de Carga";
            if (!existe(listFechasTipo, fechaTipo)) listFechasTipo.Add(fechaTipo);
            return listFechasTipo;

        }
        public static List<FechasTipo> addFechaDeOficializacion(List<FechasTipo> listFechasTipo)
        {
            FechasTipo fechaTipo = new FechasTipo();
            fechaTipo.Codigo = 4;
            fechaTipo.Nombre = "Fecha de Oficialización";
            if (!existe(listFechasTipo, fechaTipo)) listFechasTipo.Add(fechaTipo);
            return listFechasTipo;
        }

        public static List<FechasTipo> addFechaDeVencimientoForzoso(List<FechasTipo> listFechasTipo)
        {
            FechasTipo fechaTipo = new FechasTipo();
            fechaTipo.Codigo = 5;
            fechaTipo.Nombre = "Fecha Vencimiento Forzoso";
            if (!existe(listFechasTipo, fechaTipo)) listFechasTipo.Add(fechaTipo);
            return listFechasTipo;
        }

        /// <summary>
        /// Code 6 comes only from add methods; neither fixed list below includes it.
        /// </summary>
        public static List<FechasTipo> addFechaFechaPresentada(List<FechasTipo> listFechasTipo)
        {
            FechasTipo fechaTipo = new FechasTipo();
            fechaTipo.Codigo = 6;
            fechaTipo.Nombre = "Fecha Presentada";
            if (!existe(listFechasTipo, fechaTipo)) listFechasTipo.Add(fechaTipo);
            return listFechasTipo;
        }

        public static List<FechasTipo> addFechaConforme(List<FechasTipo> listFechasTipo)
        {
            FechasTipo fechaTipo = new FechasTipo();
            fechaTipo.Codigo = 6;
            fechaTipo.Nombre = "Fecha Conforme";
            if (!existe(listFechasTipo, fechaTipo)) listFechasTipo.Add(fechaTipo);
            return listFechasTipo;
        }
        /// <summary>
        /// Returns a new empty list to use as a starting point for the add methods.
        /// </summary>
        public static List<FechasTipo> getEmpty()
        {
            List<FechasTipo> retorno = new List<FechasTipo>();
            return retorno;
        }
        /// <summary>
        /// Returns a single-entry list holding only the officialization date, code 4.
        /// </summary>
        public static List<FechasTipo> getFechaOfic()
        {
            List<FechasTipo> retorno = new List<FechasTipo>();
            FechasTipo fechaTipo = new FechasTipo();

            fechaTipo = new FechasTipo();
            fechaTipo.Codigo = 4;
            fechaTipo.Nombre = "Fecha de Oficialización";
            retorno.Add(fechaTipo);
            return retorno;
        }
        /// <summary>
        /// Returns a fixed set in code order 1, 2, 4, 5. Codes 3 and 6 are left out; the add
        /// methods can append them, and new entries go at the end.
        /// </summary>
        public static List<FechasTipo> getAlls()
        {
            List<FechasTipo> retorno = new List<FechasTipo>();
            FechasTipo fechaTipo = new FechasTipo();

            fechaTipo = new FechasTipo();
            fechaTipo.Codigo = 1;
            fechaTipo.Nombre = "Fecha de Creación";
            retorno.Add(fechaTipo);

            fechaTipo = new FechasTipo();
            fechaTipo.Codigo = 2;
            fechaTipo.Nombre = "Fecha de Arribo";
            retorno.Add(fechaTipo);

            fechaTipo = new FechasTipo();
            fechaTipo.Codigo = 4;
            fechaTipo.Nombre = "Fecha de Oficialización";
            retorno.Add(fechaTipo);

            fechaTipo = new FechasTipo();
            fechaTipo.Codigo = 5;
            fechaTipo.Nombre = "Fecha Vencimiento Forzoso";
            retorno.Add(fechaTipo);
            return retorno;
        }
    }
}
