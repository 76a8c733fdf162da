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
