-- Exchange rates read by Alpha.Seguimiento.Helper.CotizacionDivisas: pesos per unit of each
-- currency (IdDivisa as in Divisas, e.g. DOL), buyer and seller rate, one row per date. They
-- stand in for the bank/customs web service the rates used to come from; load each day's rates
-- here.
CREATE TABLE Cotizaciones (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDivisa VARCHAR(3) NOT NULL,
    Fecha DATETIME NOT NULL,
    Comprador DECIMAL(18,6) NOT NULL,
    Vendedor DECIMAL(18,6) NOT NULL
)
GO
