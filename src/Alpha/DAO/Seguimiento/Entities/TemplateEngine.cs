using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// The operation (task template) and service folders of a customs sub-regime are opened with.
    /// </summary>
    public class TemplateEngine
    {
        public string IdSubRegimen { get; set; }
        public int IdOperacion { get; set; }
        public int IdServicio { get; set; }
    }
}
