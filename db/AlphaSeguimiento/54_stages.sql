-- Stage tabs of the folder: the fields of stages 2, 5, 6 and 7 and of service tabs 1 and 2, and the
-- log of files sent to the reception server.
ALTER TABLE SeguimientoEstado2 ADD NroDocTransporte varchar(100) NULL
GO
ALTER TABLE SeguimientoEstado2 ADD NombreTransporte varchar(255) NULL
GO
ALTER TABLE SeguimientoEstado2 ADD NroOrdenCompra varchar(100) NULL
GO
ALTER TABLE SeguimientoEstado2 ADD NroReferencia varchar(100) NULL
GO
ALTER TABLE SeguimientoEstado2 ADD Descripcion varchar(2000) NULL
GO
ALTER TABLE SeguimientoEstado5 ADD Deposito varchar(255) NULL
GO
ALTER TABLE SeguimientoEstado5 ADD FechaLiberacion datetime NULL
GO
ALTER TABLE SeguimientoEstado5 ADD Transportista varchar(255) NULL
GO
ALTER TABLE SeguimientoEstado5 ADD MedioTransporte varchar(255) NULL
GO
ALTER TABLE SeguimientoEstado5 ADD Custoria varchar(255) NULL
GO
ALTER TABLE SeguimientoEstado5 ADD Descripcion varchar(2000) NULL
GO
ALTER TABLE SeguimientoEstado5 ADD IdMedioTransporte int NOT NULL DEFAULT 0
GO
ALTER TABLE SeguimientoEstado5 ADD IdOperativos int NOT NULL DEFAULT 0
GO
ALTER TABLE SeguimientoEstado7 ADD Descripcion varchar(2000) NULL
GO
ALTER TABLE SeguimientoServicio1 ADD NumeroOficializacion varchar(50) NULL
GO
ALTER TABLE SeguimientoServicio1 ADD FechaOficializacion datetime NULL
GO
ALTER TABLE SeguimientoServicio2 ADD NumeroOficializacion varchar(50) NULL
GO
ALTER TABLE SeguimientoServicio2 ADD FechaOficializacion datetime NULL
GO
CREATE TABLE SeguimientoUploadFile (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FileName varchar(255) NULL,
    Fecha datetime NULL,
    UsuarioId decimal(18,4) NOT NULL DEFAULT 0,
    GrupoId decimal(18,4) NOT NULL DEFAULT 0,
    Observacion varchar(2000) NULL,
    IdSeguimiento int NOT NULL DEFAULT 0,
    SubRegimen varchar(10) NULL,
    NroDespacho varchar(50) NULL
)
GO
