using System.Drawing;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Colour of a task row by the days left to its due date (DiasINI..DiasFin, both included)
    /// and whether it is finished (table AgendaColor).
    /// </summary>
    public class AgendaColor
    {
        public int Id { get; set; }
        public int DiasINI { get; set; }
        public int DiasFin { get; set; }
        public int Finalizado { get; set; }
        public int R { get; set; }
        public int G { get; set; }
        public int B { get; set; }

        public AgendaColor()
        {
        }

        public AgendaColor(int r, int g, int b)
        {
            R = r;
            G = g;
            B = b;
        }

        public Color ColorDays()
        {
            return Color.FromArgb(R, G, B);
        }
    }
}
