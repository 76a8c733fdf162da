namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// The 0/1 flags of the tables (Finalizado, Baja...).
    /// </summary>
    public enum SINO
    {
        NO = 0,
        SI = 1
    }
}
