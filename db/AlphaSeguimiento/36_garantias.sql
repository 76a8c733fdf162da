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
