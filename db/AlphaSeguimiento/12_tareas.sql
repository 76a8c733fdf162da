-- Task definitions, templates and the tasks of the folders; agenda colours and periods
-- (SeguimientoTareasDA, TipoTareaDA, TemplatesTareasDA, AgendaColorDA, AgendaVistasDA,
-- DA.TareasDA, DA.TemplateDA, DA.EstadosDA).
CREATE TABLE Tareas (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nombre varchar(255) NULL,
    Descripcion varchar(255) NULL,
    IdTipoTarea int NOT NULL DEFAULT 0,
    IdServicio int NOT NULL DEFAULT 0,
    PlazoDias int NOT NULL DEFAULT 0,
    PlazoDiasHabiles int NOT NULL DEFAULT 0,
    ContarDesdeOficializacion int NOT NULL DEFAULT 0,
    HoraInicio varchar(255) NULL,
    MinutosDuracion int NOT NULL DEFAULT 0,
    ConVencimiento int NOT NULL DEFAULT 0,
    AlertaVencimiento int NOT NULL DEFAULT 0,
    AlertaVencimientoXEmail int NOT NULL DEFAULT 0,
    EnviaMail int NOT NULL DEFAULT 0,
    NotificacionInterna int NOT NULL DEFAULT 0,
    Reportar int NOT NULL DEFAULT 0,
    Booleana int NOT NULL DEFAULT 0,
    IngresarFechaFinalizado int NOT NULL DEFAULT 0,
    GuardarTipoDocumento int NOT NULL DEFAULT 0,
    RegistrarEstadoOperacion int NOT NULL DEFAULT 0,
    EnviarDatosContables int NOT NULL DEFAULT 0,
    Baja int NOT NULL DEFAULT 0
)
GO
CREATE TABLE TipoTarea (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nombre varchar(255) NULL
)
GO
CREATE TABLE Templates (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nombre varchar(255) NULL
)
GO
CREATE TABLE Estados (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nombre varchar(255) NULL
)
GO
CREATE TABLE TemplatesTareas (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdTemplate int NOT NULL DEFAULT 0,
    IdEstado int NOT NULL DEFAULT 0,
    IdTarea int NOT NULL DEFAULT 0,
    [Orden] int NOT NULL DEFAULT 0
)
GO
CREATE TABLE SeguimientoTareas (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdSeguimiento int NOT NULL DEFAULT 0,
    IdSeguimientoTareas int NOT NULL DEFAULT 0,
    IdEstado int NOT NULL DEFAULT 0,
    IdServicio int NOT NULL DEFAULT 0,
    IDTipoTarea int NOT NULL DEFAULT 0,
    Nombre varchar(255) NULL,
    Descripcion varchar(4000) NULL,
    Referencia varchar(255) NULL,
    FechaCreacion datetime NULL,
    FechaInicio datetime NULL,
    FechaFin datetime NULL,
    Finalizado int NOT NULL DEFAULT 0,
    FechaFinalizado datetime NULL,
    IngresarFechaFinalizado int NOT NULL DEFAULT 0,
    Pospuesto int NOT NULL DEFAULT 0,
    FechaPospuesto datetime NULL,
    Descartar int NOT NULL DEFAULT 0,
    FechaModificacion datetime NULL,
    UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0,
    UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0,
    AlertaVencimiento int NOT NULL DEFAULT 0,
    Reportar int NOT NULL DEFAULT 0,
    EnviaMail int NOT NULL DEFAULT 0,
    ConVencimiento int NOT NULL DEFAULT 0,
    Booleana int NOT NULL DEFAULT 0,
    ResultadoBoolean int NOT NULL DEFAULT 0,
    IdTipoDocumento int NOT NULL DEFAULT 0,
    GuardarTipoDocumento int NOT NULL DEFAULT 0,
    SendMail int NOT NULL DEFAULT 0,
    SendMailSummary int NOT NULL DEFAULT 0,
    Baja int NOT NULL DEFAULT 0
)
GO
CREATE TABLE AgendaColor (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DiasINI int NOT NULL DEFAULT 0,
    DiasFin int NOT NULL DEFAULT 0,
    Finalizado int NOT NULL DEFAULT 0,
    R int NOT NULL DEFAULT 0,
    G int NOT NULL DEFAULT 0,
    B int NOT NULL DEFAULT 0
)
GO
CREATE TABLE AgendaVistas (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nombre varchar(255) NULL,
    DatePart varchar(255) NULL,
    Periodo int NOT NULL DEFAULT 0
)
GO
-- The task kinds as TIPOS_TAREAS numbers them (the task pages of the stage tabs).
INSERT INTO TipoTarea (Nombre) VALUES ('Intervencion')
GO
INSERT INTO TipoTarea (Nombre) VALUES ('Certificacion')
GO
INSERT INTO TipoTarea (Nombre) VALUES ('Tarea')
GO
-- One task of each kind, common to every service, for the task pages of a folder to offer.
INSERT INTO Tareas (Nombre, Descripcion, IdTipoTarea, IdServicio) VALUES ('Intervencion de organismo', 'Pedir la intervencion del organismo de control', 1, 0)
GO
INSERT INTO Tareas (Nombre, Descripcion, IdTipoTarea, IdServicio) VALUES ('Certificado de origen', 'Obtener el certificado de origen', 2, 0)
GO
INSERT INTO Tareas (Nombre, Descripcion, IdTipoTarea, IdServicio) VALUES ('Pedir documentacion al cliente', 'Pedir al cliente la factura y el conocimiento de embarque', 3, 0)
GO
-- Due-date colours: overdue red, today orange, within 3 days yellow, later green; finished grey.
INSERT INTO AgendaColor (DiasINI, DiasFin, Finalizado, R, G, B) VALUES (-100000, -1, 0, 255, 0, 0)
GO
INSERT INTO AgendaColor (DiasINI, DiasFin, Finalizado, R, G, B) VALUES (0, 0, 0, 255, 165, 0)
GO
INSERT INTO AgendaColor (DiasINI, DiasFin, Finalizado, R, G, B) VALUES (1, 3, 0, 255, 255, 128)
GO
INSERT INTO AgendaColor (DiasINI, DiasFin, Finalizado, R, G, B) VALUES (4, 100000, 0, 200, 255, 200)
GO
INSERT INTO AgendaColor (DiasINI, DiasFin, Finalizado, R, G, B) VALUES (-100000, 100000, 1, 220, 220, 220)
GO
INSERT INTO AgendaVistas (Nombre, DatePart, Periodo) VALUES ('Hoy', 'd', 0)
GO
INSERT INTO AgendaVistas (Nombre, DatePart, Periodo) VALUES ('Semana', 'ww', 1)
GO
INSERT INTO AgendaVistas (Nombre, DatePart, Periodo) VALUES ('Mes', 'm', 1)
GO
