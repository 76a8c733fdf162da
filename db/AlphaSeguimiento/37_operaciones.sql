-- Grid column layouts saved under a name per Windows user, grid and view (SeguimientoGridFavoritosDA:
-- the operations list's "Guardar/Recuperar Columnas Favorito").
CREATE TABLE SeguimientoGridFavoritos (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NameComputer varchar(255) NULL,
    FormName varchar(255) NULL,
    TipoVista varchar(100) NULL,
    Nombre varchar(255) NULL,
    Descripcion varchar(1000) NULL,
    LayoutXml varchar(max) NULL,
    FechaModificacion datetime NULL
)
GO
-- Stage locks of a folder: who has a stage tab of it open (GestorOperaciones.Block/unBlock/isBlock).
CREATE TABLE SeguimientoBloqueos (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdSeguimiento int NOT NULL,
    Estado int NOT NULL,
    UsuarioId decimal(18,0) NOT NULL,
    Fecha datetime NULL
)
GO
