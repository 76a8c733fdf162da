-- The stages and service tabs of a folder: one row a folder in each table, keyed by the folder's
-- Id (SeguimientoEstado1.Id), created with the folder (SeguimientoDA.CreateCarpeta,
-- SeguimientoImportarCarpetas, BO_ProcesoRet_CreateCarpeta). Stage 4 holds the customs
-- declaration, the DJAI stage the import declaration of SIMI/SIRA folders. The view
-- SeguimientoOperaciones puts a folder together with its names and its registered declaration.
CREATE TABLE SeguimientoEstado2 (
    Id int NOT NULL PRIMARY KEY,
    Carpeta varchar(255) NULL,
    FechaCreacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0
)
GO
CREATE TABLE SeguimientoEstado3 (
    Id int NOT NULL PRIMARY KEY,
    Carpeta varchar(255) NULL,
    FechaCreacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0
)
GO
CREATE TABLE SeguimientoEstado5 (
    Id int NOT NULL PRIMARY KEY,
    Carpeta varchar(255) NULL,
    FechaCreacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0
)
GO
CREATE TABLE SeguimientoEstado6 (
    Id int NOT NULL PRIMARY KEY,
    Carpeta varchar(255) NULL,
    FechaCreacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0
)
GO
CREATE TABLE SeguimientoEstado7 (
    Id int NOT NULL PRIMARY KEY,
    Carpeta varchar(255) NULL,
    FechaCreacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0
)
GO
CREATE TABLE SeguimientoEstado10 (
    Id int NOT NULL PRIMARY KEY,
    Carpeta varchar(255) NULL,
    FechaCreacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0
)
GO
CREATE TABLE SeguimientoEstado11 (
    Id int NOT NULL PRIMARY KEY,
    Carpeta varchar(255) NULL,
    FechaCreacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0
)
GO
CREATE TABLE SeguimientoEstado12 (
    Id int NOT NULL PRIMARY KEY,
    Carpeta varchar(255) NULL,
    FechaCreacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0
)
GO
CREATE TABLE SeguimientoEstado4 (
    Id int NOT NULL PRIMARY KEY,
    Carpeta varchar(255) NULL,
    FechaCreacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0,
    NumeroOficializacion varchar(50) NULL,
    FechaOficializacion datetime NULL,
    EstadoOficializacion int NOT NULL DEFAULT 0
)
GO
CREATE TABLE SeguimientoEstadoDjai (
    Id int NOT NULL PRIMARY KEY,
    Carpeta varchar(255) NULL,
    FechaCreacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0,
    DJAI varchar(50) NULL,
    FechaOficializacion datetime NULL,
    EstadoDjai int NOT NULL DEFAULT 0
)
GO
CREATE TABLE SeguimientoServicio1 (
    Id int NOT NULL PRIMARY KEY,
    Carpeta varchar(255) NULL,
    FechaCreacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0
)
GO
CREATE TABLE SeguimientoServicio2 (
    Id int NOT NULL PRIMARY KEY,
    Carpeta varchar(255) NULL,
    FechaCreacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0
)
GO
CREATE TABLE SeguimientoServicio3 (
    Id int NOT NULL PRIMARY KEY,
    Carpeta varchar(255) NULL,
    FechaCreacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0
)
GO
CREATE TABLE SeguimientoServicio4 (
    Id int NOT NULL PRIMARY KEY,
    Carpeta varchar(255) NULL,
    FechaCreacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0
)
GO
CREATE TABLE SeguimientoServicio5 (
    Id int NOT NULL PRIMARY KEY,
    Carpeta varchar(255) NULL,
    FechaCreacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0
)
GO
-- The non-automatic licences (LNA) of a folder, several a folder.
CREATE TABLE SeguimientoEstadoLna (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdSeguimiento int NOT NULL DEFAULT 0,
    NroTramite varchar(50) NULL,
    NroLicencia varchar(50) NULL,
    EstadoLna int NOT NULL DEFAULT 0,
    FechaPresentacion datetime NULL,
    FechaAprobacion datetime NULL
)
GO
CREATE TABLE EstadosDjai (
    Id int NOT NULL PRIMARY KEY,
    Descripcion varchar(100) NULL
)
GO
CREATE TABLE EstadosLna (
    Id int NOT NULL PRIMARY KEY,
    Descripcion varchar(100) NULL
)
GO
INSERT INTO EstadosDjai (Id, Descripcion) VALUES (0, 'Oficializada')
GO
INSERT INTO EstadosDjai (Id, Descripcion) VALUES (1, 'Salida')
GO
INSERT INTO EstadosDjai (Id, Descripcion) VALUES (2, 'Observada')
GO
INSERT INTO EstadosDjai (Id, Descripcion) VALUES (3, 'Anulada')
GO
INSERT INTO EstadosLna (Id, Descripcion) VALUES (0, 'Presentada')
GO
INSERT INTO EstadosLna (Id, Descripcion) VALUES (1, 'Aprobada')
GO
INSERT INTO EstadosLna (Id, Descripcion) VALUES (2, 'Rechazada')
GO
-- Documents filed in the folders and their kinds.
CREATE TABLE TiposDocumentos (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Documento varchar(100) NULL
)
GO
-- A document saved with no type picked is stored with type -1 (frmSeguimientoDocumentos): this row is that "none".
SET IDENTITY_INSERT TiposDocumentos ON
INSERT INTO TiposDocumentos (Id, Documento) VALUES (-1, 'Sin definir')
SET IDENTITY_INSERT TiposDocumentos OFF
GO
CREATE TABLE SeguimientoDocumentos (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdSeguimiento int NOT NULL DEFAULT 0,
    IdTipoDocumento int NOT NULL DEFAULT 0,
    Nombre varchar(255) NULL,
    Referencia varchar(255) NULL,
    Descripcion varchar(4000) NULL,
    FechaOriginal datetime NULL,
    FechaCopia datetime NULL,
    FullPath varchar(1000) NULL,
    md5 varchar(100) NULL
)
GO
-- The outside systems; SalidaPdf is where the declarations lookup leaves each declaration's PDF.
CREATE TABLE TablaSistemas (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Sistema varchar(100) NULL,
    SalidaPdf varchar(500) NULL
)
GO
INSERT INTO TablaSistemas (Sistema, SalidaPdf) VALUES ('ConsultaOperaciones', '/tmp/AlphaConsultaOperaciones')
GO
-- Declarations registered in SIMUP waiting (Procesado 0) to be set on their folder (10 once done).
CREATE TABLE SimupOficializacones (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Carpeta varchar(255) NULL,
    NumeroDespacho varchar(50) NULL,
    FechaOficializacion datetime NULL,
    TipoImpoExpo varchar(1) NULL,
    IdSeguimiento int NOT NULL DEFAULT 0,
    Procesado int NOT NULL DEFAULT 0,
    FechaProceso datetime NULL
)
GO
-- The sub-regimes each operation (its task template: IdTemplate = Operaciones.Id) opens folders with.
CREATE TABLE TemplateSubRegimen (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdTemplate int NOT NULL,
    IdSubRegimen varchar(10) NOT NULL,
    Descripcion varchar(255) NULL
)
GO
-- Tasks added to a folder when something happens to it: Evento TAG (a named action, Tag), or
-- CREACION_CARPETA / OFICIALIZACION of a folder of the sub-regime IdSubRegimen (the BO procedures
-- read these). The task screens (TareasAccionesDA) write the same rows as: a task fired by another
-- task (IdTarea) or by an event of the folder (IdTarea NULL): the fired task IdAccion, in stage
-- IdEstado, for sub-regime IdSubRegimen (NULL: every sub-regime).
CREATE TABLE TareasAcciones (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Evento varchar(30) NULL,
    Tag varchar(50) NULL,
    IdSubRegimen varchar(50) NULL,
    IdTarea int NULL,
    IdTipoAccion int NOT NULL DEFAULT 0,
    IdAccion int NOT NULL DEFAULT 0,
    IdEstado int NOT NULL DEFAULT 0
)
GO
-- A folder with its names and its registered declaration: stage 4, or the DJAI stage for the
-- SIMI/SIRA folders (whose stage 4 has no number).
CREATE VIEW SeguimientoOperaciones AS
SELECT s1.Id, s1.Carpeta, s1.CarpetaBase, s1.ParentId, s1.Estado, s1.IdServicio, sv.Nombre AS NombreServicio,
    s1.IdOperacion, o.Nombre AS NombreOperacion, s1.IdSubRegimen, s1.IdSubRegimen AS subregimen,
    s1.CodigoEstablecimiento, s1.GrupoId, s1.IdCliente, s1.Cliente, s1.Cuit, s1.VuestraReferencia, s1.FechaCreacion,
    CASE WHEN s4.NumeroOficializacion IS NOT NULL AND s4.NumeroOficializacion <> '' THEN s4.NumeroOficializacion ELSE dj.DJAI END AS Despacho,
    CASE WHEN s4.NumeroOficializacion IS NOT NULL AND s4.NumeroOficializacion <> '' THEN s4.FechaOficializacion ELSE dj.FechaOficializacion END AS FechaOficializacion,
    CASE WHEN s4.EstadoOficializacion = 1 OR (dj.DJAI IS NOT NULL AND dj.DJAI <> '') THEN 1 ELSE 0 END AS FlagOficializado,
    CASE WHEN s4.EstadoOficializacion = 1 OR (dj.DJAI IS NOT NULL AND dj.DJAI <> '') THEN 'si' ELSE 'no' END AS Oficializado
FROM SeguimientoEstado1 s1
    LEFT JOIN SeguimientoEstado4 s4 ON s4.Id = s1.Id
    LEFT JOIN SeguimientoEstadoDjai dj ON dj.Id = s1.Id
    LEFT JOIN Servicios sv ON sv.ID = s1.IdServicio
    LEFT JOIN Operaciones o ON o.Id = s1.IdOperacion
GO
