namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A field of a task that a report column can show (Tipo 1; Id is the report column type
    /// 11-15), or a system report columns come from (Tipo 2; Id 2-5). Table CamposTareas.
    /// </summary>
    public class CamposTareas
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public int Tipo { get; set; }

        public override string ToString()
        {
            return Nombre;
        }
    }
}
