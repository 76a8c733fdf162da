-- The stage tabs 3, 11 and 12 (frmSeguimientoEstado3/11/12) keep a free description of the stage.
ALTER TABLE SeguimientoEstado3 ADD Descripcion varchar(max) NULL
GO
ALTER TABLE SeguimientoEstado11 ADD Descripcion varchar(max) NULL
GO
ALTER TABLE SeguimientoEstado12 ADD Descripcion varchar(max) NULL
GO
-- Service tabs 3, 4 and 5 (frmSeguimientoServicio3/4/5) show the declaration registered for the
-- service and copy it to stage 6 (the stage 6 columns are the same as in 54_stages.sql).
ALTER TABLE SeguimientoServicio3 ADD NumeroOficializacion varchar(50) NULL
GO
ALTER TABLE SeguimientoServicio3 ADD FechaOficializacion datetime NULL
GO
ALTER TABLE SeguimientoServicio4 ADD NumeroOficializacion varchar(50) NULL
GO
ALTER TABLE SeguimientoServicio4 ADD FechaOficializacion datetime NULL
GO
ALTER TABLE SeguimientoServicio5 ADD NumeroOficializacion varchar(50) NULL
GO
ALTER TABLE SeguimientoServicio5 ADD FechaOficializacion datetime NULL
GO
ALTER TABLE SeguimientoEstado6 ADD NumeroOficializacion varchar(50) NULL
GO
ALTER TABLE SeguimientoEstado6 ADD FechaOficializacion datetime NULL
GO
-- Licences (LNA) of the DJAI folders (frmSeguimientoEstadoLNA, frmSeguimientoLNA): the header
-- fields of a licence, the links of a licence to the DJAI folders, and what each licence state
-- allows (EstadosLna.PermiteNuevaLna: 0 no new licence while one is in this state, 2 the folder
-- may go on to an import operation, 1 neither).
ALTER TABLE SeguimientoEstadoLna ADD Carpeta varchar(255) NULL
GO
ALTER TABLE SeguimientoEstadoLna ADD LNA varchar(50) NULL
GO
ALTER TABLE SeguimientoEstadoLna ADD Descripcion varchar(2000) NULL
GO
ALTER TABLE SeguimientoEstadoLna ADD FechaEstado datetime NULL
GO
ALTER TABLE SeguimientoEstadoLna ADD Block int NOT NULL DEFAULT 0
GO
ALTER TABLE SeguimientoEstadoLna ADD UserBlock decimal(18,4) NOT NULL DEFAULT 0
GO
ALTER TABLE SeguimientoEstadoLna ADD GrupoId decimal(18,4) NOT NULL DEFAULT 0
GO
ALTER TABLE SeguimientoEstadoLna ADD FechaCreacion datetime NULL
GO
ALTER TABLE SeguimientoEstadoLna ADD UsuarioIdCreacion decimal(18,4) NOT NULL DEFAULT 0
GO
ALTER TABLE SeguimientoEstadoLna ADD FechaModificacion datetime NULL
GO
ALTER TABLE SeguimientoEstadoLna ADD UsuarioIdModificacion decimal(18,4) NOT NULL DEFAULT 0
GO
CREATE TABLE SeguimientoEstadoDjaiLna (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdLna int NOT NULL DEFAULT 0,
    ParentIdDjai int NOT NULL DEFAULT 0
)
GO
ALTER TABLE EstadosLna ADD PermiteNuevaLna int NOT NULL DEFAULT 1
GO
UPDATE EstadosLna SET PermiteNuevaLna = 0 WHERE Id = 0
GO
UPDATE EstadosLna SET PermiteNuevaLna = 2 WHERE Id = 1
GO
UPDATE EstadosLna SET PermiteNuevaLna = 1 WHERE Id = 2
GO
