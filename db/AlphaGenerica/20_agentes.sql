-- Tables of the agents and their lookups in the AlphaGenerica database (Alpha.Generica.Dao),
-- with the rows a first start needs.

-- Countries.
CREATE TABLE Paises (
    Generadorid numeric(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Creadopor numeric(18,0) NULL,
    Creadoel datetime NULL,
    Modificadopor numeric(18,0) NULL,
    Modificadoel datetime NULL,
    Pais varchar(100) NULL
)
GO
-- Provinces.
CREATE TABLE Provincias (
    Generadorid numeric(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Creadopor numeric(18,0) NULL,
    Creadoel datetime NULL,
    Modificadopor numeric(18,0) NULL,
    Modificadoel datetime NULL,
    Provincia varchar(100) NULL
)
GO
-- Kinds of identity document.
CREATE TABLE TiposDocumentosdeIdentidad (
    Generadorid numeric(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Creadopor varchar(100) NULL,
    Creadoel datetime NULL,
    Modificadopor varchar(100) NULL,
    Modificadoel datetime NULL,
    Documentoid numeric(18,0) NULL,
    DocumentoNombre varchar(100) NULL,
    CodigoAfip numeric(18,0) NULL,
    CodigoFE smallint NULL
)
GO
-- VAT conditions.
CREATE TABLE IVACondiciones (
    Generadorid numeric(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Creadopor numeric(18,0) NULL,
    Creadoel datetime NULL,
    Modificadopor numeric(18,0) NULL,
    Modificadoel datetime NULL,
    CodigoId numeric(18,0) NULL,
    Condicion varchar(100) NULL,
    Comprobante_Prov varchar(100) NULL,
    Comprobante_Cli varchar(100) NULL,
    CodigoAfip numeric(18,0) NULL,
    Condicion_Print varchar(100) NULL
)
GO
-- Roles an agent can hold; an agent added from the clients screen gets role 2.
CREATE TABLE Roles (
    Generadorid numeric(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Creadopor numeric(18,0) NULL,
    Creadoel datetime NULL,
    Modificadopor numeric(18,0) NULL,
    Modificadoel datetime NULL,
    Rol varchar(100) NULL
)
GO
-- Agents: clients and suppliers.
CREATE TABLE Agentes (
    Generadorid numeric(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Creadopor numeric(18,0) NULL,
    Creadoel datetime NULL,
    Modificadopor numeric(18,0) NULL,
    Modificadoel datetime NULL,
    Codigo numeric(18,0) NULL,
    Nombre varchar(200) NULL,
    Tipo varchar(100) NULL,
    Direccion varchar(200) NULL,
    Ciudad varchar(100) NULL,
    Id_Provincia numeric(18,0) NULL,
    Codigo_Postal varchar(100) NULL,
    Id_Pais numeric(18,0) NULL,
    Telefonos varchar(100) NULL,
    Faxes varchar(100) NULL,
    Celulares varchar(100) NULL,
    Mails varchar(500) NULL,
    WebPage varchar(200) NULL,
    Otros_Datos varchar(1000) NULL,
    Id_Documento numeric(18,0) NULL,
    Documento_Numero varchar(100) NULL,
    Id_CondIVA numeric(18,0) NULL,
    Id_Cond_Vta numeric(18,0) NULL,
    Id_Cond_Comercial numeric(18,0) NULL,
    Cod_Centro_TE_SRA varchar(100) NULL,
    Cod_IETS varchar(100) NULL,
    Cod_Centro_TE_SENASA varchar(100) NULL,
    Cod_Banco_Semen_SRA varchar(100) NULL,
    Cod_Banco_Semen_SENASA varchar(100) NULL,
    Cod_Centro_IA varchar(100) NULL,
    Cod_CABIA varchar(100) NULL,
    IB_Situacion varchar(100) NULL,
    Jurisdiccion varchar(100) NULL,
    InsRg830 numeric(18,0) NULL,
    Id_Regimen_IG numeric(18,0) NULL,
    Id_Servicio_Fijo numeric(18,0) NULL,
    Precio_Servicio_Fijo numeric(18,2) NULL,
    Id_Servicio_Calculado numeric(18,0) NULL,
    Porcentaje_Servicio_Calculado numeric(18,2) NULL,
    Tipo_Calculo_Servicio_Calculado numeric(18,0) NULL,
    Modo_Rendicion_Terceros numeric(18,0) NULL,
    Id_Servicio_Calculado_B numeric(18,0) NULL,
    Id_Servicio_Fijo_B numeric(18,0) NULL,
    Precio_Servicio_Fijo_B numeric(18,2) NULL,
    Id_Moneda_Precio_Minimo numeric(18,0) NULL,
    Id_Cliente_Alpha numeric(18,0) NULL,
    Id_CLiente_Externo numeric(18,0) NULL,
    NroCliente_DelCliente varchar(100) NULL,
    EstadoActivoSN varchar(100) NULL
)
GO
-- Documents kept for each agent (Alpha.Generica.Dao.DTO.AgentesDocumentos); Path is relative to RootPath.
CREATE TABLE AgentesDocumentos (
    GeneradorId numeric(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdAgente numeric(18,0) NULL,
    IdTipoDocumento numeric(18,0) NULL,
    Nombre varchar(260) NULL,
    Descripcion varchar(500) NULL,
    Path varchar(500) NULL,
    RootPath varchar(500) NULL,
    Md5 varchar(32) NULL,
    Referencia varchar(100) NULL,
    FechaOriginal datetime NULL,
    FechaCopia datetime NULL
)
GO
-- Which roles each agent holds.
CREATE TABLE Roles_Autorizados (
    Generadorid numeric(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Creadopor numeric(18,0) NULL,
    Creadoel datetime NULL,
    Modificadopor numeric(18,0) NULL,
    Modificadoel datetime NULL,
    Id_Agente numeric(18,0) NULL,
    Id_Rol numeric(18,0) NULL
)
GO
-- A copy of an agent row on each add (A), change (M) and delete (B).
CREATE TABLE AgentesHistory (
    IdHistory numeric(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Generadorid numeric(18,0) NULL,
    Creadopor numeric(18,0) NULL,
    Creadoel datetime NULL,
    Modificadopor numeric(18,0) NULL,
    Modificadoel datetime NULL,
    Codigo numeric(18,0) NULL,
    Nombre varchar(200) NULL,
    Tipo varchar(100) NULL,
    Direccion varchar(200) NULL,
    Ciudad varchar(100) NULL,
    Id_Provincia numeric(18,0) NULL,
    Codigo_Postal varchar(100) NULL,
    Id_Pais numeric(18,0) NULL,
    Telefonos varchar(100) NULL,
    Faxes varchar(100) NULL,
    Celulares varchar(100) NULL,
    Mails varchar(500) NULL,
    WebPage varchar(200) NULL,
    Otros_Datos varchar(1000) NULL,
    Id_Documento numeric(18,0) NULL,
    Documento_Numero varchar(100) NULL,
    Id_CondIVA numeric(18,0) NULL,
    Id_Cond_Vta numeric(18,0) NULL,
    Id_Cond_Comercial numeric(18,0) NULL,
    Cod_Centro_TE_SRA varchar(100) NULL,
    Cod_IETS varchar(100) NULL,
    Cod_Centro_TE_SENASA varchar(100) NULL,
    Cod_Banco_Semen_SRA varchar(100) NULL,
    Cod_Banco_Semen_SENASA varchar(100) NULL,
    Cod_Centro_IA varchar(100) NULL,
    Cod_CABIA varchar(100) NULL,
    IB_Situacion varchar(100) NULL,
    Jurisdiccion varchar(100) NULL,
    InsRg830 numeric(18,0) NULL,
    Id_Regimen_IG numeric(18,0) NULL,
    Id_Servicio_Fijo numeric(18,0) NULL,
    Precio_Servicio_Fijo numeric(18,2) NULL,
    Id_Servicio_Calculado numeric(18,0) NULL,
    Porcentaje_Servicio_Calculado numeric(18,2) NULL,
    Tipo_Calculo_Servicio_Calculado numeric(18,0) NULL,
    Modo_Rendicion_Terceros numeric(18,0) NULL,
    Id_Servicio_Calculado_B numeric(18,0) NULL,
    Id_Servicio_Fijo_B numeric(18,0) NULL,
    Precio_Servicio_Fijo_B numeric(18,2) NULL,
    Id_Moneda_Precio_Minimo numeric(18,0) NULL,
    Id_Cliente_Alpha numeric(18,0) NULL,
    Id_CLiente_Externo numeric(18,0) NULL,
    NroCliente_DelCliente varchar(100) NULL,
    EstadoActivoSN varchar(100) NULL,
    ABM varchar(100) NULL,
    FechaHistory datetime NULL
)
GO
-- Mail settings of each agent (flags 1/0).
CREATE TABLE AgenteDatosAdicionales (
    Generadorid numeric(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdAgentes numeric(18,0) NULL,
    EnviaMailFinTareas int NULL,
    EnviaMailFinTareasGrupo int NULL,
    EnviaMailDefinidos int NULL,
    ListaMail varchar(1000) NULL,
    EnviarMailFinTareasAdministradores int NULL,
    EnviarMailPresupuesto int NULL,
    EnviarMailPresupuestoGrupoUsuarios int NULL,
    EnvairMailPresupuestoDefinidos int NULL,
    ListaMailPresupuestoDefinidos varchar(1000) NULL,
    EnviaMailVencimientoTareas int NULL
)
GO
-- Customs brokers.
CREATE TABLE Despadu (
    Id numeric(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Cuit varchar(100) NULL,
    Nombre varchar(200) NULL
)
GO
-- Sellers and buyers named in customs declarations.
CREATE TABLE Vendedor (
    Id numeric(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Codigo varchar(100) NULL,
    Nombre varchar(200) NULL,
    Domicilio varchar(100) NULL,
    Nivel varchar(100) NULL
)
GO
-- Carriers.
CREATE TABLE Transporte (
    Id numeric(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Cuit varchar(100) NULL,
    Nombre varchar(200) NULL
)
GO
-- Operators.
CREATE TABLE Operativos (
    Id numeric(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nombre varchar(200) NULL
)
GO
-- Customs sub-regimes (tipo I import / E export; extipo S or T for special ones).
CREATE TABLE subregimen (
    id varchar(20) NOT NULL PRIMARY KEY,
    descripcion varchar(200) NULL,
    tipo varchar(100) NULL,
    extipo varchar(100) NULL
)
GO
INSERT INTO Paises (Creadopor, Creadoel, Modificadopor, Modificadoel, Pais) VALUES (1, GETDATE(), 1, GETDATE(), 'Argentina')
GO
INSERT INTO Paises (Creadopor, Creadoel, Modificadopor, Modificadoel, Pais) VALUES (1, GETDATE(), 1, GETDATE(), 'Brasil')
GO
INSERT INTO Paises (Creadopor, Creadoel, Modificadopor, Modificadoel, Pais) VALUES (1, GETDATE(), 1, GETDATE(), 'Chile')
GO
INSERT INTO Paises (Creadopor, Creadoel, Modificadopor, Modificadoel, Pais) VALUES (1, GETDATE(), 1, GETDATE(), 'Uruguay')
GO
INSERT INTO Provincias (Creadopor, Creadoel, Modificadopor, Modificadoel, Provincia) VALUES (1, GETDATE(), 1, GETDATE(), 'Buenos Aires')
GO
INSERT INTO Provincias (Creadopor, Creadoel, Modificadopor, Modificadoel, Provincia) VALUES (1, GETDATE(), 1, GETDATE(), 'Capital Federal')
GO
INSERT INTO Provincias (Creadopor, Creadoel, Modificadopor, Modificadoel, Provincia) VALUES (1, GETDATE(), 1, GETDATE(), 'Cordoba')
GO
INSERT INTO Provincias (Creadopor, Creadoel, Modificadopor, Modificadoel, Provincia) VALUES (1, GETDATE(), 1, GETDATE(), 'Santa Fe')
GO
INSERT INTO Provincias (Creadopor, Creadoel, Modificadopor, Modificadoel, Provincia) VALUES (1, GETDATE(), 1, GETDATE(), 'Mendoza')
GO
INSERT INTO TiposDocumentosdeIdentidad (Creadopor, Creadoel, Modificadopor, Modificadoel, Documentoid, DocumentoNombre, CodigoAfip, CodigoFE) VALUES ('1', GETDATE(), '1', GETDATE(), 80, 'CUIT', 80, 80)
GO
INSERT INTO TiposDocumentosdeIdentidad (Creadopor, Creadoel, Modificadopor, Modificadoel, Documentoid, DocumentoNombre, CodigoAfip, CodigoFE) VALUES ('1', GETDATE(), '1', GETDATE(), 86, 'CUIL', 86, 86)
GO
INSERT INTO TiposDocumentosdeIdentidad (Creadopor, Creadoel, Modificadopor, Modificadoel, Documentoid, DocumentoNombre, CodigoAfip, CodigoFE) VALUES ('1', GETDATE(), '1', GETDATE(), 96, 'DNI', 96, 96)
GO
INSERT INTO IVACondiciones (Creadopor, Creadoel, Modificadopor, Modificadoel, CodigoId, Condicion, Comprobante_Prov, Comprobante_Cli, CodigoAfip, Condicion_Print) VALUES (1, GETDATE(), 1, GETDATE(), 1, 'Responsable Inscripto', 'A', 'A', 1, 'IVA Responsable Inscripto')
GO
INSERT INTO IVACondiciones (Creadopor, Creadoel, Modificadopor, Modificadoel, CodigoId, Condicion, Comprobante_Prov, Comprobante_Cli, CodigoAfip, Condicion_Print) VALUES (1, GETDATE(), 1, GETDATE(), 4, 'Exento', 'C', 'B', 4, 'IVA Exento')
GO
INSERT INTO IVACondiciones (Creadopor, Creadoel, Modificadopor, Modificadoel, CodigoId, Condicion, Comprobante_Prov, Comprobante_Cli, CodigoAfip, Condicion_Print) VALUES (1, GETDATE(), 1, GETDATE(), 5, 'Consumidor Final', 'C', 'B', 5, 'Consumidor Final')
GO
INSERT INTO IVACondiciones (Creadopor, Creadoel, Modificadopor, Modificadoel, CodigoId, Condicion, Comprobante_Prov, Comprobante_Cli, CodigoAfip, Condicion_Print) VALUES (1, GETDATE(), 1, GETDATE(), 6, 'Monotributo', 'C', 'B', 6, 'Responsable Monotributo')
GO
INSERT INTO Roles (Creadopor, Creadoel, Modificadopor, Modificadoel, Rol) VALUES (1, GETDATE(), 1, GETDATE(), 'Proveedor')
GO
INSERT INTO Roles (Creadopor, Creadoel, Modificadopor, Modificadoel, Rol) VALUES (1, GETDATE(), 1, GETDATE(), 'Cliente')
GO
INSERT INTO subregimen (id, descripcion, tipo, extipo) VALUES ('IC04', 'Importacion a consumo', 'I', NULL)
GO
INSERT INTO subregimen (id, descripcion, tipo, extipo) VALUES ('IC06', 'Importacion a consumo con regimen especial', 'I', NULL)
GO
INSERT INTO subregimen (id, descripcion, tipo, extipo) VALUES ('IDA4', 'Importacion temporal de mercaderia (IDA4)', 'I', 'S')
GO
INSERT INTO subregimen (id, descripcion, tipo, extipo) VALUES ('IT01', 'Importacion temporal', 'I', 'T')
GO
INSERT INTO subregimen (id, descripcion, tipo, extipo) VALUES ('EC01', 'Exportacion a consumo', 'E', NULL)
GO
INSERT INTO subregimen (id, descripcion, tipo, extipo) VALUES ('ET01', 'Exportacion temporal', 'E', 'T')
GO
