namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A task fired by an action (table TareasAcciones): when task IdTarea (null: the folder
    /// event of kind IdTipoAccion) happens, task IdAccion is added in stage IdEstado, for
    /// sub-regime IdSubRegimen (null: every sub-regime).
    /// </summary>
    public class TareasAcciones
    {
        public int Id { get; set; }
        public int? IdTarea { get; set; }
        public int IdTipoAccion { get; set; }
        public int IdAccion { get; set; }
        public string IdSubRegimen { get; set; }
        public int IdEstado { get; set; }
    }
}
