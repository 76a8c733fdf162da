using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// The header data a new folder is created with (filled by the folder-creation screens).
    /// </summary>
    public class HeaderCarpeta
    {
        public int IdServicio { get; set; }
        public int IdOperacion { get; set; }
        public string IdSubRegimen { get; set; }
        public int IdCliente { get; set; }
        public string Cliente { get; set; }
        public string Cuit { get; set; }
        public string eMail { get; set; }
        public string Telefono { get; set; }
        public string Despachante { get; set; }
        public string VendedorComprador { get; set; }
        public string VuestraReferencia { get; set; }
        public string Descripcion { get; set; }
        public string Aduana { get; set; }
    }
}
