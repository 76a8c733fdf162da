using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A grid column layout a user saved under a name (table SeguimientoGridFavoritos), per
    /// NameComputer (the user's Windows name), FormName and TipoVista.
    /// </summary>
    public class SeguimientoGridFavoritos
    {
        public int Id { get; set; }
        public string NameComputer { get; set; }
        public string FormName { get; set; }
        public string TipoVista { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string LayoutXml { get; set; }
        public DateTime FechaModificacion { get; set; }
    }
}
