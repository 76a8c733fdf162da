// Stands in for the renderers of the Calendar day-view library (AbstractRenderer, Office11Renderer):
// the colours a DayView is drawn with.
using System.Drawing;

namespace Calendar
{
    /// <summary>
    /// Only colours here; the library's renderers also draw headers, hour labels and appointments.
    /// </summary>
    public abstract class AbstractRenderer
    {
        public virtual Color BackColor { get { return Color.FromArgb(255, 255, 213); } }
        public virtual Color WorkingHoursColor { get { return Color.White; } }
        public virtual Color HeaderBackColor { get { return SystemColors.Control; } }
        public virtual Color HourLabelColor { get { return SystemColors.Control; } }
        public virtual Color LineColor { get { return Color.FromArgb(200, 200, 200); } }
        public virtual Color SelectionColor { get { return SystemColors.Highlight; } }
        public virtual Color TodayColor { get { return Color.FromArgb(255, 230, 150); } }
    }

    public class Office11Renderer : AbstractRenderer
    {
        public override Color BackColor { get { return Color.FromArgb(255, 244, 188); } }
        public override Color HeaderBackColor { get { return Color.FromArgb(227, 239, 255); } }
        public override Color HourLabelColor { get { return Color.FromArgb(227, 239, 255); } }
        public override Color LineColor { get { return Color.FromArgb(246, 219, 162); } }
        public override Color SelectionColor { get { return Color.FromArgb(41, 76, 122); } }
    }
}
