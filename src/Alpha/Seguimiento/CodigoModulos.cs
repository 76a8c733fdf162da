namespace Alpha.Seguimiento
{
    /// <summary>
    /// Access-profile modules (Modulos.Id_Modulo) of the folder's stage tabs; the number in each name
    /// is the tab's stage (its page Tag). Each value is the module that the tab's own form checks.
    /// </summary>
    public enum CodigoModulos
    {
        AgendaEstado0 = 109,
        PresupuestoEstado1 = 108,
        CaratulaEstado2 = 110,
        GestionDespachanteEstado3 = 111,
        OficializacionEstado4 = 112,
        LibramientoEstado5 = 113,
        BCRAEstado6 = 114,
        SeguimientoEstado7 = 115,
        FacturacionEstado8 = 124,
        DocumentacionEstado9 = 116,
        DJAIEstado14 = 120,
        LNAEstado15 = 121,
        DespachoEstado16 = 122
    }
}
