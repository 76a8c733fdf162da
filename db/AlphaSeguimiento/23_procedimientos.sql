-- Procedures 003 (UtilSeguimiento, SeguimientoDA, OficializacionesProcesoRetBO) calls on the
-- tracking database: tasks of a folder from its template or from an event, and the customs
-- declarations registered by the RET process (database ProcesoXml, table CARATULA_CARATULA) or
-- by SIMUP set on the folders. Return codes follow the callers: 0 success, above 0 an error.

-- Adds task @IdTarea (in stage @IdEstado) to the folder unless it already has it; the due date is
-- @plazo days from now (working days when the task counts them), none when the task has no due
-- date. @Id: the new SeguimientoTareas.Id, NULL when none was added.
CREATE PROCEDURE BO_SeguimientoInsertarTarea
    @IdSeguimiento int,
    @IdTarea int,
    @IdEstado int,
    @UsuarioId decimal(18,4),
    @GrupoId decimal(18,4),
    @Id int OUTPUT
AS
BEGIN
    DECLARE @plazo int
    DECLARE @habiles int
    DECLARE @conVencimiento int
    DECLARE @fin datetime
    DECLARE @dias int
    SET @Id = NULL
    IF NOT EXISTS (SELECT 1 FROM SeguimientoEstado1 WHERE Id = @IdSeguimiento)
        RETURN 1
    IF NOT EXISTS (SELECT 1 FROM Tareas WHERE Id = @IdTarea AND Baja = 0)
        RETURN 0
    IF EXISTS (SELECT 1 FROM SeguimientoTareas WHERE IdSeguimiento = @IdSeguimiento AND IdSeguimientoTareas = @IdTarea AND Baja = 0)
        RETURN 0
    SELECT @plazo = PlazoDias, @habiles = PlazoDiasHabiles, @conVencimiento = ConVencimiento FROM Tareas WHERE Id = @IdTarea
    SET @fin = NULL
    IF @conVencimiento = 1
    BEGIN
        SET @fin = GETDATE()
        IF @habiles = 1
        BEGIN
            SET @dias = 0
            WHILE @dias < @plazo
            BEGIN
                SET @fin = DATEADD(day, 1, @fin)
                IF DATEDIFF(day, '19000101', @fin) % 7 < 5
                    AND NOT EXISTS (SELECT 1 FROM Feriados WHERE Fecha = CAST(CONVERT(varchar(8), @fin, 112) AS datetime))
                    SET @dias = @dias + 1
            END
        END
        ELSE
            SET @fin = DATEADD(day, @plazo, @fin)
    END
    INSERT INTO SeguimientoTareas (IdSeguimiento, IdSeguimientoTareas, IdEstado, IdServicio, IDTipoTarea, Nombre, Descripcion,
        FechaCreacion, FechaInicio, FechaFin, IngresarFechaFinalizado, FechaModificacion, UsuarioIdCreacion, UsuarioIdModificacion, GrupoId,
        AlertaVencimiento, Reportar, EnviaMail, ConVencimiento, Booleana, GuardarTipoDocumento)
    SELECT @IdSeguimiento, t.Id, @IdEstado, s.IdServicio, t.IdTipoTarea, t.Nombre, t.Descripcion,
        GETDATE(), GETDATE(), @fin, t.IngresarFechaFinalizado, GETDATE(), @UsuarioId, @UsuarioId, @GrupoId,
        t.AlertaVencimiento, t.Reportar, t.EnviaMail, t.ConVencimiento, t.Booleana, t.GuardarTipoDocumento
    FROM Tareas t, SeguimientoEstado1 s
    WHERE t.Id = @IdTarea AND s.Id = @IdSeguimiento
    SET @Id = SCOPE_IDENTITY()
    RETURN 0
END
GO
-- The tasks of the folder's template (TemplatesTareas of its operation, every stage), in their
-- order (SeguimientoDA.SetTareas).
CREATE PROCEDURE BO_SeguimientoSetTareas
    @IdSeguimiento int,
    @UsuarioId decimal(18,4),
    @GrupoId decimal(18,4)
