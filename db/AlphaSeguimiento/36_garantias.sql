-- Guarantees, tax stamps and refunds of the dispatches (SeguimientoGarantiasDA, EstadoReintegroDA, ReintegrosDA,
-- SeguimientoReintegroDatosDA).
CREATE TABLE SeguimientoGarantias (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Carpeta varchar(50) NULL,
    NRO_LINEA varchar(10) NULL,
    NRO_GARANTIA varchar(50) NULL,
    CODIGO_MOTIVO varchar(20) NULL,
    MONTO_AFECTADO varchar(30) NULL,
    IDN_DESPACHO varchar(30) NULL,
    IdCompania int NULL
)
GO
CREATE TABLE EstadoReintegro (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nombre varchar(50) NULL,
    Descripcion varchar(500) NULL
)
GO
INSERT INTO EstadoReintegro (Nombre, Descripcion) VALUES ('Pendiente', 'Reintegro sin presentar')
GO
INSERT INTO EstadoReintegro (Nombre, Descripcion) VALUES ('Presentado', 'Reintegro presentado, a la espera del pago')
GO
INSERT INTO EstadoReintegro (Nombre, Descripcion) VALUES ('Cobrado', 'Reintegro cobrado')
GO
-- The refunds of the officialized dispatches; NumeroOficializacion is the dispatch number.
CREATE TABLE Reintegros (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Carpeta varchar(50) NULL,
    NombreOperacion varchar(100) NULL,
    Cliente varchar(200) NULL,
    Mercaderia varchar(500) NULL,
    VuestraReferencia varchar(200) NULL,
    FechaOficializacion datetime NULL,
    NumeroOficializacion varchar(30) NULL,
    EstadoOficializacion varchar(50) NULL,
    ObservacionReintegro varchar(500) NULL,
    MONTO varchar(30) NULL,
    MONTO_BASE varchar(30) NULL,
    COEFICIENTE_APLICADO varchar(30) NULL,
    CODIGO_CONCEPTO varchar(20) NULL,
    IdEstadoReintegro int NOT NULL DEFAULT -1
)
GO
-- The tracking of a dispatch's refund: state and remark, one row a dispatch.
CREATE TABLE SeguimientoReintegroDatos (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Despacho varchar(30) NOT NULL,
    IdEstadoReintegro int NOT NULL DEFAULT -1,
    ObservacionReintegro varchar(500) NULL,
    FechaCreacion datetime NULL,
    FechaActualizado datetime NULL,
    FechaModificado datetime NULL
)
GO
-- The dispatches whose tax stamps are followed, and their stamp dates (one row a dispatch).
CREATE TABLE SeguimientoEstampillas (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CARPETA varchar(50) NULL,
    DESPACHO varchar(30) NOT NULL,
    CLIENTE varchar(200) NULL
)
GO
CREATE TABLE SeguimientoEstampillasDatos (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Despacho varchar(30) NOT NULL,
    FechaLiberacionPlaza datetime NULL,
    FechaSolicitud datetime NULL,
    FechaDeRetiro datetime NULL,
    FechaSolicitudFinalizacion datetime NULL,
    FechaDeFinalizacion datetime NULL,
    Urgente int NOT NULL DEFAULT 0
)
GO
-- The follow-up of a guarantee line, one row a dispatch and line (SeguimientoGarantiasDatosDA).
CREATE TABLE SeguimientoGarantiasDatos (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdSeguimiento int NULL,
    Despacho varchar(30) NULL,
    NRO_LINEA varchar(10) NULL,
    IdCompania int NULL,
    InstBancaria int NOT NULL DEFAULT 0,
    PriceList int NOT NULL DEFAULT 0,
    Catalago int NOT NULL DEFAULT 0,
    DeclaracionExpo int NOT NULL DEFAULT 0,
    Muestra int NOT NULL DEFAULT 0,
    Parcial2 int NOT NULL DEFAULT 0,
    FechaMemoAfip datetime NULL,
    FechaPresentacionDescargo datetime NULL,
    IdTipoGarantia int NULL,
    IdEstadoGarantia int NULL,
    FechaDeEntrega datetime NULL,
    FechaDeCumplido datetime NULL,
    FechaCopiaParcial datetime NULL,
    VencimientoPresentacionCO datetime NULL,
    FechaPostLibramiento datetime NULL,
    FechaRatificacion datetime NULL,
    FechaCreacion datetime NULL,
    FechaModificado datetime NULL,
    FechaActualizado datetime NULL
)
GO
