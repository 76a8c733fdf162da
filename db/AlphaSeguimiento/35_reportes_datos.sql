-- Report definitions the screens start from (frmReportes, frmReportesCampos,
-- frmReportesCamposAListarEnReporte, GenerarReportes): the database of each system, the tables of
-- the other systems every report joins, and the columns a report may pick.
CREATE TABLE ReportesSistemas (
    IdSistema int NOT NULL PRIMARY KEY,
    BaseDatos varchar(100) NOT NULL
)
GO
INSERT INTO ReportesSistemas (IdSistema, BaseDatos) VALUES (2, 'AlphaSeguimiento')
GO
INSERT INTO ReportesSistemas (IdSistema, BaseDatos) VALUES (3, 'ProcesoXml')
GO
INSERT INTO ReportesSistemas (IdSistema, BaseDatos) VALUES (4, 'Alpha2000')
GO
INSERT INTO ReportesSistemas (IdSistema, BaseDatos) VALUES (5, 'AlphaContable')
GO
-- Ids 1-4; GenerarReportes joins the tables of systems 3-5 (system 2's is its own FROM).
INSERT INTO ReportesTablas (IdSistemas, Tabla) VALUES (2, 'SeguimientoOperaciones')
GO
INSERT INTO ReportesTablas (IdSistemas, Tabla) VALUES (3, 'CARATULA_CARATULA')
GO
INSERT INTO ReportesTablas (IdSistemas, Tabla) VALUES (4, 'caratula')
GO
INSERT INTO ReportesTablas (IdSistemas, Tabla) VALUES (5, 'Factura_Carpeta')
GO
INSERT INTO ReporteSistemasColumna (IdSistema, Nombre, BaseDatos, NombreTabla, NombreCampo, IdTabla, IdTipoColumna, Visible) VALUES (2, 'Cliente', 'AlphaSeguimiento', 'SeguimientoOperaciones', 'Cliente', 1, 2, 1)
GO
INSERT INTO ReporteSistemasColumna (IdSistema, Nombre, BaseDatos, NombreTabla, NombreCampo, IdTabla, IdTipoColumna, Visible) VALUES (2, 'Despacho', 'AlphaSeguimiento', 'SeguimientoOperaciones', 'Despacho', 1, 2, 1)
GO
INSERT INTO ReporteSistemasColumna (IdSistema, Nombre, BaseDatos, NombreTabla, NombreCampo, IdTabla, IdTipoColumna, Visible) VALUES (2, 'Fecha Creacion', 'AlphaSeguimiento', 'SeguimientoOperaciones', 'FechaCreacion', 1, 2, 1)
GO
INSERT INTO ReporteSistemasColumna (IdSistema, Nombre, BaseDatos, NombreTabla, NombreCampo, IdTabla, IdTipoColumna, Visible) VALUES (3, 'Fecha Oficializacion', 'ProcesoXml', 'CARATULA_CARATULA', 'FECHA_OFICIALIZACION', 2, 2, 1)
GO
INSERT INTO ReporteSistemasColumna (IdSistema, Nombre, BaseDatos, NombreTabla, NombreCampo, IdTabla, IdTipoColumna, Visible) VALUES (3, 'Vendedor/Comprador', 'ProcesoXml', 'CARATULA_CARATULA', 'VENDEDOR_COMPRADOR', 2, 2, 1)
GO
INSERT INTO ReporteSistemasColumna (IdSistema, Nombre, BaseDatos, NombreTabla, NombreCampo, IdTabla, IdTipoColumna, Visible) VALUES (4, 'Subregimen Sintia', 'Alpha2000', 'caratula', 'idsubregimen', 3, 2, 1)
GO
INSERT INTO ReporteSistemasColumna (IdSistema, Nombre, BaseDatos, NombreTabla, NombreCampo, IdTabla, IdTipoColumna, Visible) VALUES (5, 'Total Factura', 'AlphaContable', 'Factura_Carpeta', 'Total', 4, 2, 1)
GO
