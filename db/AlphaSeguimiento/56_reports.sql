-- Reports (helper "reports"): the status reports' cache (ReporteStatusCacheDA). Each row is one
-- client's counts of one report (Reporte) for one filter (Clave), made at FechaCache; rows of
-- earlier days are not read, and the "delete report cache" button empties the table.
CREATE TABLE ReporteStatusCache (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Reporte varchar(100) NOT NULL,
    Clave varchar(1000) NOT NULL,
    FechaCache datetime NULL,
    CodigoEstablecimiento int NOT NULL DEFAULT 0,
    Cuit varchar(255) NULL,
    Cliente varchar(255) NULL,
    TotalAbiertas int NOT NULL DEFAULT 0,
    TotalDjaiAbiertas int NOT NULL DEFAULT 0,
    TotalPreAlertaAbiertas int NOT NULL DEFAULT 0,
    TotalDjaiOficializadas int NOT NULL DEFAULT 0,
    TotalImpoOficializadas int NOT NULL DEFAULT 0,
    TotalExpoOficializadas int NOT NULL DEFAULT 0,
    TotalOficializadas int NOT NULL DEFAULT 0
)
GO
CREATE INDEX IX_ReporteStatusCache_Reporte ON ReporteStatusCache (Reporte, FechaCache)
GO
