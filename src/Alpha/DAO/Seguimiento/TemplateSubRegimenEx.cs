using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A customs sub-regime an operation (its task template, IdTemplate = Operaciones.Id) can be opened
    /// with (table TemplateSubRegimen), with its description.
    /// </summary>
    public class TemplateSubRegimenEx
    {
        public int Id { get; set; }
        public int IdTemplate { get; set; }
        public string IdSubRegimen { get; set; }
        public string Descripcion { get; set; }

        public override string ToString()
        {
            return IdSubRegimen;
        }
    }
}
