-- Tabs of the tracking window per service, task actions, task field kinds and durations
-- (SolapasNombresDA, SolapasNombresV2DA, SolapasServiciosDA, TareasAccionesDA, CamposTareasDA,
-- TareaDuracionMinutosDA), with the stages (Estados) the tabs and template tasks name.
--
-- SolapasNombres: one row a tab (SolapaSeguimiento is the tab key frmTabs.getForm knows, Label
-- its caption, Estado the stage number frmTabs keeps in the page Tag, as frmTabs.Designer tags it). SolapasServicios: the tabs a service
-- shows, with their order, visibility and the default one.
CREATE TABLE SolapasNombres (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SolapaSeguimiento varchar(100) NULL,
    SolapaTemplate varchar(100) NULL,
    Label varchar(50) NULL,
    Estado int NOT NULL DEFAULT 0
)
GO
CREATE TABLE SolapasServicios (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdServicio int NOT NULL DEFAULT 0,
    SolapaSeguimiento varchar(100) NOT NULL,
    Visible int NOT NULL DEFAULT 0,
    [Orden] int NOT NULL DEFAULT 0,
    SolapaDefault int NOT NULL DEFAULT 0
)
GO
-- Tipo 1: the field of a task a report column shows (ids are the report column types 11-15);
-- Tipo 2: the systems report columns come from (ids 2-5).
CREATE TABLE CamposTareas (
    Id int NOT NULL PRIMARY KEY,
    Nombre varchar(100) NULL,
    Tipo int NOT NULL DEFAULT 0
)
GO
-- Durations a task may last; Id is the number of minutes.
CREATE TABLE TareaDuracionMinutos (
    Id int NOT NULL PRIMARY KEY,
    Minutos int NOT NULL DEFAULT 0,
    Descripcion varchar(50) NULL
)
GO
-- The stages are the task levels the stage screens give (getNivel).
SET IDENTITY_INSERT Estados ON
INSERT INTO Estados (Id, Nombre) VALUES (1, 'Apertura')
INSERT INTO Estados (Id, Nombre) VALUES (3, 'Gestion')
INSERT INTO Estados (Id, Nombre) VALUES (4, 'Oficializacion')
INSERT INTO Estados (Id, Nombre) VALUES (5, 'Libramiento')
INSERT INTO Estados (Id, Nombre) VALUES (6, 'BCRA')
SET IDENTITY_INSERT Estados OFF
GO
-- The task templates of the two operations (a template's Id is its operation's, IMPO 1 and EXPO 2),
-- and the sub-regimes a folder of each is opened with (the new-folder screens' SubRegimen picker).
INSERT INTO Templates (Nombre) VALUES ('Importacion')
GO
INSERT INTO Templates (Nombre) VALUES ('Exportacion')
GO
INSERT INTO TemplateSubRegimen (IdTemplate, IdSubRegimen, Descripcion) VALUES (1, 'IC04', 'Importacion a consumo')
GO
INSERT INTO TemplateSubRegimen (IdTemplate, IdSubRegimen, Descripcion) VALUES (1, 'IT01', 'Importacion temporal')
GO
INSERT INTO TemplateSubRegimen (IdTemplate, IdSubRegimen, Descripcion) VALUES (2, 'EC01', 'Exportacion a consumo')
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpApertura', 'frmSeguimientoEstado1', 'Apertura', 2)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpGestion', 'frmSeguimientoEstado3', 'Gestion', 3)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpLibramiento', 'frmSeguimientoEstado5', 'Libramiento', 5)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpBCRA', 'frmSeguimientoEstado6', 'BCRA', 6)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpAgenda', 'frmListAgenda2', 'Agenda', 0)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpDocumentacion', 'frmSeguimientoDocumentacion', 'Documentacion', 9)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpPresupuesto', 'frmSeguimientoListPresupuesto', 'Presupuesto', 1)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpOficializacion', 'frmSeguimientoEstado4', 'Oficializacion', 4)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpSeguimiento', 'frmSeguimientoEstado7', 'Seguimiento', 7)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpFacturacion', 'frmFacturacion', 'Facturacion', 8)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpEstado10', 'frmSeguimientoEstado10', 'Estado 10', 10)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpEstado11', 'frmSeguimientoEstado11', 'Estado 11', 11)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpEstado12', 'frmSeguimientoEstado12', 'Estado 12', 12)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpEstado13Referencias', 'frmSeguimientoEstado13Referencias', 'Referencias', 300)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpDJAI', 'frmSeguimientoEstadoDJAI', 'DJAI', 14)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpLNA', 'frmSeguimientoEstadoLNA', 'LNA', 15)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpCertificados', 'frmSeguimientoEstadoDespachos', 'Despachos', 16)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpServicios1', 'frmSeguimientoServicio1', 'Servicio 1', 101)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpServicios2', 'frmSeguimientoServicio2', 'Servicio 2', 102)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpServicios3', 'frmSeguimientoServicio3', 'Servicio 3', 103)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpServicios4', 'frmSeguimientoServicio4', 'Servicio 4', 104)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpServicios5', 'frmSeguimientoServicio5', 'Servicio 5', 105)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpEstadosIDA', 'frmSeguimientoEstadoIDA4', 'IDA4', 106)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpEstadosIC06', 'frmSeguimientoEstadoIC06', 'IC06', 107)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpEstadosMovimientoEstados', 'frmSeguimientoMovEstados', 'Movimientos', 200)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpDemora', 'frmSeguimientoEstadoDemora', 'Demoras', 16)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpContenedores', 'frmSeguimientoContenedores', 'Contenedores', 2000)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpAnticipos', 'frmSeguimientoAnticipos', 'Anticipos', 2100)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpSendFiles', 'frmSeguimientoSendFilesServer', 'Envio de archivos', 3000)
GO
-- Imports (service 1) show the main stage tabs, opening on Apertura; exports (service 2) four of them.
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (1, 'tpApertura', 1, 1, 1)
GO
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (1, 'tpGestion', 1, 2, 0)
GO
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (1, 'tpLibramiento', 1, 3, 0)
GO
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (1, 'tpBCRA', 1, 4, 0)
GO
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (1, 'tpAgenda', 1, 5, 0)
GO
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (1, 'tpDocumentacion', 1, 6, 0)
GO
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (1, 'tpPresupuesto', 1, 7, 0)
GO
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (1, 'tpOficializacion', 1, 8, 0)
GO
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (1, 'tpSeguimiento', 1, 9, 0)
GO
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (1, 'tpEstado13Referencias', 1, 10, 0)
GO
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (1, 'tpDJAI', 1, 11, 0)
GO
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (1, 'tpCertificados', 1, 12, 0)
GO
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (1, 'tpContenedores', 1, 13, 0)
GO
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (2, 'tpApertura', 1, 1, 1)
GO
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (2, 'tpGestion', 1, 2, 0)
GO
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (2, 'tpAgenda', 1, 3, 0)
GO
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (2, 'tpDocumentacion', 0, 4, 0)
GO
INSERT INTO CamposTareas (Id, Nombre, Tipo) VALUES (2, 'Seguimiento', 2)
GO
INSERT INTO CamposTareas (Id, Nombre, Tipo) VALUES (3, 'Consulta Operaciones', 2)
GO
INSERT INTO CamposTareas (Id, Nombre, Tipo) VALUES (4, 'Sintia', 2)
GO
INSERT INTO CamposTareas (Id, Nombre, Tipo) VALUES (5, 'Contable', 2)
GO
INSERT INTO CamposTareas (Id, Nombre, Tipo) VALUES (11, 'Fecha Finalizado', 1)
GO
INSERT INTO CamposTareas (Id, Nombre, Tipo) VALUES (12, 'Fecha Vencimiento', 1)
GO
INSERT INTO CamposTareas (Id, Nombre, Tipo) VALUES (13, 'Referencia', 1)
GO
INSERT INTO CamposTareas (Id, Nombre, Tipo) VALUES (14, 'Documento', 1)
GO
INSERT INTO CamposTareas (Id, Nombre, Tipo) VALUES (15, 'Descripcion', 1)
GO
INSERT INTO TareaDuracionMinutos (Id, Minutos, Descripcion) VALUES (15, 15, '15 minutos')
GO
INSERT INTO TareaDuracionMinutos (Id, Minutos, Descripcion) VALUES (30, 30, '30 minutos')
GO
INSERT INTO TareaDuracionMinutos (Id, Minutos, Descripcion) VALUES (60, 60, '1 hora')
GO
INSERT INTO TareaDuracionMinutos (Id, Minutos, Descripcion) VALUES (120, 120, '2 horas')
GO
INSERT INTO TareaDuracionMinutos (Id, Minutos, Descripcion) VALUES (240, 240, '4 horas')
GO
INSERT INTO TareaDuracionMinutos (Id, Minutos, Descripcion) VALUES (480, 480, '1 dia')
GO
