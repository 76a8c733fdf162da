-- AlphaContable: the accounting of the folders, read by the billing tabs through
-- Alpha.DAO.Contable (src/Alpha/DAO/Contable).

CREATE TABLE Factura_Carpeta (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Carpeta VARCHAR(30) NOT NULL,
    ComprobanteNombre VARCHAR(50) NULL,
    N_Comprobante_Letra VARCHAR(1) NULL,
    N_Comprobante_Sucursal INT NULL,
    N_Comprobante INT NULL,
    F_Comprobante DATETIME NULL,
    Total DECIMAL(18,2) NULL
)
GO

CREATE TABLE Anticipos_Carpeta (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Carpeta VARCHAR(30) NOT NULL,
    F_Comprobante DATETIME NULL,
    N_Comprobante INT NULL,
    Total DECIMAL(18,2) NULL
)
GO

CREATE TABLE Facturacion_Gastos_Gravados (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Carpeta VARCHAR(30) NOT NULL,
    ComprobanteNombre VARCHAR(50) NULL,
    N_Comprobante INT NULL,
    Concepto VARCHAR(100) NULL,
    SubTotal DECIMAL(18,2) NULL,
    IVA_Gral_orig DECIMAL(18,2) NULL
)
GO

CREATE TABLE Facturacion_Gastos_Terceros (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Carpeta VARCHAR(30) NOT NULL,
    ComprobanteNombre VARCHAR(50) NULL,
    N_Comprobante INT NULL,
    Concepto VARCHAR(100) NULL,
    SubTotal DECIMAL(18,2) NULL,
    IVA_Gral_orig DECIMAL(18,2) NULL
)
GO

CREATE TABLE Facturacion_Gravamenes_Aduaneros (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Carpeta VARCHAR(30) NOT NULL,
    ComprobanteNombre VARCHAR(50) NULL,
    N_Comprobante INT NULL,
    Concepto VARCHAR(100) NULL,
    SubTotal DECIMAL(18,2) NULL,
    IVA_Gral_orig DECIMAL(18,2) NULL
)
GO

CREATE TABLE Facturacion_Otros_Gastos (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Carpeta VARCHAR(30) NOT NULL,
    ComprobanteNombre VARCHAR(50) NULL,
    N_Comprobante INT NULL,
    Concepto VARCHAR(100) NULL,
    SubTotal DECIMAL(18,2) NULL,
    IVA_Gral_orig DECIMAL(18,2) NULL
)
GO

CREATE TABLE Rendicion_Gastos_Terceros (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Carpeta_Numero VARCHAR(30) NOT NULL,
    Concepto VARCHAR(100) NULL,
    Total DECIMAL(18,2) NULL
)
GO

CREATE TABLE Rendicion_Gravamenes_Aduaneros (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Carpeta_Numero VARCHAR(30) NOT NULL,
    Concepto VARCHAR(100) NULL,
    Total DECIMAL(18,2) NULL
)
GO

CREATE TABLE Rendicion_Otros_Gastos (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Carpeta_Numero VARCHAR(30) NOT NULL,
    Concepto VARCHAR(100) NULL,
    Total DECIMAL(18,2) NULL
)
GO

-- Receipts and the part of each invoice (Factura_Carpeta) they cancelled.
CREATE TABLE Recibos_Cancelatorios (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdFactura INT NOT NULL,
    ReciboNumero INT NOT NULL,
    FechaRecibo DATETIME NULL,
    TotalRecibo DECIMAL(18,2) NULL,
    ImporteCancelado DECIMAL(18,2) NULL
)
GO

-- The receipts that paid the invoices of a folder.
CREATE PROCEDURE sp_Rep_Recibos_Cancelatorios_Facturas_Carpetas
    @Carpeta VARCHAR(30)
AS
BEGIN
    SELECT f.ComprobanteNombre AS TipoComprobante, f.N_Comprobante AS ComprobanteNumero, r.ReciboNumero,
           r.TotalRecibo, r.ImporteCancelado
    FROM Recibos_Cancelatorios r
    INNER JOIN Factura_Carpeta f ON f.Id = r.IdFactura
    WHERE f.Carpeta = @Carpeta
    ORDER BY r.ReciboNumero, f.N_Comprobante
END
GO
