-- Folder tabs of the cover sheet's part: frmTabs dispatches the tab buttons on the tab's Estado,
-- where 1 is the budget tab (frmSeguimientoListPresupuesto), 2 the cover sheet (frmSeguimientoEstado1)
-- and 300 the references tab (frmSeguimientoEstado13Referencias). Service 1 shows the three.
UPDATE SolapasNombres SET Estado = 2 WHERE SolapaSeguimiento = 'tpApertura'
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpPresupuesto', 'frmSeguimientoListPresupuesto', 'Presupuesto', 1)
GO
INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) VALUES ('tpEstado13Referencias', 'frmSeguimientoEstado13Referencias', 'Referencias', 300)
GO
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (1, 'tpPresupuesto', 1, 7, 0)
GO
INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (1, 'tpEstado13Referencias', 1, 8, 0)
GO
