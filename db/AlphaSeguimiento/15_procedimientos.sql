-- Procedures and tables that 003 (GenerarReportes, UtilSeguimiento) calls on the tracking
-- database. Return codes follow the callers: 0 is success, above 0 an error.

-- Holidays, not counted as working days.
CREATE TABLE Feriados (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Fecha datetime NOT NULL,
    Descripcion varchar(100) NULL
)
GO
-- Saved column layouts of the grids (UtilSeguimiento.SaveColumnasGrilla/getColumnasGrilla).
CREATE TABLE GrillaColumnasFormato (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Codigo varchar(100) NOT NULL,
    [Xml] varchar(8000) NULL
)
GO
-- What a customs sub-regime does (UtilSeguimiento.isIC04/isIC06/isTemporal...; SimupOficializacion).
CREATE TABLE SubRegimenAccion (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdSubregimen varchar(10) NOT NULL,
    Accion int NOT NULL,
    DescripcionAccion varchar(100) NULL
)
GO
-- No screen writes these: the seeded consumption sub-regimes are definitive destinations (1), IC06 is 2.
INSERT INTO SubRegimenAccion (IdSubregimen, Accion, DescripcionAccion) VALUES ('IC04', 1, 'Destinacion definitiva')
GO
INSERT INTO SubRegimenAccion (IdSubregimen, Accion, DescripcionAccion) VALUES ('EC01', 1, 'Destinacion definitiva')
GO
INSERT INTO SubRegimenAccion (IdSubregimen, Accion, DescripcionAccion) VALUES ('IC06', 2, 'Destinacion IC06')
GO
-- Working days (Monday to Friday, holidays left out) from @fechaIni to @fechaFin, both days
-- counted; given as the RETURN value. 1900-01-01 was a Monday, so the day's distance from it
-- modulo 7 gives 5 for Saturday and 6 for Sunday whatever DATEFIRST says.
CREATE PROCEDURE getCantidadDiasHabiles
    @fechaIni datetime,
    @fechaFin datetime
AS
BEGIN
    DECLARE @dia datetime
    DECLARE @fin datetime
    DECLARE @cantidad int
    SET @dia = CAST(CONVERT(varchar(8), @fechaIni, 112) AS datetime)
    SET @fin = CAST(CONVERT(varchar(8), @fechaFin, 112) AS datetime)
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
-- Gives the folder a new number (UtilSeguimiento.CambiarNombreCarpetaByIdSeguimiento).
CREATE PROCEDURE BO_CambiarNombreInterno
    @IdSeguimiento int,
    @NuevaNombreCarpeta varchar(255)
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM SeguimientoEstado1 WHERE Id = @IdSeguimiento)
        RETURN 1
    UPDATE SeguimientoEstado1 SET Carpeta = @NuevaNombreCarpeta, FechaModificacion = GETDATE()
    WHERE Id = @IdSeguimiento
    RETURN 0
END
GO
-- Deletes the folder with its tasks (UtilSeguimiento.BorrarCarpetaByIdSeguimiento).
CREATE PROCEDURE BO_BorrarInterno
    @IdSeguimiento int
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM SeguimientoEstado1 WHERE Id = @IdSeguimiento)
        RETURN 1
    DELETE FROM SeguimientoTareas WHERE IdSeguimiento = @IdSeguimiento
    DELETE FROM SeguimientoEstado1 WHERE Id = @IdSeguimiento
    RETURN 0
END
GO
-- A new service named @NombreNuevoServicio, copy of service @ViejoServicio with its operations
-- (UtilSeguimiento.ClonarServicio).
CREATE PROCEDURE BO_CrearNuevoServicioDesdeOtro
    @NombreNuevoServicio varchar(255),
    @ViejoServicio int
AS
BEGIN
    DECLARE @nuevo int
    IF NOT EXISTS (SELECT 1 FROM Servicios WHERE ID = @ViejoServicio)
        RETURN 1
    IF EXISTS (SELECT 1 FROM Servicios WHERE Nombre = @NombreNuevoServicio)
        RETURN 2
    INSERT INTO Servicios (Nombre, PrefijoCodigo, SufijoCodigo, TipoReporte, Visible, SolapaSeguimiento, SolapaDefault, [Orden])
    SELECT @NombreNuevoServicio, PrefijoCodigo, SufijoCodigo, TipoReporte, Visible, SolapaSeguimiento, SolapaDefault, [Orden]
    FROM Servicios WHERE ID = @ViejoServicio
    SET @nuevo = SCOPE_IDENTITY()
    INSERT INTO Operaciones (IdServicio, Nombre, Prefijo, Sufijo, Enable, Estado, Baja)
    SELECT @nuevo, Nombre, Prefijo, Sufijo, Enable, Estado, Baja FROM Operaciones WHERE IdServicio = @ViejoServicio
    RETURN 0
END
GO