AS
BEGIN
    DECLARE @operacion int
    DECLARE @fila int
    DECLARE @tarea int
    DECLARE @estado int
    DECLARE @orden int
    DECLARE @id int
    SET @operacion = NULL
    SELECT @operacion = IdOperacion FROM SeguimientoEstado1 WHERE Id = @IdSeguimiento
    IF @operacion IS NULL
        RETURN 1
    SET @orden = -1000000
    SET @fila = 0
    WHILE 1 = 1
    BEGIN
        SET @tarea = NULL
        SELECT TOP 1 @fila = Id, @tarea = IdTarea, @estado = IdEstado, @orden = [Orden] FROM TemplatesTareas
        WHERE IdTemplate = @operacion AND ([Orden] > @orden OR ([Orden] = @orden AND Id > @fila))
        ORDER BY [Orden], Id
        IF @tarea IS NULL
            BREAK
        EXEC BO_SeguimientoInsertarTarea @IdSeguimiento, @tarea, @estado, @UsuarioId, @GrupoId, @id OUTPUT
    END
    RETURN 0
END
GO
-- The tasks TareasAcciones lists for the event (and tag or sub-regime), added to the folder by the
-- folder's creator and group. @Id: the last task added, NULL when none.
CREATE PROCEDURE BO_SeguimientoSetTareasByEvento
    @IdSeguimiento int,
    @Evento varchar(30),
    @Tag varchar(50),
    @IdSubRegimen varchar(10),
    @Id int OUTPUT
AS
BEGIN
    DECLARE @usuario decimal(18,4)
    DECLARE @grupo decimal(18,4)
    DECLARE @fila int
    DECLARE @tarea int
    DECLARE @estado int
    DECLARE @nuevo int
    SET @Id = NULL
    IF NOT EXISTS (SELECT 1 FROM SeguimientoEstado1 WHERE Id = @IdSeguimiento)
        RETURN 1
    SELECT @usuario = UsuarioIdCreacion, @grupo = GrupoId FROM SeguimientoEstado1 WHERE Id = @IdSeguimiento
    SET @fila = 0
    WHILE 1 = 1
    BEGIN
        SET @tarea = NULL
        SELECT TOP 1 @fila = Id, @tarea = IdTarea, @estado = IdEstado FROM TareasAcciones
        WHERE Evento = @Evento AND Id > @fila
            AND (@Tag IS NULL OR Tag = @Tag) AND (@IdSubRegimen IS NULL OR IdSubRegimen = @IdSubRegimen)
        ORDER BY Id
        IF @tarea IS NULL
            BREAK
        SET @nuevo = NULL
        EXEC BO_SeguimientoInsertarTarea @IdSeguimiento, @tarea, @estado, @usuario, @grupo, @nuevo OUTPUT
        IF @nuevo IS NOT NULL
            SET @Id = @nuevo
    END
    RETURN 0
END
GO
CREATE PROCEDURE BO_SeguimientoSetTareasByTag
    @Id int OUTPUT,
    @IdSeguimiento int,
    @Tag varchar(50)
AS
BEGIN
    DECLARE @r int
    EXEC @r = BO_SeguimientoSetTareasByEvento @IdSeguimiento, 'TAG', @Tag, NULL, @Id OUTPUT
    RETURN @r
END
GO
CREATE PROCEDURE BO_SeguimientoSetTareasByCreacionCarpeta
    @Id int OUTPUT,
    @IdSeguimiento int,
    @IdSubRegimen varchar(10)
AS
BEGIN
    DECLARE @r int
    EXEC @r = BO_SeguimientoSetTareasByEvento @IdSeguimiento, 'CREACION_CARPETA', NULL, @IdSubRegimen, @Id OUTPUT
    RETURN @r
END
GO
CREATE PROCEDURE BO_SeguimientoSetTareasByOficializacion
    @Id int OUTPUT,
    @IdSeguimiento int,
    @IdSubRegimen varchar(10)
AS
BEGIN
    DECLARE @r int
    EXEC @r = BO_SeguimientoSetTareasByEvento @IdSeguimiento, 'OFICIALIZACION', NULL, @IdSubRegimen, @Id OUTPUT
    RETURN @r
