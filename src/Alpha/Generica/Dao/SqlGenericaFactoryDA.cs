namespace Alpha.Generica.Dao
{
    /// <summary>
    /// Hands out the data-access objects of the AlphaGenerica database that are used as instances.
    /// </summary>
    public static class SqlGenericaFactoryDA
    {
        private static AgentesDocumentosDA _agentesDocumentosDA;

        public static AgentesDocumentosDA getAgentesDocumentosDA()
        {
            if (_agentesDocumentosDA == null)
                _agentesDocumentosDA = new AgentesDocumentosDA();
            return _agentesDocumentosDA;
        }
    }
}
