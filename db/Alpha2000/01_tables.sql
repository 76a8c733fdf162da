-- Sintia: the database of the SINTIA customs system, read and written by the tracking system
-- through Alpha.Sintia (src/Alpha/Sintia).

-- The folders. SINTIA stores no NULL text or amounts: unset values are '' and 0.
CREATE TABLE caratula (
    interno VARCHAR(30) NOT NULL PRIMARY KEY,
    identificador_externo VARCHAR(50) NOT NULL DEFAULT '',
    cuit_cliente VARCHAR(13) NOT NULL DEFAULT '',
    cuit_despachante VARCHAR(13) NOT NULL DEFAULT '',
    idsubregimen VARCHAR(10) NOT NULL DEFAULT '',
    idaduana VARCHAR(5) NOT NULL DEFAULT '',
    idvendedor VARCHAR(10) NOT NULL DEFAULT '',
    dato_comprador VARCHAR(100) NOT NULL DEFAULT '',
    codigo_condicion_venta VARCHAR(5) NOT NULL DEFAULT '',
    idempresa INT NOT NULL DEFAULT 0,
    origen_destino VARCHAR(5) NOT NULL DEFAULT '',
    via VARCHAR(5) NOT NULL DEFAULT '',
    costos DECIMAL(18,2) NOT NULL DEFAULT 0,
    valor_a_prorratear DECIMAL(18,2) NOT NULL DEFAULT 0,
    iddivisa_costos VARCHAR(3) NOT NULL DEFAULT '',
    pase_dolar_costos DECIMAL(18,6) NOT NULL DEFAULT 0,
    flete DECIMAL(18,2) NOT NULL DEFAULT 0,
    iddivisa_flete VARCHAR(3) NOT NULL DEFAULT '',
    pase_dolar_flete DECIMAL(18,6) NOT NULL DEFAULT 0,
    seguro DECIMAL(18,2) NOT NULL DEFAULT 0,
    iddivisa_seguro VARCHAR(3) NOT NULL DEFAULT '',
    pase_dolar_seguro DECIMAL(18,6) NOT NULL DEFAULT 0,
    ajuste_incluir DECIMAL(18,2) NOT NULL DEFAULT 0,
    ajuste_deducir DECIMAL(18,2) NOT NULL DEFAULT 0,
    tipo_de_pase DECIMAL(18,6) NOT NULL DEFAULT 0,
    base_imponible DECIMAL(18,2) NOT NULL DEFAULT 0,
    base_iva DECIMAL(18,2) NOT NULL DEFAULT 0,
    fecha_creacion DATETIME NULL
)
GO

CREATE TABLE referencias (
    id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    interno VARCHAR(30) NOT NULL,
    referencia VARCHAR(50) NOT NULL DEFAULT '',
    valor VARCHAR(100) NOT NULL DEFAULT ''
)
GO

-- Settlement lines; pgc P paid, G guaranteed, C cancelled (NULL when not classified).
CREATE TABLE liquidacion (
    id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    interno VARCHAR(30) NOT NULL,
    idconcepto VARCHAR(10) NOT NULL DEFAULT '',
    concepto VARCHAR(100) NOT NULL DEFAULT '',
    valor DECIMAL(18,2) NOT NULL DEFAULT 0,
    pgc CHAR(1) NULL
)
GO

CREATE TABLE conceptos (
    id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    interno VARCHAR(30) NOT NULL,
    concepto VARCHAR(100) NOT NULL DEFAULT '',
    valorpeso DECIMAL(18,2) NOT NULL DEFAULT 0,
    valordolar DECIMAL(18,2) NOT NULL DEFAULT 0
)
GO

-- Version of the SINTIA database; above 395 the caratula has identificador_externo, idvendedor
-- and idempresa, and the tracking system uses the full insert.
CREATE TABLE version (
    version INT NOT NULL
)
GO
INSERT INTO version (version) VALUES (400)
GO

-- Folder headers handed to the JBA and DORNENIA systems of one client.
CREATE TABLE JBACaratula (
    ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Interno VARCHAR(30) NOT NULL,
    ETA VARCHAR(30) NULL,
    MedioTransporte VARCHAR(50) NULL,
    NombreImpoExpo VARCHAR(100) NULL,
    CuitImpoExpo VARCHAR(13) NULL,
    PaisOrigen VARCHAR(5) NULL,
    PaisDestino VARCHAR(5) NULL,
    Transferido INT NOT NULL DEFAULT 0,
    FechaCreacion DATETIME NULL,
    CodigoSubProducto VARCHAR(20) NULL
)
GO

CREATE TABLE DORNENIACaratula (
    ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Interno VARCHAR(30) NOT NULL,
    ETA VARCHAR(30) NULL,
    MedioTransporte VARCHAR(50) NULL,
    NombreImpoExpo VARCHAR(100) NULL,
    CuitImpoExpo VARCHAR(13) NULL,
    PaisOrigen VARCHAR(5) NULL,
    PaisDestino VARCHAR(5) NULL,
    Transferido INT NOT NULL DEFAULT 0,
    FechaCreacion DATETIME NULL
)
GO

-- Intervention notices of the folders; each flag is 1 once the notice reached that step.
CREATE TABLE AvisosHistoricos (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Interno VARCHAR(30) NULL,
    identificador_externo VARCHAR(50) NULL,
    Aviso VARCHAR(500) NULL,
    FechaCreado DATETIME NULL,
    Factura_nro VARCHAR(20) NULL,
    SolicitudInformacion INT NOT NULL DEFAULT 0,
    RespuestaInformacion INT NOT NULL DEFAULT 0,
    EnviadaFirma INT NOT NULL DEFAULT 0,
    RecibidaFirmada INT NOT NULL DEFAULT 0,
    Presentada INT NOT NULL DEFAULT 0,
    Intervenida INT NOT NULL DEFAULT 0
)
GO

-- The steps of a notice; CampoEstado names its flag in AvisosHistoricos.
CREATE TABLE EstadosAvisosHistoricos (
    Id INT NOT NULL PRIMARY KEY,
    Descripcion VARCHAR(50) NOT NULL,
    CampoEstado VARCHAR(30) NOT NULL
)
GO
INSERT INTO EstadosAvisosHistoricos (Id, Descripcion, CampoEstado) VALUES (1, 'Solicitud de información', 'SolicitudInformacion')
GO
INSERT INTO EstadosAvisosHistoricos (Id, Descripcion, CampoEstado) VALUES (2, 'Respuesta de información', 'RespuestaInformacion')
GO
INSERT INTO EstadosAvisosHistoricos (Id, Descripcion, CampoEstado) VALUES (3, 'Enviada a la firma', 'EnviadaFirma')
GO
INSERT INTO EstadosAvisosHistoricos (Id, Descripcion, CampoEstado) VALUES (4, 'Recibida firmada', 'RecibidaFirmada')
GO
INSERT INTO EstadosAvisosHistoricos (Id, Descripcion, CampoEstado) VALUES (5, 'Presentada', 'Presentada')
GO
INSERT INTO EstadosAvisosHistoricos (Id, Descripcion, CampoEstado) VALUES (6, 'Intervenida', 'Intervenida')
GO

CREATE TABLE AvisosTextos (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Texto VARCHAR(500) NOT NULL
)
GO
