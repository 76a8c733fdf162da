namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// The tracking folders (table SeguimientoEstado1).
    /// </summary>
    public static class SeguimientoEstado1DA
    {
        public static SeguimientoEstado1 SeguimientoEstado1SelectById(int id)
        {
            return DbMap.First<SeguimientoEstado1>("SELECT * FROM SeguimientoEstado1 WHERE Id = @Id", "@Id", id);
        }

        public static SeguimientoEstado1 SelectByIdFirst(int id)
        {
            return SeguimientoEstado1SelectById(id);
        }

        /// <summary>
        /// The first folder whose number is carpeta (spaces around it ignored); null when none.
        /// </summary>
        public static SeguimientoEstado1 SelectByCarpeta(string carpeta)
        {
            if (string.IsNullOrEmpty(carpeta) || carpeta.Trim().Length == 0)
                return null;
            return DbMap.First<SeguimientoEstado1>("SELECT * FROM SeguimientoEstado1 WHERE Carpeta = @Carpeta ORDER BY Id", "@Carpeta", carpeta.Trim());
        }

        /// <summary>
        /// Saves every field of the folder; gives the rows saved, -1 on error.
        /// </summary>
        public static int SeguimientoEstado1UpDate(SeguimientoEstado1 seguimiento)
        {
            seguimiento.FechaModificacion = System.DateTime.Now;
            return DbMap.UpdateAll("SeguimientoEstado1", seguimiento);
        }

        /// <summary>
        /// Adds the folder; gives its new Id (also set on it), -1 on error.
        /// </summary>
        public static int SeguimientoEstado1Insert(SeguimientoEstado1 seguimiento)
        {
            seguimiento.FechaCreacion = System.DateTime.Now;
            seguimiento.FechaModificacion = seguimiento.FechaCreacion;
            int id = DbMap.InsertAll("SeguimientoEstado1", seguimiento);
            if (id > 0)
                seguimiento.Id = id;
            return id;
        }
    }
}
