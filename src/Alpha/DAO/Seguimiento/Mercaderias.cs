namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A goods description already used on a folder (MercaderiasDA), offered by frmListMercaderias.
    /// </summary>
    public class Mercaderias
    {
        public string Mercaderia { get; set; }

        public override string ToString()
        {
            return Mercaderia;
        }
    }
}
