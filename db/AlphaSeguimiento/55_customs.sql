-- Customs tabs of a folder: its containers (DetalleSeguimientoContenedoresDA).
CREATE TABLE DetalleSeguimientoContenedores (
    Id int NOT NULL,
    NroContenedor varchar(50) NOT NULL,
    NroPrecinto varchar(50) NULL,
    TipoContenedor varchar(50) NULL,
    Mercaderia varchar(500) NULL,
    CantidadPallets int NULL,
    Unidades decimal(18,2) NULL,
    PesoBruto decimal(18,2) NULL,
    PuertoDescarga varchar(100) NULL,
    NroBooking varchar(50) NULL,
    FechaCarga datetime NULL,
    UsuarioIdCreacion int NOT NULL DEFAULT 0,
    FechaCreacion datetime NULL,
    UsuarioIdModificacion int NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    GrupoId int NOT NULL DEFAULT 0,
    PRIMARY KEY (Id, NroContenedor)
)
GO
-- Stage 10 (frmSeguimientoEstado10): its remark and the dates of the declaration's states.
ALTER TABLE SeguimientoEstado10 ADD Descripcion varchar(500) NULL
GO
ALTER TABLE SeguimientoEstado10 ADD FechaAutorizado datetime NULL
GO
ALTER TABLE SeguimientoEstado10 ADD FechaCancelado datetime NULL
GO
ALTER TABLE SeguimientoEstado10 ADD FechaPresentado datetime NULL
GO
-- The customs declarations by number: state dates and expiries (DeclaracionDA).
CREATE TABLE Declaracion (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NroDespacho varchar(30) NOT NULL,
    FechaEstadoPRES datetime NULL,
    FechaEstadoAUTO datetime NULL,
    FechaEstadoCANC datetime NULL,
    FechaVencimiento datetime NULL,
    FechaVencimiendoLNA datetime NULL,
    FechaVencimiendoLA datetime NULL
)
GO
-- The delays recorded on a folder (SeguimientoDemorasDA) and the preset observations of each kind
-- of delay (DemorasObservacionesDA).
CREATE TABLE SeguimientoDemoras (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdSeguimiento int NOT NULL,
    Demoras varchar(100) NULL,
    Descripcion varchar(255) NULL,
    Observacion varchar(1000) NULL,
    PostOficializacion int NULL,
    AplicaIntervencion int NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaCreacion datetime NULL,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0
)
GO
CREATE TABLE DemorasObservaciones (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDemora int NOT NULL,
    Observaciones varchar(1000) NOT NULL
)
GO
INSERT INTO Demoras (Demora, Descripcion, PostOficializacion, AplicaIntervencion) VALUES ('DOC', 'Documentacion incompleta', 0, 0)
GO
INSERT INTO Demoras (Demora, Descripcion, PostOficializacion, AplicaIntervencion) VALUES ('VER', 'Verificacion en canal rojo', 1, 1)
GO
INSERT INTO DemorasObservaciones (IdDemora, Observaciones) SELECT Id, 'Falta factura comercial original' FROM Demoras WHERE Demora = 'DOC'
GO
INSERT INTO DemorasObservaciones (IdDemora, Observaciones) SELECT Id, 'Falta certificado de origen' FROM Demoras WHERE Demora = 'DOC'
GO
-- DJAI tab (frmSeguimientoEstadoDJAI): a DJAI's remark and approval date; each DJAI state's
-- code in MOVIMIENTO_ESTADOS_DJAI (Equivalencia) and its number in CARATULA_CARATULA.ESTADO_DJAI.
ALTER TABLE SeguimientoEstadoDjai ADD Descripcion varchar(500) NULL
GO
ALTER TABLE SeguimientoEstadoDjai ADD FechaAprobacion datetime NULL
GO
ALTER TABLE EstadosDjai ADD Equivalencia varchar(10) NULL
GO
ALTER TABLE EstadosDjai ADD IdEstadoProcesoRet decimal(18,0) NULL
GO
UPDATE EstadosDjai SET Equivalencia = 'OFIC', IdEstadoProcesoRet = 0 WHERE Id = 0
GO
UPDATE EstadosDjai SET Equivalencia = 'SALI', IdEstadoProcesoRet = 1 WHERE Id = 1
GO
UPDATE EstadosDjai SET Equivalencia = 'OBSE', IdEstadoProcesoRet = 2 WHERE Id = 2
GO
UPDATE EstadosDjai SET Equivalencia = 'ANUL', IdEstadoProcesoRet = 3 WHERE Id = 3
GO
-- The certificates stage of a folder (SeguimientoEstadoCertificadosDA).
CREATE TABLE SeguimientoEstadoCertificados (
    Id int NOT NULL PRIMARY KEY,
    Carpeta varchar(255) NULL,
    FechaCreacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0
)
GO
