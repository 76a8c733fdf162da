namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A holiday (table Feriados, one row a date, which getCantidadDiasHabiles leaves out of the
    /// working days), given as year, month and day.
    /// </summary>
    public class Feriados
    {
        public int ID { get; set; }
        public int Anio { get; set; }
        public int Mes { get; set; }
        public int Dia { get; set; }
    }
}