END
GO
-- Sets a registered declaration on stage 4 of a folder; the date from the RET process when given
-- none. Rows changed as its count.
CREATE PROCEDURE BO_SeguimientoSetDespacho
    @IdSeguimiento int,
    @NumeroOficializacion varchar(50),
    @FechaOficializacion datetime = NULL
AS
BEGIN
    IF @FechaOficializacion IS NULL
        SELECT TOP 1 @FechaOficializacion = FECHA_OFICIALIZACION FROM ProcesoXml.dbo.CARATULA_CARATULA WHERE DESPACHO = @NumeroOficializacion
    UPDATE SeguimientoEstado4 SET NumeroOficializacion = @NumeroOficializacion, FechaOficializacion = @FechaOficializacion,
        EstadoOficializacion = 1, FechaModificacion = GETDATE()
    WHERE Id = @IdSeguimiento
END
GO
-- The same on the DJAI stage (SIMI/SIRA folders).
CREATE PROCEDURE BO_SeguimientoSetDjai
    @IdSeguimiento int,
    @NumeroOficializacion varchar(50),
    @FechaOficializacion datetime = NULL
AS
BEGIN
    IF @FechaOficializacion IS NULL
        SELECT TOP 1 @FechaOficializacion = FECHA_OFICIALIZACION FROM ProcesoXml.dbo.CARATULA_CARATULA WHERE DESPACHO = @NumeroOficializacion
    UPDATE SeguimientoEstadoDjai SET DJAI = @NumeroOficializacion, FechaOficializacion = @FechaOficializacion,
        EstadoDjai = 0, FechaModificacion = GETDATE()
    WHERE Id = @IdSeguimiento
END
GO
-- The folder @Carpeta not yet registered in the sub-regime of the declaration (any sub-regime
-- when the declaration is unknown), the first one; NULL when none.
CREATE PROCEDURE BO_SeguimientoCarpetaLibre
    @Carpeta varchar(255),
    @NumeroOficializacion varchar(50),
    @IdSeguimiento int OUTPUT
AS
BEGIN
    DECLARE @destinacion varchar(10)
    SET @IdSeguimiento = NULL
    SET @destinacion = NULL
    SELECT TOP 1 @destinacion = DESTINACION FROM ProcesoXml.dbo.CARATULA_CARATULA WHERE DESPACHO = @NumeroOficializacion
    SELECT TOP 1 @IdSeguimiento = Id FROM SeguimientoOperaciones
    WHERE Carpeta = @Carpeta AND Oficializado = 'no' AND (@destinacion IS NULL OR IdSubRegimen = @destinacion)
    ORDER BY Id
END
GO
-- A declaration registered in SIMUP set on a free folder of @Carpeta (its date from the SIMUP row).
-- 1: no free folder; 2: the declaration is already in a folder.
CREATE PROCEDURE BO_SIMUP_SetOficializacion
    @Carpeta varchar(255),
    @NumeroOficializacion varchar(50)
AS
BEGIN
    DECLARE @id int
    DECLARE @fecha datetime
    DECLARE @tipo varchar(1)
    IF EXISTS (SELECT 1 FROM SeguimientoOperaciones WHERE Despacho = @NumeroOficializacion)
        RETURN 2
    EXEC BO_SeguimientoCarpetaLibre @Carpeta, @NumeroOficializacion, @id OUTPUT
    IF @id IS NULL
        RETURN 1
    SET @fecha = NULL
    SET @tipo = NULL
    SELECT TOP 1 @fecha = FechaOficializacion, @tipo = TipoImpoExpo FROM SimupOficializacones WHERE NumeroDespacho = @NumeroOficializacion ORDER BY Id DESC
    IF @fecha IS NULL
        SET @fecha = GETDATE()
    IF @tipo = 'O'
        EXEC BO_SeguimientoSetDjai @id, @NumeroOficializacion, @fecha
    ELSE
        EXEC BO_SeguimientoSetDespacho @id, @NumeroOficializacion, @fecha
    RETURN 0
END
GO
-- A declaration registered by the RET process set on a free folder of @Carpeta (@Canal is not
-- kept). 1: no free folder; 2: the declaration is already in a folder.
CREATE PROCEDURE BO_ProcesoRet_SetOficializacion
    @Carpeta varchar(255),
    @NumeroOficializacion varchar(50),
    @FechaOficializacion datetime = NULL,
    @Canal varchar(10) = NULL
