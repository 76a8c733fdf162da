-- The installation's settings (Alpha.DAO.Seguimiento.ParametrosDA): one row. Paths and hosts
-- point at this machine: documents under /tmp, mail to the local SMTP sink on port 2525, the
-- AutoArchivo queue in database F3101_Test of the local server.
CREATE TABLE Parametros (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NroCliente int NOT NULL DEFAULT 0,
    PathDocumentos varchar(500) NULL,
    MaxSizeAdjuntos int NOT NULL DEFAULT 0,
    TipoDeCambio decimal(18,4) NOT NULL DEFAULT 0,
    IsDebug int NOT NULL DEFAULT 0,
    LLevarContadorCarpetas int NOT NULL DEFAULT 0,
    UnicoInternoParaGrupoOperaciones int NOT NULL DEFAULT 0,
    CopiarDatosPadre int NOT NULL DEFAULT 0,
    EnableServicio int NOT NULL DEFAULT 0,
    LabelCrearDefinitiva varchar(100) NULL,
    TraerAutomaticamenteCaratulaSIM int NOT NULL DEFAULT 0,
    SintiaEnable int NOT NULL DEFAULT 0,
    ProcesoRetEnable int NOT NULL DEFAULT 0,
    ContableEnable int NOT NULL DEFAULT 0,
    AutoArchivoEnable int NOT NULL DEFAULT 0,
    DocumentosEnable int NOT NULL DEFAULT 0,
    ConnectionStringAutoArchivo varchar(500) NULL,
    ConnectionStringProcesoRet varchar(500) NULL,
    ConnectionStringContable varchar(500) NULL,
    ConnectionStringSintia varchar(500) NULL,
    UrlEnviarArchivos varchar(500) NULL,
    SmtpServer varchar(100) NULL,
    SmtpPuerto int NOT NULL DEFAULT 25,
    SmtpEnableSsl int NOT NULL DEFAULT 0,
    SmtpUsuario varchar(100) NULL,
    SmtpPasword varchar(100) NULL,
    EmailFrom varchar(100) NULL,
    EmailAsunto varchar(200) NULL,
    UsarUnicaCuentaEmail int NOT NULL DEFAULT 0,
    MailsNotificaciones varchar(500) NULL,
    EnviarNotificaciones int NOT NULL DEFAULT 0,
    UsarTareaSvcVencimiento int NOT NULL DEFAULT 0,
    SmtpServerSvcVencimiento varchar(100) NULL,
    SmtpPuertoSvcVencimiento int NOT NULL DEFAULT 25,
    SmtpEnableSslSvcVencimiento int NOT NULL DEFAULT 0,
    SmtpUsuarioSvcVencimiento varchar(100) NULL,
    EmailFromSvcVencimiento varchar(100) NULL,
    SendAlertaTareasMails int NOT NULL DEFAULT 0,
    SendAlertaResumenMails int NOT NULL DEFAULT 0,
    ResumenDiasDeLaSemana int NOT NULL DEFAULT 0,
    ResumenHoras varchar(5) NULL,
    ReporteHeadColor int NOT NULL DEFAULT 22,
    ReporteCol1Color int NOT NULL DEFAULT 9,
    ReporteCol2Color int NOT NULL DEFAULT 9
)
GO
INSERT INTO Parametros (NroCliente, PathDocumentos, MaxSizeAdjuntos, TipoDeCambio,
    LLevarContadorCarpetas, EnableServicio, DocumentosEnable, AutoArchivoEnable,
    ConnectionStringAutoArchivo, UrlEnviarArchivos,
    SmtpServer, SmtpPuerto, SmtpEnableSsl, SmtpUsuario, SmtpPasword, EmailFrom, EmailAsunto,
    UsarUnicaCuentaEmail, MailsNotificaciones,
    SmtpServerSvcVencimiento, SmtpPuertoSvcVencimiento, SmtpUsuarioSvcVencimiento, EmailFromSvcVencimiento,
    ResumenDiasDeLaSemana, ResumenHoras)
VALUES (100, '/tmp/AlphaDocumentos', 10485760, 1,
    1, 1, 1, 0,
    'Data Source=127.0.0.1,1433;Initial Catalog=F3101_Test;User ID=sa;Password=alpha', 'http://127.0.0.1:8085/',
    '127.0.0.1', 2525, 0, 'seguimiento', '', 'seguimiento@localhost', 'Presupuesto',
    1, 'operaciones@localhost',
    '127.0.0.1', 2525, 'vencimientos', 'vencimientos@localhost',
    62, '9:00')
GO
-- Named settings of the installation (DA.ParametrosConfiguracionDA): Clave -> Valor.
CREATE TABLE ParametrosConfiguracion (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Clave varchar(100) NOT NULL,
    Valor varchar(1000) NULL
)
GO
INSERT INTO ParametrosConfiguracion (Clave, Valor) VALUES ('ExportarPdfCaratula', '0')
GO
