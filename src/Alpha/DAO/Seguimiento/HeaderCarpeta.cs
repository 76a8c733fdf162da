namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// The header data a new folder is created with (filled by the folder-creation screens): it is
    /// stored as a quote (SeguimientoPresupuestoDA.SeguimientoPresupuestoInsert), from which
    /// SeguimientoDA.CreateCarpeta then opens the folder. ParentId is the folder it is opened
    /// under (null: a top folder).
    /// </summary>
    public class HeaderCarpeta : SeguimientoPresupuesto
    {
        public int? ParentId { get; set; }

        /// <summary>
        /// No creation screen asks for a sale condition: the header carries the screens' "none" (-1).
        /// </summary>
        public HeaderCarpeta()
        {
            IdCondicionVenta = -1;
        }

        /// <summary>
        /// The screens' spelling of DatosTransporte (write-only, so it is not a column of its own).
        /// </summary>
        public string DatosTranporte
        {
            set { DatosTransporte = value; }
        }
    }
}