AS
BEGIN
    DECLARE @id int
    IF EXISTS (SELECT 1 FROM SeguimientoOperaciones WHERE Despacho = @NumeroOficializacion)
        RETURN 2
    EXEC BO_SeguimientoCarpetaLibre @Carpeta, @NumeroOficializacion, @id OUTPUT
    IF @id IS NULL
        RETURN 1
    IF EXISTS (SELECT 1 FROM ProcesoXml.dbo.CARATULA_CARATULA WHERE DESPACHO = @NumeroOficializacion AND TIPO_IMPO_EXPO = 'O')
        EXEC BO_SeguimientoSetDjai @id, @NumeroOficializacion, @FechaOficializacion
    ELSE
        EXEC BO_SeguimientoSetDespacho @id, @NumeroOficializacion, @FechaOficializacion
    RETURN 0
END
GO
-- Every folder @Carpeta not yet registered gets the declaration (rows changed as its count).
CREATE PROCEDURE BO_ProcesoRet_UpdateOficializacion
    @Carpeta varchar(255),
    @NumeroOficializacion varchar(50)
AS
BEGIN
    DECLARE @fecha datetime
    SET @fecha = NULL
    SELECT TOP 1 @fecha = FECHA_OFICIALIZACION FROM ProcesoXml.dbo.CARATULA_CARATULA WHERE DESPACHO = @NumeroOficializacion
    UPDATE SeguimientoEstado4 SET NumeroOficializacion = @NumeroOficializacion, FechaOficializacion = @fecha,
        EstadoOficializacion = 1, FechaModificacion = GETDATE()
    WHERE EstadoOficializacion = 0 AND Id IN (SELECT Id FROM SeguimientoEstado1 WHERE Carpeta = @Carpeta)
END
GO
CREATE PROCEDURE BO_ProcesoRet_UpdateDJAIOficializacion
    @Carpeta varchar(255),
    @NumeroOficializacion varchar(50)
AS
BEGIN
    DECLARE @fecha datetime
    SET @fecha = NULL
    SELECT TOP 1 @fecha = FECHA_OFICIALIZACION FROM ProcesoXml.dbo.CARATULA_CARATULA WHERE DESPACHO = @NumeroOficializacion
    UPDATE SeguimientoEstadoDjai SET DJAI = @NumeroOficializacion, FechaOficializacion = @fecha, EstadoDjai = 0, FechaModificacion = GETDATE()
    WHERE (DJAI IS NULL OR DJAI = '') AND Id IN (SELECT Id FROM SeguimientoEstado1 WHERE Carpeta = @Carpeta)
END
GO
-- The IC06 (cancellation) declaration of folder @Id.
CREATE PROCEDURE BO_SeguimientoUpdateIC06
    @Id int,
    @DespachoIC06 varchar(50)
AS
BEGIN
    EXEC BO_SeguimientoSetDespacho @Id, @DespachoIC06, NULL
END
GO
-- Folders without a parent (huerfanas) get their declaration set directly.
CREATE PROCEDURE BO_SeguimientoHuerfana_UpdateIC06
    @IdSeguimiento int,
    @DespachoIC06 varchar(50)
AS
BEGIN
    EXEC BO_SeguimientoSetDespacho @IdSeguimiento, @DespachoIC06, NULL
END
GO
CREATE PROCEDURE BO_SeguimientoHuerfana_UpdateIC04
    @IdSeguimiento int,
    @NumeroOficializacion varchar(50)
AS
BEGIN
    EXEC BO_SeguimientoSetDespacho @IdSeguimiento, @NumeroOficializacion, NULL
END
GO
-- The DJAI of folder @IdSeguimiento; without it, of every folder of the declaration's own folder
-- number (IDENTIFICADOR_PROPIO) that has no DJAI yet.
CREATE PROCEDURE BO_SeguimientoHuerfanas_UpdateDJAI
    @NumeroOficializacion varchar(50),
    @IdSeguimiento int = NULL
