-- Other structures of the menu (images, means of transport, document kinds, origins/destinations):
-- the columns their upkeep screens show.
ALTER TABLE Imagenes ADD Descripcion varchar(255) NULL
GO
