-- Quotes (SeguimientoPresupuestoDA, frmPresupuesto) and their copies as mailed (MailPresupuestoDA,
-- BO_PresupuestoMailInsert, frmMailPresupuesto), with the catalogues their fields name: currencies,
-- sale conditions, customs offices, routes and means of transport, countries, cost concepts, duty
-- kinds, the logo images and the branches' bank accounts; and the log of the task mails.
CREATE TABLE SeguimientoPresupuesto (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Estado int NOT NULL DEFAULT 0,
    IdSeguimiento int NOT NULL DEFAULT 0,
    Carpeta varchar(255) NULL,
    CodigoEstablecimiento int NOT NULL DEFAULT 0,
    IdServicio int NOT NULL DEFAULT 0,
    IdOperacion int NOT NULL DEFAULT 0,
    IdSubRegimen varchar(10) NULL,
    IdCliente int NOT NULL DEFAULT 0,
    Cliente varchar(255) NULL,
    Cuit varchar(20) NULL,
    eMail varchar(255) NULL,
    Telefono varchar(100) NULL,
    Contacto varchar(255) NULL,
    Despachante varchar(255) NULL,
    VendedorComprador varchar(255) NULL,
    VuestraReferencia varchar(255) NULL,
    Descripcion varchar(4000) NULL,
    Mercaderia varchar(4000) NULL,
    Giro varchar(255) NULL,
    Aduana varchar(10) NULL,
    OrigenDestino varchar(10) NULL,
    Via varchar(10) NULL,
    MedioTransporte varchar(100) NULL,
    DatosTransporte varchar(255) NULL,
    FechaArribo datetime NULL,
    IdCondicionVenta int NOT NULL DEFAULT 0,
    IdDivisasCostos varchar(10) NULL,
    IdDivisaFlete varchar(10) NULL,
    IdDivisasSeguro varchar(10) NULL,
    Costos decimal(18,4) NOT NULL DEFAULT 0,
    Flete decimal(18,4) NOT NULL DEFAULT 0,
    Seguro decimal(18,4) NOT NULL DEFAULT 0,
    PaseDolarCostos decimal(18,6) NOT NULL DEFAULT 0,
    PaseDolarFlete decimal(18,6) NOT NULL DEFAULT 0,
    PaseDolarSeguro decimal(18,6) NOT NULL DEFAULT 0,
    AjusteIncluir decimal(18,4) NOT NULL DEFAULT 0,
    AjusteDeducir decimal(18,4) NOT NULL DEFAULT 0,
    BaseImponible decimal(18,4) NOT NULL DEFAULT 0,
    BaseIva decimal(18,4) NOT NULL DEFAULT 0,
    TipoDeCambio decimal(18,6) NOT NULL DEFAULT 0,
    TipoDeCambio2 decimal(18,6) NOT NULL DEFAULT 0,
    ValoresGarantizados int NOT NULL DEFAULT 0,
    IdDatosTransferenciaSolicitud int NULL,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0,
    FechaCreacion datetime NULL,
    FechaModificado datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0
)
GO
CREATE TABLE SeguimientoPresuReferencias (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdPresupuesto int NOT NULL DEFAULT 0,
    Referencia varchar(255) NULL,
    Descripcion varchar(255) NULL
)
GO
CREATE TABLE MailPresupuesto (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdPresupuesto int NOT NULL,
    HtmlSend varchar(max) NULL,
    Enviado int NOT NULL DEFAULT 0,
    Carpeta varchar(255) NULL,
    CodigoEstablecimiento int NOT NULL DEFAULT 0,
    IdServicio int NOT NULL DEFAULT 0,
    IdOperacion int NOT NULL DEFAULT 0,
    IdSubRegimen varchar(10) NULL,
    IdCliente int NOT NULL DEFAULT 0,
    Cliente varchar(255) NULL,
    Cuit varchar(20) NULL,
    eMail varchar(255) NULL,
    Telefono varchar(100) NULL,
    Contacto varchar(255) NULL,
    Despachante varchar(255) NULL,
    VendedorComprador varchar(255) NULL,
    VuestraReferencia varchar(255) NULL,
    Descripcion varchar(4000) NULL,
    Mercaderia varchar(4000) NULL,
    Giro varchar(255) NULL,
    Aduana varchar(10) NULL,
    OrigenDestino varchar(10) NULL,
    Via varchar(10) NULL,
    MedioTransporte varchar(100) NULL,
    DatosTransporte varchar(255) NULL,
    FechaArribo datetime NULL,
    IdCondicionVenta int NOT NULL DEFAULT 0,
    IdDivisasCostos varchar(10) NULL,
    IdDivisaFlete varchar(10) NULL,
    IdDivisasSeguro varchar(10) NULL,
    Costos decimal(18,4) NOT NULL DEFAULT 0,
    Flete decimal(18,4) NOT NULL DEFAULT 0,
    Seguro decimal(18,4) NOT NULL DEFAULT 0,
    PaseDolarCostos decimal(18,6) NOT NULL DEFAULT 0,
    PaseDolarFlete decimal(18,6) NOT NULL DEFAULT 0,
    PaseDolarSeguro decimal(18,6) NOT NULL DEFAULT 0,
    AjusteIncluir decimal(18,4) NOT NULL DEFAULT 0,
    AjusteDeducir decimal(18,4) NOT NULL DEFAULT 0,
    BaseImponible decimal(18,4) NOT NULL DEFAULT 0,
    BaseIva decimal(18,4) NOT NULL DEFAULT 0,
    TipoDeCambio decimal(18,6) NOT NULL DEFAULT 0,
    TipoDeCambio2 decimal(18,6) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0,
    FechaCreacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0
)
GO
CREATE TABLE MailPresupuestoReferencia (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdPresupuestoMail int NOT NULL DEFAULT 0,
    Referencia varchar(255) NULL,
    Descripcion varchar(255) NULL
)
GO
CREATE TABLE Divisas (
    ID varchar(10) NOT NULL PRIMARY KEY,
    Descripcion varchar(100) NULL,
    ISOMoneda varchar(3) NULL,
    SimboloMoneda varchar(10) NULL
)
GO
INSERT INTO Divisas (ID, Descripcion, ISOMoneda, SimboloMoneda) VALUES ('DOL', 'Dolar estadounidense', 'USD', 'U$S')
GO
INSERT INTO Divisas (ID, Descripcion, ISOMoneda, SimboloMoneda) VALUES ('PES', 'Peso', 'ARS', '$')
GO
INSERT INTO Divisas (ID, Descripcion, ISOMoneda, SimboloMoneda) VALUES ('EUR', 'Euro', 'EUR', NULL)
GO
CREATE TABLE CondicionVenta (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Codigo varchar(10) NOT NULL,
    Descripcion varchar(100) NULL
)
GO
INSERT INTO CondicionVenta (Codigo, Descripcion) VALUES ('FOB', 'Franco a bordo')
GO
INSERT INTO CondicionVenta (Codigo, Descripcion) VALUES ('CIF', 'Costo, seguro y flete')
GO
INSERT INTO CondicionVenta (Codigo, Descripcion) VALUES ('EXW', 'En fabrica')
GO
-- The screens store an origin, customs office, sale condition or currency left empty as -1 ("-1"),
-- and the budget view (frmSeguimientoPresupuesto) looks each one up: these rows are that "none".
INSERT INTO Divisas (ID, Descripcion, ISOMoneda, SimboloMoneda) VALUES ('-1', 'Sin definir', NULL, NULL)
GO
SET IDENTITY_INSERT CondicionVenta ON
INSERT INTO CondicionVenta (Id, Codigo, Descripcion) VALUES (-1, '', 'Sin definir')
SET IDENTITY_INSERT CondicionVenta OFF
GO
CREATE TABLE Aduanas (
    ID varchar(10) NOT NULL PRIMARY KEY,
    Descripcion varchar(100) NULL
)
GO
INSERT INTO Aduanas (ID, Descripcion) VALUES ('001', 'Buenos Aires')
GO
INSERT INTO Aduanas (ID, Descripcion) VALUES ('073', 'Ezeiza')
GO
INSERT INTO Aduanas (ID, Descripcion) VALUES ('-1', 'Sin definir')
GO
CREATE TABLE OrigenDestino (
    ID varchar(10) NOT NULL PRIMARY KEY,
    Descripcion varchar(100) NULL
)
GO
INSERT INTO OrigenDestino (ID, Descripcion) VALUES ('200', 'Argentina')
GO
INSERT INTO OrigenDestino (ID, Descripcion) VALUES ('212', 'Estados Unidos')
GO
INSERT INTO OrigenDestino (ID, Descripcion) VALUES ('310', 'China')
GO
INSERT INTO OrigenDestino (ID, Descripcion) VALUES ('-1', 'Sin definir')
GO
CREATE TABLE Vias (
    ID varchar(10) NOT NULL PRIMARY KEY,
    Descripcion varchar(100) NULL
)
GO
INSERT INTO Vias (ID, Descripcion) VALUES ('1', 'Maritima')
GO
INSERT INTO Vias (ID, Descripcion) VALUES ('4', 'Aerea')
GO
INSERT INTO Vias (ID, Descripcion) VALUES ('7', 'Terrestre')
GO
-- CodigoMaria: the route code the customs declarations carry.
CREATE TABLE MedioTransporte (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdVia varchar(10) NOT NULL,
    CodigoMaria varchar(10) NULL,
    Descripcion varchar(100) NULL
)
GO
INSERT INTO MedioTransporte (IdVia, CodigoMaria, Descripcion) VALUES ('1', '1', 'Buque')
GO
INSERT INTO MedioTransporte (IdVia, CodigoMaria, Descripcion) VALUES ('4', '4', 'Avion')
GO
INSERT INTO MedioTransporte (IdVia, CodigoMaria, Descripcion) VALUES ('7', '7', 'Camion')
GO
CREATE TABLE Conceptos (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Concepto varchar(255) NOT NULL,
    Gravado int NOT NULL DEFAULT 0,
    Iva decimal(18,4) NOT NULL DEFAULT 0
)
GO
INSERT INTO Conceptos (Concepto, Gravado, Iva) VALUES ('Honorarios', 1, 21)
GO
INSERT INTO Conceptos (Concepto, Gravado, Iva) VALUES ('Flete interno', 1, 21)
GO
INSERT INTO Conceptos (Concepto, Gravado, Iva) VALUES ('Gastos de terminal', 0, 0)
GO
-- P to pay, G to guarantee, C to collect (see PresupuestoBO).
CREATE TABLE TipoLiquidacion (
    Id varchar(1) NOT NULL PRIMARY KEY,
    Descripcion varchar(100) NULL
)
GO
INSERT INTO TipoLiquidacion (Id, Descripcion) VALUES ('P', 'A pagar')
GO
INSERT INTO TipoLiquidacion (Id, Descripcion) VALUES ('G', 'A garantizar')
GO
INSERT INTO TipoLiquidacion (Id, Descripcion) VALUES ('C', 'A cobrar')
GO
-- Images by tag: "Logo" (branch 1 and the mails) or "Logo<branch>".
CREATE TABLE Imagenes (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Tag varchar(50) NOT NULL,
    Nombre varchar(255) NULL,
    Imagen varbinary(max) NULL
)
GO
-- The bank accounts each branch asks clients to transfer to.
CREATE TABLE DatosTransferenciaSolicitud (
    Generadorid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodigoEstablecimiento int NOT NULL,
    BancoNombre varchar(100) NULL,
    BancoCC varchar(100) NULL,
    CBU varchar(30) NULL,
    CuitCuenta varchar(20) NULL,
    TitularCuenta varchar(255) NULL
)
GO
CREATE VIEW V_DatosTransferenciaSolicitud AS
SELECT Generadorid, CodigoEstablecimiento, BancoNombre, BancoCC, CBU, CuitCuenta, TitularCuenta FROM DatosTransferenciaSolicitud
GO
CREATE TABLE LogSendMailTarea (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdSeguimientoTarea int NOT NULL DEFAULT 0,
    CodError int NOT NULL DEFAULT 0,
    DescripcionError varchar(1000) NULL,
    Exception varchar(1000) NULL,
    DescripcionException varchar(4000) NULL,
    Fecha datetime NULL
)
GO
-- Keeps a copy of the quote as it is sent: its data, its visible cost lines, its duty lines and its
-- references, with the html sent; @Result is the new MailPresupuesto.Id (NULL and RETURN 1 when the
-- quote does not exist).
CREATE PROCEDURE BO_PresupuestoMailInsert
    @Result int OUTPUT,
    @IdPresupuesto int,
    @HtmlSend varchar(max),
    @Enviado int,
    @UsuarioIdCreacion decimal(18,4) = 0,
    @GrupoId decimal(18,4) = NULL
