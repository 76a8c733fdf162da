using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Access rules of the report screens.
    /// </summary>
    public static class HelperReportes
    {
        /// <summary>
        /// Whether the report filter may be used. No profile rule for reports is stored yet, so
        /// every open form may; a missing form may not.
        /// </summary>
        public static bool setPermisos(Form form, object modulo)
        {
            return form != null && !form.IsDisposed;
        }
    }
}
