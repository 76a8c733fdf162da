using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A column of a user-defined report (table ReporteColumnas). IdTipoColumna says what it shows:
    /// 1/11 the date a task was finished, 12 its due date, 13 its reference, 14 its document type,
    /// 15 its description, 16 its yes/no result (IdColumna = the task, Tareas.Id); 2 a column of
    /// another system (IdColumna = ReporteSistemasColumna.Id); 100/101 a formula
    /// (IdColumna = ReportesFormulas.Id). Sorted by Orden, then Id.
    /// </summary>
    public class ReporteColumnas : IComparable
    {
        public int Id { get; set; }
        public int IdReporte { get; set; }
        public int IdTipoColumna { get; set; }
        public int IdColumna { get; set; }
        public int Orden { get; set; }

        public int CompareTo(object obj)
        {
            ReporteColumnas other = obj as ReporteColumnas;
            if (other == null)
                return 1;
            if (Orden != other.Orden)
                return Orden.CompareTo(other.Orden);
            return Id.CompareTo(other.Id);
        }
    }
}
