/*
 * Holds two public string fields, Carpeta and CarpetaBase, both initially null.
 */
using System;
using Alpha.BO.Seguimiento;
using System.Data.SqlClient;

namespace Alpha.BO.Seguimiento
{   
    public class CarpetaEngine
    {
        public String Carpeta = null;
        public String CarpetaBase = null;

    }
}
