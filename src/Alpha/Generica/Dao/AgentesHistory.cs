namespace Alpha.Generica.Dao
{
    /// <summary>
    /// Snapshot of an agent row taken on each add ("A"), change ("M") or delete ("B"); Generadorid is the agent's id.
    /// </summary>
    public class AgentesHistory : Agentes
    {
        private string _ABM = null;
        public string ABM
        {
            get { return _ABM; }
            set { _ABM = value; }
        }
    }
}