AS
BEGIN
    DECLARE @carpeta varchar(255)
    IF @IdSeguimiento IS NOT NULL
    BEGIN
        EXEC BO_SeguimientoSetDjai @IdSeguimiento, @NumeroOficializacion, NULL
        RETURN 0
    END
    SET @carpeta = NULL
    SELECT TOP 1 @carpeta = IDENTIFICADOR_PROPIO FROM ProcesoXml.dbo.CARATULA_CARATULA WHERE DESPACHO = @NumeroOficializacion
    IF @carpeta IS NULL
        RETURN 1
    EXEC BO_ProcesoRet_UpdateDJAIOficializacion @carpeta, @NumeroOficializacion
    RETURN 0
END
GO
-- The registered declarations of the RET process not yet processed by the tracking: each is set on
-- a free folder whose number is the declaration's own folder number (IDENTIFICADOR_PROPIO) and then
-- marked processed. The General variant matches the folder number, the other the client's
-- reference (VuestraReferencia).
CREATE PROCEDURE BO_ObtenerDespachosOficializadosProcesoRetGeneral
AS
BEGIN
    DECLARE @fila int
    DECLARE @despacho varchar(50)
    DECLARE @carpeta varchar(255)
    DECLARE @fecha datetime
    DECLARE @r int
    SET @fila = 0
    WHILE 1 = 1
    BEGIN
        SET @despacho = NULL
        SELECT TOP 1 @fila = ID, @despacho = DESPACHO, @carpeta = IDENTIFICADOR_PROPIO, @fecha = FECHA_OFICIALIZACION
        FROM ProcesoXml.dbo.CARATULA_CARATULA
        WHERE ID > @fila AND SEGUIMIENTO_PROCESADA = 0 AND FECHA_OFICIALIZACION IS NOT NULL AND IDENTIFICADOR_PROPIO IS NOT NULL
        ORDER BY ID
        IF @despacho IS NULL
            BREAK
        EXEC @r = BO_ProcesoRet_SetOficializacion @carpeta, @despacho, @fecha, NULL
        IF @r = 0 OR @r = 2
            UPDATE ProcesoXml.dbo.CARATULA_CARATULA SET SEGUIMIENTO_PROCESADA = 1 WHERE ID = @fila
    END
    RETURN 0
END
GO
CREATE PROCEDURE BO_ObtenerDespachosOficializadosProcesoRet
AS
BEGIN
    DECLARE @fila int
    DECLARE @despacho varchar(50)
    DECLARE @referencia varchar(255)
    DECLARE @carpeta varchar(255)
    DECLARE @fecha datetime
    DECLARE @r int
    SET @fila = 0
    WHILE 1 = 1
    BEGIN
        SET @despacho = NULL
        SELECT TOP 1 @fila = ID, @despacho = DESPACHO, @referencia = IDENTIFICADOR_PROPIO, @fecha = FECHA_OFICIALIZACION
        FROM ProcesoXml.dbo.CARATULA_CARATULA
        WHERE ID > @fila AND SEGUIMIENTO_PROCESADA = 0 AND FECHA_OFICIALIZACION IS NOT NULL AND IDENTIFICADOR_PROPIO IS NOT NULL
        ORDER BY ID
        IF @despacho IS NULL
            BREAK
        SET @carpeta = NULL
        SELECT TOP 1 @carpeta = Carpeta FROM SeguimientoEstado1 WHERE VuestraReferencia = @referencia ORDER BY Id
        IF @carpeta IS NOT NULL
        BEGIN
            EXEC @r = BO_ProcesoRet_SetOficializacion @carpeta, @despacho, @fecha, NULL
            IF @r = 0 OR @r = 2
                UPDATE ProcesoXml.dbo.CARATULA_CARATULA SET SEGUIMIENTO_PROCESADA = 1 WHERE ID = @fila
        END
    END
    RETURN 0
END
GO
-- Registered folders missing the date or the flag of their declaration get them from the RET
-- process.
CREATE PROCEDURE BO_ProcesoRet_UpdateDatosInconsistentes
AS
BEGIN
    UPDATE SeguimientoEstado4 SET EstadoOficializacion = 1
    WHERE EstadoOficializacion = 0 AND NumeroOficializacion IS NOT NULL AND NumeroOficializacion <> ''
    UPDATE SeguimientoEstado4 SET FechaOficializacion =
        (SELECT TOP 1 c.FECHA_OFICIALIZACION FROM ProcesoXml.dbo.CARATULA_CARATULA c WHERE c.DESPACHO = SeguimientoEstado4.NumeroOficializacion)
    WHERE FechaOficializacion IS NULL AND NumeroOficializacion IS NOT NULL
        AND EXISTS (SELECT 1 FROM ProcesoXml.dbo.CARATULA_CARATULA c WHERE c.DESPACHO = SeguimientoEstado4.NumeroOficializacion)
    RETURN 0
