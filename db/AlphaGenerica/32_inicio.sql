-- Version of the database schema (LiveUpdate.UpdateSql): one row per update script applied;
-- the schema of db/ is version 1.
CREATE TABLE VersionBaseDatos (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Version int NOT NULL,
    Script varchar(200) NULL,
    Fecha datetime NOT NULL DEFAULT GETDATE()
)
GO
INSERT INTO VersionBaseDatos (Version, Script) VALUES (1, 'db/AlphaGenerica')
GO
