-- Master data ("tablas") the menu's lists edit: operation states, guarantee states and kinds,
-- customs channels, insurance companies (Alpha.DAO.Seguimiento.DA: EstadoOperacionDA,
-- EstadoGarantiaDA, TipoGarantiaDA, CanalDA; Alpha.DAO.Seguimiento.CompaniaAseguradoraDA).
-- Holidays (FeriadosDA) live in Feriados (15_procedimientos.sql).

-- Enable 0 blocks the screens of a folder in that state ("Bloquea Operación").
CREATE TABLE EstadoOperacion (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Estado int NOT NULL DEFAULT 0,
    Nombre varchar(100) NULL,
    Enable int NOT NULL DEFAULT 1
)
GO
CREATE TABLE EstadoGarantia (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nombre varchar(50) NULL,
    Descripcion varchar(500) NULL,
    EstadoAfip varchar(500) NULL
)
GO
CREATE TABLE TipoGarantia (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nombre varchar(50) NULL,
    Descripcion varchar(500) NULL
)
GO
CREATE TABLE Canal (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Codigo varchar(50) NOT NULL,
    Descripcion varchar(500) NULL
)
GO
CREATE TABLE CompaniaAseguradora (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Compania varchar(200) NULL
)
GO
-- The folder states: 0 new, 10 started, 15 finished and 20 cancelled, the last two blocking.
INSERT INTO EstadoOperacion (Estado, Nombre, Enable) VALUES (0, 'Nueva', 1)
GO
INSERT INTO EstadoOperacion (Estado, Nombre, Enable) VALUES (10, 'Comenzada', 1)
GO
INSERT INTO EstadoOperacion (Estado, Nombre, Enable) VALUES (15, 'Finalizada', 0)
GO
INSERT INTO EstadoOperacion (Estado, Nombre, Enable) VALUES (20, 'Cancelada', 0)
GO
-- Kinds of delay of an operation (Alpha.DAO.Seguimiento.DA.DemorasDA).
CREATE TABLE Demoras (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Demora varchar(100) NOT NULL,
    Descripcion varchar(255) NULL,
    PostOficializacion int NULL,
    AplicaIntervencion int NULL
)
GO