END
GO
-- A new folder @Carpeta (operation @IdOperacion) from a declaration registered by the RET
-- process, with its stages, the declaration on stage 4 (or on the DJAI stage for a SIMI/SIRA
-- declaration) and its template's tasks. 1: the declaration is unknown; 2: it is already in a folder.
CREATE PROCEDURE BO_ProcesoRet_CreateCarpeta
    @Carpeta varchar(255),
    @NumeroOficializacion varchar(50),
    @IdOperacion int,
    @UsuarioIdCreacion decimal(18,4),
    @GrupoId decimal(18,4),
    @CodigoEstablecimiento int
AS
BEGIN
    DECLARE @id int
    DECLARE @servicio int
    DECLARE @ahora datetime
    DECLARE @r int
    IF NOT EXISTS (SELECT 1 FROM ProcesoXml.dbo.CARATULA_CARATULA WHERE DESPACHO = @NumeroOficializacion)
        RETURN 1
    IF EXISTS (SELECT 1 FROM SeguimientoOperaciones WHERE Despacho = @NumeroOficializacion)
        RETURN 2
    SET @servicio = 0
    SELECT @servicio = IdServicio FROM Operaciones WHERE Id = @IdOperacion
    SET @ahora = GETDATE()
    INSERT INTO SeguimientoEstado1 (Carpeta, CarpetaBase, Estado, IdServicio, IdOperacion, IdSubRegimen, CodigoEstablecimiento, GrupoId,
        Cuit, VendedorComprador, VuestraReferencia, NroReferencia, NroOrdenCompra, Aduana, AduanaDestinoSalida, OrigenDestino, Via,
        MedioTransporte, NombreTransporte, NroDocTransporte, FechaArribo, IdDivisasCostos, IdDivisaFlete, IdDivisasSeguro,
        Costos, Flete, Seguro, AjusteIncluir, AjusteDeducir, BaseImponible, TipoDeCambio, PaseDolarCostos, PaseDolarFlete, PaseDolarSeguro,
        ActualizadoDesdeRet, FechaCreacion, FechaModificacion, UsuarioIdCreacion, UsuarioIdModificacion)
    SELECT TOP 1 @Carpeta, @Carpeta, 10, @servicio, @IdOperacion, DESTINACION, @CodigoEstablecimiento, @GrupoId,
        CUIT_IMPO_EXPO, VENDEDOR_COMPRADOR, IDENTIFICADOR_PROPIO, NRO_REFERENCIA, NRO_ORDEN_COMPRA, ADUANA, ADUANA_DESTINO, ORIGEN_DESTINO, VIA,
        MEDIO_TRANSPORTE, NOMBRE_TRANSPORTE, NRO_DOC_TRANSPORTE, FECHA_ARRIBO, DIVISA_COSTOS, DIVISA_FLETE, DIVISA_SEGURO,
        ISNULL(COSTOS, 0), ISNULL(FLETE, 0), ISNULL(SEGURO, 0), ISNULL(AJUSTE_INCLUIR, 0), ISNULL(AJUSTE_DEDUCIR, 0), ISNULL(BASE_IMPONIBLE, 0),
        ISNULL(TIPO_DE_CAMBIO, 0), ISNULL(PASE_DOLAR_COSTOS, 0), ISNULL(PASE_DOLAR_FLETE, 0), ISNULL(PASE_DOLAR_SEGURO, 0),
        1, @ahora, @ahora, @UsuarioIdCreacion, @UsuarioIdCreacion
    FROM ProcesoXml.dbo.CARATULA_CARATULA WHERE DESPACHO = @NumeroOficializacion
    SET @id = SCOPE_IDENTITY()
    EXEC BO_SeguimientoCrearEtapas @id, @Carpeta, @UsuarioIdCreacion, @GrupoId
    IF EXISTS (SELECT 1 FROM ProcesoXml.dbo.CARATULA_CARATULA WHERE DESPACHO = @NumeroOficializacion AND TIPO_IMPO_EXPO = 'O')
        EXEC BO_SeguimientoSetDjai @id, @NumeroOficializacion, NULL
    ELSE
        EXEC BO_SeguimientoSetDespacho @id, @NumeroOficializacion, NULL
    EXEC @r = BO_SeguimientoSetTareas @id, @UsuarioIdCreacion, @GrupoId
    RETURN 0
