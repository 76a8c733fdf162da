using System;

namespace Alpha.DAO.Seguimiento.DA
{
    /// <summary>
    /// A bank account a branch asks clients to transfer to (view V_DatosTransferenciaSolicitud).
    /// </summary>
    public class V_DatosTransferenciaSolicitud
    {
        public int Generadorid { get; set; }
        public int CodigoEstablecimiento { get; set; }
        public string BancoNombre { get; set; }
        public string BancoCC { get; set; }
        public string CBU { get; set; }
        public string CuitCuenta { get; set; }
        public string TitularCuenta { get; set; }

        public override string ToString()
        {
            return BancoNombre + " " + BancoCC;
        }
    }
}
