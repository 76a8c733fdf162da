/*
 * Holds a tracking id, which starts at 0, and a dispatch number, which starts as null.
 */
using System;
using System.Data.SqlClient;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.BO.Seguimiento
{
    public class DatosParent
    {
        public Int32? IdSeguimiento = 0;
        public string Despacho = null;
        public DatosParent() {  }
    }
}
