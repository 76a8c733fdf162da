-- AutoArchivo queue (Alpha.Autoarchivo.DA): operations to present, their document families,
-- the claim lists and the error log.
CREATE TABLE Listado (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FechaInsert datetime NULL
)
GO
CREATE TABLE F3101 (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NroOperacion varchar(50) NULL,
    FechaCreacion datetime NULL,
    Raiz varchar(255) NULL,
    Estado int NOT NULL DEFAULT 0,
    Listado int NULL,
    NameComputer varchar(100) NULL,
    TipoDocumentacion varchar(10) NULL,
    NroTicketEntregaAdicional varchar(50) NULL,
    ErrorRatificacion varchar(500) NULL
)
GO
CREATE TABLE FamiliasXF3101 (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdF3101 int NOT NULL,
    Familia varchar(50) NULL,
    Path varchar(500) NULL,
    Estado int NOT NULL DEFAULT 0,
    EsFinal int NOT NULL DEFAULT 0,
    Ticket varchar(500) NULL,
    FechaProcesado datetime NULL,
    SizeFile bigint NULL
)
GO
CREATE TABLE LogError (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Codigo int NULL,
    Descripcion varchar(2000) NULL,
    IdFamilia int NULL,
    FechaLog datetime NULL
)
GO
