namespace Alpha.Generica.Dao.Helper
{
    /// <summary>
    /// The rights of the logged-in user on the agent lists (clients and customs brokers), read
    /// from the access profile of the clients module.
    /// </summary>
    public static class PermisosFactory
    {
        /// <summary>
        /// Module of the clients in the Modulos table.
        /// </summary>
        public const int MODULO_CLIENTES = 116;

        public static HelperPermisos getPermisosClientes()
        {
            return new HelperPermisos(MODULO_CLIENTES);
        }
    }
}
