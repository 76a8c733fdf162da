-- Start-up jobs of the program (FormInicio, MenuAccess).
-- Folder numbers created by other systems, waiting to be opened here (ListaNuevasCarpetasDA):
-- Estado 0 = still to open, 1 = opened.
CREATE TABLE ListaNuevasCarpetas (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NroCarpeta varchar(50) NOT NULL,
    Cuit varchar(20) NULL,
    FechaCreacion datetime NOT NULL DEFAULT GETDATE(),
    Estado int NOT NULL DEFAULT 0
)
GO
-- Version of the database schema (LiveUpdate.UpdateSql): one row per update script applied;
-- the schema of db/ is version 1.
CREATE TABLE VersionBaseDatos (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Version int NOT NULL,
    Script varchar(200) NULL,
    Fecha datetime NOT NULL DEFAULT GETDATE()
)
GO
INSERT INTO VersionBaseDatos (Version, Script) VALUES (1, 'db/AlphaSeguimiento')
GO
