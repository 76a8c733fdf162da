-- Modules of the agenda screens (Alpha.Seguimiento.eModulos): the global agenda of the menu and the
-- agenda of one folder docked in its tabs (the tasks stage, level 0).
UPDATE Modulos SET Modulo = 'Agenda' WHERE Id_Modulo = 102
GO
UPDATE Modulos SET Modulo = 'Tareas' WHERE Id_Modulo = 109
GO
