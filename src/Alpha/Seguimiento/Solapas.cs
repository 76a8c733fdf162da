namespace Alpha.Seguimiento
{
    /// <summary>
    /// Stage numbers that frmTabs keeps in each page's Tag (see frmTabs.Designer).
    /// </summary>
    public enum Solapas
    {
        Agenda = 0,
        Presupuesto = 1,
        Caratula = 2,
        GestionM = 3,
        Oficializacion = 4,
        Libramiento = 5,
        BCRA = 6,
        Seguimiento = 7,
        Facturacion = 8,
        Documentos = 9,
        DJAI = 14,
        LNA = 15,
        Despachos = 16
    }
}
