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
    IMPORTADOR_EXPORTADOR varchar(255) NULL,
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
-- The contacts list (frmListPersonas / frmPersonas) and its two lookups.
CREATE TABLE TipoPersona (
    Id int NOT NULL PRIMARY KEY,
    Descripcion varchar(100) NOT NULL
)
GO
INSERT INTO TipoPersona (Id, Descripcion) VALUES (1, 'Persona fisica')
INSERT INTO TipoPersona (Id, Descripcion) VALUES (2, 'Persona juridica')
GO
CREATE TABLE CondicionIva (
    Id int NOT NULL PRIMARY KEY,
    Descripcion varchar(100) NOT NULL
)
GO
INSERT INTO CondicionIva (Id, Descripcion) VALUES (1, 'Responsable inscripto')
INSERT INTO CondicionIva (Id, Descripcion) VALUES (2, 'Monotributista')
INSERT INTO CondicionIva (Id, Descripcion) VALUES (3, 'Exento')
INSERT INTO CondicionIva (Id, Descripcion) VALUES (4, 'Consumidor final')
GO
CREATE TABLE Personas (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nombre varchar(255) NULL,
    Apellido varchar(255) NULL,
    Domicilio varchar(255) NULL,
    Localidad varchar(255) NULL,
    CodigoPostal varchar(50) NULL,
    Email varchar(255) NULL,
    IdCondicionIva int NOT NULL DEFAULT -1,
    Contacto varchar(255) NULL,
    EmailContacto varchar(255) NULL,
    Cuit varchar(50) NULL,
    Telefonos varchar(255) NULL,
    InicioActividades datetime NULL,
    IdTipoPersona int NOT NULL DEFAULT -1,
    Baja int NOT NULL DEFAULT 0
)
GO
