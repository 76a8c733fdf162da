-- The folder's shared data (Alpha.DAO.Seguimiento: SeguimientoReferenciasDA, ReferenciasDA,
-- SeguimientoDA history and number details, SeguimientoEstado1DA; DA.SeguimientoRelacionesDA,
-- DA.SeguimientoOperPendientesDA, DA.CamposValoresDA).
CREATE TABLE SeguimientoReferencias (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdSeguimiento int NOT NULL DEFAULT 0,
    Referencia varchar(255) NULL,
    Descripcion varchar(4000) NULL,
    Observacion varchar(4000) NULL,
    FechaCreacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0
)
GO
CREATE INDEX IX_SeguimientoReferencias_IdSeguimiento ON SeguimientoReferencias (IdSeguimiento)
GO
-- The catalog of reference names a folder reference is picked from.
CREATE TABLE Referencias (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Referencia varchar(255) NOT NULL,
    Descripcion varchar(255) NULL
)
GO
INSERT INTO Referencias (Referencia, Descripcion) VALUES ('BL', 'Conocimiento de embarque')
GO
INSERT INTO Referencias (Referencia, Descripcion) VALUES ('FACTURA', 'Factura comercial')
GO
INSERT INTO Referencias (Referencia, Descripcion) VALUES ('ORDEN DE COMPRA', 'Orden de compra del cliente')
GO
INSERT INTO Referencias (Referencia, Descripcion) VALUES ('CIERRE_DEPOSITO', 'Cierre de deposito')
GO
INSERT INTO Referencias (Referencia, Descripcion) VALUES ('ESTADO_DESMBARCO', 'Estado de desembarco')
GO
INSERT INTO Referencias (Referencia, Descripcion) VALUES ('SUB_CUENTA_MARIA', 'Subcuenta MARIA')
GO
-- Which folder was opened from which (an IC06 from its IDA4 or SIMI).
CREATE TABLE SeguimientoRelaciones (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ParentId int NOT NULL DEFAULT 0,
    IdSeguimiento int NOT NULL DEFAULT 0
)
GO
-- Declarations registered by the RET process that wait for their folder (Procesado: 0 waiting,
-- -1 no folder found, 15 folder created).
CREATE TABLE SeguimientoOperPendientes (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Despacho varchar(50) NULL,
    Destinacion varchar(10) NULL,
    Interno varchar(255) NULL,
    IntencionPadre int NOT NULL DEFAULT 0,
    IntencionRoot int NOT NULL DEFAULT 0,
    Procesado int NOT NULL DEFAULT 0
)
GO
-- Values offered for the folders' configurable fields (IdCampo 1 to 10).
CREATE TABLE CamposValores (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdCampo int NOT NULL DEFAULT 0,
    Codigo varchar(50) NULL,
    Descripcion varchar(255) NULL
)
GO
-- A folder number kept with its own counter for the internal folders (CarpetaDA).
CREATE TABLE NroCarpetaDetalle (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NroCapeta varchar(255) NULL,
    Anio int NOT NULL DEFAULT 0,
    IdCarpeta int NOT NULL DEFAULT 0,
    IdSeguimiento int NULL,
    Usar bit NOT NULL DEFAULT 0
)
GO
-- When a folder was opened (ALTA) and its header changed (MODIFICACION).
CREATE TABLE SeguimientoEstado1History (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdSeguimiento int NOT NULL DEFAULT 0,
    Carpeta varchar(255) NULL,
    Estado int NOT NULL DEFAULT 0,
    IdSubRegimen varchar(255) NULL,
    Cliente varchar(255) NULL,
    VuestraReferencia varchar(255) NULL,
    Accion varchar(20) NULL,
    Fecha datetime NULL,
    UsuarioId decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0
)
GO
ALTER TABLE SeguimientoEstado1 ADD IdNroInternoDetalle int NULL
GO
ALTER TABLE SeguimientoEstado1 ADD PathCarpetaDocumentos varchar(1000) NULL
GO
ALTER TABLE SeguimientoEstado4 ADD Canal varchar(50) NULL
GO
ALTER TABLE SeguimientoPresupuesto ADD ParentId int NULL
GO
