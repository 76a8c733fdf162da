// Stands in for Calendar.Appointment of the Calendar day-view library: one appointment shown in a
// DayView, from StartDate to EndDate, with a title and a colour.
using System;
using System.Drawing;

namespace Calendar
{
    public class Appointment
    {
        public Appointment()
        {
            Color = Color.White;
            Title = "";
        }

        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Title { get; set; }
        public Color Color { get; set; }
        /// <summary>A locked appointment cannot be dragged to another time.</summary>
        public bool Locked { get; set; }
        public object Tag { get; set; }
    }
}