AS
BEGIN
    SET @Result = NULL
    IF NOT EXISTS (SELECT 1 FROM SeguimientoPresupuesto WHERE Id = @IdPresupuesto)
        RETURN 1
    INSERT INTO MailPresupuesto (IdPresupuesto, HtmlSend, Enviado, Carpeta, CodigoEstablecimiento, IdServicio, IdOperacion, IdSubRegimen, IdCliente, Cliente, Cuit, eMail, Telefono, Contacto, Despachante, VendedorComprador, VuestraReferencia, Descripcion, Mercaderia, Giro, Aduana, OrigenDestino, Via, MedioTransporte, DatosTransporte, IdCondicionVenta, IdDivisasCostos, IdDivisaFlete, IdDivisasSeguro, Costos, Flete, Seguro, PaseDolarCostos, PaseDolarFlete, PaseDolarSeguro, AjusteIncluir, AjusteDeducir, BaseImponible, BaseIva, TipoDeCambio, TipoDeCambio2, FechaArribo, GrupoId, FechaCreacion, UsuarioIdCreacion)
    SELECT @IdPresupuesto, @HtmlSend, @Enviado, Carpeta, CodigoEstablecimiento, IdServicio, IdOperacion, IdSubRegimen, IdCliente, Cliente, Cuit, eMail, Telefono, Contacto, Despachante, VendedorComprador, VuestraReferencia, Descripcion, Mercaderia, Giro, Aduana, OrigenDestino, Via, MedioTransporte, DatosTransporte, IdCondicionVenta, IdDivisasCostos, IdDivisaFlete, IdDivisasSeguro, Costos, Flete, Seguro, PaseDolarCostos, PaseDolarFlete, PaseDolarSeguro, AjusteIncluir, AjusteDeducir, BaseImponible, BaseIva, TipoDeCambio, TipoDeCambio2, ISNULL(FechaArribo, FechaCreacion), ISNULL(@GrupoId, GrupoId), GETDATE(), @UsuarioIdCreacion
    FROM SeguimientoPresupuesto WHERE Id = @IdPresupuesto
    SET @Result = SCOPE_IDENTITY()
    INSERT INTO MailPresupuestoConceptos (IdPresupuestoMail, Conceptos, ValorNetoP, ValorNetoD, ValorIvaP, ValorIvaD, ValorP, ValorD, Gravado, IdTipoDeCambio, Pesos, Iva, CategoriaConcepto)
    SELECT @Result, Conceptos, ValorNetoP, ValorNetoD, ValorIvaP, ValorIvaD, ValorP, ValorD, Gravado, IdTipoDeCambio, Pesos, Iva, CategoriaConcepto
    FROM SeguimientoPresuConceptos WHERE IdPresupuesto = @IdPresupuesto AND Visible = 1
    INSERT INTO MailPresupuestoLiquidacion (IdPresupuestoMail, Codigo, Descripcion, [Value], TipoLiquidacion)
    SELECT @Result, Codigo, Descripcion, [Value], TipoLiquidacion FROM SeguimientoPresuLiquidacion WHERE IdPresupuesto = @IdPresupuesto
    INSERT INTO MailPresupuestoReferencia (IdPresupuestoMail, Referencia, Descripcion)
    SELECT @Result, Referencia, Descripcion FROM SeguimientoPresuReferencias WHERE IdPresupuesto = @IdPresupuesto
    RETURN 0
END
GO
