-- Users, groups, user levels, modules and access profiles of the AlphaGenerica database, with
-- the first administrator (sign in as admin / admin). Read by Alpha.Generica.Dao (Factory,
-- UsuariosDA, GruposDA) and Alpha.Users.DTO (ModulosDA, NivelUsuarioDA, AccesosPerfilesDA).
-- Usuarios.Usuarioid = Generadorid, Grupos.Grupoid = GeneradorID and Modulos.Id_Modulo = Generadorid
-- (the DA classes keep them equal); AccesosPerfiles.ModuloID is the module number the screens ask
-- rights for and AccesosPerfiles.Usuarioid the user's Usuarioid. Rights are '1' or '0'.

CREATE TABLE NivelUsuario (
    ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nivel VARCHAR(50) NULL,
    Descripcion VARCHAR(100) NULL
)
GO

CREATE TABLE Grupos (
    GeneradorID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Creadopor INT NOT NULL DEFAULT 0,
    Creadoel DATETIME NULL,
    Modificadopor INT NOT NULL DEFAULT 0,
    Modificadoel DATETIME NULL,
    Grupoid INT NOT NULL DEFAULT 0,
    GrupoNombre VARCHAR(100) NULL
)
GO

CREATE TABLE Modulos (
    Generadorid INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Creadopor INT NOT NULL DEFAULT 0,
    Creadoel DATETIME NULL,
    Modificadopor INT NOT NULL DEFAULT 0,
    Modificadoel DATETIME NULL,
    Id_Modulo INT NOT NULL DEFAULT 0,
    Modulo VARCHAR(100) NULL
)
GO

CREATE TABLE Usuarios (
    Generadorid INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Creadopor INT NOT NULL DEFAULT 0,
    Creadoel DATETIME NULL,
    Modificadopor INT NOT NULL DEFAULT 0,
    Modificadoel DATETIME NULL,
    Usuarioid INT NOT NULL DEFAULT 0,
    NivelId INT NOT NULL DEFAULT 0,
    Grupoid INT NOT NULL DEFAULT 0,
    UsuarioNombre VARCHAR(100) NULL,
    Email VARCHAR(200) NULL,
    UsuarioSmartID VARCHAR(50) NULL,
    UsuarioPassord VARCHAR(100) NULL,
    VencimientoPassword DATETIME NULL,
    UsuarioSmtp VARCHAR(200) NULL,
    PasswordSmtp VARCHAR(100) NULL,
    SmtpServer VARCHAR(200) NULL,
    SmtpPuerto INT NOT NULL DEFAULT 0,
    SmtpEnableSsl INT NOT NULL DEFAULT 0
)
GO

CREATE TABLE AccesosPerfiles (
    Generadorid INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Creadopor INT NOT NULL DEFAULT 0,
    Creadoel DATETIME NULL,
    Modificadopor INT NOT NULL DEFAULT 0,
    Modificadoel DATETIME NULL,
    ModuloID INT NOT NULL,
    ModuloAcceso CHAR(1) NOT NULL DEFAULT '0',
    Alta CHAR(1) NOT NULL DEFAULT '0',
    Modificacion CHAR(1) NOT NULL DEFAULT '0',
    Baja CHAR(1) NOT NULL DEFAULT '0',
    Consulta CHAR(1) NOT NULL DEFAULT '0',
    Autorizacion CHAR(1) NOT NULL DEFAULT '0',
    Usuarioid INT NOT NULL
)
GO

INSERT INTO NivelUsuario (Nivel, Descripcion) VALUES ('1', 'Administrador')
INSERT INTO NivelUsuario (Nivel, Descripcion) VALUES ('2', 'Jefe de Operaciones')
INSERT INTO NivelUsuario (Nivel, Descripcion) VALUES ('3', 'Operador')
GO

INSERT INTO Grupos (Creadopor, Creadoel, Modificadopor, Modificadoel, Grupoid, GrupoNombre) VALUES (1, GETDATE(), 1, GETDATE(), 1, 'Administracion')
GO

