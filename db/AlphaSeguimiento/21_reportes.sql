-- User-defined reports (GenerarReportes, frmListReportes): a report of a service is a list of
-- columns (ReporteColumnas) of a kind (IdTipoColumna: 1/11-16 task data, 2 a column of a system,
-- 100/101 a formula); every report LEFT JOINs the tables of the other systems in ReportesTablas.
CREATE TABLE Reportes (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdServicio int NOT NULL DEFAULT 0,
    Nombre varchar(255) NULL,
    Descripcion varchar(4000) NULL,
    Compiled int NOT NULL DEFAULT 0,
    CacheSql varchar(8000) NULL
)
GO
CREATE TABLE ReporteColumnas (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdReporte int NOT NULL,
    IdTipoColumna int NOT NULL,
    IdColumna int NOT NULL,
    [Orden] int NOT NULL DEFAULT 0
)
GO
-- IdSistemas: 3 customs declarations (ProcesoXml, joined by Despacho), 4 Sintia (Alpha2000,
-- joined by Carpeta = Interno), 5 accounting (AlphaContable, joined by Carpeta).
CREATE TABLE ReportesTablas (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdSistemas int NOT NULL,
    Tabla varchar(255) NOT NULL
)
GO
-- A column of a system (IdSistema 2 this database, 3-5 as above) a report can show.
CREATE TABLE ReporteSistemasColumna (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdSistema int NOT NULL,
    Nombre varchar(255) NULL,
    BaseDatos varchar(100) NULL,
    NombreTabla varchar(255) NULL,
    NombreCampo varchar(255) NULL,
    IdTabla int NOT NULL DEFAULT 0,
    IdTipoColumna int NOT NULL DEFAULT 2,
    Visible int NOT NULL DEFAULT 1
)
GO
-- Days between two task dates (11 finished, 12 due) of two tasks.
CREATE TABLE ReportesFormulas (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CampoNombre varchar(255) NULL,
    IdTipoColumnaCampo1 int NOT NULL DEFAULT 0,
    IdColumnaCampo1 int NOT NULL DEFAULT 0,
    IdTipoColumanCampo2 int NOT NULL DEFAULT 0,
    IdColumnaCampo2 int NOT NULL DEFAULT 0,
    IdTipoFormula int NOT NULL DEFAULT 100
)
GO
-- The answers of the yes/no tasks (SeguimientoTareas.ResultadoBoolean).
CREATE TABLE Resultados (
    Codigo int NOT NULL PRIMARY KEY,
    Descripcion varchar(50) NULL
)
GO
INSERT INTO Resultados (Codigo, Descripcion) VALUES (0, 'No')
GO
INSERT INTO Resultados (Codigo, Descripcion) VALUES (1, 'Si')
GO
-- The tasks of the folders as reports show them: the finished date only once finished, the due
-- date only when the task has one.
CREATE VIEW SeguimientoTareasVista AS
SELECT t.Id, t.IdSeguimiento, t.IdSeguimientoTareas, t.IdEstado, t.Nombre, t.Descripcion, t.Referencia,
    CASE WHEN t.Finalizado = 1 THEN t.FechaFinalizado ELSE NULL END AS FechaFinalizado,
    CASE WHEN t.ConVencimiento = 1 THEN t.FechaFin ELSE NULL END AS FechaFin,
    t.Finalizado, t.ResultadoBoolean, t.IdTipoDocumento, t.Baja AS baja
FROM SeguimientoTareas t
GO
-- Working days (Monday to Friday, holidays left out) from @fechaIni to @fechaFin, both counted,
-- whichever comes first; NULL when a date is missing. Same count as getCantidadDiasHabiles.
CREATE FUNCTION getCantidadDiasHabilesEntreFechas (@fechaIni datetime, @fechaFin datetime)
RETURNS int
AS
BEGIN
    DECLARE @dia datetime
    DECLARE @fin datetime
    DECLARE @cantidad int
    IF @fechaIni IS NULL OR @fechaFin IS NULL
        RETURN NULL
    IF @fechaIni <= @fechaFin
    BEGIN
        SET @dia = CAST(CONVERT(varchar(8), @fechaIni, 112) AS datetime)
        SET @fin = CAST(CONVERT(varchar(8), @fechaFin, 112) AS datetime)
    END
    ELSE
    BEGIN
        SET @dia = CAST(CONVERT(varchar(8), @fechaFin, 112) AS datetime)
        SET @fin = CAST(CONVERT(varchar(8), @fechaIni, 112) AS datetime)
    END
    SET @cantidad = 0
    WHILE @dia <= @fin
    BEGIN
        IF DATEDIFF(day, '19000101', @dia) % 7 < 5
            AND NOT EXISTS (SELECT 1 FROM Feriados WHERE Fecha = @dia)
            SET @cantidad = @cantidad + 1
        SET @dia = DATEADD(day, 1, @dia)
    END
    RETURN @cantidad
END
GO