END
GO
-- The stage and service rows of a new folder (one a table, keyed by its Id).
CREATE PROCEDURE BO_SeguimientoCrearEtapas
    @Id int,
    @Carpeta varchar(255),
    @UsuarioId decimal(18,4),
    @GrupoId decimal(18,4)
AS
BEGIN
    DECLARE @ahora datetime
    SET @ahora = GETDATE()
    INSERT INTO SeguimientoEstado2 (Id, Carpeta, FechaCreacion, UsuarioIdCreacion, FechaModificacion, UsuarioIdModificacion, GrupoId) VALUES (@Id, @Carpeta, @ahora, @UsuarioId, @ahora, @UsuarioId, @GrupoId)
    INSERT INTO SeguimientoEstado3 (Id, Carpeta, FechaCreacion, UsuarioIdCreacion, FechaModificacion, UsuarioIdModificacion, GrupoId) VALUES (@Id, @Carpeta, @ahora, @UsuarioId, @ahora, @UsuarioId, @GrupoId)
    INSERT INTO SeguimientoEstado4 (Id, Carpeta, FechaCreacion, UsuarioIdCreacion, FechaModificacion, UsuarioIdModificacion, GrupoId) VALUES (@Id, @Carpeta, @ahora, @UsuarioId, @ahora, @UsuarioId, @GrupoId)
    INSERT INTO SeguimientoEstado5 (Id, Carpeta, FechaCreacion, UsuarioIdCreacion, FechaModificacion, UsuarioIdModificacion, GrupoId) VALUES (@Id, @Carpeta, @ahora, @UsuarioId, @ahora, @UsuarioId, @GrupoId)
    INSERT INTO SeguimientoEstado6 (Id, Carpeta, FechaCreacion, UsuarioIdCreacion, FechaModificacion, UsuarioIdModificacion, GrupoId) VALUES (@Id, @Carpeta, @ahora, @UsuarioId, @ahora, @UsuarioId, @GrupoId)
    INSERT INTO SeguimientoEstado7 (Id, Carpeta, FechaCreacion, UsuarioIdCreacion, FechaModificacion, UsuarioIdModificacion, GrupoId) VALUES (@Id, @Carpeta, @ahora, @UsuarioId, @ahora, @UsuarioId, @GrupoId)
    INSERT INTO SeguimientoEstado10 (Id, Carpeta, FechaCreacion, UsuarioIdCreacion, FechaModificacion, UsuarioIdModificacion, GrupoId) VALUES (@Id, @Carpeta, @ahora, @UsuarioId, @ahora, @UsuarioId, @GrupoId)
    INSERT INTO SeguimientoEstado11 (Id, Carpeta, FechaCreacion, UsuarioIdCreacion, FechaModificacion, UsuarioIdModificacion, GrupoId) VALUES (@Id, @Carpeta, @ahora, @UsuarioId, @ahora, @UsuarioId, @GrupoId)
    INSERT INTO SeguimientoEstado12 (Id, Carpeta, FechaCreacion, UsuarioIdCreacion, FechaModificacion, UsuarioIdModificacion, GrupoId) VALUES (@Id, @Carpeta, @ahora, @UsuarioId, @ahora, @UsuarioId, @GrupoId)
    INSERT INTO SeguimientoEstadoDjai (Id, Carpeta, FechaCreacion, UsuarioIdCreacion, FechaModificacion, UsuarioIdModificacion, GrupoId) VALUES (@Id, @Carpeta, @ahora, @UsuarioId, @ahora, @UsuarioId, @GrupoId)
    INSERT INTO SeguimientoServicio1 (Id, Carpeta, FechaCreacion, UsuarioIdCreacion, FechaModificacion, UsuarioIdModificacion, GrupoId) VALUES (@Id, @Carpeta, @ahora, @UsuarioId, @ahora, @UsuarioId, @GrupoId)
    INSERT INTO SeguimientoServicio2 (Id, Carpeta, FechaCreacion, UsuarioIdCreacion, FechaModificacion, UsuarioIdModificacion, GrupoId) VALUES (@Id, @Carpeta, @ahora, @UsuarioId, @ahora, @UsuarioId, @GrupoId)
    INSERT INTO SeguimientoServicio3 (Id, Carpeta, FechaCreacion, UsuarioIdCreacion, FechaModificacion, UsuarioIdModificacion, GrupoId) VALUES (@Id, @Carpeta, @ahora, @UsuarioId, @ahora, @UsuarioId, @GrupoId)
    INSERT INTO SeguimientoServicio4 (Id, Carpeta, FechaCreacion, UsuarioIdCreacion, FechaModificacion, UsuarioIdModificacion, GrupoId) VALUES (@Id, @Carpeta, @ahora, @UsuarioId, @ahora, @UsuarioId, @GrupoId)
    INSERT INTO SeguimientoServicio5 (Id, Carpeta, FechaCreacion, UsuarioIdCreacion, FechaModificacion, UsuarioIdModificacion, GrupoId) VALUES (@Id, @Carpeta, @ahora, @UsuarioId, @ahora, @UsuarioId, @GrupoId)
    INSERT INTO SeguimientoEstadoCertificados (Id, Carpeta, FechaCreacion, UsuarioIdCreacion, FechaModificacion, UsuarioIdModificacion, GrupoId) VALUES (@Id, @Carpeta, @ahora, @UsuarioId, @ahora, @UsuarioId, @GrupoId)
    RETURN 0
