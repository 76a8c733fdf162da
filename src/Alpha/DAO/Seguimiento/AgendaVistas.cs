namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A period the agenda can show (table AgendaVistas): Periodo units of DatePart ("d" days,
    /// "ww" weeks, "m" months, "yy" years) from the chosen day.
    /// </summary>
    public class AgendaVistas
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string DatePart { get; set; }
        public int Periodo { get; set; }

        public override string ToString()
        {
            return Nombre;
        }
    }
}
