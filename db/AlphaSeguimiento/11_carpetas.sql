-- Tracking folders and what numbers them (Alpha.DAO.Seguimiento: SeguimientoEstado1DA,
-- CarpetaDA/CarpetaDA2 through ContadorCarpetas, DA.ServiciosDA, DA.OperacionesDA,
-- DA.EstablecimientosDA).
CREATE TABLE SeguimientoEstado1 (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Carpeta varchar(255) NULL,
    CarpetaBase varchar(255) NULL,
    ParentId int NULL,
    Estado int NOT NULL DEFAULT 0,
    IdServicio int NOT NULL DEFAULT 0,
    IdOperacion int NOT NULL DEFAULT 0,
    IdSubRegimen varchar(255) NULL,
    CodigoEstablecimiento int NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0,
    IdCliente int NOT NULL DEFAULT 0,
    Cliente varchar(255) NULL,
    Cuit varchar(255) NULL,
    Telefono varchar(255) NULL,
    eMail varchar(255) NULL,
    Contacto varchar(255) NULL,
    VendedorComprador varchar(255) NULL,
    Despachante varchar(255) NULL,
    VuestraReferencia varchar(255) NULL,
    NroReferencia varchar(255) NULL,
    NroOrdenCompra varchar(255) NULL,
    Descripcion varchar(4000) NULL,
    Mercaderia varchar(4000) NULL,
    Giro varchar(255) NULL,
    Prioridad varchar(255) NULL,
    CodigoSubProducto varchar(255) NULL,
    Aduana varchar(255) NULL,
    AduanaDestinoSalida varchar(255) NULL,
    OrigenDestino varchar(255) NULL,
    Via varchar(255) NULL,
    MedioTransporte varchar(255) NULL,
    NombreTransporte varchar(255) NULL,
    NroDocTransporte varchar(255) NULL,
    DatosTransporte varchar(255) NULL,
    FechaArribo datetime NULL,
    FechaVencimientoForzoso datetime NULL,
    IdCondicionVenta int NOT NULL DEFAULT 0,
    IdDivisasCostos varchar(255) NULL,
    IdDivisaFlete varchar(255) NULL,
    IdDivisasSeguro varchar(255) NULL,
    Costos decimal(18,4) NOT NULL DEFAULT 0,
    Flete decimal(18,4) NOT NULL DEFAULT 0,
    Seguro decimal(18,4) NOT NULL DEFAULT 0,
    AjusteIncluir decimal(18,4) NOT NULL DEFAULT 0,
    AjusteDeducir decimal(18,4) NOT NULL DEFAULT 0,
    BaseImponible decimal(18,4) NOT NULL DEFAULT 0,
    BaseIva decimal(18,4) NOT NULL DEFAULT 0,
    TipoDeCambio decimal(18,4) NOT NULL DEFAULT 0,
    PaseDolarCostos decimal(18,4) NOT NULL DEFAULT 0,
    PaseDolarFlete decimal(18,4) NOT NULL DEFAULT 0,
    PaseDolarSeguro decimal(18,4) NOT NULL DEFAULT 0,
    ActualizadoDesdeRet int NOT NULL DEFAULT 0,
    ComentarioCancelacion varchar(4000) NULL,
    Campo1 varchar(255) NULL,
    Campo2 varchar(255) NULL,
    Campo3 varchar(255) NULL,
    Campo4 varchar(255) NULL,
    Campo5 varchar(255) NULL,
    Campo6 varchar(255) NULL,
    Campo7 varchar(255) NULL,
    Campo8 varchar(255) NULL,
    Campo9 varchar(255) NULL,
    Campo10 varchar(255) NULL,
    FechaCreacion datetime NULL,
    FechaModificacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0
)
GO
CREATE TABLE Servicios (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nombre varchar(255) NULL,
    PrefijoCodigo varchar(255) NULL,
    SufijoCodigo varchar(255) NULL,
    TipoReporte int NOT NULL DEFAULT 0,
    Visible int NOT NULL DEFAULT 0,
    SolapaSeguimiento int NOT NULL DEFAULT 0,
    SolapaDefault int NOT NULL DEFAULT 0,
    [Orden] int NOT NULL DEFAULT 0
)
GO
CREATE TABLE Operaciones (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdServicio int NOT NULL DEFAULT 0,
    Nombre varchar(255) NULL,
    Descripcion varchar(255) NULL,
    Prefijo varchar(255) NULL,
    Sufijo varchar(255) NULL,
    Enable int NOT NULL DEFAULT 0,
    Estado int NOT NULL DEFAULT 0,
    Baja int NOT NULL DEFAULT 0
)
GO
CREATE TABLE Establecimientos (
    Id int IDENTITY(1,1) NOT NULL,
    Codigo int NOT NULL PRIMARY KEY,
    Razon_Social varchar(255) NULL,
    Prefijo varchar(20) NULL,
    Cuit varchar(20) NULL,
    Creadopor numeric(18,0) NULL,
    Creadoel datetime NULL,
    Modificadopor numeric(18,0) NULL,
    Modificadoel datetime NULL
)
GO
-- One counter a key: scheme, branch and series, service, year or month (see CarpetaDA).
CREATE TABLE ContadorCarpetas (
    Clave varchar(200) NOT NULL PRIMARY KEY,
    Numero int NOT NULL
)
GO
INSERT INTO Establecimientos (Codigo, Razon_Social, Prefijo, Cuit) VALUES (1, 'Casa Central', '', '30-00000000-0')
GO
INSERT INTO Servicios (Nombre, PrefijoCodigo, SufijoCodigo, Visible, [Orden]) VALUES ('Importaciones', '', '', 1, 1)
GO
INSERT INTO Servicios (Nombre, PrefijoCodigo, SufijoCodigo, Visible, [Orden]) VALUES ('Exportaciones', 'X', '', 1, 2)
GO
INSERT INTO Operaciones (IdServicio, Nombre, Descripcion, Prefijo, Sufijo, Enable) VALUES (1, 'IMPO', 'IMPO', 'I', '', 1)
GO
INSERT INTO Operaciones (IdServicio, Nombre, Descripcion, Prefijo, Sufijo, Enable) VALUES (2, 'EXPO', 'EXPO', 'E', '', 1)
GO