END
GO
-- The folder's operation changes to @IdOperacion and its template's tasks are added.
CREATE PROCEDURE BO_ProcesoRet_DispararNuevoTemplate
    @IdSeguimiento int,
    @IdOperacion int,
    @UsuarioIdCreacion decimal(18,4),
    @GrupoId decimal(18,4)
AS
BEGIN
    DECLARE @r int
    IF NOT EXISTS (SELECT 1 FROM SeguimientoEstado1 WHERE Id = @IdSeguimiento)
        RETURN 1
    IF NOT EXISTS (SELECT 1 FROM Operaciones WHERE Id = @IdOperacion)
        RETURN 2
    UPDATE SeguimientoEstado1 SET IdOperacion = @IdOperacion, FechaModificacion = GETDATE(), UsuarioIdModificacion = @UsuarioIdCreacion
    WHERE Id = @IdSeguimiento
    EXEC @r = BO_SeguimientoSetTareas @IdSeguimiento, @UsuarioIdCreacion, @GrupoId
    RETURN @r
END
GO
-- The declarations registered by the RET process that are in no folder yet, each with the folder
-- (not yet registered, of the same sub-regime) whose number or base number is the declaration's
-- own folder number.
CREATE PROCEDURE BO_GetDespachosOficializadosPendientesAsociar
AS
BEGIN
    SELECT o.Id AS IdSeguimiento, o.Carpeta, c.DESPACHO AS Despacho, o.VuestraReferencia, c.CUIT_DESPACHANTE, c.CUIT_IMPO_EXPO, c.TIPO_IMPO_EXPO,
        c.FECHA_OFICIALIZACION, o.CarpetaBase
    FROM ProcesoXml.dbo.CARATULA_CARATULA c
        INNER JOIN SeguimientoOperaciones o ON (o.Carpeta = c.IDENTIFICADOR_PROPIO OR o.CarpetaBase = c.IDENTIFICADOR_PROPIO)
            AND o.IdSubRegimen = c.DESTINACION
    WHERE c.FECHA_OFICIALIZACION IS NOT NULL AND o.FlagOficializado = 0
        AND NOT EXISTS (SELECT 1 FROM SeguimientoOperaciones x WHERE x.Despacho = c.DESPACHO)
    ORDER BY c.FECHA_OFICIALIZACION, o.Id
END
GO
