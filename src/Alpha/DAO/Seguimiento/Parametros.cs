/*
 * Holds the one settings row of the installation. ParametrosDA.Parametro fills it from the row
 * with the lowest Id through DbMap.First and keeps it until it is reloaded.
 * ParametrosDA.ParametrosUpDate writes the object back whole through DbMap.UpdateAll, so a
 * property added here is read and saved with the rest of the row. Settings are read and saved as
 * plain properties.
 */
namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// The installation's settings: the one row of table Parametros. Flags are 1 (on) or 0 (off).
    /// </summary>
    public class Parametros
    {
        /// <summary>
        /// The key of the row. ParametrosUpDate saves by it, and the kept Parametro is the row with
        /// the lowest Id.
        /// </summary>
        public int Id { get; set; }
        /// <summary>Client number of the installation; picks folder numbering and quote layout.</summary>
        public int NroCliente { get; set; }
        public string PathDocumentos { get; set; }
        public int MaxSizeAdjuntos { get; set; }
        public decimal TipoDeCambio { get; set; }
        public int IsDebug { get; set; }

        /// <summary>
        /// These are int flags and not bool. They follow the 1 on, 0 off rule, so other values read
        /// from the table pass through unchanged.
        /// </summary>
        public int LLevarContadorCarpetas { get; set; }
        public int UnicoInternoParaGrupoOperaciones { get; set; }
        public int CopiarDatosPadre { get; set; }
        public int EnableServicio { get; set; }
        public string LabelCrearDefinitiva { get; set; }
        public int TraerAutomaticamenteCaratulaSIM { get; set; }

        public int SintiaEnable { get; set; }
        public int ProcesoRetEnable { get; set; }
        public int ContableEnable { get; set; }
        public int AutoArchivoEnable { get; set; }
        public int DocumentosEnable { get; set; }
        public string ConnectionStringAutoArchivo { get; set; }
        public string ConnectionStringProcesoRet { get; set; }
        public string ConnectionStringContable { get; set; }
        public string ConnectionStringSintia { get; set; }
        public string UrlEnviarArchivos { get; set; }

        /// <summary>
        /// Port and SSL flag are kept as ints next to the server, user and sender texts of the main
        /// mail account.
        /// </summary>
        public string SmtpServer { get; set; }
        public int SmtpPuerto { get; set; }
        public int SmtpEnableSsl { get; set; }
        public string SmtpUsuario { get; set; }
        public string SmtpPasword { get; set; }
        public string EmailFrom { get; set; }
        public string EmailAsunto { get; set; }
        public int UsarUnicaCuentaEmail { get; set; }
        public string MailsNotificaciones { get; set; }
        public int EnviarNotificaciones { get; set; }

        /// <summary>
        /// A second set of mail settings (server, port, SSL flag, user, sender), kept apart from
        /// the main Smtp ones above.
        /// </summary>
        public int UsarTareaSvcVencimiento { get; set; }
        public string SmtpServerSvcVencimiento { get; set; }
        public int SmtpPuertoSvcVencimiento { get; set; }
        public int SmtpEnableSslSvcVencimiento { get; set; }
        public string SmtpUsuarioSvcVencimiento { get; set; }
        public string EmailFromSvcVencimiento { get; set; }
        public int SendAlertaTareasMails { get; set; }
        /// <summary>
        /// The summary send uses the two settings below. For example, 2 + 8 = 10 means Monday and
        /// Wednesday.
        /// </summary>
        public int SendAlertaResumenMails { get; set; }
        /// <summary>Days of the week of the summary mail, one bit a day (Sunday = 1).</summary>
        public int ResumenDiasDeLaSemana { get; set; }
        /// <summary>Time of the summary mail, "H:mm".</summary>
        public string ResumenHoras { get; set; }

        /// <summary>
        /// The report colors are stored as ints.
        /// </summary>
        public int ReporteHeadColor { get; set; }
        public int ReporteCol1Color { get; set; }
        public int ReporteCol2Color { get; set; }
    }
}
