namespace Alpha.Seguimiento
{
    /// <summary>
    /// Stage levels of a folder's screens, as frmTabs numbers its pages (see Solapas): a screen's
    /// getNivel() gives the stage whose lock (GestorOperaciones) it takes.
    /// </summary>
    public enum NIVELES_CARPETAS
    {
        NIVEL_CPTA_DJ = 14
    }
}
