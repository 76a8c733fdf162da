-- Quote lines and the lines of mailed quotes (SeguimientoPresuConceptosDA,
-- SeguimientoPresuLiquidacionDA; read by PresupuestoBO and MailPresupuestoAdapter).
CREATE TABLE SeguimientoPresuConceptos (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdPresupuesto int NOT NULL DEFAULT 0,
    Conceptos varchar(255) NULL,
    ValorNetoP decimal(18,4) NOT NULL DEFAULT 0,
    ValorNetoD decimal(18,4) NOT NULL DEFAULT 0,
    ValorIvaP decimal(18,4) NOT NULL DEFAULT 0,
    ValorIvaD decimal(18,4) NOT NULL DEFAULT 0,
    ValorP decimal(18,4) NOT NULL DEFAULT 0,
    ValorD decimal(18,4) NOT NULL DEFAULT 0,
    Gravado int NOT NULL DEFAULT 0,
    IdTipoDeCambio int NOT NULL DEFAULT 0,
    Visible int NOT NULL DEFAULT 0,
    Pesos int NOT NULL DEFAULT 0,
    Iva decimal(18,4) NOT NULL DEFAULT 0,
    CategoriaConcepto varchar(10) NULL
)
GO
CREATE TABLE SeguimientoPresuLiquidacion (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdPresupuesto int NOT NULL DEFAULT 0,
    Codigo varchar(50) NULL,
    Descripcion varchar(255) NULL,
    [Value] decimal(18,4) NOT NULL DEFAULT 0,
    TipoLiquidacion varchar(255) NULL
)
GO
CREATE TABLE MailPresupuestoConceptos (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdPresupuestoMail int NOT NULL DEFAULT 0,
    Conceptos varchar(255) NULL,
    ValorNetoP decimal(18,4) NOT NULL DEFAULT 0,
    ValorNetoD decimal(18,4) NOT NULL DEFAULT 0,
    ValorIvaP decimal(18,4) NOT NULL DEFAULT 0,
    ValorIvaD decimal(18,4) NOT NULL DEFAULT 0,
    ValorP decimal(18,4) NOT NULL DEFAULT 0,
    ValorD decimal(18,4) NOT NULL DEFAULT 0,
    Gravado int NOT NULL DEFAULT 0,
    IdTipoDeCambio int NOT NULL DEFAULT 0,
    Pesos int NOT NULL DEFAULT 0,
    Iva decimal(18,4) NOT NULL DEFAULT 0,
    CategoriaConcepto varchar(10) NULL
)
GO
CREATE TABLE MailPresupuestoLiquidacion (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdPresupuestoMail int NOT NULL DEFAULT 0,
    Codigo varchar(50) NULL,
    Descripcion varchar(255) NULL,
    [Value] decimal(18,4) NOT NULL DEFAULT 0,
    TipoLiquidacion varchar(255) NULL
)
GO
