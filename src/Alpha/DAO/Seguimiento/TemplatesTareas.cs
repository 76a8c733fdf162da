using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A task (IdTarea) that a template puts in a stage (IdEstado) of a folder (table
    /// TemplatesTareas). Ordered by Orden, then Id.
    /// </summary>
    public class TemplatesTareas : IComparable
    {
        public int Id { get; set; }
        public int IdTemplate { get; set; }
        public int IdEstado { get; set; }
        public int IdTarea { get; set; }
        public int Orden { get; set; }

        public int CompareTo(object obj)
        {
            TemplatesTareas other = obj as TemplatesTareas;
            if (other == null)
                return 1;
            return Orden != other.Orden ? Orden.CompareTo(other.Orden) : Id.CompareTo(other.Id);
        }
    }
}