SET IDENTITY_INSERT Modulos ON
GO
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (100, 1, GETDATE(), 1, GETDATE(), 100, 'Usuarios')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (101, 1, GETDATE(), 1, GETDATE(), 101, 'Seguimiento de operaciones')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (102, 1, GETDATE(), 1, GETDATE(), 102, 'Agenda')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (103, 1, GETDATE(), 1, GETDATE(), 103, 'Personas')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (104, 1, GETDATE(), 1, GETDATE(), 104, 'Modulo 104')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (105, 1, GETDATE(), 1, GETDATE(), 105, 'Modulo 105')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (106, 1, GETDATE(), 1, GETDATE(), 106, 'Modulo 106')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (107, 1, GETDATE(), 1, GETDATE(), 107, 'Modulo 107')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (108, 1, GETDATE(), 1, GETDATE(), 108, 'Presupuesto')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (109, 1, GETDATE(), 1, GETDATE(), 109, 'Tareas')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (110, 1, GETDATE(), 1, GETDATE(), 110, 'Caratula')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (111, 1, GETDATE(), 1, GETDATE(), 111, 'Gestion despachante')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (112, 1, GETDATE(), 1, GETDATE(), 112, 'Oficializacion')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (113, 1, GETDATE(), 1, GETDATE(), 113, 'Libramiento')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (114, 1, GETDATE(), 1, GETDATE(), 114, 'BCRA')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (115, 1, GETDATE(), 1, GETDATE(), 115, 'Seguimiento')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (116, 1, GETDATE(), 1, GETDATE(), 116, 'Clientes')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (117, 1, GETDATE(), 1, GETDATE(), 117, 'Estado 10')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (118, 1, GETDATE(), 1, GETDATE(), 118, 'Estado 11')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (119, 1, GETDATE(), 1, GETDATE(), 119, 'Estado 12')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (120, 1, GETDATE(), 1, GETDATE(), 120, 'DJAI')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (121, 1, GETDATE(), 1, GETDATE(), 121, 'LNA')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (122, 1, GETDATE(), 1, GETDATE(), 122, 'Despachos')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (123, 1, GETDATE(), 1, GETDATE(), 123, 'Demoras')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (124, 1, GETDATE(), 1, GETDATE(), 124, 'Facturacion')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (125, 1, GETDATE(), 1, GETDATE(), 125, 'IC06')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (126, 1, GETDATE(), 1, GETDATE(), 126, 'IDA4')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (127, 1, GETDATE(), 1, GETDATE(), 127, 'Servicio 1')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (128, 1, GETDATE(), 1, GETDATE(), 128, 'Servicio 2')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (129, 1, GETDATE(), 1, GETDATE(), 129, 'Servicio 3')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (130, 1, GETDATE(), 1, GETDATE(), 130, 'Servicio 4')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (131, 1, GETDATE(), 1, GETDATE(), 131, 'Servicio 5')
INSERT INTO Modulos (Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) VALUES (132, 1, GETDATE(), 1, GETDATE(), 132, 'Movimientos de estados')
GO
SET IDENTITY_INSERT Modulos OFF
GO

INSERT INTO Usuarios (Creadopor, Creadoel, Modificadopor, Modificadoel, Usuarioid, NivelId, Grupoid, UsuarioNombre, Email, UsuarioSmartID,
    UsuarioPassord, VencimientoPassword, UsuarioSmtp, PasswordSmtp, SmtpServer, SmtpPuerto, SmtpEnableSsl)
VALUES (1, GETDATE(), 1, GETDATE(), 1, 1, 1, 'Administrador', 'admin@alpha.local', 'admin',
    'admin', NULL, 'admin', 'admin', '127.0.0.1', 2525, 0)
GO

-- The administrator has every right on every module.
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 100, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 101, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 102, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 103, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 104, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 105, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 106, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 107, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 108, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 109, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 110, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 111, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 112, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 113, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 114, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 115, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 116, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 117, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 118, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 119, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 120, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 121, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 122, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 123, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 124, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 125, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 126, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 127, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 128, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 129, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 130, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 131, '1', '1', '1', '1', '1', '1', 1)
INSERT INTO AccesosPerfiles (Creadopor, Creadoel, Modificadopor, Modificadoel, ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) VALUES (1, GETDATE(), 1, GETDATE(), 132, '1', '1', '1', '1', '1', '1', 1)
GO
